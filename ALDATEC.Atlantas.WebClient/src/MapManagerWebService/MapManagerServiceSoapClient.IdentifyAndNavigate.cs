/*
 * Event-based asynchronous client operations for a SOAP map service, built over the WCF ClientBase
 * channel. Every operation uses the same pipeline. A public XxxAsync method packs its arguments
 * into an object array and hands ClientBase.InvokeAsync three delegates. The begin delegate
 * unpacks the array and calls the explicit interface Begin method, which forwards to base.Channel,
 * and the end delegate calls the matching End method and wraps its return value in a one-element
 * array. The completion callback then raises the XxxCompleted event with typed arguments, and
 * Identify and IdentifyArea also wrap their arguments in request objects and unwrap the response.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ALDATEC.Atlantas.WebClient.MapManagerWebService
{
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<MapManagerServiceSoap>, MapManagerServiceSoap
    {

  
        /// <summary>
        /// Starts the call without blocking; the caller sees the outcome only through the
        /// completion callback, which ClientBase posts through the synchronization context captured
        /// when InvokeAsync runs. The four integers are boxed in the order width, height, mouseX,
        /// mouseY, and the begin handler must unbox them at those same indexes.
        /// </summary>
        public void GetMapPointFromMouseAsync(int width, int height, int mouseX, int mouseY, object userState)
        {
            // Each delegate is created only while its field is null, so later calls reuse the same
            // three instances instead of allocating new ones for every request.
            if ((this.onBeginGetMapPointFromMouseDelegate == null))
            {
                this.onBeginGetMapPointFromMouseDelegate = new BeginOperationDelegate(this.OnBeginGetMapPointFromMouse);
            }
            if ((this.onEndGetMapPointFromMouseDelegate == null))
            {
                this.onEndGetMapPointFromMouseDelegate = new EndOperationDelegate(this.OnEndGetMapPointFromMouse);
            }
            if ((this.onGetMapPointFromMouseCompletedDelegate == null))
            {
                this.onGetMapPointFromMouseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapPointFromMouseCompleted);
            }
            // InvokeAsync drives the whole sequence: it calls the begin delegate with this array,
            // then calls the end delegate once the channel completes, then posts the completed
            // delegate with the results and userState.
            base.InvokeAsync(this.onBeginGetMapPointFromMouseDelegate, new object[] {
                        width,
                        height,
                        mouseX,
                        mouseY}, this.onEndGetMapPointFromMouseDelegate, this.onGetMapPointFromMouseCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsableState.Advanced hides this explicit interface member from default
        /// IntelliSense listings. Because it is an explicit implementation, it can be reached only
        /// through a MapManagerServiceSoap reference, which is why the On handlers below cast this
        /// to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapLegends(Category[] categories, int width, int height, System.AsyncCallback callback, object asyncState)
        {
            // base.Channel is the WCF proxy for the contract; its Begin call returns an
            // IAsyncResult at once and invokes callback when the reply arrives.
            return base.Channel.BeginGetMapLegends(categories, width, height, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PairOfCategoryArrayOfArrayOfByte[] MapManagerServiceSoap.EndGetMapLegends(System.IAsyncResult result)
        {
            // The End call on the channel rethrows any fault or communication error from the
            // request, so failures surface at this point.
            return base.Channel.EndGetMapLegends(result);
        }
        
        /// <summary>
        /// The indexes 0 to 2 must match the order in which GetMapLegendsAsync builds the array.
        /// Unboxing a value from the wrong index throws InvalidCastException before the request is
        /// started.
        /// </summary>
        private System.IAsyncResult OnBeginGetMapLegends(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Category[] categories = ((Category[])(inValues[0]));
            int width = ((int)(inValues[1]));
            int height = ((int)(inValues[2]));
            // The cast to the interface is required because BeginGetMapLegends is implemented
            // explicitly and cannot be called on this directly.
            return ((MapManagerServiceSoap)(this)).BeginGetMapLegends(categories, width, height, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array; ClientBase carries that array to
        /// the completion callback as e.Results.
        /// </summary>
        private object[] OnEndGetMapLegends(System.IAsyncResult result)
        {
            PairOfCategoryArrayOfArrayOfByte[] retVal = ((MapManagerServiceSoap)(this)).EndGetMapLegends(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when the call started. If nothing is subscribed to
        /// GetMapLegendsCompleted, the results and any error are dropped without notice.
        /// </summary>
        private void OnGetMapLegendsCompleted(object state)
        {
            if ((this.GetMapLegendsCompleted != null))
            {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase built after the
                // end step. An exception thrown by OnEndGetMapLegends arrives here as e.Error
                // instead of propagating to the caller.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMapLegendsCompleted(this, new GetMapLegendsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so handlers cannot tell overlapping GetMapLegends calls apart
        /// by e.UserState.
        /// </summary>
        public void GetMapLegendsAsync(Category[] categories, int width, int height)
        {
            this.GetMapLegendsAsync(categories, width, height, null);
        }
        
        public void GetMapLegendsAsync(Category[] categories, int width, int height, object userState)
        {
            if ((this.onBeginGetMapLegendsDelegate == null))
            {
                this.onBeginGetMapLegendsDelegate = new BeginOperationDelegate(this.OnBeginGetMapLegends);
            }
            if ((this.onEndGetMapLegendsDelegate == null))
            {
                this.onEndGetMapLegendsDelegate = new EndOperationDelegate(this.OnEndGetMapLegends);
            }
            if ((this.onGetMapLegendsCompletedDelegate == null))
            {
                this.onGetMapLegendsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapLegendsCompleted);
            }
            // Example: GetMapLegendsAsync(cats, 32, 32) stores {cats, 32, 32}.
            // OnBeginGetMapLegends then reads cats from index 0 and the two sizes from indexes 1
            // and 2.
            base.InvokeAsync(this.onBeginGetMapLegendsDelegate, new object[] {
                        categories,
                        width,
                        height}, this.onEndGetMapLegendsDelegate, this.onGetMapLegendsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetSelectedGeoObjects(Category[] allCategories, int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState)
        {
            // Forwards all five values unchanged; any interpretation of the mouse position against
            // the width and height is left to the service.
            return base.Channel.BeginGetSelectedGeoObjects(allCategories, width, height, mouseX, mouseY, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AtlantasIdentifyResult[] MapManagerServiceSoap.EndGetSelectedGeoObjects(System.IAsyncResult result)
        {
            return base.Channel.EndGetSelectedGeoObjects(result);
        }
        
        /// <summary>
        /// Unpacks five values. allCategories is at index 0 and the mouse coordinates are at
        /// indexes 3 and 4, matching GetSelectedGeoObjectsAsync; adding or reordering a parameter
        /// needs the same change in both places.
        /// </summary>
        private System.IAsyncResult OnBeginGetSelectedGeoObjects(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Category[] allCategories = ((Category[])(inValues[0]));
            int width = ((int)(inValues[1]));
            int height = ((int)(inValues[2]));
            int mouseX = ((int)(inValues[3]));
            int mouseY = ((int)(inValues[4]));
            // The interface cast routes to the explicit implementation above, which passes the
            // callback and asyncState through to the channel unchanged.
            return ((MapManagerServiceSoap)(this)).BeginGetSelectedGeoObjects(allCategories, width, height, mouseX, mouseY, callback, asyncState);
        }
        
        private object[] OnEndGetSelectedGeoObjects(System.IAsyncResult result)
        {
            // The array of identify results from the service becomes the only element of the
            // results array that the completed event args receive.
            AtlantasIdentifyResult[] retVal = ((MapManagerServiceSoap)(this)).EndGetSelectedGeoObjects(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSelectedGeoObjectsCompleted(object state)
        {
            // With no subscriber to GetSelectedGeoObjectsCompleted, the selection results and any
            // error are discarded.
            if ((this.GetSelectedGeoObjectsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSelectedGeoObjectsCompleted(this, new GetSelectedGeoObjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSelectedGeoObjectsAsync(Category[] allCategories, int width, int height, int mouseX, int mouseY)
        {
            // Passes a null user state to the full overload.
            this.GetSelectedGeoObjectsAsync(allCategories, width, height, mouseX, mouseY, null);
        }
        
        public void GetSelectedGeoObjectsAsync(Category[] allCategories, int width, int height, int mouseX, int mouseY, object userState)
        {
            if ((this.onBeginGetSelectedGeoObjectsDelegate == null))
            {
                this.onBeginGetSelectedGeoObjectsDelegate = new BeginOperationDelegate(this.OnBeginGetSelectedGeoObjects);
            }
            if ((this.onEndGetSelectedGeoObjectsDelegate == null))
            {
                this.onEndGetSelectedGeoObjectsDelegate = new EndOperationDelegate(this.OnEndGetSelectedGeoObjects);
            }
            if ((this.onGetSelectedGeoObjectsCompletedDelegate == null))
            {
                this.onGetSelectedGeoObjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSelectedGeoObjectsCompleted);
            }
            // Example: GetSelectedGeoObjectsAsync(all, 800, 600, 120, 45) stores {all, 800, 600,
            // 120, 45}, which OnBeginGetSelectedGeoObjects reads back in the same order.
            base.InvokeAsync(this.onBeginGetSelectedGeoObjectsDelegate, new object[] {
                        allCategories,
                        width,
                        height,
                        mouseX,
                        mouseY}, this.onEndGetSelectedGeoObjectsDelegate, this.onGetSelectedGeoObjectsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Identify uses message-contract wrappers: the interface method takes a single
        /// IdentifyRequest rather than loose arguments, so the private overload below builds one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginIdentify(IdentifyRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginIdentify(request, callback, asyncState);
        }
        
        /// <summary>
        /// Private overload with the same name but loose integers; OnBeginIdentify binds to this
        /// one by its parameter list. Because it copies the arguments into the request field by
        /// field, a field added to IdentifyRequest must also be set here or it is sent with its
        /// default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginIdentify(int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState)
        {
            IdentifyRequest inValue = new IdentifyRequest();
            inValue.width = width;
            inValue.height = height;
            inValue.mouseX = mouseX;
            inValue.mouseY = mouseY;
            // The cast selects the interface overload taking IdentifyRequest; without it, overload
            // resolution on this would not reach the explicit implementation.
            return ((MapManagerServiceSoap)(this)).BeginIdentify(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IdentifyResponse MapManagerServiceSoap.EndIdentify(System.IAsyncResult result)
        {
            return base.Channel.EndIdentify(result);
        }
        
        /// <summary>
        /// Unwraps IdentifyResponse, so the completion path carries the jagged KeyValue array
        /// itself rather than the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private KeyValue[][] EndIdentify(System.IAsyncResult result)
        {
            IdentifyResponse retVal = ((MapManagerServiceSoap)(this)).EndIdentify(result);
            return retVal.IdentifyResult;
        }
        
        /// <summary>
        /// Example: IdentifyAsync(800, 600, 120, 45) yields inValues {800, 600, 120, 45}. These are
        /// unboxed here, and BeginIdentify sends a request with width 800, height 600, mouseX 120
        /// and mouseY 45.
        /// </summary>
        private System.IAsyncResult OnBeginIdentify(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int width = ((int)(inValues[0]));
            int height = ((int)(inValues[1]));
            int mouseX = ((int)(inValues[2]));
            int mouseY = ((int)(inValues[3]));
            return this.BeginIdentify(width, height, mouseX, mouseY, callback, asyncState);
        }
        
        private object[] OnEndIdentify(System.IAsyncResult result)
        {
            // Calls the private EndIdentify, not the interface one, so e.Results[0] holds
            // KeyValue[][] rather than an IdentifyResponse.
            KeyValue[][] retVal = this.EndIdentify(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIdentifyCompleted(object state)
        {
            // Errors from the Identify call reach subscribers only through e.Error; without a
            // subscriber they go unobserved.
            if ((this.IdentifyCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IdentifyCompleted(this, new IdentifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void IdentifyAsync(int width, int height, int mouseX, int mouseY)
        {
            this.IdentifyAsync(width, height, mouseX, mouseY, null);
        }
        
        public void IdentifyAsync(int width, int height, int mouseX, int mouseY, object userState)
        {
            if ((this.onBeginIdentifyDelegate == null))
            {
                this.onBeginIdentifyDelegate = new BeginOperationDelegate(this.OnBeginIdentify);
            }
            if ((this.onEndIdentifyDelegate == null))
            {
                this.onEndIdentifyDelegate = new EndOperationDelegate(this.OnEndIdentify);
            }
            if ((this.onIdentifyCompletedDelegate == null))
            {
                this.onIdentifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIdentifyCompleted);
            }
            base.InvokeAsync(this.onBeginIdentifyDelegate, new object[] {
                        width,
                        height,
                        mouseX,
                        mouseY}, this.onEndIdentifyDelegate, this.onIdentifyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// IdentifyArea follows the same wrapper scheme as Identify, with an IdentifyAreaRequest on
        /// the way out and an IdentifyAreaResponse on the way back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginIdentifyArea(IdentifyAreaRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginIdentifyArea(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the area request from categories and the viewport size; unlike Identify, it
        /// carries no mouse position.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginIdentifyArea(Category[] categories, int width, int height, System.AsyncCallback callback, object asyncState)
        {
            IdentifyAreaRequest inValue = new IdentifyAreaRequest();
            inValue.categories = categories;
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginIdentifyArea(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IdentifyAreaResponse MapManagerServiceSoap.EndIdentifyArea(System.IAsyncResult result)
        {
            return base.Channel.EndIdentifyArea(result);
        }
        
        /// <summary>
        /// Hands back only IdentifyAreaResult, so the completion handler never sees the response
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private KeyValue[][] EndIdentifyArea(System.IAsyncResult result)
        {
            IdentifyAreaResponse retVal = ((MapManagerServiceSoap)(this)).EndIdentifyArea(result);
            return retVal.IdentifyAreaResult;
        }
        
        private System.IAsyncResult OnBeginIdentifyArea(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the category array and indexes 1 and 2 hold width and height, matching
            // the array built by IdentifyAreaAsync.
            Category[] categories = ((Category[])(inValues[0]));
            int width = ((int)(inValues[1]));
            int height = ((int)(inValues[2]));
            return this.BeginIdentifyArea(categories, width, height, callback, asyncState);
        }
        
        private object[] OnEndIdentifyArea(System.IAsyncResult result)
        {
            // The jagged KeyValue array is stored as the single element of the results array.
            KeyValue[][] retVal = this.EndIdentifyArea(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIdentifyAreaCompleted(object state)
        {
            if ((this.IdentifyAreaCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IdentifyAreaCompleted(this, new IdentifyAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IdentifyAreaAsync(Category[] categories, int width, int height)
        {
            // Passes a null user state to the full overload.
            this.IdentifyAreaAsync(categories, width, height, null);
        }
        
        public void IdentifyAreaAsync(Category[] categories, int width, int height, object userState)
        {
            if ((this.onBeginIdentifyAreaDelegate == null))
            {
                this.onBeginIdentifyAreaDelegate = new BeginOperationDelegate(this.OnBeginIdentifyArea);
            }
            if ((this.onEndIdentifyAreaDelegate == null))
            {
                this.onEndIdentifyAreaDelegate = new EndOperationDelegate(this.OnEndIdentifyArea);
            }
            if ((this.onIdentifyAreaCompletedDelegate == null))
            {
                this.onIdentifyAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIdentifyAreaCompleted);
            }
            // Example: IdentifyAreaAsync(cats, 640, 480) stores {cats, 640, 480}, and
            // BeginIdentifyArea copies those values into the request.
            base.InvokeAsync(this.onBeginIdentifyAreaDelegate, new object[] {
                        categories,
                        width,
                        height}, this.onEndIdentifyAreaDelegate, this.onIdentifyAreaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Zoom returns no value, so its End step only completes the call and lets any fault
        /// surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginZoom(double zoomFactor, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginZoom(zoomFactor, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndZoom(System.IAsyncResult result)
        {
            base.Channel.EndZoom(result);
        }
        
        private System.IAsyncResult OnBeginZoom(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing to double needs the boxed value to be a double. ZoomAsync's double
            // parameter makes sure of that, so ZoomAsync(2) stores 2.0; a boxed int here would
            // throw InvalidCastException.
            double zoomFactor = ((double)(inValues[0]));
            return ((MapManagerServiceSoap)(this)).BeginZoom(zoomFactor, callback, asyncState);
        }
        
        private object[] OnEndZoom(System.IAsyncResult result)
        {
            ((MapManagerServiceSoap)(this)).EndZoom(result);
            // Returns null because there is no result; the completion handler for Zoom never reads
            // e.Results.
            return null;
        }
        
        private void OnZoomCompleted(object state)
        {
            if ((this.ZoomCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, so subscribers see only Error, Cancelled
                // and UserState.
                this.ZoomCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ZoomAsync(double zoomFactor)
        {
            // Passes a null user state to the full overload.
            this.ZoomAsync(zoomFactor, null);
        }
        
        public void ZoomAsync(double zoomFactor, object userState)
        {
            if ((this.onBeginZoomDelegate == null))
            {
                this.onBeginZoomDelegate = new BeginOperationDelegate(this.OnBeginZoom);
            }
            if ((this.onEndZoomDelegate == null))
            {
                this.onEndZoomDelegate = new EndOperationDelegate(this.OnEndZoom);
            }
            if ((this.onZoomCompletedDelegate == null))
            {
                this.onZoomCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZoomCompleted);
            }
            // The array holds the single zoomFactor at index 0, which OnBeginZoom unboxes as a
            // double.
            base.InvokeAsync(this.onBeginZoomDelegate, new object[] {
                        zoomFactor}, this.onEndZoomDelegate, this.onZoomCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginCenterMapExtent(double x, double y, System.AsyncCallback callback, object asyncState)
        {
            // Both coordinates are forwarded to the channel unchanged; no range check is made on
            // the client side.
            return base.Channel.BeginCenterMapExtent(x, y, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndCenterMapExtent(System.IAsyncResult result)
        {
            base.Channel.EndCenterMapExtent(result);
        }
        
        private System.IAsyncResult OnBeginCenterMapExtent(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // x is read from index 0 and y from index 1, the order CenterMapExtentAsync uses when
            // building the array.
            double x = ((double)(inValues[0]));
            double y = ((double)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginCenterMapExtent(x, y, callback, asyncState);
        }
        
        private object[] OnEndCenterMapExtent(System.IAsyncResult result)
        {
            ((MapManagerServiceSoap)(this)).EndCenterMapExtent(result);
            // Nothing is returned, so the completed event gets no Results.
            return null;
        }
        
        private void OnCenterMapExtentCompleted(object state)
        {
            if ((this.CenterMapExtentCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raises plain AsyncCompletedEventArgs; completion is reported, but no data comes
                // back.
                this.CenterMapExtentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CenterMapExtentAsync(double x, double y)
        {
            // Passes a null user state to the full overload.
            this.CenterMapExtentAsync(x, y, null);
        }
        
        public void CenterMapExtentAsync(double x, double y, object userState)
        {
            if ((this.onBeginCenterMapExtentDelegate == null))
            {
                this.onBeginCenterMapExtentDelegate = new BeginOperationDelegate(this.OnBeginCenterMapExtent);
            }
            if ((this.onEndCenterMapExtentDelegate == null))
            {
                this.onEndCenterMapExtentDelegate = new EndOperationDelegate(this.OnEndCenterMapExtent);
            }
            if ((this.onCenterMapExtentCompletedDelegate == null))
            {
                this.onCenterMapExtentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCenterMapExtentCompleted);
            }
            // Example: CenterMapExtentAsync(10.5, 47.2) stores {10.5, 47.2}, and
            // OnBeginCenterMapExtent reads x as 10.5 and y as 47.2.
            base.InvokeAsync(this.onBeginCenterMapExtentDelegate, new object[] {
                        x,
                        y}, this.onEndCenterMapExtentDelegate, this.onCenterMapExtentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginShiftMapExtent(double deltaX, double deltaY, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginShiftMapExtent(deltaX, deltaY, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndShiftMapExtent(System.IAsyncResult result)
        {
            base.Channel.EndShiftMapExtent(result);
        }
        
        private System.IAsyncResult OnBeginShiftMapExtent(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Uses the same two-double layout as CenterMapExtent. Swapping indexes 0 and 1 would
            // not fail any cast and would silently transpose the two values.
            double deltaX = ((double)(inValues[0]));
            double deltaY = ((double)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginShiftMapExtent(deltaX, deltaY, callback, asyncState);
        }
        
        private object[] OnEndShiftMapExtent(System.IAsyncResult result)
        {
            ((MapManagerServiceSoap)(this)).EndShiftMapExtent(result);
            // Nothing is returned, so only the error state and user state reach subscribers.
            return null;
        }
        
        private void OnShiftMapExtentCompleted(object state)
        {
            if ((this.ShiftMapExtentCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The plain AsyncCompletedEventArgs carries no results, only completion status.
                this.ShiftMapExtentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ShiftMapExtentAsync(double deltaX, double deltaY)
        {
            // Passes a null user state to the full overload.
            this.ShiftMapExtentAsync(deltaX, deltaY, null);
        }
        
        public void ShiftMapExtentAsync(double deltaX, double deltaY, object userState)
        {
            if ((this.onBeginShiftMapExtentDelegate == null))
            {
                this.onBeginShiftMapExtentDelegate = new BeginOperationDelegate(this.OnBeginShiftMapExtent);
            }
            if ((this.onEndShiftMapExtentDelegate == null))
            {
                this.onEndShiftMapExtentDelegate = new EndOperationDelegate(this.OnEndShiftMapExtent);
            }
            if ((this.onShiftMapExtentCompletedDelegate == null))
            {
                this.onShiftMapExtentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnShiftMapExtentCompleted);
            }
            // The two deltas are boxed as doubles in this order, matching the indexes that
            // OnBeginShiftMapExtent reads.
            base.InvokeAsync(this.onBeginShiftMapExtentDelegate, new object[] {
                        deltaX,
                        deltaY}, this.onEndShiftMapExtentDelegate, this.onShiftMapExtentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginCorrectViewport(EnvelopeRect envelopeRect, System.AsyncCallback callback, object asyncState)
        {
            // The EnvelopeRect is passed through to the channel as given.
            return base.Channel.BeginCorrectViewport(envelopeRect, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void MapManagerServiceSoap.EndCorrectViewport(System.IAsyncResult result)
        {
            base.Channel.EndCorrectViewport(result);
        }
        
        private System.IAsyncResult OnBeginCorrectViewport(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast requires index 0 to hold an EnvelopeRect, which the parameter type of
            // CorrectViewportAsync ensures.
            EnvelopeRect envelopeRect = ((EnvelopeRect)(inValues[0]));
            return ((MapManagerServiceSoap)(this)).BeginCorrectViewport(envelopeRect, callback, asyncState);
        }
        
        private object[] OnEndCorrectViewport(System.IAsyncResult result)
        {
            ((MapManagerServiceSoap)(this)).EndCorrectViewport(result);
            // Nothing is returned, so only the error state and user state reach subscribers.
            return null;
        }
        
        private void OnCorrectViewportCompleted(object state)
        {
            if ((this.CorrectViewportCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Subscribers learn only whether the call finished and whether it failed.
                this.CorrectViewportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CorrectViewportAsync(EnvelopeRect envelopeRect)
        {
            // Passes a null user state to the full overload.
            this.CorrectViewportAsync(envelopeRect, null);
        }
        
        public void CorrectViewportAsync(EnvelopeRect envelopeRect, object userState)
        {
            if ((this.onBeginCorrectViewportDelegate == null))
            {
                this.onBeginCorrectViewportDelegate = new BeginOperationDelegate(this.OnBeginCorrectViewport);
            }
            if ((this.onEndCorrectViewportDelegate == null))
            {
                this.onEndCorrectViewportDelegate = new EndOperationDelegate(this.OnEndCorrectViewport);
            }
            if ((this.onCorrectViewportCompletedDelegate == null))
            {
                this.onCorrectViewportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCorrectViewportCompleted);
            }
            base.InvokeAsync(this.onBeginCorrectViewportDelegate, new object[] {
                        envelopeRect}, this.onEndCorrectViewportDelegate, this.onCorrectViewportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetLayerIDsFromCategories(Category[] categories, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetLayerIDsFromCategories(categories, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int[] MapManagerServiceSoap.EndGetLayerIDsFromCategories(System.IAsyncResult result)
        {
            return base.Channel.EndGetLayerIDsFromCategories(result);
        }
        
        private System.IAsyncResult OnBeginGetLayerIDsFromCategories(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Category[] categories = ((Category[])(inValues[0]));
            // A single category array at index 0 is the only input.
            return ((MapManagerServiceSoap)(this)).BeginGetLayerIDsFromCategories(categories, callback, asyncState);
        }
        
        private object[] OnEndGetLayerIDsFromCategories(System.IAsyncResult result)
        {
            // The integer array from the service becomes e.Results[0] for the typed completed
            // event args.
            int[] retVal = ((MapManagerServiceSoap)(this)).EndGetLayerIDsFromCategories(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLayerIDsFromCategoriesCompleted(object state)
        {
            // Without a subscriber to GetLayerIDsFromCategoriesCompleted, the returned array and
            // any error are dropped.
            if ((this.GetLayerIDsFromCategoriesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLayerIDsFromCategoriesCompleted(this, new GetLayerIDsFromCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLayerIDsFromCategoriesAsync(Category[] categories)
        {
            // Passes a null user state to the full overload.
            this.GetLayerIDsFromCategoriesAsync(categories, null);
        }
        
        public void GetLayerIDsFromCategoriesAsync(Category[] categories, object userState)
        {
            if ((this.onBeginGetLayerIDsFromCategoriesDelegate == null))
            {
                this.onBeginGetLayerIDsFromCategoriesDelegate = new BeginOperationDelegate(this.OnBeginGetLayerIDsFromCategories);
            }
            if ((this.onEndGetLayerIDsFromCategoriesDelegate == null))
            {
                this.onEndGetLayerIDsFromCategoriesDelegate = new EndOperationDelegate(this.OnEndGetLayerIDsFromCategories);
            }
            if ((this.onGetLayerIDsFromCategoriesCompletedDelegate == null))
            {
                this.onGetLayerIDsFromCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLayerIDsFromCategoriesCompleted);
            }
            // The array holds only the categories, at index 0.
            base.InvokeAsync(this.onBeginGetLayerIDsFromCategoriesDelegate, new object[] {
                        categories}, this.onEndGetLayerIDsFromCategoriesDelegate, this.onGetLayerIDsFromCategoriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetXYFromObjectID(int objectID, Category category, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetXYFromObjectID(objectID, category, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double[] MapManagerServiceSoap.EndGetXYFromObjectID(System.IAsyncResult result)
        {
            return base.Channel.EndGetXYFromObjectID(result);
        }
        
        private System.IAsyncResult OnBeginGetXYFromObjectID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // objectID is at index 0 and category is at index 1, so the async starter must build
            // the array in that order.
            int objectID = ((int)(inValues[0]));
            Category category = ((Category)(inValues[1]));
            return ((MapManagerServiceSoap)(this)).BeginGetXYFromObjectID(objectID, category, callback, asyncState);
        }
        
        private object[] OnEndGetXYFromObjectID(System.IAsyncResult result)
        {
            // The double array from the service is passed on as is; nothing here checks its length
            // before it becomes e.Results[0].
            double[] retVal = ((MapManagerServiceSoap)(this)).EndGetXYFromObjectID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetXYFromObjectIDCompleted(object state)
        {
            // Errors from this lookup reach code only through e.Error on this event.
            if ((this.GetXYFromObjectIDCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetXYFromObjectIDCompleted(this, new GetXYFromObjectIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetXYFromObjectIDAsync(int objectID, Category category)
        {
            // Passes a null user state to the overload that takes one, so concurrent lookups
            // cannot be told apart by e.UserState.
            this.GetXYFromObjectIDAsync(objectID, category, null);
        }
    }
}
