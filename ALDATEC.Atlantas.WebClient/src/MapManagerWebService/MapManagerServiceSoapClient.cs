namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<MapManagerServiceSoap>, MapManagerServiceSoap {
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetDiaxoronThemesDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetDiaxoronThemesDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiaxoronThemesCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetDiaxoronTimeMarksDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetDiaxoronTimeMarksDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiaxoronTimeMarksCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetDiaxoronCategoriesDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetDiaxoronCategoriesDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiaxoronCategoriesCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginConnectDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndConnectDelegate;
        
        private System.Threading.SendOrPostCallback onConnectCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginConnectDiaxoronDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndConnectDiaxoronDelegate;
        
        private System.Threading.SendOrPostCallback onConnectDiaxoronCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapExtentContextDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapExtentContextDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapExtentContextCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginDisconnectDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndDisconnectDelegate;
        
        private System.Threading.SendOrPostCallback onDisconnectCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginSearchNeighborsDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndSearchNeighborsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchNeighborsCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginSearchGeoObjectConnectionsDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndSearchGeoObjectConnectionsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchGeoObjectConnectionsCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetPortalStaticPageDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetPortalStaticPageDelegate;
        
        private System.Threading.SendOrPostCallback onGetPortalStaticPageCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGeoGeoObjectConnectionByIdDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGeoGeoObjectConnectionByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGeoGeoObjectConnectionByIdCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginSetCenterScaleDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndSetCenterScaleDelegate;
        
        private System.Threading.SendOrPostCallback onSetCenterScaleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginBuildFeatureClassesDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndBuildFeatureClassesDelegate;
        
        private System.Threading.SendOrPostCallback onBuildFeatureClassesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapPointFromMouseDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapPointFromMouseDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapPointFromMouseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapLegendsDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapLegendsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapLegendsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetSelectedGeoObjectsDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetSelectedGeoObjectsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSelectedGeoObjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginIdentifyDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndIdentifyDelegate;
        
        private System.Threading.SendOrPostCallback onIdentifyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginIdentifyAreaDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndIdentifyAreaDelegate;
        
        private System.Threading.SendOrPostCallback onIdentifyAreaCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginZoomDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndZoomDelegate;
        
        private System.Threading.SendOrPostCallback onZoomCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginCenterMapExtentDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndCenterMapExtentDelegate;
        
        private System.Threading.SendOrPostCallback onCenterMapExtentCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginShiftMapExtentDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndShiftMapExtentDelegate;
        
        private System.Threading.SendOrPostCallback onShiftMapExtentCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginCorrectViewportDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndCorrectViewportDelegate;
        
        private System.Threading.SendOrPostCallback onCorrectViewportCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetLayerIDsFromCategoriesDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetLayerIDsFromCategoriesDelegate;
        
        private System.Threading.SendOrPostCallback onGetLayerIDsFromCategoriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetXYFromObjectIDDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetXYFromObjectIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetXYFromObjectIDCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginJoinCategoryToTableDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndJoinCategoryToTableDelegate;
        
        private System.Threading.SendOrPostCallback onJoinCategoryToTableCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginJoinCategoriesToTableDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndJoinCategoriesToTableDelegate;
        
        private System.Threading.SendOrPostCallback onJoinCategoriesToTableCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginAlterCategoriesVisibilityDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndAlterCategoriesVisibilityDelegate;
        
        private System.Threading.SendOrPostCallback onAlterCategoriesVisibilityCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginAlterCategoryVisibilityDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndAlterCategoryVisibilityDelegate;
        
        private System.Threading.SendOrPostCallback onAlterCategoryVisibilityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetAtlantasMapObjectsDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetAtlantasMapObjectsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAtlantasMapObjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetDiaxwronMapObjectsDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetDiaxwronMapObjectsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiaxwronMapObjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageFromCategoriesDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageFromCategoriesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageFromCategoriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageShiftDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageShiftDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageShiftCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageShiftExtentDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageShiftExtentDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageShiftExtentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageClosestScaleZoomInDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageClosestScaleZoomInDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageClosestScaleZoomInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageClosestScaleZoomOutDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageClosestScaleZoomOutDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageClosestScaleZoomOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageZoomDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageZoomDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageZoomCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageCenterScaleDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageCenterScaleDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageCenterScaleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageCenterGeoObjectConnectionDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageCenterGeoObjectConnectionDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageCenterGeoObjectConnectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageCenterGeoObjectConnectionFullDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageCenterGeoObjectConnectionFullDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageCenterGeoObjectConnectionFullCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageScaleDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageScaleDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageScaleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetMapImageFromCategoriesCenterAndScaleDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetMapImageFromCategoriesCenterAndScaleDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapImageFromCategoriesCenterAndScaleCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginDeleteTemporaryTablesDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndDeleteTemporaryTablesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTemporaryTablesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetXYFromPointDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetXYFromPointDelegate;
        
        private System.Threading.SendOrPostCallback onGetXYFromPointCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetXYFromPointsDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetXYFromPointsDelegate;
        
        private System.Threading.SendOrPostCallback onGetXYFromPointsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginIdentifyGeoObjectsDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndIdentifyGeoObjectsDelegate;
        
        private System.Threading.SendOrPostCallback onIdentifyGeoObjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetGeoObjectMetaDataFromGeoObjectConnectionDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetGeoObjectMetaDataFromGeoObjectConnectionDelegate;
        
        private System.Threading.SendOrPostCallback onGetGeoObjectMetaDataFromGeoObjectConnectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetAttributesFromIdentifyDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetAttributesFromIdentifyDelegate;
        
        private System.Threading.SendOrPostCallback onGetAttributesFromIdentifyCompletedDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginGetAttributesFromIdentifyDiaxoronDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndGetAttributesFromIdentifyDiaxoronDelegate;
        
        private System.Threading.SendOrPostCallback onGetAttributesFromIdentifyDiaxoronCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<MapManagerServiceSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MapManagerServiceSoapClient() {
        }

        public MapManagerServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCont" +
                            "ainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetDiaxoronThemesCompletedEventArgs> GetDiaxoronThemesCompleted;
        
        public event System.EventHandler<GetDiaxoronTimeMarksCompletedEventArgs> GetDiaxoronTimeMarksCompleted;
        
        public event System.EventHandler<GetDiaxoronCategoriesCompletedEventArgs> GetDiaxoronCategoriesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ConnectCompleted;
        
        public event System.EventHandler<ConnectDiaxoronCompletedEventArgs> ConnectDiaxoronCompleted;

        public event System.EventHandler<GetMapExtentContextCompletedEventArgs> GetMapExtentContextCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DisconnectCompleted;

        public event System.EventHandler<SearchNeighborsCompletedEventArgs> SearchNeighborsCompleted;

        public event System.EventHandler<SearchGeoObjectConnectionsCompletedEventArgs> SearchGeoObjectConnectionsCompleted;

        public event System.EventHandler<GetPortalStaticPageCompletedEventArgs> GetPortalStaticPageCompleted;

        public event System.EventHandler<GetMapImageCompletedEventArgs> GetMapImageCompleted;

        public event System.EventHandler<GeoGeoObjectConnectionByIdCompletedEventArgs> GeoGeoObjectConnectionByIdCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetCenterScaleCompleted;
    }
}
