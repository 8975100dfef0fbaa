/*
 * Exposes the map service's imaging, coordinate-conversion, identify and attribute operations as
 * event-based asynchronous calls built on the channel's Begin/End pairs. Each public XxxAsync
 * method lazily caches three delegates, boxes its arguments into an object array and hands
 * everything to ClientBase.InvokeAsync. The base class calls OnBeginXxx, which unboxes the array
 * by index and starts the channel call, and later OnEndXxx, which finishes the call and wraps its
 * return value in a one-element array. OnXxxCompleted is then posted to the synchronization
 * context that was current when XxxAsync ran; it rewraps the raw completion arguments into typed
 * event args and raises XxxCompleted. Operations whose contract takes a single request message go
 * through private Begin/End overloads that build the request object and pull the one result out of
 * the response.
 */
namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    
    
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>, ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap {

        /// <summary>
        /// Starts GetMapImageScale without blocking and returns at once; the result arrives only
        /// through the completed callback. Scale, width and height are boxed in that order, so the
        /// begin handler must read them at indexes 0, 1 and 2 with exactly those types. userState
        /// is carried untouched to the completed event, which lets a caller tell overlapping
        /// requests apart.
        /// </summary>
        public void GetMapImageScaleAsync(double scale, int width, int height, object userState) {
            // Each of the three delegates is created on the first call and reused by every later
            // call on this client instance. The null check only avoids allocating again, since the
            // bound method never changes.
            if ((this.onBeginGetMapImageScaleDelegate == null)) {
                this.onBeginGetMapImageScaleDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetMapImageScale);
            }
            if ((this.onEndGetMapImageScaleDelegate == null)) {
                this.onEndGetMapImageScaleDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetMapImageScale);
            }
            // The completion callback is a SendOrPostCallback because the base class posts it
            // through the captured synchronization context rather than calling it on the I/O
            // thread.
            if ((this.onGetMapImageScaleCompletedDelegate == null)) {
                this.onGetMapImageScaleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageScaleCompleted);
            }
            // InvokeAsync returns before the exchange finishes. An exception thrown while ending
            // the call is captured by the base class and delivered as Error on the completion
            // arguments, not thrown here.
            base.InvokeAsync(this.onBeginGetMapImageScaleDelegate, new object[] {
                        scale,
                        width,
                        height}, this.onEndGetMapImageScaleDelegate, this.onGetMapImageScaleCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member, so it can be reached only through a MapManagerServiceSoap
        /// reference. It hands the prepared request message straight to the channel, which
        /// serializes it and starts the exchange. The Advanced browsable state hides it from
        /// default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.BeginGetMapImageFromCategoriesCenterAndScale(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesCenterAndScaleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageFromCategoriesCenterAndScale(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flattens the nine call parameters into one request object, because the contract's Begin
        /// method takes a single message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageFromCategoriesCenterAndScale(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime, ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] visibleCategories, string languageIdentifier, double x, double y, double scale, int width, int height, System.AsyncCallback callback, object asyncState) {
            // Every field is copied as given and nothing is checked here, so null arrays or a null
            // languageIdentifier reach the serializer unchanged.
            ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesCenterAndScaleRequest inValue = new ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesCenterAndScaleRequest();
            inValue.categories = categories;
            inValue.currentTime = currentTime;
            inValue.visibleCategories = visibleCategories;
            inValue.languageIdentifier = languageIdentifier;
            inValue.x = x;
            inValue.y = y;
            inValue.scale = scale;
            inValue.width = width;
            inValue.height = height;
            // The cast to the interface is required because an explicitly implemented member
            // cannot be called through this directly. Without it, the call would not resolve to
            // the channel-forwarding method above.
            return ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).BeginGetMapImageFromCategoriesCenterAndScale(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message. Ending a WCF call rethrows any fault or
        /// communication error from the exchange, so failures surface from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesCenterAndScaleResponse ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.EndGetMapImageFromCategoriesCenterAndScale(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageFromCategoriesCenterAndScale(result);
        }
        
        /// <summary>
        /// Unwraps the response so callers see only the image bytes. As with any Begin/End pair, it
        /// should be called once for each IAsyncResult returned by the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageFromCategoriesCenterAndScale(System.IAsyncResult result) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesCenterAndScaleResponse retVal = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).EndGetMapImageFromCategoriesCenterAndScale(result);
            return retVal.GetMapImageFromCategoriesCenterAndScaleResult;
        }
        
        /// <summary>
        /// Begin handler that InvokeAsync calls with the boxed argument array. Indexes 0 to 8
        /// mirror the order in which GetMapImageFromCategoriesCenterAndScaleAsync builds that
        /// array, so reordering either side silently swaps values or throws.
        /// </summary>
        private System.IAsyncResult OnBeginGetMapImageFromCategoriesCenterAndScale(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element casts to null without error, so null category arrays pass through to
            // the request unchanged.
            ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[])(inValues[0]));
            ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.Time)(inValues[1]));
            ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] visibleCategories = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[])(inValues[2]));
            string languageIdentifier = ((string)(inValues[3]));
            // Unboxing needs the exact boxed type; a boxed int at index 4 would throw
            // InvalidCastException rather than widen to double. For example, the array {cats,
            // time, visible, lang, 10.5, 20.0, 5000.0, 800, 600} yields x 10.5, y 20.0, scale
            // 5000.0, width 800 and height 600.
            double x = ((double)(inValues[4]));
            double y = ((double)(inValues[5]));
            double scale = ((double)(inValues[6]));
            int width = ((int)(inValues[7]));
            int height = ((int)(inValues[8]));
            // Calls the private flattening overload, not the interface member, so the request
            // message is assembled before the channel call starts.
            return this.BeginGetMapImageFromCategoriesCenterAndScale(categories, currentTime, visibleCategories, languageIdentifier, x, y, scale, width, height, callback, asyncState);
        }
        
        /// <summary>
        /// End handler: finishes the call and returns the image bytes as the only element of the
        /// results array, which the base class stores as Results on the completion arguments.
        /// </summary>
        private object[] OnEndGetMapImageFromCategoriesCenterAndScale(System.IAsyncResult result) {
            byte[] retVal = this.EndGetMapImageFromCategoriesCenterAndScale(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context captured by InvokeAsync, so subscribers that touch
        /// the UI need no marshalling of their own. With no subscriber nothing is raised and the
        /// outcome, including any Error, goes nowhere.
        /// </summary>
        private void OnGetMapImageFromCategoriesCenterAndScaleCompleted(object state) {
            if ((this.GetMapImageFromCategoriesCenterAndScaleCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by the base class for this
                // operation, which is why the direct cast holds.
                System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the one-element array from
                // OnEndGetMapImageFromCategoriesCenterAndScale, or null when ending the call
                // threw. Error, Cancelled and UserState are passed on unchanged.
                this.GetMapImageFromCategoriesCenterAndScaleCompleted(this, new ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesCenterAndScaleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so the completed event's UserState is null and cannot be used
        /// to tell overlapping calls apart.
        /// </summary>
        public void GetMapImageFromCategoriesCenterAndScaleAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime, ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] visibleCategories, string languageIdentifier, double x, double y, double scale, int width, int height) {
            this.GetMapImageFromCategoriesCenterAndScaleAsync(categories, currentTime, visibleCategories, languageIdentifier, x, y, scale, width, height, null);
        }
        
        /// <summary>
        /// Same flow as GetMapImageScaleAsync, with nine arguments. The event-based pattern means
        /// the image bytes are delivered only through
        /// GetMapImageFromCategoriesCenterAndScaleCompleted.
        /// </summary>
        public void GetMapImageFromCategoriesCenterAndScaleAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime, ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] visibleCategories, string languageIdentifier, double x, double y, double scale, int width, int height, object userState) {
            if ((this.onBeginGetMapImageFromCategoriesCenterAndScaleDelegate == null)) {
                this.onBeginGetMapImageFromCategoriesCenterAndScaleDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetMapImageFromCategoriesCenterAndScale);
            }
            if ((this.onEndGetMapImageFromCategoriesCenterAndScaleDelegate == null)) {
                this.onEndGetMapImageFromCategoriesCenterAndScaleDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetMapImageFromCategoriesCenterAndScale);
            }
            if ((this.onGetMapImageFromCategoriesCenterAndScaleCompletedDelegate == null)) {
                this.onGetMapImageFromCategoriesCenterAndScaleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageFromCategoriesCenterAndScaleCompleted);
            }
            // This array order is the index contract read by
            // OnBeginGetMapImageFromCategoriesCenterAndScale: categories at 0, currentTime at 1,
            // and so on through height at 8. The numeric values are boxed here.
            base.InvokeAsync(this.onBeginGetMapImageFromCategoriesCenterAndScaleDelegate, new object[] {
                        categories,
                        currentTime,
                        visibleCategories,
                        languageIdentifier,
                        x,
                        y,
                        scale,
                        width,
                        height}, this.onEndGetMapImageFromCategoriesCenterAndScaleDelegate, this.onGetMapImageFromCategoriesCenterAndScaleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel with only the callback and state, since the operation takes no
        /// parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.BeginDeleteTemporaryTables(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTemporaryTables(callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but it must still be called, because ending the call is where a fault
        /// or communication error is rethrown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.EndDeleteTemporaryTables(System.IAsyncResult result) {
            base.Channel.EndDeleteTemporaryTables(result);
        }
        
        /// <summary>
        /// inValues is ignored. DeleteTemporaryTablesAsync passes null for it, which works only
        /// because nothing is read from the array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTemporaryTables(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).BeginDeleteTemporaryTables(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the operation yields no value, so the completion arguments carry no
        /// Results.
        /// </summary>
        private object[] OnEndDeleteTemporaryTables(System.IAsyncResult result) {
            ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).EndDeleteTemporaryTables(result);
            return null;
        }
        
        /// <summary>
        /// Raises a plain AsyncCompletedEventArgs because there is no result to expose, only Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnDeleteTemporaryTablesCompleted(object state) {
            if ((this.DeleteTemporaryTablesCompleted != null)) {
                System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTemporaryTablesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that uses no user state.
        /// </summary>
        public void DeleteTemporaryTablesAsync() {
            this.DeleteTemporaryTablesAsync(null);
        }
        
        /// <summary>
        /// Follows the same caching and InvokeAsync flow as the other operations, but with no
        /// argument array.
        /// </summary>
        public void DeleteTemporaryTablesAsync(object userState) {
            if ((this.onBeginDeleteTemporaryTablesDelegate == null)) {
                this.onBeginDeleteTemporaryTablesDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginDeleteTemporaryTables);
            }
            if ((this.onEndDeleteTemporaryTablesDelegate == null)) {
                this.onEndDeleteTemporaryTablesDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.EndOperationDelegate(this.OnEndDeleteTemporaryTables);
            }
            if ((this.onDeleteTemporaryTablesCompletedDelegate == null)) {
                this.onDeleteTemporaryTablesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTemporaryTablesCompleted);
            }
            // null stands in for the argument array because OnBeginDeleteTemporaryTables reads
            // nothing from it.
            base.InvokeAsync(this.onBeginDeleteTemporaryTablesDelegate, null, this.onEndDeleteTemporaryTablesDelegate, this.onDeleteTemporaryTablesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the four values straight through, because this operation's contract takes plain
        /// parameters rather than a request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.BeginGetXYFromPoint(double x, double y, int width, int height, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetXYFromPoint(x, y, width, height, callback, asyncState);
        }
        
        /// <summary>
        /// The int array comes back directly from the channel, with no response wrapper to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int[] ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.EndGetXYFromPoint(System.IAsyncResult result) {
            return base.Channel.EndGetXYFromPoint(result);
        }
        
        /// <summary>
        /// Reads x and y as doubles at indexes 0 and 1 and width and height as ints at 2 and 3,
        /// matching the order built in GetXYFromPointAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetXYFromPoint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double x = ((double)(inValues[0]));
            double y = ((double)(inValues[1]));
            int width = ((int)(inValues[2]));
            int height = ((int)(inValues[3]));
            // This operation has no private flattening overload, so the handler goes straight to
            // the explicit interface member through the cast.
            return ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).BeginGetXYFromPoint(x, y, width, height, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the int array as the single element of the results array that the typed completed
        /// args are built from.
        /// </summary>
        private object[] OnEndGetXYFromPoint(System.IAsyncResult result) {
            int[] retVal = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).EndGetXYFromPoint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back through the captured context. It is skipped entirely when
        /// GetXYFromPointCompleted has no handlers.
        /// </summary>
        private void OnGetXYFromPointCompleted(object state) {
            if ((this.GetXYFromPointCompleted != null)) {
                System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results is null when ending the call threw, so subscribers should check Error
                // first.
                this.GetXYFromPointCompleted(this, new ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState for callers that issue one request at a time.
        /// </summary>
        public void GetXYFromPointAsync(double x, double y, int width, int height) {
            this.GetXYFromPointAsync(x, y, width, height, null);
        }
        
        /// <summary>
        /// Boxes the two doubles and two ints. Their types must match the unboxing casts in
        /// OnBeginGetXYFromPoint exactly.
        /// </summary>
        public void GetXYFromPointAsync(double x, double y, int width, int height, object userState) {
            if ((this.onBeginGetXYFromPointDelegate == null)) {
                this.onBeginGetXYFromPointDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetXYFromPoint);
            }
            if ((this.onEndGetXYFromPointDelegate == null)) {
                this.onEndGetXYFromPointDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetXYFromPoint);
            }
            if ((this.onGetXYFromPointCompletedDelegate == null)) {
                this.onGetXYFromPointCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetXYFromPointCompleted);
            }
            // The order x, y, width, height fixes indexes 0 to 3 for the begin handler.
            base.InvokeAsync(this.onBeginGetXYFromPointDelegate, new object[] {
                        x,
                        y,
                        width,
                        height}, this.onEndGetXYFromPointDelegate, this.onGetXYFromPointCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hands the request message built by the private overload to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.BeginGetXYFromPoints(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetXYFromPoints(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the point list, the area and the output size into a GetXYFromPointsRequest,
        /// because the contract's Begin takes a single message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetXYFromPoints(double[][] points, ALDATEC.Atlantas.WebClient.MapManagerWebService.EnvelopeRect area, int width, int height, System.AsyncCallback callback, object asyncState) {
            // points is a jagged array, so each inner array may have its own length. It is
            // assigned by reference, and nothing is checked here.
            ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsRequest inValue = new ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsRequest();
            inValue.points = points;
            inValue.area = area;
            inValue.width = width;
            inValue.height = height;
            return ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).BeginGetXYFromPoints(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response message. Faults are rethrown from this call, as with the other End
        /// methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsResponse ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.EndGetXYFromPoints(System.IAsyncResult result) {
            return base.Channel.EndGetXYFromPoints(result);
        }
        
        /// <summary>
        /// Unwraps the response so the caller receives only the jagged int array of results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private int[][] EndGetXYFromPoints(System.IAsyncResult result) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsResponse retVal = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).EndGetXYFromPoints(result);
            return retVal.GetXYFromPointsResult;
        }
        
        /// <summary>
        /// Index order points, area, width, height matches the array built in GetXYFromPointsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetXYFromPoints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null points or area element casts to null and is carried into the request as is.
            double[][] points = ((double[][])(inValues[0]));
            ALDATEC.Atlantas.WebClient.MapManagerWebService.EnvelopeRect area = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.EnvelopeRect)(inValues[1]));
            int width = ((int)(inValues[2]));
            int height = ((int)(inValues[3]));
            // Calls the private overload rather than the interface member, so the request object
            // is assembled first.
            return this.BeginGetXYFromPoints(points, area, width, height, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unwrapped jagged array as the single element of the results.
        /// </summary>
        private object[] OnEndGetXYFromPoints(System.IAsyncResult result) {
            int[][] retVal = this.EndGetXYFromPoints(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetXYFromPointsCompleted only when there is a subscriber; otherwise the result is
        /// not delivered anywhere.
        /// </summary>
        private void OnGetXYFromPointsCompleted(object state) {
            if ((this.GetXYFromPointsCompleted != null)) {
                System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetXYFromPointsCompleted(this, new ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetXYFromPointsAsync(double[][] points, ALDATEC.Atlantas.WebClient.MapManagerWebService.EnvelopeRect area, int width, int height) {
            this.GetXYFromPointsAsync(points, area, width, height, null);
        }
        
        /// <summary>
        /// Caches the delegates once per client and then starts the call through InvokeAsync.
        /// </summary>
        public void GetXYFromPointsAsync(double[][] points, ALDATEC.Atlantas.WebClient.MapManagerWebService.EnvelopeRect area, int width, int height, object userState) {
            if ((this.onBeginGetXYFromPointsDelegate == null)) {
                this.onBeginGetXYFromPointsDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetXYFromPoints);
            }
            if ((this.onEndGetXYFromPointsDelegate == null)) {
                this.onEndGetXYFromPointsDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetXYFromPoints);
            }
            if ((this.onGetXYFromPointsCompletedDelegate == null)) {
                this.onGetXYFromPointsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetXYFromPointsCompleted);
            }
            // Array order fixes indexes 0 to 3 for OnBeginGetXYFromPoints.
            base.InvokeAsync(this.onBeginGetXYFromPointsDelegate, new object[] {
                        points,
                        area,
                        width,
                        height}, this.onEndGetXYFromPointsDelegate, this.onGetXYFromPointsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the categories, image size and pointer position directly, because this contract
        /// takes plain parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.BeginIdentifyGeoObjects(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIdentifyGeoObjects(categories, width, height, mouseX, mouseY, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array of identify result pairs straight from the channel, with no response
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfAtlantasIdentifyResultGeoObject[] ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.EndIdentifyGeoObjects(System.IAsyncResult result) {
            return base.Channel.EndIdentifyGeoObjects(result);
        }
        
        /// <summary>
        /// Reads categories at index 0, then width, height, mouseX and mouseY at indexes 1 to 4,
        /// all as ints.
        /// </summary>
        private System.IAsyncResult OnBeginIdentifyGeoObjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[])(inValues[0]));
            int width = ((int)(inValues[1]));
            int height = ((int)(inValues[2]));
            // mouseX and mouseY are unboxed as int, so the caller must box ints.
            // IdentifyGeoObjectsAsync guarantees this through its parameter types.
            int mouseX = ((int)(inValues[3]));
            int mouseY = ((int)(inValues[4]));
            return ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).BeginIdentifyGeoObjects(categories, width, height, mouseX, mouseY, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the pair array as the lone element of the results.
        /// </summary>
        private object[] OnEndIdentifyGeoObjects(System.IAsyncResult result) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfAtlantasIdentifyResultGeoObject[] retVal = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).EndIdentifyGeoObjects(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion runs on the captured context, and only when IdentifyGeoObjectsCompleted has
        /// handlers.
        /// </summary>
        private void OnIdentifyGeoObjectsCompleted(object state) {
            if ((this.IdentifyGeoObjectsCompleted != null)) {
                System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.IdentifyGeoObjectsCompleted(this, new ALDATEC.Atlantas.WebClient.MapManagerWebService.IdentifyGeoObjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void IdentifyGeoObjectsAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, int width, int height, int mouseX, int mouseY) {
            this.IdentifyGeoObjectsAsync(categories, width, height, mouseX, mouseY, null);
        }
        
        /// <summary>
        /// Same pattern as the other operations: lazily cached delegates, boxed arguments, and
        /// completion through IdentifyGeoObjectsCompleted.
        /// </summary>
        public void IdentifyGeoObjectsAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, int width, int height, int mouseX, int mouseY, object userState) {
            if ((this.onBeginIdentifyGeoObjectsDelegate == null)) {
                this.onBeginIdentifyGeoObjectsDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginIdentifyGeoObjects);
            }
            if ((this.onEndIdentifyGeoObjectsDelegate == null)) {
                this.onEndIdentifyGeoObjectsDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.EndOperationDelegate(this.OnEndIdentifyGeoObjects);
            }
            if ((this.onIdentifyGeoObjectsCompletedDelegate == null)) {
                this.onIdentifyGeoObjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIdentifyGeoObjectsCompleted);
            }
            // Order categories, width, height, mouseX, mouseY defines indexes 0 to 4 for the begin
            // handler.
            base.InvokeAsync(this.onBeginIdentifyGeoObjectsDelegate, new object[] {
                        categories,
                        width,
                        height,
                        mouseX,
                        mouseY}, this.onEndIdentifyGeoObjectsDelegate, this.onIdentifyGeoObjectsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the connection object and language identifier directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.BeginGetGeoObjectMetaDataFromGeoObjectConnection(ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection geoObjectConnection, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGeoObjectMetaDataFromGeoObjectConnection(geoObjectConnection, languageIdentifier, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the metadata object from the channel. Ending the call rethrows any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectMetaData ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.EndGetGeoObjectMetaDataFromGeoObjectConnection(System.IAsyncResult result) {
            return base.Channel.EndGetGeoObjectMetaDataFromGeoObjectConnection(result);
        }
        
        /// <summary>
        /// Only two entries are read: the connection at index 0 and the language identifier at
        /// index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetGeoObjectMetaDataFromGeoObjectConnection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection geoObjectConnection = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection)(inValues[0]));
            string languageIdentifier = ((string)(inValues[1]));
            return ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).BeginGetGeoObjectMetaDataFromGeoObjectConnection(geoObjectConnection, languageIdentifier, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the metadata in a one-element results array.
        /// </summary>
        private object[] OnEndGetGeoObjectMetaDataFromGeoObjectConnection(System.IAsyncResult result) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectMetaData retVal = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).EndGetGeoObjectMetaDataFromGeoObjectConnection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only if GetGeoObjectMetaDataFromGeoObjectConnectionCompleted has subscribers.
        /// </summary>
        private void OnGetGeoObjectMetaDataFromGeoObjectConnectionCompleted(object state) {
            if ((this.GetGeoObjectMetaDataFromGeoObjectConnectionCompleted != null)) {
                System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGeoObjectMetaDataFromGeoObjectConnectionCompleted(this, new ALDATEC.Atlantas.WebClient.MapManagerWebService.GetGeoObjectMetaDataFromGeoObjectConnectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void GetGeoObjectMetaDataFromGeoObjectConnectionAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection geoObjectConnection, string languageIdentifier) {
            this.GetGeoObjectMetaDataFromGeoObjectConnectionAsync(geoObjectConnection, languageIdentifier, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on the first call, then starts the
        /// exchange.
        /// </summary>
        public void GetGeoObjectMetaDataFromGeoObjectConnectionAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection geoObjectConnection, string languageIdentifier, object userState) {
            if ((this.onBeginGetGeoObjectMetaDataFromGeoObjectConnectionDelegate == null)) {
                this.onBeginGetGeoObjectMetaDataFromGeoObjectConnectionDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetGeoObjectMetaDataFromGeoObjectConnection);
            }
            if ((this.onEndGetGeoObjectMetaDataFromGeoObjectConnectionDelegate == null)) {
                this.onEndGetGeoObjectMetaDataFromGeoObjectConnectionDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetGeoObjectMetaDataFromGeoObjectConnection);
            }
            if ((this.onGetGeoObjectMetaDataFromGeoObjectConnectionCompletedDelegate == null)) {
                this.onGetGeoObjectMetaDataFromGeoObjectConnectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGeoObjectMetaDataFromGeoObjectConnectionCompleted);
            }
            // The two values are placed at indexes 0 and 1 to match
            // OnBeginGetGeoObjectMetaDataFromGeoObjectConnection.
            base.InvokeAsync(this.onBeginGetGeoObjectMetaDataFromGeoObjectConnectionDelegate, new object[] {
                        geoObjectConnection,
                        languageIdentifier}, this.onEndGetGeoObjectMetaDataFromGeoObjectConnectionDelegate, this.onGetGeoObjectMetaDataFromGeoObjectConnectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes seven operation arguments straight through, with currentTime last, just before
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.BeginGetAttributesFromIdentify(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAttributesFromIdentify(categories, languageIdentifier, width, height, mouseX, mouseY, currentTime, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single pair of connection and metadata rather than an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfGeoObjectConnectionGeoObjectMetaData ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.EndGetAttributesFromIdentify(System.IAsyncResult result) {
            return base.Channel.EndGetAttributesFromIdentify(result);
        }
        
        /// <summary>
        /// currentTime sits at index 6 here, unlike GetMapImageFromCategoriesCenterAndScale where
        /// it is at index 1. Each operation has its own order, so a handler cannot be reused for
        /// another operation.
        /// </summary>
        private System.IAsyncResult OnBeginGetAttributesFromIdentify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[])(inValues[0]));
            string languageIdentifier = ((string)(inValues[1]));
            int width = ((int)(inValues[2]));
            int height = ((int)(inValues[3]));
            int mouseX = ((int)(inValues[4]));
            int mouseY = ((int)(inValues[5]));
            ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.Time)(inValues[6]));
            return ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).BeginGetAttributesFromIdentify(categories, languageIdentifier, width, height, mouseX, mouseY, currentTime, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned pair as the only element of the results.
        /// </summary>
        private object[] OnEndGetAttributesFromIdentify(System.IAsyncResult result) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfGeoObjectConnectionGeoObjectMetaData retVal = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).EndGetAttributesFromIdentify(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the typed result only when GetAttributesFromIdentifyCompleted has handlers.
        /// </summary>
        private void OnGetAttributesFromIdentifyCompleted(object state) {
            if ((this.GetAttributesFromIdentifyCompleted != null)) {
                System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAttributesFromIdentifyCompleted(this, new ALDATEC.Atlantas.WebClient.MapManagerWebService.GetAttributesFromIdentifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetAttributesFromIdentifyAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime) {
            this.GetAttributesFromIdentifyAsync(categories, languageIdentifier, width, height, mouseX, mouseY, currentTime, null);
        }
        
        /// <summary>
        /// Boxes the seven arguments in the order the begin handler expects and starts the call.
        /// </summary>
        public void GetAttributesFromIdentifyAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime, object userState) {
            if ((this.onBeginGetAttributesFromIdentifyDelegate == null)) {
                this.onBeginGetAttributesFromIdentifyDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.BeginOperationDelegate(this.OnBeginGetAttributesFromIdentify);
            }
            if ((this.onEndGetAttributesFromIdentifyDelegate == null)) {
                this.onEndGetAttributesFromIdentifyDelegate = new System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.EndOperationDelegate(this.OnEndGetAttributesFromIdentify);
            }
            if ((this.onGetAttributesFromIdentifyCompletedDelegate == null)) {
                this.onGetAttributesFromIdentifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAttributesFromIdentifyCompleted);
            }
            // Order categories, languageIdentifier, width, height, mouseX, mouseY, currentTime
            // maps to indexes 0 to 6.
            base.InvokeAsync(this.onBeginGetAttributesFromIdentifyDelegate, new object[] {
                        categories,
                        languageIdentifier,
                        width,
                        height,
                        mouseX,
                        mouseY,
                        currentTime}, this.onEndGetAttributesFromIdentifyDelegate, this.onGetAttributesFromIdentifyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same argument list as BeginGetAttributesFromIdentify, with the time value named
        /// currentTimeMark. Only the contract operation it starts on the channel differs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.BeginGetAttributesFromIdentifyDiaxoron(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTimeMark, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAttributesFromIdentifyDiaxoron(categories, languageIdentifier, width, height, mouseX, mouseY, currentTimeMark, callback, asyncState);
        }
        
        /// <summary>
        /// The result nests the connection and metadata pair inside another pair, so callers must
        /// unwrap two levels.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap.EndGetAttributesFromIdentifyDiaxoron(System.IAsyncResult result) {
            return base.Channel.EndGetAttributesFromIdentifyDiaxoron(result);
        }
        
        /// <summary>
        /// Indexes match OnBeginGetAttributesFromIdentify exactly, so the Async callers build their
        /// arrays the same way.
        /// </summary>
        private System.IAsyncResult OnBeginGetAttributesFromIdentifyDiaxoron(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[])(inValues[0]));
            string languageIdentifier = ((string)(inValues[1]));
            int width = ((int)(inValues[2]));
            int height = ((int)(inValues[3]));
            int mouseX = ((int)(inValues[4]));
            int mouseY = ((int)(inValues[5]));
            // The time mark is read as a Time at index 6. Null is allowed by the cast and is
            // forwarded as is.
            ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTimeMark = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.Time)(inValues[6]));
            return ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).BeginGetAttributesFromIdentifyDiaxoron(categories, languageIdentifier, width, height, mouseX, mouseY, currentTimeMark, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the nested pair as the single element of the results array.
        /// </summary>
        private object[] OnEndGetAttributesFromIdentifyDiaxoron(System.IAsyncResult result) {
            ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData retVal = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap)(this)).EndGetAttributesFromIdentifyDiaxoron(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAttributesFromIdentifyDiaxoronCompleted on the captured context, or does
        /// nothing when there are no subscribers.
        /// </summary>
        private void OnGetAttributesFromIdentifyDiaxoronCompleted(object state) {
            if ((this.GetAttributesFromIdentifyDiaxoronCompleted != null)) {
                System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAttributesFromIdentifyDiaxoronCompleted(this, new ALDATEC.Atlantas.WebClient.MapManagerWebService.GetAttributesFromIdentifyDiaxoronCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null, so UserState on the
        /// completed event is null.
        /// </summary>
        public void GetAttributesFromIdentifyDiaxoronAsync(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTimeMark) {
            this.GetAttributesFromIdentifyDiaxoronAsync(categories, languageIdentifier, width, height, mouseX, mouseY, currentTimeMark, null);
        }
    }
}
