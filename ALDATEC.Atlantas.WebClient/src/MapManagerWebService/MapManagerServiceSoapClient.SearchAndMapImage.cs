namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<MapManagerServiceSoap>, MapManagerServiceSoap {
        /// <summary>
        /// This overload forwards with a null userState to the overload that queues the call.
        /// </summary>
        public void ConnectDiaxoronAsync(int groupId, bool showAllObjects, bool useCachedTables, int width, int height) {
            this.ConnectDiaxoronAsync(groupId, showAllObjects, useCachedTables, width, height, null);
        }
        
        public void ConnectDiaxoronAsync(int groupId, bool showAllObjects, bool useCachedTables, int width, int height, object userState) {
            // Each delegate is created on first use and cached on the client instance, so later
            // calls reuse it. The null checks are not locked. Two threads making the first call at
            // once may each create one, and either works because both wrap the same method.
            if ((this.onBeginConnectDiaxoronDelegate == null)) {
                this.onBeginConnectDiaxoronDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginConnectDiaxoron);
            }
            if ((this.onEndConnectDiaxoronDelegate == null)) {
                this.onEndConnectDiaxoronDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndConnectDiaxoron);
            }
            if ((this.onConnectDiaxoronCompletedDelegate == null)) {
                this.onConnectDiaxoronCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConnectDiaxoronCompleted);
            }
            // The boxed values are handed to the begin delegate as inValues, in the same order as
            // the parameters. The begin step reads them back by position, so reordering this array
            // without changing that step would pass values into the wrong arguments.
            base.InvokeAsync(this.onBeginConnectDiaxoronDelegate, new object[] {
                        groupId,
                        showAllObjects,
                        useCachedTables,
                        width,
                        height}, this.onEndConnectDiaxoronDelegate, this.onConnectDiaxoronCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapExtentContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapExtentContext(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MapExtentContext MapManagerServiceSoap.EndGetMapExtentContext(System.IAsyncResult result) {
            return base.Channel.EndGetMapExtentContext(result);
        }
        
        private System.IAsyncResult OnBeginGetMapExtentContext(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to MapManagerServiceSoap is required. The Begin/End pair is implemented
            // explicitly, so it can only be reached through the interface. This operation takes no
            // arguments, so inValues is ignored and may be null.
            return ((MapManagerServiceSoap)(this)).BeginGetMapExtentContext(callback, asyncState);
        }
        
        /// <summary>
        /// The result is wrapped in a one-element array. ClientBase.InvokeAsync exposes that array
        /// as e.Results in the completion callback.
        /// </summary>
        private object[] OnEndGetMapExtentContext(System.IAsyncResult result) {
            MapExtentContext retVal = ((MapManagerServiceSoap)(this)).EndGetMapExtentContext(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase.InvokeAsync posts this callback through the synchronization context captured
        /// when the call started, so handlers run on the calling UI thread where one exists. With
        /// no handler attached, the result and any error are dropped, and a failed call is never
        /// rethrown.
        /// </summary>
        private void OnGetMapExtentContextCompleted(object state) {
            if ((this.GetMapExtentContextCompleted != null)) {
                // The state posted by InvokeAsync is an InvokeAsyncCompletedEventArgs. Its
                // Results, Error, Cancelled and UserState are copied into the typed event args the
                // subscriber sees.
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMapExtentContextCompleted(this, new GetMapExtentContextCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. If several calls of this kind are in flight with
        /// a null userState, the completion handler cannot tell their results apart.
        /// </summary>
        public void GetMapExtentContextAsync() {
            this.GetMapExtentContextAsync(null);
        }
        
        public void GetMapExtentContextAsync(object userState) {
            if ((this.onBeginGetMapExtentContextDelegate == null)) {
                this.onBeginGetMapExtentContextDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetMapExtentContext);
            }
            if ((this.onEndGetMapExtentContextDelegate == null)) {
                this.onEndGetMapExtentContextDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetMapExtentContext);
            }
            if ((this.onGetMapExtentContextCompletedDelegate == null)) {
                this.onGetMapExtentContextCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapExtentContextCompleted);
            }
            // A null inValues is passed because the operation has no parameters, and
            // OnBeginGetMapExtentContext does not read the array.
            base.InvokeAsync(this.onBeginGetMapExtentContextDelegate, null, this.onEndGetMapExtentContextDelegate, this.onGetMapExtentContextCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginDisconnect(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisconnect(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndDisconnect(System.IAsyncResult result) {
            base.Channel.EndDisconnect(result);
        }
        
        private System.IAsyncResult OnBeginDisconnect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MapManagerServiceSoap)(this)).BeginDisconnect(callback, asyncState);
        }
        
        /// <summary>
        /// Disconnect returns nothing, so there is no result array to build and null is returned.
        /// </summary>
        private object[] OnEndDisconnect(System.IAsyncResult result) {
            ((MapManagerServiceSoap)(this)).EndDisconnect(result);
            return null;
        }
        
        private void OnDisconnectCompleted(object state) {
            if ((this.DisconnectCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs is used because a void operation has no Results
                // to expose. Only the error, cancellation flag and user state reach the handler.
                this.DisconnectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards with a null userState to the overload that queues the call.
        /// </summary>
        public void DisconnectAsync() {
            this.DisconnectAsync(null);
        }
        
        public void DisconnectAsync(object userState) {
            if ((this.onBeginDisconnectDelegate == null)) {
                this.onBeginDisconnectDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginDisconnect);
            }
            if ((this.onEndDisconnectDelegate == null)) {
                this.onEndDisconnectDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndDisconnect);
            }
            if ((this.onDisconnectCompletedDelegate == null)) {
                this.onDisconnectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDisconnectCompleted);
            }
            // The call returns as soon as it is queued. DisconnectCompleted reports whether it
            // succeeded, and e.Error carries any failure.
            base.InvokeAsync(this.onBeginDisconnectDelegate, null, this.onEndDisconnectDelegate, this.onDisconnectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginSearchNeighbors(GeoObjectConnection geoObjectConnection, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchNeighbors(geoObjectConnection, languageIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GeoObjectConnectionNeighbor[] MapManagerServiceSoap.EndSearchNeighbors(System.IAsyncResult result) {
            return base.Channel.EndSearchNeighbors(result);
        }
        
        private System.IAsyncResult OnBeginSearchNeighbors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The indexes and casts must match the array built in SearchNeighborsAsync: the
            // connection at 0, the language identifier at 1. A mismatch would throw
            // InvalidCastException when the request starts, not at compile time. A null element
            // casts to null without error.
            GeoObjectConnection geoObjectConnection = ((GeoObjectConnection)(inValues[0]));
            string languageIdentifier = ((string)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginSearchNeighbors(geoObjectConnection, languageIdentifier, callback, asyncState);
        }
        
        private object[] OnEndSearchNeighbors(System.IAsyncResult result) {
            GeoObjectConnectionNeighbor[] retVal = ((MapManagerServiceSoap)(this)).EndSearchNeighbors(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchNeighborsCompleted(object state) {
            if ((this.SearchNeighborsCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchNeighborsCompleted(this, new SearchNeighborsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards with a null userState to the overload that queues the call.
        /// </summary>
        public void SearchNeighborsAsync(GeoObjectConnection geoObjectConnection, string languageIdentifier) {
            this.SearchNeighborsAsync(geoObjectConnection, languageIdentifier, null);
        }
        
        public void SearchNeighborsAsync(GeoObjectConnection geoObjectConnection, string languageIdentifier, object userState) {
            if ((this.onBeginSearchNeighborsDelegate == null)) {
                this.onBeginSearchNeighborsDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginSearchNeighbors);
            }
            if ((this.onEndSearchNeighborsDelegate == null)) {
                this.onEndSearchNeighborsDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndSearchNeighbors);
            }
            if ((this.onSearchNeighborsCompletedDelegate == null)) {
                this.onSearchNeighborsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchNeighborsCompleted);
            }
            // The array order here fixes the indexes read in OnBeginSearchNeighbors.
            base.InvokeAsync(this.onBeginSearchNeighborsDelegate, new object[] {
                        geoObjectConnection,
                        languageIdentifier}, this.onEndSearchNeighborsDelegate, this.onSearchNeighborsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginSearchGeoObjectConnections(Category[] categories, Time[] times, bool isDiaxwron, string findString, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchGeoObjectConnections(categories, times, isDiaxwron, findString, languageIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GeoObjectConnectionWithPolygon[] MapManagerServiceSoap.EndSearchGeoObjectConnections(System.IAsyncResult result) {
            return base.Channel.EndSearchGeoObjectConnections(result);
        }
        
        private System.IAsyncResult OnBeginSearchGeoObjectConnections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes 0 to 4 are categories, times, isDiaxwron, findString and languageIdentifier,
            // in the order SearchGeoObjectConnectionsAsync builds the array. Both places have to
            // change together.
            Category[] categories = ((Category[])(inValues[0]));
            Time[] times = ((Time[])(inValues[1]));
            // Unboxing to bool needs a boxed bool at index 2. A null there would throw. The typed
            // SearchGeoObjectConnectionsAsync signature guarantees a bool is always boxed.
            bool isDiaxwron = ((bool)(inValues[2]));
            string findString = ((string)(inValues[3]));
            string languageIdentifier = ((string)(inValues[4]));
            return ((MapManagerServiceSoap)(this)).BeginSearchGeoObjectConnections(categories, times, isDiaxwron, findString, languageIdentifier, callback, asyncState);
        }
        
        private object[] OnEndSearchGeoObjectConnections(System.IAsyncResult result) {
            GeoObjectConnectionWithPolygon[] retVal = ((MapManagerServiceSoap)(this)).EndSearchGeoObjectConnections(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchGeoObjectConnectionsCompleted(object state) {
            if ((this.SearchGeoObjectConnectionsCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchGeoObjectConnectionsCompleted(this, new SearchGeoObjectConnectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards with a null userState to the overload that queues the call.
        /// </summary>
        public void SearchGeoObjectConnectionsAsync(Category[] categories, Time[] times, bool isDiaxwron, string findString, string languageIdentifier) {
            this.SearchGeoObjectConnectionsAsync(categories, times, isDiaxwron, findString, languageIdentifier, null);
        }
        
        public void SearchGeoObjectConnectionsAsync(Category[] categories, Time[] times, bool isDiaxwron, string findString, string languageIdentifier, object userState) {
            if ((this.onBeginSearchGeoObjectConnectionsDelegate == null)) {
                this.onBeginSearchGeoObjectConnectionsDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginSearchGeoObjectConnections);
            }
            if ((this.onEndSearchGeoObjectConnectionsDelegate == null)) {
                this.onEndSearchGeoObjectConnectionsDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndSearchGeoObjectConnections);
            }
            if ((this.onSearchGeoObjectConnectionsCompletedDelegate == null)) {
                this.onSearchGeoObjectConnectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchGeoObjectConnectionsCompleted);
            }
            // Keep this order in step with the positional reads in
            // OnBeginSearchGeoObjectConnections. The two array arguments go through as references
            // to the caller's arrays.
            base.InvokeAsync(this.onBeginSearchGeoObjectConnectionsDelegate, new object[] {
                        categories,
                        times,
                        isDiaxwron,
                        findString,
                        languageIdentifier}, this.onEndSearchGeoObjectConnectionsDelegate, this.onSearchGeoObjectConnectionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetPortalStaticPage(PortalStaticPageType pageType, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPortalStaticPage(pageType, languageIdentifier, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PortalStaticPage MapManagerServiceSoap.EndGetPortalStaticPage(System.IAsyncResult result) {
            return base.Channel.EndGetPortalStaticPage(result);
        }
        
        private System.IAsyncResult OnBeginGetPortalStaticPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the page type and index 1 the language identifier, matching the array
            // built in GetPortalStaticPageAsync.
            PortalStaticPageType pageType = ((PortalStaticPageType)(inValues[0]));
            string languageIdentifier = ((string)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginGetPortalStaticPage(pageType, languageIdentifier, callback, asyncState);
        }
        
        private object[] OnEndGetPortalStaticPage(System.IAsyncResult result) {
            PortalStaticPage retVal = ((MapManagerServiceSoap)(this)).EndGetPortalStaticPage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPortalStaticPageCompleted(object state) {
            if ((this.GetPortalStaticPageCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPortalStaticPageCompleted(this, new GetPortalStaticPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards with a null userState to the overload that queues the call.
        /// </summary>
        public void GetPortalStaticPageAsync(PortalStaticPageType pageType, string languageIdentifier) {
            this.GetPortalStaticPageAsync(pageType, languageIdentifier, null);
        }
        
        public void GetPortalStaticPageAsync(PortalStaticPageType pageType, string languageIdentifier, object userState) {
            if ((this.onBeginGetPortalStaticPageDelegate == null)) {
                this.onBeginGetPortalStaticPageDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetPortalStaticPage);
            }
            if ((this.onEndGetPortalStaticPageDelegate == null)) {
                this.onEndGetPortalStaticPageDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetPortalStaticPage);
            }
            if ((this.onGetPortalStaticPageCompletedDelegate == null)) {
                this.onGetPortalStaticPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPortalStaticPageCompleted);
            }
            // The order pageType, languageIdentifier fixes the indexes read in
            // OnBeginGetPortalStaticPage.
            base.InvokeAsync(this.onBeginGetPortalStaticPageDelegate, new object[] {
                        pageType,
                        languageIdentifier}, this.onEndGetPortalStaticPageDelegate, this.onGetPortalStaticPageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImage(GetMapImageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImage(int width, int height, System.AsyncCallback callback, object asyncState) {
            GetMapImageRequest inValue = new GetMapImageRequest();
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginGetMapImage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageResponse MapManagerServiceSoap.EndGetMapImage(System.IAsyncResult result) {
            return base.Channel.EndGetMapImage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImage(System.IAsyncResult result) {
            GetMapImageResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImage(result);
            return retVal.GetMapImageResult;
        }
        
        private System.IAsyncResult OnBeginGetMapImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int width = ((int)(inValues[0]));
            int height = ((int)(inValues[1]));
            // This calls the private wrapping overload instead of the interface member, so width
            // and height reach the service inside a GetMapImageRequest.
            return this.BeginGetMapImage(width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImage(System.IAsyncResult result) {
            // The unwrapped byte array, not the response object, becomes e.Results[0] for
            // GetMapImageCompleted.
            byte[] retVal = this.EndGetMapImage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageCompleted(object state) {
            if ((this.GetMapImageCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMapImageCompleted(this, new GetMapImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards with a null userState to the overload that queues the call.
        /// </summary>
        public void GetMapImageAsync(int width, int height) {
            this.GetMapImageAsync(width, height, null);
        }
        
        public void GetMapImageAsync(int width, int height, object userState) {
            if ((this.onBeginGetMapImageDelegate == null)) {
                this.onBeginGetMapImageDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetMapImage);
            }
            if ((this.onEndGetMapImageDelegate == null)) {
                this.onEndGetMapImageDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetMapImage);
            }
            if ((this.onGetMapImageCompletedDelegate == null)) {
                this.onGetMapImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageCompleted);
            }
            // Width goes at index 0 and height at 1, as OnBeginGetMapImage reads them. Unboxing to
            // int requires boxed ints, which the typed parameters guarantee.
            base.InvokeAsync(this.onBeginGetMapImageDelegate, new object[] {
                        width,
                        height}, this.onEndGetMapImageDelegate, this.onGetMapImageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGeoGeoObjectConnectionById(int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGeoGeoObjectConnectionById(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GeoObjectConnection MapManagerServiceSoap.EndGeoGeoObjectConnectionById(System.IAsyncResult result) {
            return base.Channel.EndGeoGeoObjectConnectionById(result);
        }
        
        private System.IAsyncResult OnBeginGeoGeoObjectConnectionById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The single id is read from index 0 of the array built in
            // GeoGeoObjectConnectionByIdAsync.
            int id = ((int)(inValues[0]));
            return ((MapManagerServiceSoap)(this)).BeginGeoGeoObjectConnectionById(id, callback, asyncState);
        }
        
        private object[] OnEndGeoGeoObjectConnectionById(System.IAsyncResult result) {
            GeoObjectConnection retVal = ((MapManagerServiceSoap)(this)).EndGeoGeoObjectConnectionById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGeoGeoObjectConnectionByIdCompleted(object state) {
            if ((this.GeoGeoObjectConnectionByIdCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GeoGeoObjectConnectionByIdCompleted(this, new GeoGeoObjectConnectionByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards with a null userState to the overload that queues the call.
        /// </summary>
        public void GeoGeoObjectConnectionByIdAsync(int id) {
            this.GeoGeoObjectConnectionByIdAsync(id, null);
        }
        
        public void GeoGeoObjectConnectionByIdAsync(int id, object userState) {
            if ((this.onBeginGeoGeoObjectConnectionByIdDelegate == null)) {
                this.onBeginGeoGeoObjectConnectionByIdDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGeoGeoObjectConnectionById);
            }
            if ((this.onEndGeoGeoObjectConnectionByIdDelegate == null)) {
                this.onEndGeoGeoObjectConnectionByIdDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGeoGeoObjectConnectionById);
            }
            if ((this.onGeoGeoObjectConnectionByIdCompletedDelegate == null)) {
                this.onGeoGeoObjectConnectionByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGeoGeoObjectConnectionByIdCompleted);
            }
            // A one-element array holds the id. The begin delegate reads position 0.
            base.InvokeAsync(this.onBeginGeoGeoObjectConnectionByIdDelegate, new object[] {
                        id}, this.onEndGeoGeoObjectConnectionByIdDelegate, this.onGeoGeoObjectConnectionByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginSetCenterScale(double x, double y, double scale, int width, int height, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetCenterScale(x, y, scale, width, height, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndSetCenterScale(System.IAsyncResult result) {
            base.Channel.EndSetCenterScale(result);
        }
        
        private System.IAsyncResult OnBeginSetCenterScale(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Each value must be boxed as exactly double or int. Unboxing does not convert types,
            // so a boxed int at index 0 to 2 would throw. The typed SetCenterScaleAsync parameters
            // make sure the boxed types match.
            double x = ((double)(inValues[0]));
            double y = ((double)(inValues[1]));
            double scale = ((double)(inValues[2]));
            int width = ((int)(inValues[3]));
            int height = ((int)(inValues[4]));
            return ((MapManagerServiceSoap)(this)).BeginSetCenterScale(x, y, scale, width, height, callback, asyncState);
        }
        
        /// <summary>
        /// SetCenterScale is void, so no results are returned, and the completed event carries only
        /// error, cancellation and user state.
        /// </summary>
        private object[] OnEndSetCenterScale(System.IAsyncResult result) {
            ((MapManagerServiceSoap)(this)).EndSetCenterScale(result);
            return null;
        }
        
        private void OnSetCenterScaleCompleted(object state) {
            if ((this.SetCenterScaleCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetCenterScaleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState to the full SetCenterScaleAsync overload.
        /// </summary>
        public void SetCenterScaleAsync(double x, double y, double scale, int width, int height) {
            this.SetCenterScaleAsync(x, y, scale, width, height, null);
        }
        
        public void SetCenterScaleAsync(double x, double y, double scale, int width, int height, object userState) {
            if ((this.onBeginSetCenterScaleDelegate == null)) {
                this.onBeginSetCenterScaleDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginSetCenterScale);
            }
            if ((this.onEndSetCenterScaleDelegate == null)) {
                this.onEndSetCenterScaleDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndSetCenterScale);
            }
            if ((this.onSetCenterScaleCompletedDelegate == null)) {
                this.onSetCenterScaleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetCenterScaleCompleted);
            }
            // The order x, y, scale, width, height matches indexes 0 to 4 in
            // OnBeginSetCenterScale. Swapping x and y here would move the centre without any error
            // being raised.
            base.InvokeAsync(this.onBeginSetCenterScaleDelegate, new object[] {
                        x,
                        y,
                        scale,
                        width,
                        height}, this.onEndSetCenterScaleDelegate, this.onSetCenterScaleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginBuildFeatureClasses(int mapServiceID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBuildFeatureClasses(mapServiceID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndBuildFeatureClasses(System.IAsyncResult result) {
            base.Channel.EndBuildFeatureClasses(result);
        }
        
        private System.IAsyncResult OnBeginBuildFeatureClasses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // mapServiceID is read from index 0 of the array built in BuildFeatureClassesAsync.
            int mapServiceID = ((int)(inValues[0]));
            return ((MapManagerServiceSoap)(this)).BeginBuildFeatureClasses(mapServiceID, callback, asyncState);
        }
        
        /// <summary>
        /// The operation is void, so null is returned, and BuildFeatureClassesCompleted reports
        /// only success or failure through e.Error.
        /// </summary>
        private object[] OnEndBuildFeatureClasses(System.IAsyncResult result) {
            ((MapManagerServiceSoap)(this)).EndBuildFeatureClasses(result);
            return null;
        }
        
        private void OnBuildFeatureClassesCompleted(object state) {
            if ((this.BuildFeatureClassesCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.BuildFeatureClassesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards with a null userState to the overload that queues the call.
        /// </summary>
        public void BuildFeatureClassesAsync(int mapServiceID) {
            this.BuildFeatureClassesAsync(mapServiceID, null);
        }
        
        public void BuildFeatureClassesAsync(int mapServiceID, object userState) {
            if ((this.onBeginBuildFeatureClassesDelegate == null)) {
                this.onBeginBuildFeatureClassesDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginBuildFeatureClasses);
            }
            if ((this.onEndBuildFeatureClassesDelegate == null)) {
                this.onEndBuildFeatureClassesDelegate = new System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate(this.OnEndBuildFeatureClasses);
            }
            if ((this.onBuildFeatureClassesCompletedDelegate == null)) {
                this.onBuildFeatureClassesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuildFeatureClassesCompleted);
            }
            // The single argument goes at index 0, where OnBeginBuildFeatureClasses reads it.
            base.InvokeAsync(this.onBeginBuildFeatureClassesDelegate, new object[] {
                        mapServiceID}, this.onEndBuildFeatureClassesDelegate, this.onBuildFeatureClassesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapPointFromMouse(int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapPointFromMouse(width, height, mouseX, mouseY, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double[] MapManagerServiceSoap.EndGetMapPointFromMouse(System.IAsyncResult result) {
            return base.Channel.EndGetMapPointFromMouse(result);
        }
        
        /// <summary>
        /// Indexes 0 to 3 are width, height, mouseX and mouseY. Whatever builds the inValues array
        /// for this operation has to use the same order.
        /// </summary>
        private System.IAsyncResult OnBeginGetMapPointFromMouse(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int width = ((int)(inValues[0]));
            int height = ((int)(inValues[1]));
            int mouseX = ((int)(inValues[2]));
            int mouseY = ((int)(inValues[3]));
            return ((MapManagerServiceSoap)(this)).BeginGetMapPointFromMouse(width, height, mouseX, mouseY, callback, asyncState);
        }
        
        private object[] OnEndGetMapPointFromMouse(System.IAsyncResult result) {
            // The service returns the point as a double array. It is wrapped as the single element
            // of e.Results for GetMapPointFromMouseCompleted.
            double[] retVal = ((MapManagerServiceSoap)(this)).EndGetMapPointFromMouse(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers for this event run on the synchronization context captured when the call was
        /// queued, like the other completion callbacks here.
        /// </summary>
        private void OnGetMapPointFromMouseCompleted(object state) {
            if ((this.GetMapPointFromMouseCompleted != null)) {
                System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMapPointFromMouseCompleted(this, new GetMapPointFromMouseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards with a null userState, so concurrent mouse lookups cannot be
        /// matched to their results by user state.
        /// </summary>
        public void GetMapPointFromMouseAsync(int width, int height, int mouseX, int mouseY) {
            this.GetMapPointFromMouseAsync(width, height, mouseX, mouseY, null);
        }
    }
}
