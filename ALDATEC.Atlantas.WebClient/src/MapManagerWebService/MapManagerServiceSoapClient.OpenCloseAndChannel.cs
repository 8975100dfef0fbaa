namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>, ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap {

        /// <summary>
        /// Starts the call without blocking. The arguments are packed positionally, so this array
        /// must keep the same order the begin delegate reads from inValues. If two fields are
        /// swapped here, for example width and height or mouseX and mouseY, the wrong values go to
        /// the service and the compiler does not notice. userState is not part of the array. It
        /// travels separately and comes back on the completed event, which lets a caller tell
        /// overlapping calls apart.
        /// </summary>
        public void GetAttributesFromIdentifyDiaxoronAsync(Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, Time currentTimeMark, object userState) {
                    // The three delegates are created on the first call and cached on the
                    // instance, so repeated calls reuse them instead of allocating new ones.
                    if ((this.onBeginGetAttributesFromIdentifyDiaxoronDelegate == null)) {
                        this.onBeginGetAttributesFromIdentifyDiaxoronDelegate = new BeginOperationDelegate(this.OnBeginGetAttributesFromIdentifyDiaxoron);
                    }
                    if ((this.onEndGetAttributesFromIdentifyDiaxoronDelegate == null)) {
                        this.onEndGetAttributesFromIdentifyDiaxoronDelegate = new EndOperationDelegate(this.OnEndGetAttributesFromIdentifyDiaxoron);
                    }
                    if ((this.onGetAttributesFromIdentifyDiaxoronCompletedDelegate == null)) {
                        this.onGetAttributesFromIdentifyDiaxoronCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAttributesFromIdentifyDiaxoronCompleted);
                    }
                    // InvokeAsync runs the begin delegate, then the end delegate when the reply
                    // arrives. It then posts the completed callback through the synchronization
                    // context captured at this call, so the completed event is raised on the
                    // calling thread's context.
                    base.InvokeAsync(this.onBeginGetAttributesFromIdentifyDiaxoronDelegate, new object[] {
                                categories,
                                languageIdentifier,
                                width,
                                height,
                                mouseX,
                                mouseY,
                                currentTimeMark}, this.onEndGetAttributesFromIdentifyDiaxoronDelegate, this.onGetAttributesFromIdentifyDiaxoronCompletedDelegate, userState);
                }

        /// <summary>
        /// inValues is ignored because opening takes no arguments. The cast is needed because
        /// ClientBase exposes BeginOpen only through ICommunicationObject.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
                    return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
                }

        /// <summary>
        /// This returns null because opening produces no results. Any failure to open is rethrown
        /// by EndOpen and delivered to OpenCompleted as Error.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
                    ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
                    return null;
                }

        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs built by InvokeAsync. It is re-wrapped as
        /// plain AsyncCompletedEventArgs because opening has no Results to expose. When no handler
        /// is attached, nothing is raised.
        /// </summary>
        private void OnOpenCompleted(object state) {
                    if ((this.OpenCompleted != null)) {
                        // The cast holds only because InvokeAsync is the only caller that supplies
                        // this callback's state.
                        InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                        this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                    }
                }

        /// <summary>
        /// The outcome arrives only through OpenCompleted, with UserState set to null.
        /// </summary>
        public void OpenAsync() {
                    this.OpenAsync(null);
                }

        public void OpenAsync(object userState) {
                    if ((this.onBeginOpenDelegate == null)) {
                        this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
                    }
                    if ((this.onEndOpenDelegate == null)) {
                        this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
                    }
                    if ((this.onOpenCompletedDelegate == null)) {
                        this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
                    }
                    // null is passed for the arguments because opening takes none. OnBeginOpen
                    // never reads them.
                    base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
                }

        /// <summary>
        /// Closing mirrors opening. The cast reaches the ICommunicationObject BeginClose, and the
        /// inValues argument is ignored.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
                    return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
                }

        /// <summary>
        /// This returns null because closing produces no results. A failure from EndClose is
        /// reported through CloseCompleted as Error.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
                    ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
                    return null;
                }

        /// <summary>
        /// The same re-wrapping as OnOpenCompleted applies. With no handler attached, the outcome
        /// of the close is not raised anywhere.
        /// </summary>
        private void OnCloseCompleted(object state) {
                    if ((this.CloseCompleted != null)) {
                        InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                        this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                    }
                }

        /// <summary>
        /// The outcome arrives only through CloseCompleted, with UserState set to null.
        /// </summary>
        public void CloseAsync() {
                    this.CloseAsync(null);
                }

        public void CloseAsync(object userState) {
                    if ((this.onBeginCloseDelegate == null)) {
                        this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
                    }
                    if ((this.onEndCloseDelegate == null)) {
                        this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
                    }
                    if ((this.onCloseCompletedDelegate == null)) {
                        this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
                    }
                    // null is passed for the arguments because closing takes none.
                    base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
                }

        /// <summary>
        /// ClientBase calls this to get the channel. Returning the nested ChannelBase subclass
        /// sends every contract call through its BeginInvoke/EndInvoke by operation name.
        /// </summary>
        protected override ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap CreateChannel() {
            return new MapManagerServiceSoapClientChannel(this);
        }
        
        private partial class MapManagerServiceSoapClientChannel : System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>.ChannelBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap>, ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap {

            /// <summary>
            /// Binding the channel to its owning client lets BeginInvoke/EndInvoke use that
            /// client's endpoint and inner channel.
            /// </summary>
            public MapManagerServiceSoapClientChannel(System.ServiceModel.ClientBase<ALDATEC.Atlantas.WebClient.MapManagerWebService.MapManagerServiceSoap> client) : 
                    base(client) {
            }

            /// <summary>
            /// Each Begin method passes an operation name and an argument array to ChannelBase. The
            /// name string must stay identical to the contract's operation name, spelling included.
            /// The array holds the contract parameters in declaration order, and callback and
            /// asyncState are never part of it.
            /// </summary>
            public System.IAsyncResult BeginGetDiaxoronThemes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetDiaxoronThemes", _args, callback, asyncState);
                return _result;
            }

            public Group[] EndGetDiaxoronThemes(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters. If it had
                // any, EndInvoke would fill their values into this array.
                object[] _args = new object[0];
                // EndInvoke rethrows any fault raised by the call. The cast requires the reply to
                // match the declared return type, or it throws InvalidCastException. A null reply
                // stays null.
                Group[] _result = ((Group[])(base.EndInvoke("GetDiaxoronThemes", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetDiaxoronTimeMarks(Group group, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = group;
                System.IAsyncResult _result = base.BeginInvoke("GetDiaxoronTimeMarks", _args, callback, asyncState);
                return _result;
            }

            public Time[] EndGetDiaxoronTimeMarks(System.IAsyncResult result) {
                object[] _args = new object[0];
                Time[] _result = ((Time[])(base.EndInvoke("GetDiaxoronTimeMarks", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetDiaxoronCategories(Group group, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = group;
                System.IAsyncResult _result = base.BeginInvoke("GetDiaxoronCategories", _args, callback, asyncState);
                return _result;
            }

            public Category[] EndGetDiaxoronCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                Category[] _result = ((Category[])(base.EndInvoke("GetDiaxoronCategories", _args, result)));
                return _result;
            }

            /// <summary>
            /// The three values are boxed into the array in contract order. mapServiceId must stay
            /// first, followed by the two flags.
            /// </summary>
            public System.IAsyncResult BeginConnect(int mapServiceId, bool showAllObjects, bool useCachedTables, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = mapServiceId;
                _args[1] = showAllObjects;
                _args[2] = useCachedTables;
                System.IAsyncResult _result = base.BeginInvoke("Connect", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The call has no return value, but EndInvoke must still be called to complete it and
            /// to surface any fault the service returned.
            /// </summary>
            public void EndConnect(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Connect", _args, result);
            }

            /// <summary>
            /// width and height follow the two flags, as in the contract. The reply is a pair of
            /// Int32 values returned by EndConnectDiaxoron.
            /// </summary>
            public System.IAsyncResult BeginConnectDiaxoron(int groupId, bool showAllObjects, bool useCachedTables, int width, int height, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = groupId;
                _args[1] = showAllObjects;
                _args[2] = useCachedTables;
                _args[3] = width;
                _args[4] = height;
                System.IAsyncResult _result = base.BeginInvoke("ConnectDiaxoron", _args, callback, asyncState);
                return _result;
            }

            public PairOfInt32Int32 EndConnectDiaxoron(System.IAsyncResult result) {
                object[] _args = new object[0];
                PairOfInt32Int32 _result = ((PairOfInt32Int32)(base.EndInvoke("ConnectDiaxoron", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapExtentContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMapExtentContext", _args, callback, asyncState);
                return _result;
            }

            public MapExtentContext EndGetMapExtentContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                MapExtentContext _result = ((MapExtentContext)(base.EndInvoke("GetMapExtentContext", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginDisconnect(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Disconnect", _args, callback, asyncState);
                return _result;
            }

            public void EndDisconnect(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Disconnect", _args, result);
            }

            public System.IAsyncResult BeginSearchNeighbors(GeoObjectConnection geoObjectConnection, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = geoObjectConnection;
                _args[1] = languageIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("SearchNeighbors", _args, callback, asyncState);
                return _result;
            }

            public GeoObjectConnectionNeighbor[] EndSearchNeighbors(System.IAsyncResult result) {
                object[] _args = new object[0];
                GeoObjectConnectionNeighbor[] _result = ((GeoObjectConnectionNeighbor[])(base.EndInvoke("SearchNeighbors", _args, result)));
                return _result;
            }

            /// <summary>
            /// There are five arguments in contract order. The bool sits between times and
            /// findString, so those positions must not move.
            /// </summary>
            public System.IAsyncResult BeginSearchGeoObjectConnections(Category[] categories, Time[] times, bool isDiaxwron, string findString, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = categories;
                _args[1] = times;
                _args[2] = isDiaxwron;
                _args[3] = findString;
                _args[4] = languageIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("SearchGeoObjectConnections", _args, callback, asyncState);
                return _result;
            }

            public GeoObjectConnectionWithPolygon[] EndSearchGeoObjectConnections(System.IAsyncResult result) {
                object[] _args = new object[0];
                GeoObjectConnectionWithPolygon[] _result = ((GeoObjectConnectionWithPolygon[])(base.EndInvoke("SearchGeoObjectConnections", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetPortalStaticPage(PortalStaticPageType pageType, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = pageType;
                _args[1] = languageIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("GetPortalStaticPage", _args, callback, asyncState);
                return _result;
            }

            public PortalStaticPage EndGetPortalStaticPage(System.IAsyncResult result) {
                object[] _args = new object[0];
                PortalStaticPage _result = ((PortalStaticPage)(base.EndInvoke("GetPortalStaticPage", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImage(GetMapImageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImage", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageResponse EndGetMapImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageResponse _result = ((GetMapImageResponse)(base.EndInvoke("GetMapImage", _args, result)));
                return _result;
            }

            /// <summary>
            /// The operation string repeats the method name exactly as the contract declares it.
            /// Changing the spelling in the string alone would send a request for an operation the
            /// service does not know.
            /// </summary>
            public System.IAsyncResult BeginGeoGeoObjectConnectionById(int id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("GeoGeoObjectConnectionById", _args, callback, asyncState);
                return _result;
            }

            public GeoObjectConnection EndGeoGeoObjectConnectionById(System.IAsyncResult result) {
                object[] _args = new object[0];
                GeoObjectConnection _result = ((GeoObjectConnection)(base.EndInvoke("GeoGeoObjectConnectionById", _args, result)));
                return _result;
            }

            /// <summary>
            /// x, y and scale are doubles and width and height are ints. Swapping width and height
            /// still compiles but sends transposed dimensions.
            /// </summary>
            public System.IAsyncResult BeginSetCenterScale(double x, double y, double scale, int width, int height, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = x;
                _args[1] = y;
                _args[2] = scale;
                _args[3] = width;
                _args[4] = height;
                System.IAsyncResult _result = base.BeginInvoke("SetCenterScale", _args, callback, asyncState);
                return _result;
            }

            public void EndSetCenterScale(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetCenterScale", _args, result);
            }

            public System.IAsyncResult BeginBuildFeatureClasses(int mapServiceID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mapServiceID;
                System.IAsyncResult _result = base.BeginInvoke("BuildFeatureClasses", _args, callback, asyncState);
                return _result;
            }

            public void EndBuildFeatureClasses(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("BuildFeatureClasses", _args, result);
            }

            /// <summary>
            /// The array order is width, height, then the mouse coordinates. The reply is a double
            /// array returned by EndGetMapPointFromMouse.
            /// </summary>
            public System.IAsyncResult BeginGetMapPointFromMouse(int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = width;
                _args[1] = height;
                _args[2] = mouseX;
                _args[3] = mouseY;
                System.IAsyncResult _result = base.BeginInvoke("GetMapPointFromMouse", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The caller receives whatever array the service sends, including null. Its length is
            /// not checked here.
            /// </summary>
            public double[] EndGetMapPointFromMouse(System.IAsyncResult result) {
                object[] _args = new object[0];
                double[] _result = ((double[])(base.EndInvoke("GetMapPointFromMouse", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapLegends(Category[] categories, int width, int height, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = categories;
                _args[1] = width;
                _args[2] = height;
                System.IAsyncResult _result = base.BeginInvoke("GetMapLegends", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Each element pairs a Category with a nested byte array, so the result grows with the
            /// number of categories requested.
            /// </summary>
            public PairOfCategoryArrayOfArrayOfByte[] EndGetMapLegends(System.IAsyncResult result) {
                object[] _args = new object[0];
                PairOfCategoryArrayOfArrayOfByte[] _result = ((PairOfCategoryArrayOfArrayOfByte[])(base.EndInvoke("GetMapLegends", _args, result)));
                return _result;
            }

            /// <summary>
            /// The argument order is width and height, then mouseX and mouseY. This matches
            /// BeginGetMapLegends for the size and adds the pointer position after it.
            /// </summary>
            public System.IAsyncResult BeginGetSelectedGeoObjects(Category[] allCategories, int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = allCategories;
                _args[1] = width;
                _args[2] = height;
                _args[3] = mouseX;
                _args[4] = mouseY;
                System.IAsyncResult _result = base.BeginInvoke("GetSelectedGeoObjects", _args, callback, asyncState);
                return _result;
            }

            public AtlantasIdentifyResult[] EndGetSelectedGeoObjects(System.IAsyncResult result) {
                object[] _args = new object[0];
                AtlantasIdentifyResult[] _result = ((AtlantasIdentifyResult[])(base.EndInvoke("GetSelectedGeoObjects", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginIdentify(IdentifyRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Identify", _args, callback, asyncState);
                return _result;
            }

            public IdentifyResponse EndIdentify(System.IAsyncResult result) {
                object[] _args = new object[0];
                IdentifyResponse _result = ((IdentifyResponse)(base.EndInvoke("Identify", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginIdentifyArea(IdentifyAreaRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("IdentifyArea", _args, callback, asyncState);
                return _result;
            }

            public IdentifyAreaResponse EndIdentifyArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                IdentifyAreaResponse _result = ((IdentifyAreaResponse)(base.EndInvoke("IdentifyArea", _args, result)));
                return _result;
            }

            /// <summary>
            /// Only the zoom factor is sent. The map extent it applies to is not part of this
            /// request.
            /// </summary>
            public System.IAsyncResult BeginZoom(double zoomFactor, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = zoomFactor;
                System.IAsyncResult _result = base.BeginInvoke("Zoom", _args, callback, asyncState);
                return _result;
            }

            public void EndZoom(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Zoom", _args, result);
            }

            public System.IAsyncResult BeginCenterMapExtent(double x, double y, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = x;
                _args[1] = y;
                System.IAsyncResult _result = base.BeginInvoke("CenterMapExtent", _args, callback, asyncState);
                return _result;
            }

            public void EndCenterMapExtent(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CenterMapExtent", _args, result);
            }

            /// <summary>
            /// The deltas are sent as given, with no range check before the call.
            /// </summary>
            public System.IAsyncResult BeginShiftMapExtent(double deltaX, double deltaY, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = deltaX;
                _args[1] = deltaY;
                System.IAsyncResult _result = base.BeginInvoke("ShiftMapExtent", _args, callback, asyncState);
                return _result;
            }

            public void EndShiftMapExtent(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ShiftMapExtent", _args, result);
            }

            public System.IAsyncResult BeginCorrectViewport(EnvelopeRect envelopeRect, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = envelopeRect;
                System.IAsyncResult _result = base.BeginInvoke("CorrectViewport", _args, callback, asyncState);
                return _result;
            }

            public void EndCorrectViewport(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CorrectViewport", _args, result);
            }

            /// <summary>
            /// The categories array is sent unchanged. An empty or null array is passed through to
            /// the service as is.
            /// </summary>
            public System.IAsyncResult BeginGetLayerIDsFromCategories(Category[] categories, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = categories;
                System.IAsyncResult _result = base.BeginInvoke("GetLayerIDsFromCategories", _args, callback, asyncState);
                return _result;
            }

            public int[] EndGetLayerIDsFromCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                int[] _result = ((int[])(base.EndInvoke("GetLayerIDsFromCategories", _args, result)));
                return _result;
            }

            /// <summary>
            /// objectID comes before category, and the reply is a double array returned by
            /// EndGetXYFromObjectID.
            /// </summary>
            public System.IAsyncResult BeginGetXYFromObjectID(int objectID, Category category, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = objectID;
                _args[1] = category;
                System.IAsyncResult _result = base.BeginInvoke("GetXYFromObjectID", _args, callback, asyncState);
                return _result;
            }

            public double[] EndGetXYFromObjectID(System.IAsyncResult result) {
                object[] _args = new object[0];
                double[] _result = ((double[])(base.EndInvoke("GetXYFromObjectID", _args, result)));
                return _result;
            }

            /// <summary>
            /// The single-category and multi-category joins are separate operations. Their names
            /// differ only by "Category" versus "Categories", so they must not be swapped.
            /// </summary>
            public System.IAsyncResult BeginJoinCategoryToTable(Category category, string tableName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = category;
                _args[1] = tableName;
                System.IAsyncResult _result = base.BeginInvoke("JoinCategoryToTable", _args, callback, asyncState);
                return _result;
            }

            public void EndJoinCategoryToTable(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("JoinCategoryToTable", _args, result);
            }

            public System.IAsyncResult BeginJoinCategoriesToTable(Category[] categories, string tableName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = categories;
                _args[1] = tableName;
                System.IAsyncResult _result = base.BeginInvoke("JoinCategoriesToTable", _args, callback, asyncState);
                return _result;
            }

            public void EndJoinCategoriesToTable(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("JoinCategoriesToTable", _args, result);
            }

            /// <summary>
            /// The bulk and single visibility changes are distinct operations. The bool is always
            /// the second argument.
            /// </summary>
            public System.IAsyncResult BeginAlterCategoriesVisibility(Category[] categories, bool isVisible, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = categories;
                _args[1] = isVisible;
                System.IAsyncResult _result = base.BeginInvoke("AlterCategoriesVisibility", _args, callback, asyncState);
                return _result;
            }

            public void EndAlterCategoriesVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AlterCategoriesVisibility", _args, result);
            }

            public System.IAsyncResult BeginAlterCategoryVisibility(Category category, bool isVisible, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = category;
                _args[1] = isVisible;
                System.IAsyncResult _result = base.BeginInvoke("AlterCategoryVisibility", _args, callback, asyncState);
                return _result;
            }

            public void EndAlterCategoryVisibility(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AlterCategoryVisibility", _args, result);
            }

            public System.IAsyncResult BeginGetAtlantasMapObjects(string mapServiceName, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = mapServiceName;
                _args[1] = languageIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("GetAtlantasMapObjects", _args, callback, asyncState);
                return _result;
            }

            public AtlantasMapObjects EndGetAtlantasMapObjects(System.IAsyncResult result) {
                object[] _args = new object[0];
                AtlantasMapObjects _result = ((AtlantasMapObjects)(base.EndInvoke("GetAtlantasMapObjects", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetDiaxwronMapObjects(int groupID, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = groupID;
                _args[1] = languageIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("GetDiaxwronMapObjects", _args, callback, asyncState);
                return _result;
            }

            public DiaxwronMapObjects EndGetDiaxwronMapObjects(System.IAsyncResult result) {
                object[] _args = new object[0];
                DiaxwronMapObjects _result = ((DiaxwronMapObjects)(base.EndInvoke("GetDiaxwronMapObjects", _args, result)));
                return _result;
            }

            /// <summary>
            /// The request-object operations all pass exactly one argument: the request wrapper
            /// itself.
            /// </summary>
            public System.IAsyncResult BeginGetMapImageFromCategories(GetMapImageFromCategoriesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageFromCategories", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageFromCategoriesResponse EndGetMapImageFromCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageFromCategoriesResponse _result = ((GetMapImageFromCategoriesResponse)(base.EndInvoke("GetMapImageFromCategories", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImageShift(GetMapImageShiftRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageShift", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageShiftResponse EndGetMapImageShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageShiftResponse _result = ((GetMapImageShiftResponse)(base.EndInvoke("GetMapImageShift", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImageShiftExtent(GetMapImageShiftExtentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageShiftExtent", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageShiftExtentResponse EndGetMapImageShiftExtent(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageShiftExtentResponse _result = ((GetMapImageShiftExtentResponse)(base.EndInvoke("GetMapImageShiftExtent", _args, result)));
                return _result;
            }

            /// <summary>
            /// The order is x1, x2, y1, y2, not x1, y1, x2, y2. The array copies that order, so a
            /// caller passing corner pairs will send misplaced coordinates.
            /// </summary>
            public System.IAsyncResult BeginGetMapImageClosestScaleZoomIn(double[] scales, int x1, int x2, int y1, int y2, int width, int height, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = scales;
                _args[1] = x1;
                _args[2] = x2;
                _args[3] = y1;
                _args[4] = y2;
                _args[5] = width;
                _args[6] = height;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageClosestScaleZoomIn", _args, callback, asyncState);
                return _result;
            }

            public PairOfInt32ArrayOfByte EndGetMapImageClosestScaleZoomIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                PairOfInt32ArrayOfByte _result = ((PairOfInt32ArrayOfByte)(base.EndInvoke("GetMapImageClosestScaleZoomIn", _args, result)));
                return _result;
            }

            /// <summary>
            /// This uses the same x1, x2, y1, y2 argument order as the zoom-in call. Only the
            /// operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetMapImageClosestScaleZoomOut(double[] scales, int x1, int x2, int y1, int y2, int width, int height, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = scales;
                _args[1] = x1;
                _args[2] = x2;
                _args[3] = y1;
                _args[4] = y2;
                _args[5] = width;
                _args[6] = height;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageClosestScaleZoomOut", _args, callback, asyncState);
                return _result;
            }

            public PairOfInt32ArrayOfByte EndGetMapImageClosestScaleZoomOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                PairOfInt32ArrayOfByte _result = ((PairOfInt32ArrayOfByte)(base.EndInvoke("GetMapImageClosestScaleZoomOut", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImageZoom(GetMapImageZoomRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageZoom", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageZoomResponse EndGetMapImageZoom(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageZoomResponse _result = ((GetMapImageZoomResponse)(base.EndInvoke("GetMapImageZoom", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImageCenterScale(GetMapImageCenterScaleRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageCenterScale", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageCenterScaleResponse EndGetMapImageCenterScale(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageCenterScaleResponse _result = ((GetMapImageCenterScaleResponse)(base.EndInvoke("GetMapImageCenterScale", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImageCenterGeoObjectConnection(GetMapImageCenterGeoObjectConnectionRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageCenterGeoObjectConnection", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageCenterGeoObjectConnectionResponse EndGetMapImageCenterGeoObjectConnection(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageCenterGeoObjectConnectionResponse _result = ((GetMapImageCenterGeoObjectConnectionResponse)(base.EndInvoke("GetMapImageCenterGeoObjectConnection", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImageCenterGeoObjectConnectionFull(GetMapImageCenterGeoObjectConnectionFullRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageCenterGeoObjectConnectionFull", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageCenterGeoObjectConnectionFullResponse EndGetMapImageCenterGeoObjectConnectionFull(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageCenterGeoObjectConnectionFullResponse _result = ((GetMapImageCenterGeoObjectConnectionFullResponse)(base.EndInvoke("GetMapImageCenterGeoObjectConnectionFull", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImageScale(GetMapImageScaleRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageScale", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageScaleResponse EndGetMapImageScale(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageScaleResponse _result = ((GetMapImageScaleResponse)(base.EndInvoke("GetMapImageScale", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetMapImageFromCategoriesCenterAndScale(GetMapImageFromCategoriesCenterAndScaleRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMapImageFromCategoriesCenterAndScale", _args, callback, asyncState);
                return _result;
            }

            public GetMapImageFromCategoriesCenterAndScaleResponse EndGetMapImageFromCategoriesCenterAndScale(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMapImageFromCategoriesCenterAndScaleResponse _result = ((GetMapImageFromCategoriesCenterAndScaleResponse)(base.EndInvoke("GetMapImageFromCategoriesCenterAndScale", _args, result)));
                return _result;
            }

            /// <summary>
            /// No arguments are sent. EndDeleteTemporaryTables must still be called to observe a
            /// fault.
            /// </summary>
            public System.IAsyncResult BeginDeleteTemporaryTables(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DeleteTemporaryTables", _args, callback, asyncState);
                return _result;
            }

            public void EndDeleteTemporaryTables(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTemporaryTables", _args, result);
            }
        }
    }
}
