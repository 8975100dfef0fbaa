namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    using System;
    
    
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<MapManagerServiceSoap>, MapManagerServiceSoap {
        
        public void GetXYFromObjectIDAsync(int objectID, Category category, object userState) {
            if ((this.onBeginGetXYFromObjectIDDelegate == null)) {
                this.onBeginGetXYFromObjectIDDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetXYFromObjectID);
            }
            if ((this.onEndGetXYFromObjectIDDelegate == null)) {
                this.onEndGetXYFromObjectIDDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetXYFromObjectID);
            }
            if ((this.onGetXYFromObjectIDCompletedDelegate == null)) {
                this.onGetXYFromObjectIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetXYFromObjectIDCompleted);
            }
            // The array order is the order the begin delegate reads by index; objectID is boxed as
            // int and has to be unboxed as int there.
            base.InvokeAsync(this.onBeginGetXYFromObjectIDDelegate, new object[] {
                        objectID,
                        category}, this.onEndGetXYFromObjectIDDelegate, this.onGetXYFromObjectIDCompletedDelegate, userState);
        }
        /// <summary>
        /// Advanced hides the Begin and End pair from IntelliSense so callers use the Async method
        /// and its completed event. The IAsyncResult returned must be passed to the matching End
        /// method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginJoinCategoryToTable(Category category, string tableName, System.AsyncCallback callback, object asyncState) {
            // ClientBase creates and opens the channel on first use of Channel; this method only
            // forwards the call to it.
            return base.Channel.BeginJoinCategoryToTable(category, tableName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndJoinCategoryToTable(System.IAsyncResult result) {
            // This ends the call; a fault returned by the service is thrown from here.
            base.Channel.EndJoinCategoryToTable(result);
        }
        
        private System.IAsyncResult OnBeginJoinCategoryToTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is category and index 1 is tableName because JoinCategoryToTableAsync packs
            // them in that order; both sides have to change together.
            Category category = ((Category)(inValues[0]));
            string tableName = ((string)(inValues[1]));
            // The cast is needed because BeginJoinCategoryToTable is an explicit interface
            // implementation and cannot be reached through this directly.
            return ((MapManagerServiceSoap)(this)).BeginJoinCategoryToTable(category, tableName, callback, asyncState);
        }
        
        private object[] OnEndJoinCategoryToTable(System.IAsyncResult result) {
            ((MapManagerServiceSoap)(this)).EndJoinCategoryToTable(result);
            // These operations have no result, so null is returned; the completed handler for this
            // operation builds AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        private void OnJoinCategoryToTableCompleted(object state) {
            // This runs through the SendOrPostCallback on the synchronization context captured
            // when the Async call began, so in a UI app handlers run on the UI thread. With no
            // subscriber, the outcome, including any error, is dropped.
            if ((this.JoinCategoryToTableCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs that ClientBase builds
                // when the operation ends.
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across unchanged; UserState lets a
                // handler tell apart several calls that are pending at once.
                this.JoinCategoryToTableCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState, so completed handlers cannot tell overlapping calls of
        /// this overload apart by UserState.
        /// </summary>
        public void JoinCategoryToTableAsync(Category category, string tableName) {
            this.JoinCategoryToTableAsync(category, tableName, null);
        }
        
        public void JoinCategoryToTableAsync(Category category, string tableName, object userState) {
            // Each delegate is created on the first call and kept in its field, so later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginJoinCategoryToTableDelegate == null)) {
                this.onBeginJoinCategoryToTableDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginJoinCategoryToTable);
            }
            if ((this.onEndJoinCategoryToTableDelegate == null)) {
                this.onEndJoinCategoryToTableDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndJoinCategoryToTable);
            }
            if ((this.onJoinCategoryToTableCompletedDelegate == null)) {
                this.onJoinCategoryToTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJoinCategoryToTableCompleted);
            }
            // category goes first and tableName second, matching the indexes read in
            // OnBeginJoinCategoryToTable.
            base.InvokeAsync(this.onBeginJoinCategoryToTableDelegate, new object[] {
                        category,
                        tableName}, this.onEndJoinCategoryToTableDelegate, this.onJoinCategoryToTableCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginJoinCategoriesToTable(Category[] categories, string tableName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJoinCategoriesToTable(categories, tableName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndJoinCategoriesToTable(System.IAsyncResult result) {
            base.Channel.EndJoinCategoriesToTable(result);
        }
        
        private System.IAsyncResult OnBeginJoinCategoriesToTable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // categories must arrive as a Category array at index 0; a single Category there would
            // fail this cast.
            Category[] categories = ((Category[])(inValues[0]));
            string tableName = ((string)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginJoinCategoriesToTable(categories, tableName, callback, asyncState);
        }
        
        private object[] OnEndJoinCategoriesToTable(System.IAsyncResult result) {
            ((MapManagerServiceSoap)(this)).EndJoinCategoriesToTable(result);
            return null;
        }
        
        private void OnJoinCategoriesToTableCompleted(object state) {
            if ((this.JoinCategoriesToTableCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.JoinCategoriesToTableCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JoinCategoriesToTableAsync(Category[] categories, string tableName) {
            this.JoinCategoriesToTableAsync(categories, tableName, null);
        }
        
        public void JoinCategoriesToTableAsync(Category[] categories, string tableName, object userState) {
            if ((this.onBeginJoinCategoriesToTableDelegate == null)) {
                this.onBeginJoinCategoriesToTableDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginJoinCategoriesToTable);
            }
            if ((this.onEndJoinCategoriesToTableDelegate == null)) {
                this.onEndJoinCategoriesToTableDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndJoinCategoriesToTable);
            }
            if ((this.onJoinCategoriesToTableCompletedDelegate == null)) {
                this.onJoinCategoriesToTableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJoinCategoriesToTableCompleted);
            }
            // The categories array goes first and tableName second, matching
            // OnBeginJoinCategoriesToTable.
            base.InvokeAsync(this.onBeginJoinCategoriesToTableDelegate, new object[] {
                        categories,
                        tableName}, this.onEndJoinCategoriesToTableDelegate, this.onJoinCategoriesToTableCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginAlterCategoriesVisibility(Category[] categories, bool isVisible, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlterCategoriesVisibility(categories, isVisible, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndAlterCategoriesVisibility(System.IAsyncResult result) {
            base.Channel.EndAlterCategoriesVisibility(result);
        }
        
        private System.IAsyncResult OnBeginAlterCategoriesVisibility(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Category[] categories = ((Category[])(inValues[0]));
            // A boxed bool can only be unboxed as bool; if the array order in
            // AlterCategoriesVisibilityAsync changes, this cast throws when the call is started,
            // not at compile time.
            bool isVisible = ((bool)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginAlterCategoriesVisibility(categories, isVisible, callback, asyncState);
        }
        
        private object[] OnEndAlterCategoriesVisibility(System.IAsyncResult result) {
            ((MapManagerServiceSoap)(this)).EndAlterCategoriesVisibility(result);
            return null;
        }
        
        private void OnAlterCategoriesVisibilityCompleted(object state) {
            if ((this.AlterCategoriesVisibilityCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AlterCategoriesVisibilityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AlterCategoriesVisibilityAsync(Category[] categories, bool isVisible) {
            this.AlterCategoriesVisibilityAsync(categories, isVisible, null);
        }
        
        public void AlterCategoriesVisibilityAsync(Category[] categories, bool isVisible, object userState) {
            if ((this.onBeginAlterCategoriesVisibilityDelegate == null)) {
                this.onBeginAlterCategoriesVisibilityDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginAlterCategoriesVisibility);
            }
            if ((this.onEndAlterCategoriesVisibilityDelegate == null)) {
                this.onEndAlterCategoriesVisibilityDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndAlterCategoriesVisibility);
            }
            if ((this.onAlterCategoriesVisibilityCompletedDelegate == null)) {
                this.onAlterCategoriesVisibilityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlterCategoriesVisibilityCompleted);
            }
            // The categories array goes first and the isVisible flag second, matching the casts in
            // OnBeginAlterCategoriesVisibility.
            base.InvokeAsync(this.onBeginAlterCategoriesVisibilityDelegate, new object[] {
                        categories,
                        isVisible}, this.onEndAlterCategoriesVisibilityDelegate, this.onAlterCategoriesVisibilityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginAlterCategoryVisibility(Category category, bool isVisible, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlterCategoryVisibility(category, isVisible, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndAlterCategoryVisibility(System.IAsyncResult result) {
            base.Channel.EndAlterCategoryVisibility(result);
        }
        
        private System.IAsyncResult OnBeginAlterCategoryVisibility(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Category category = ((Category)(inValues[0]));
            bool isVisible = ((bool)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginAlterCategoryVisibility(category, isVisible, callback, asyncState);
        }
        
        private object[] OnEndAlterCategoryVisibility(System.IAsyncResult result) {
            ((MapManagerServiceSoap)(this)).EndAlterCategoryVisibility(result);
            return null;
        }
        
        private void OnAlterCategoryVisibilityCompleted(object state) {
            if ((this.AlterCategoryVisibilityCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AlterCategoryVisibilityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AlterCategoryVisibilityAsync(Category category, bool isVisible) {
            this.AlterCategoryVisibilityAsync(category, isVisible, null);
        }
        
        public void AlterCategoryVisibilityAsync(Category category, bool isVisible, object userState) {
            if ((this.onBeginAlterCategoryVisibilityDelegate == null)) {
                this.onBeginAlterCategoryVisibilityDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginAlterCategoryVisibility);
            }
            if ((this.onEndAlterCategoryVisibilityDelegate == null)) {
                this.onEndAlterCategoryVisibilityDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndAlterCategoryVisibility);
            }
            if ((this.onAlterCategoryVisibilityCompletedDelegate == null)) {
                this.onAlterCategoryVisibilityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlterCategoryVisibilityCompleted);
            }
            // category goes first and isVisible second, matching OnBeginAlterCategoryVisibility.
            base.InvokeAsync(this.onBeginAlterCategoryVisibilityDelegate, new object[] {
                        category,
                        isVisible}, this.onEndAlterCategoryVisibilityDelegate, this.onAlterCategoryVisibilityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetAtlantasMapObjects(string mapServiceName, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAtlantasMapObjects(mapServiceName, languageIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AtlantasMapObjects MapManagerServiceSoap.EndGetAtlantasMapObjects(System.IAsyncResult result) {
            return base.Channel.EndGetAtlantasMapObjects(result);
        }
        
        private System.IAsyncResult OnBeginGetAtlantasMapObjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mapServiceName = ((string)(inValues[0]));
            string languageIdentifier = ((string)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginGetAtlantasMapObjects(mapServiceName, languageIdentifier, callback, asyncState);
        }
        
        private object[] OnEndGetAtlantasMapObjects(System.IAsyncResult result) {
            AtlantasMapObjects retVal = ((MapManagerServiceSoap)(this)).EndGetAtlantasMapObjects(result);
            // A one-element array is required because ClientBase hands it to the completed handler
            // as e.Results, which is then given to GetAtlantasMapObjectsCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        private void OnGetAtlantasMapObjectsCompleted(object state) {
            if ((this.GetAtlantasMapObjectsCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array returned by OnEndGetAtlantasMapObjects.
                this.GetAtlantasMapObjectsCompleted(this, new GetAtlantasMapObjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAtlantasMapObjectsAsync(string mapServiceName, string languageIdentifier) {
            this.GetAtlantasMapObjectsAsync(mapServiceName, languageIdentifier, null);
        }
        
        public void GetAtlantasMapObjectsAsync(string mapServiceName, string languageIdentifier, object userState) {
            if ((this.onBeginGetAtlantasMapObjectsDelegate == null)) {
                this.onBeginGetAtlantasMapObjectsDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetAtlantasMapObjects);
            }
            if ((this.onEndGetAtlantasMapObjectsDelegate == null)) {
                this.onEndGetAtlantasMapObjectsDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetAtlantasMapObjects);
            }
            if ((this.onGetAtlantasMapObjectsCompletedDelegate == null)) {
                this.onGetAtlantasMapObjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAtlantasMapObjectsCompleted);
            }
            // Both values are strings, so an order mismatch with OnBeginGetAtlantasMapObjects
            // would not fail any cast; mapServiceName and languageIdentifier would just be sent
            // swapped.
            base.InvokeAsync(this.onBeginGetAtlantasMapObjectsDelegate, new object[] {
                        mapServiceName,
                        languageIdentifier}, this.onEndGetAtlantasMapObjectsDelegate, this.onGetAtlantasMapObjectsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetDiaxwronMapObjects(int groupID, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDiaxwronMapObjects(groupID, languageIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DiaxwronMapObjects MapManagerServiceSoap.EndGetDiaxwronMapObjects(System.IAsyncResult result) {
            return base.Channel.EndGetDiaxwronMapObjects(result);
        }
        
        private System.IAsyncResult OnBeginGetDiaxwronMapObjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // groupID was boxed as an int and must be unboxed as int; any other numeric cast
            // throws.
            int groupID = ((int)(inValues[0]));
            string languageIdentifier = ((string)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginGetDiaxwronMapObjects(groupID, languageIdentifier, callback, asyncState);
        }
        
        private object[] OnEndGetDiaxwronMapObjects(System.IAsyncResult result) {
            DiaxwronMapObjects retVal = ((MapManagerServiceSoap)(this)).EndGetDiaxwronMapObjects(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDiaxwronMapObjectsCompleted(object state) {
            if ((this.GetDiaxwronMapObjectsCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array returned by OnEndGetDiaxwronMapObjects.
                this.GetDiaxwronMapObjectsCompleted(this, new GetDiaxwronMapObjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDiaxwronMapObjectsAsync(int groupID, string languageIdentifier) {
            this.GetDiaxwronMapObjectsAsync(groupID, languageIdentifier, null);
        }
        
        public void GetDiaxwronMapObjectsAsync(int groupID, string languageIdentifier, object userState) {
            if ((this.onBeginGetDiaxwronMapObjectsDelegate == null)) {
                this.onBeginGetDiaxwronMapObjectsDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetDiaxwronMapObjects);
            }
            if ((this.onEndGetDiaxwronMapObjectsDelegate == null)) {
                this.onEndGetDiaxwronMapObjectsDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetDiaxwronMapObjects);
            }
            if ((this.onGetDiaxwronMapObjectsCompletedDelegate == null)) {
                this.onGetDiaxwronMapObjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDiaxwronMapObjectsCompleted);
            }
            // groupID goes first and languageIdentifier second, matching
            // OnBeginGetDiaxwronMapObjects.
            base.InvokeAsync(this.onBeginGetDiaxwronMapObjectsDelegate, new object[] {
                        groupID,
                        languageIdentifier}, this.onEndGetDiaxwronMapObjectsDelegate, this.onGetDiaxwronMapObjectsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageFromCategories(GetMapImageFromCategoriesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageFromCategories(request, callback, asyncState);
        }
        
        /// <summary>
        /// This flattened overload exists so OnBeginGetMapImageFromCategories can pass unboxed
        /// values; it builds the request wrapper the interface expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageFromCategories(Category[] categories, Time currentTime, Category[] visibleCategories, string languageIdentifier, double scale, int width, int height, System.AsyncCallback callback, object asyncState) {
            // The operation uses a wrapped request message, so each argument is copied into its
            // field; a field left unset goes out with its type's default value.
            GetMapImageFromCategoriesRequest inValue = new GetMapImageFromCategoriesRequest();
            inValue.categories = categories;
            inValue.currentTime = currentTime;
            inValue.visibleCategories = visibleCategories;
            inValue.languageIdentifier = languageIdentifier;
            inValue.scale = scale;
            inValue.width = width;
            inValue.height = height;
            // Casting to the interface selects the overload that takes the request wrapper; the
            // private overload above takes the flattened arguments and would not match.
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageFromCategories(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageFromCategoriesResponse MapManagerServiceSoap.EndGetMapImageFromCategories(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageFromCategories(result);
        }
        
        /// <summary>
        /// This mirrors the flattened Begin overload by turning the response wrapper back into the
        /// plain result type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageFromCategories(System.IAsyncResult result) {
            GetMapImageFromCategoriesResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageFromCategories(result);
            // Only the result field of the response wrapper is passed on; the caller sees a byte
            // array, never the wrapper.
            return retVal.GetMapImageFromCategoriesResult;
        }
        
        private System.IAsyncResult OnBeginGetMapImageFromCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The seven casts follow the order in GetMapImageFromCategoriesAsync; currentTime at
            // index 1 must be a Time and the last two must be boxed ints.
            Category[] categories = ((Category[])(inValues[0]));
            Time currentTime = ((Time)(inValues[1]));
            Category[] visibleCategories = ((Category[])(inValues[2]));
            string languageIdentifier = ((string)(inValues[3]));
            // Unboxing must name the exact boxed type: scale was boxed as a double, and reading it
            // with any other numeric cast throws InvalidCastException on the callback path.
            double scale = ((double)(inValues[4]));
            int width = ((int)(inValues[5]));
            int height = ((int)(inValues[6]));
            return this.BeginGetMapImageFromCategories(categories, currentTime, visibleCategories, languageIdentifier, scale, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageFromCategories(System.IAsyncResult result) {
            // An exception thrown by the End call here is captured by ClientBase and reaches the
            // completed handler as e.Error rather than being thrown to the caller.
            byte[] retVal = this.EndGetMapImageFromCategories(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageFromCategoriesCompleted(object state) {
            if ((this.GetMapImageFromCategoriesCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the byte array unwrapped in EndGetMapImageFromCategories.
                this.GetMapImageFromCategoriesCompleted(this, new GetMapImageFromCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState; use the longer overload when several image requests may be
        /// pending at once.
        /// </summary>
        public void GetMapImageFromCategoriesAsync(Category[] categories, Time currentTime, Category[] visibleCategories, string languageIdentifier, double scale, int width, int height) {
            this.GetMapImageFromCategoriesAsync(categories, currentTime, visibleCategories, languageIdentifier, scale, width, height, null);
        }
        
        public void GetMapImageFromCategoriesAsync(Category[] categories, Time currentTime, Category[] visibleCategories, string languageIdentifier, double scale, int width, int height, object userState) {
            if ((this.onBeginGetMapImageFromCategoriesDelegate == null)) {
                this.onBeginGetMapImageFromCategoriesDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetMapImageFromCategories);
            }
            if ((this.onEndGetMapImageFromCategoriesDelegate == null)) {
                this.onEndGetMapImageFromCategoriesDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetMapImageFromCategories);
            }
            if ((this.onGetMapImageFromCategoriesCompletedDelegate == null)) {
                this.onGetMapImageFromCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageFromCategoriesCompleted);
            }
            // The seven values must stay in exactly this order, since
            // OnBeginGetMapImageFromCategories reads them back by index 0 to 6. categories and
            // visibleCategories share a type, so swapping those two would pass every cast and send
            // the wrong sets.
            base.InvokeAsync(this.onBeginGetMapImageFromCategoriesDelegate, new object[] {
                        categories,
                        currentTime,
                        visibleCategories,
                        languageIdentifier,
                        scale,
                        width,
                        height}, this.onEndGetMapImageFromCategoriesDelegate, this.onGetMapImageFromCategoriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageShift(GetMapImageShiftRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageShift(request, callback, asyncState);
        }
        
        /// <summary>
        /// This flattened overload builds the GetMapImageShiftRequest wrapper from plain values
        /// read out of the argument array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageShift(int shiftX, int shiftY, int width, int height, System.AsyncCallback callback, object asyncState) {
            GetMapImageShiftRequest inValue = new GetMapImageShiftRequest();
            inValue.shiftX = shiftX;
            inValue.shiftY = shiftY;
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageShift(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageShiftResponse MapManagerServiceSoap.EndGetMapImageShift(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageShift(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageShift(System.IAsyncResult result) {
            GetMapImageShiftResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageShift(result);
            // The wrapper is unwrapped here so the completed event can expose the result as a byte
            // array.
            return retVal.GetMapImageShiftResult;
        }
        
        /// <summary>
        /// Indexes 0 to 3 follow the order used in GetMapImageShiftAsync: shiftX, shiftY, width,
        /// height.
        /// </summary>
        private System.IAsyncResult OnBeginGetMapImageShift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int shiftX = ((int)(inValues[0]));
            int shiftY = ((int)(inValues[1]));
            int width = ((int)(inValues[2]));
            int height = ((int)(inValues[3]));
            return this.BeginGetMapImageShift(shiftX, shiftY, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageShift(System.IAsyncResult result) {
            byte[] retVal = this.EndGetMapImageShift(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageShiftCompleted(object state) {
            if ((this.GetMapImageShiftCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the byte array unwrapped in EndGetMapImageShift.
                this.GetMapImageShiftCompleted(this, new GetMapImageShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState to the full overload.
        /// </summary>
        public void GetMapImageShiftAsync(int shiftX, int shiftY, int width, int height) {
            this.GetMapImageShiftAsync(shiftX, shiftY, width, height, null);
        }
        
        public void GetMapImageShiftAsync(int shiftX, int shiftY, int width, int height, object userState) {
            if ((this.onBeginGetMapImageShiftDelegate == null)) {
                this.onBeginGetMapImageShiftDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetMapImageShift);
            }
            if ((this.onEndGetMapImageShiftDelegate == null)) {
                this.onEndGetMapImageShiftDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetMapImageShift);
            }
            if ((this.onGetMapImageShiftCompletedDelegate == null)) {
                this.onGetMapImageShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageShiftCompleted);
            }
            // All four values are ints, so swapping any two of them here or in
            // OnBeginGetMapImageShift still compiles and unboxes cleanly; the service then
            // silently gets shifted or resized wrong instead of raising an error.
            base.InvokeAsync(this.onBeginGetMapImageShiftDelegate, new object[] {
                        shiftX,
                        shiftY,
                        width,
                        height}, this.onEndGetMapImageShiftDelegate, this.onGetMapImageShiftCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageShiftExtent(GetMapImageShiftExtentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageShiftExtent(request, callback, asyncState);
        }
        
        /// <summary>
        /// This builds the GetMapImageShiftExtentRequest wrapper from the extent and size read out
        /// of the argument array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageShiftExtent(Extent ext, int width, int height, System.AsyncCallback callback, object asyncState) {
            GetMapImageShiftExtentRequest inValue = new GetMapImageShiftExtentRequest();
            inValue.ext = ext;
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageShiftExtent(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageShiftExtentResponse MapManagerServiceSoap.EndGetMapImageShiftExtent(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageShiftExtent(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageShiftExtent(System.IAsyncResult result) {
            GetMapImageShiftExtentResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageShiftExtent(result);
            // Unwraps the response in the same way as the other image operations, handing on only
            // the byte array.
            return retVal.GetMapImageShiftExtentResult;
        }
        
        /// <summary>
        /// ext is index 0, width 1, height 2, matching the order the Async method packs them in.
        /// </summary>
        private System.IAsyncResult OnBeginGetMapImageShiftExtent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Extent ext = ((Extent)(inValues[0]));
            int width = ((int)(inValues[1]));
            int height = ((int)(inValues[2]));
            return this.BeginGetMapImageShiftExtent(ext, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageShiftExtent(System.IAsyncResult result) {
            byte[] retVal = this.EndGetMapImageShiftExtent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageShiftExtentCompleted(object state) {
            if ((this.GetMapImageShiftExtentCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the byte array unwrapped in EndGetMapImageShiftExtent.
                this.GetMapImageShiftExtentCompleted(this, new GetMapImageShiftExtentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null userState to the overload that also takes a userState.
        /// </summary>
        public void GetMapImageShiftExtentAsync(Extent ext, int width, int height) {
            this.GetMapImageShiftExtentAsync(ext, width, height, null);
        }
    }
}
