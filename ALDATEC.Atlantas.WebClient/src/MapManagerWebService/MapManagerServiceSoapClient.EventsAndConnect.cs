namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<MapManagerServiceSoap>, MapManagerServiceSoap {
        
        /// <summary>
        /// Operations that return nothing report through AsyncCompletedEventArgs, while those that
        /// return data use a typed args class built from e.Results.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> BuildFeatureClassesCompleted;
        
        public event System.EventHandler<GetMapPointFromMouseCompletedEventArgs> GetMapPointFromMouseCompleted;
        
        public event System.EventHandler<GetMapLegendsCompletedEventArgs> GetMapLegendsCompleted;
        
        public event System.EventHandler<GetSelectedGeoObjectsCompletedEventArgs> GetSelectedGeoObjectsCompleted;
        
        public event System.EventHandler<IdentifyCompletedEventArgs> IdentifyCompleted;
        
        public event System.EventHandler<IdentifyAreaCompletedEventArgs> IdentifyAreaCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ZoomCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CenterMapExtentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ShiftMapExtentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CorrectViewportCompleted;
        
        public event System.EventHandler<GetLayerIDsFromCategoriesCompletedEventArgs> GetLayerIDsFromCategoriesCompleted;
        
        public event System.EventHandler<GetXYFromObjectIDCompletedEventArgs> GetXYFromObjectIDCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> JoinCategoryToTableCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> JoinCategoriesToTableCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AlterCategoriesVisibilityCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AlterCategoryVisibilityCompleted;
        
        public event System.EventHandler<GetAtlantasMapObjectsCompletedEventArgs> GetAtlantasMapObjectsCompleted;
        
        public event System.EventHandler<GetDiaxwronMapObjectsCompletedEventArgs> GetDiaxwronMapObjectsCompleted;
        
        public event System.EventHandler<GetMapImageFromCategoriesCompletedEventArgs> GetMapImageFromCategoriesCompleted;
        
        public event System.EventHandler<GetMapImageShiftCompletedEventArgs> GetMapImageShiftCompleted;
        
        public event System.EventHandler<GetMapImageShiftExtentCompletedEventArgs> GetMapImageShiftExtentCompleted;
        
        public event System.EventHandler<GetMapImageClosestScaleZoomInCompletedEventArgs> GetMapImageClosestScaleZoomInCompleted;
        
        public event System.EventHandler<GetMapImageClosestScaleZoomOutCompletedEventArgs> GetMapImageClosestScaleZoomOutCompleted;
        
        public event System.EventHandler<GetMapImageZoomCompletedEventArgs> GetMapImageZoomCompleted;
        
        public event System.EventHandler<GetMapImageCenterScaleCompletedEventArgs> GetMapImageCenterScaleCompleted;
        
        public event System.EventHandler<GetMapImageCenterGeoObjectConnectionCompletedEventArgs> GetMapImageCenterGeoObjectConnectionCompleted;
        
        public event System.EventHandler<GetMapImageCenterGeoObjectConnectionFullCompletedEventArgs> GetMapImageCenterGeoObjectConnectionFullCompleted;
        
        public event System.EventHandler<GetMapImageScaleCompletedEventArgs> GetMapImageScaleCompleted;
        
        public event System.EventHandler<GetMapImageFromCategoriesCenterAndScaleCompletedEventArgs> GetMapImageFromCategoriesCenterAndScaleCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTemporaryTablesCompleted;
        
        public event System.EventHandler<GetXYFromPointCompletedEventArgs> GetXYFromPointCompleted;
        
        public event System.EventHandler<GetXYFromPointsCompletedEventArgs> GetXYFromPointsCompleted;
        
        public event System.EventHandler<IdentifyGeoObjectsCompletedEventArgs> IdentifyGeoObjectsCompleted;
        
        public event System.EventHandler<GetGeoObjectMetaDataFromGeoObjectConnectionCompletedEventArgs> GetGeoObjectMetaDataFromGeoObjectConnectionCompleted;
        
        public event System.EventHandler<GetAttributesFromIdentifyCompletedEventArgs> GetAttributesFromIdentifyCompleted;
        
        public event System.EventHandler<GetAttributesFromIdentifyDiaxoronCompletedEventArgs> GetAttributesFromIdentifyDiaxoronCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetDiaxoronThemes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDiaxoronThemes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Group[] MapManagerServiceSoap.EndGetDiaxoronThemes(System.IAsyncResult result) {
            return base.Channel.EndGetDiaxoronThemes(result);
        }
        
        private System.IAsyncResult OnBeginGetDiaxoronThemes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MapManagerServiceSoap)(this)).BeginGetDiaxoronThemes(callback, asyncState);
        }
        
        private object[] OnEndGetDiaxoronThemes(System.IAsyncResult result) {
            // The single result becomes element 0 of the array that InvokeAsync hands back as
            // e.Results. The completed-args class receives that array unchanged.
            Group[] retVal = ((MapManagerServiceSoap)(this)).EndGetDiaxoronThemes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDiaxoronThemesCompleted(object state) {
            // With no subscriber, the completion is dropped, including any e.Error, so a failed
            // call raises nothing anywhere.
            if ((this.GetDiaxoronThemesCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDiaxoronThemesCompleted(this, new GetDiaxoronThemesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot distinguish overlapping calls made through
        /// this overload.
        /// </summary>
        public void GetDiaxoronThemesAsync() {
            this.GetDiaxoronThemesAsync(null);
        }
        
        /// <summary>
        /// userState is returned untouched as e.UserState. This lets a caller with several
        /// overlapping requests tell which completion belongs to which call.
        /// </summary>
        public void GetDiaxoronThemesAsync(object userState) {
            // Each delegate is created on first use and cached for every later call on this client
            // instance. Concurrent first calls can each create one, but they wrap the same method.
            if ((this.onBeginGetDiaxoronThemesDelegate == null)) {
                this.onBeginGetDiaxoronThemesDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetDiaxoronThemes);
            }
            if ((this.onEndGetDiaxoronThemesDelegate == null)) {
                this.onEndGetDiaxoronThemesDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetDiaxoronThemes);
            }
            if ((this.onGetDiaxoronThemesCompletedDelegate == null)) {
                this.onGetDiaxoronThemesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDiaxoronThemesCompleted);
            }
            // No arguments are packed, so inValues is null here, and OnBeginGetDiaxoronThemes
            // never reads it.
            base.InvokeAsync(this.onBeginGetDiaxoronThemesDelegate, null, this.onEndGetDiaxoronThemesDelegate, this.onGetDiaxoronThemesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetDiaxoronTimeMarks(Group group, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDiaxoronTimeMarks(group, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Time[] MapManagerServiceSoap.EndGetDiaxoronTimeMarks(System.IAsyncResult result) {
            return base.Channel.EndGetDiaxoronTimeMarks(result);
        }
        
        private System.IAsyncResult OnBeginGetDiaxoronTimeMarks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues[0] is the group packed by GetDiaxoronTimeMarksAsync. The cast accepts null,
            // so a null group is passed on to the service as is.
            Group group = ((Group)(inValues[0]));
            return ((MapManagerServiceSoap)(this)).BeginGetDiaxoronTimeMarks(group, callback, asyncState);
        }
        
        private object[] OnEndGetDiaxoronTimeMarks(System.IAsyncResult result) {
            // Wrapped in a one-element array for e.Results, the same as the other operations that
            // return data.
            Time[] retVal = ((MapManagerServiceSoap)(this)).EndGetDiaxoronTimeMarks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDiaxoronTimeMarksCompleted(object state) {
            if ((this.GetDiaxoronTimeMarksCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDiaxoronTimeMarksCompleted(this, new GetDiaxoronTimeMarksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDiaxoronTimeMarksAsync(Group group) {
            this.GetDiaxoronTimeMarksAsync(group, null);
        }
        
        /// <summary>
        /// Same begin/end/completed delegate pattern as GetDiaxoronThemesAsync, with the group
        /// carried as the only element of inValues.
        /// </summary>
        public void GetDiaxoronTimeMarksAsync(Group group, object userState) {
            if ((this.onBeginGetDiaxoronTimeMarksDelegate == null)) {
                this.onBeginGetDiaxoronTimeMarksDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetDiaxoronTimeMarks);
            }
            if ((this.onEndGetDiaxoronTimeMarksDelegate == null)) {
                this.onEndGetDiaxoronTimeMarksDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetDiaxoronTimeMarks);
            }
            if ((this.onGetDiaxoronTimeMarksCompletedDelegate == null)) {
                this.onGetDiaxoronTimeMarksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDiaxoronTimeMarksCompleted);
            }
            base.InvokeAsync(this.onBeginGetDiaxoronTimeMarksDelegate, new object[] {
                        group}, this.onEndGetDiaxoronTimeMarksDelegate, this.onGetDiaxoronTimeMarksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetDiaxoronCategories(Group group, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDiaxoronCategories(group, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category[] MapManagerServiceSoap.EndGetDiaxoronCategories(System.IAsyncResult result) {
            return base.Channel.EndGetDiaxoronCategories(result);
        }
        
        private System.IAsyncResult OnBeginGetDiaxoronCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Group group = ((Group)(inValues[0]));
            return ((MapManagerServiceSoap)(this)).BeginGetDiaxoronCategories(group, callback, asyncState);
        }
        
        private object[] OnEndGetDiaxoronCategories(System.IAsyncResult result) {
            Category[] retVal = ((MapManagerServiceSoap)(this)).EndGetDiaxoronCategories(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only runs the handler when one is attached; otherwise the categories and any error are
        /// discarded.
        /// </summary>
        private void OnGetDiaxoronCategoriesCompleted(object state) {
            if ((this.GetDiaxoronCategoriesCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDiaxoronCategoriesCompleted(this, new GetDiaxoronCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDiaxoronCategoriesAsync(Group group) {
            this.GetDiaxoronCategoriesAsync(group, null);
        }
        
        /// <summary>
        /// Delegates are cached per instance as in GetDiaxoronThemesAsync, and the group travels in
        /// inValues[0].
        /// </summary>
        public void GetDiaxoronCategoriesAsync(Group group, object userState) {
            if ((this.onBeginGetDiaxoronCategoriesDelegate == null)) {
                this.onBeginGetDiaxoronCategoriesDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetDiaxoronCategories);
            }
            if ((this.onEndGetDiaxoronCategoriesDelegate == null)) {
                this.onEndGetDiaxoronCategoriesDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetDiaxoronCategories);
            }
            if ((this.onGetDiaxoronCategoriesCompletedDelegate == null)) {
                this.onGetDiaxoronCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDiaxoronCategoriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetDiaxoronCategoriesDelegate, new object[] {
                        group}, this.onEndGetDiaxoronCategoriesDelegate, this.onGetDiaxoronCategoriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginConnect(int mapServiceId, bool showAllObjects, bool useCachedTables, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConnect(mapServiceId, showAllObjects, useCachedTables, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndConnect(System.IAsyncResult result) {
            base.Channel.EndConnect(result);
        }
        
        /// <summary>
        /// The indexes here must match the order ConnectAsync packs the array in: mapServiceId,
        /// showAllObjects, useCachedTables. The two flags are both bool, so swapping them still
        /// casts cleanly and sends the wrong values instead of throwing.
        /// </summary>
        private System.IAsyncResult OnBeginConnect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int mapServiceId = ((int)(inValues[0]));
            bool showAllObjects = ((bool)(inValues[1]));
            bool useCachedTables = ((bool)(inValues[2]));
            return ((MapManagerServiceSoap)(this)).BeginConnect(mapServiceId, showAllObjects, useCachedTables, callback, asyncState);
        }
        
        /// <summary>
        /// Connect returns nothing, so there is no result array. OnConnectCompleted accordingly
        /// builds a plain AsyncCompletedEventArgs and never reads e.Results.
        /// </summary>
        private object[] OnEndConnect(System.IAsyncResult result) {
            ((MapManagerServiceSoap)(this)).EndConnect(result);
            return null;
        }
        
        /// <summary>
        /// InvokeAsync posts this through the SendOrPostCallback to the synchronization context
        /// that was current when ConnectAsync was called. With a UI context, handlers run on that
        /// thread.
        /// </summary>
        private void OnConnectCompleted(object state) {
            if ((this.ConnectCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ConnectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConnectAsync(int mapServiceId, bool showAllObjects, bool useCachedTables) {
            this.ConnectAsync(mapServiceId, showAllObjects, useCachedTables, null);
        }
        
        /// <summary>
        /// The array literal below fixes the argument order that OnBeginConnect reads back by
        /// index.
        /// </summary>
        public void ConnectAsync(int mapServiceId, bool showAllObjects, bool useCachedTables, object userState) {
            if ((this.onBeginConnectDelegate == null)) {
                this.onBeginConnectDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginConnect);
            }
            if ((this.onEndConnectDelegate == null)) {
                this.onEndConnectDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndConnect);
            }
            if ((this.onConnectCompletedDelegate == null)) {
                this.onConnectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConnectCompleted);
            }
            base.InvokeAsync(this.onBeginConnectDelegate, new object[] {
                        mapServiceId,
                        showAllObjects,
                        useCachedTables}, this.onEndConnectDelegate, this.onConnectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginConnectDiaxoron(int groupId, bool showAllObjects, bool useCachedTables, int width, int height, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConnectDiaxoron(groupId, showAllObjects, useCachedTables, width, height, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PairOfInt32Int32 MapManagerServiceSoap.EndConnectDiaxoron(System.IAsyncResult result) {
            return base.Channel.EndConnectDiaxoron(result);
        }
        
        /// <summary>
        /// Same order rule as OnBeginConnect. Width and height are both int at indexes 3 and 4, so
        /// swapping them compiles and runs but sends a transposed size to the service.
        /// </summary>
        private System.IAsyncResult OnBeginConnectDiaxoron(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int groupId = ((int)(inValues[0]));
            bool showAllObjects = ((bool)(inValues[1]));
            bool useCachedTables = ((bool)(inValues[2]));
            int width = ((int)(inValues[3]));
            int height = ((int)(inValues[4]));
            return ((MapManagerServiceSoap)(this)).BeginConnectDiaxoron(groupId, showAllObjects, useCachedTables, width, height, callback, asyncState);
        }
        
        private object[] OnEndConnectDiaxoron(System.IAsyncResult result) {
            // The pair is handed back unchanged. ConnectDiaxoronCompletedEventArgs receives it as
            // e.Results[0].
            PairOfInt32Int32 retVal = ((MapManagerServiceSoap)(this)).EndConnectDiaxoron(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatched on the captured synchronization context, the same as OnConnectCompleted.
        /// </summary>
        private void OnConnectDiaxoronCompleted(object state) {
            if ((this.ConnectDiaxoronCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ConnectDiaxoronCompleted(this, new ConnectDiaxoronCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
