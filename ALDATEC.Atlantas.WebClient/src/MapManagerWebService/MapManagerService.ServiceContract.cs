namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum PortalStaticPageType {
        
        Project,
        
        Help,
    }
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MapManagerWebService.MapManagerServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface MapManagerServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDiaxoronThemes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetDiaxoronThemes(System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.Group[] EndGetDiaxoronThemes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDiaxoronTimeMarks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetDiaxoronTimeMarks(ALDATEC.Atlantas.WebClient.MapManagerWebService.Group group, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.Time[] EndGetDiaxoronTimeMarks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDiaxoronCategories", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetDiaxoronCategories(ALDATEC.Atlantas.WebClient.MapManagerWebService.Group group, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] EndGetDiaxoronCategories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Connect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginConnect(int mapServiceId, bool showAllObjects, bool useCachedTables, System.AsyncCallback callback, object asyncState);
        
        void EndConnect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConnectDiaxoron", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginConnectDiaxoron(int groupId, bool showAllObjects, bool useCachedTables, int width, int height, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfInt32Int32 EndConnectDiaxoron(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapExtentContext", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapExtentContext(System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.MapExtentContext EndGetMapExtentContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Disconnect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginDisconnect(System.AsyncCallback callback, object asyncState);
        
        void EndDisconnect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchNeighbors", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginSearchNeighbors(ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection geoObjectConnection, string languageIdentifier, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnectionNeighbor[] EndSearchNeighbors(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchGeoObjectConnections", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginSearchGeoObjectConnections(
                    ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, 
                    ALDATEC.Atlantas.WebClient.MapManagerWebService.Time[] times, 
                    bool isDiaxwron, 
                    string findString, 
                    string languageIdentifier, 
                    System.AsyncCallback callback, 
                    object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnectionWithPolygon[] EndSearchGeoObjectConnections(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetPortalStaticPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetPortalStaticPage(
                    ALDATEC.Atlantas.WebClient.MapManagerWebService.PortalStaticPageType pageType, 
                    string languageIdentifier, 
                    System.AsyncCallback callback, 
                    object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PortalStaticPage EndGetPortalStaticPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImage(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageResponse EndGetMapImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeoGeoObjectConnectionById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGeoGeoObjectConnectionById(int id, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection EndGeoGeoObjectConnectionById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetCenterScale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginSetCenterScale(double x, double y, double scale, int width, int height, System.AsyncCallback callback, object asyncState);
        
        void EndSetCenterScale(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BuildFeatureClasses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginBuildFeatureClasses(int mapServiceID, System.AsyncCallback callback, object asyncState);
        
        void EndBuildFeatureClasses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapPointFromMouse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapPointFromMouse(int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState);
        
        double[] EndGetMapPointFromMouse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapLegends", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapLegends(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, int width, int height, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfCategoryArrayOfArrayOfByte[] EndGetMapLegends(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetSelectedGeoObjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetSelectedGeoObjects(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] allCategories, int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.AtlantasIdentifyResult[] EndGetSelectedGeoObjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Identify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginIdentify(ALDATEC.Atlantas.WebClient.MapManagerWebService.IdentifyRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.IdentifyResponse EndIdentify(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IdentifyArea", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginIdentifyArea(ALDATEC.Atlantas.WebClient.MapManagerWebService.IdentifyAreaRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.IdentifyAreaResponse EndIdentifyArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Zoom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginZoom(double zoomFactor, System.AsyncCallback callback, object asyncState);
        
        void EndZoom(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CenterMapExtent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginCenterMapExtent(double x, double y, System.AsyncCallback callback, object asyncState);
        
        void EndCenterMapExtent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ShiftMapExtent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginShiftMapExtent(double deltaX, double deltaY, System.AsyncCallback callback, object asyncState);
        
        void EndShiftMapExtent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CorrectViewport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginCorrectViewport(ALDATEC.Atlantas.WebClient.MapManagerWebService.EnvelopeRect envelopeRect, System.AsyncCallback callback, object asyncState);
        
        void EndCorrectViewport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetLayerIDsFromCategories", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetLayerIDsFromCategories(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, System.AsyncCallback callback, object asyncState);
        
        int[] EndGetLayerIDsFromCategories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetXYFromObjectID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetXYFromObjectID(int objectID, ALDATEC.Atlantas.WebClient.MapManagerWebService.Category category, System.AsyncCallback callback, object asyncState);
        
        double[] EndGetXYFromObjectID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JoinCategoryToTable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginJoinCategoryToTable(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category category, string tableName, System.AsyncCallback callback, object asyncState);
        
        void EndJoinCategoryToTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JoinCategoriesToTable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginJoinCategoriesToTable(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string tableName, System.AsyncCallback callback, object asyncState);
        
        void EndJoinCategoriesToTable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AlterCategoriesVisibility", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginAlterCategoriesVisibility(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, bool isVisible, System.AsyncCallback callback, object asyncState);
        
        void EndAlterCategoriesVisibility(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AlterCategoryVisibility", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginAlterCategoryVisibility(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category category, bool isVisible, System.AsyncCallback callback, object asyncState);
        
        void EndAlterCategoryVisibility(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAtlantasMapObjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetAtlantasMapObjects(string mapServiceName, string languageIdentifier, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.AtlantasMapObjects EndGetAtlantasMapObjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDiaxwronMapObjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetDiaxwronMapObjects(int groupID, string languageIdentifier, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.DiaxwronMapObjects EndGetDiaxwronMapObjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageFromCategories", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageFromCategories(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesResponse EndGetMapImageFromCategories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageShift", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageShift(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageShiftRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageShiftResponse EndGetMapImageShift(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageShiftExtent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageShiftExtent(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageShiftExtentRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageShiftExtentResponse EndGetMapImageShiftExtent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageClosestScaleZoomIn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageClosestScaleZoomIn(double[] scales, int x1, int x2, int y1, int y2, int width, int height, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfInt32ArrayOfByte EndGetMapImageClosestScaleZoomIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageClosestScaleZoomOut", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageClosestScaleZoomOut(double[] scales, int x1, int x2, int y1, int y2, int width, int height, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfInt32ArrayOfByte EndGetMapImageClosestScaleZoomOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageZoom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageZoom(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageZoomRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageZoomResponse EndGetMapImageZoom(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageCenterScale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageCenterScale(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageCenterScaleRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageCenterScaleResponse EndGetMapImageCenterScale(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageCenterGeoObjectConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageCenterGeoObjectConnection(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageCenterGeoObjectConnectionRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageCenterGeoObjectConnectionResponse EndGetMapImageCenterGeoObjectConnection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageCenterGeoObjectConnectionFull", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageCenterGeoObjectConnectionFull(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageCenterGeoObjectConnectionFullRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageCenterGeoObjectConnectionFullResponse EndGetMapImageCenterGeoObjectConnectionFull(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageScale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageScale(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageScaleRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageScaleResponse EndGetMapImageScale(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageFromCategoriesCenterAndScale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetMapImageFromCategoriesCenterAndScale(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesCenterAndScaleRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetMapImageFromCategoriesCenterAndScaleResponse EndGetMapImageFromCategoriesCenterAndScale(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DeleteTemporaryTables", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginDeleteTemporaryTables(System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTemporaryTables(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetXYFromPoint", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetXYFromPoint(double x, double y, int width, int height, System.AsyncCallback callback, object asyncState);
        
        int[] EndGetXYFromPoint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetXYFromPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetXYFromPoints(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsRequest request, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsResponse EndGetXYFromPoints(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IdentifyGeoObjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginIdentifyGeoObjects(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfAtlantasIdentifyResultGeoObject[] EndIdentifyGeoObjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetGeoObjectMetaDataFromGeoObjectConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetGeoObjectMetaDataFromGeoObjectConnection(ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection geoObjectConnection, string languageIdentifier, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectMetaData EndGetGeoObjectMetaDataFromGeoObjectConnection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAttributesFromIdentify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetAttributesFromIdentify(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfGeoObjectConnectionGeoObjectMetaData EndGetAttributesFromIdentify(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAttributesFromIdentifyDiaxoron", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALDATEC.Atlantas.WebClient.MapManagerWebService.BusinessObject))]
        System.IAsyncResult BeginGetAttributesFromIdentifyDiaxoron(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTimeMark, System.AsyncCallback callback, object asyncState);
        
        ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData EndGetAttributesFromIdentifyDiaxoron(System.IAsyncResult result);
    }
}
