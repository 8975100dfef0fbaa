namespace ALDATEC.Atlantas.WebClient.MapManagerWebService
{
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Net;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.ServiceModel;
    using System;
    
    public partial class GetMapImageClosestScaleZoomInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapImageClosestScaleZoomInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PairOfInt32ArrayOfByte Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PairOfInt32ArrayOfByte)(this.results[0]));
            }
        }
    }
    
    public partial class GetMapImageClosestScaleZoomOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapImageClosestScaleZoomOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PairOfInt32ArrayOfByte Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PairOfInt32ArrayOfByte)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageZoom", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageZoomRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double zoomFactor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int width;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int height;
        
        public GetMapImageZoomRequest() {
        }
        
        public GetMapImageZoomRequest(double zoomFactor, int width, int height) {
            this.zoomFactor = zoomFactor;
            this.width = width;
            this.height = height;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageZoomResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageZoomResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] GetMapImageZoomResult;
        
        public GetMapImageZoomResponse() {
        }
        
        public GetMapImageZoomResponse(byte[] GetMapImageZoomResult) {
            this.GetMapImageZoomResult = GetMapImageZoomResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetMapImageZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapImageZoomCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageCenterScale", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageCenterScaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double x;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double y;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double scale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int width;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int height;
        
        public GetMapImageCenterScaleRequest() {
        }
        
        public GetMapImageCenterScaleRequest(double x, double y, double scale, int width, int height) {
            this.x = x;
            this.y = y;
            this.scale = scale;
            this.width = width;
            this.height = height;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageCenterScaleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageCenterScaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] GetMapImageCenterScaleResult;
        
        public GetMapImageCenterScaleResponse() {
        }
        
        public GetMapImageCenterScaleResponse(byte[] GetMapImageCenterScaleResult) {
            this.GetMapImageCenterScaleResult = GetMapImageCenterScaleResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetMapImageCenterScaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapImageCenterScaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageCenterGeoObjectConnection", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageCenterGeoObjectConnectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GeoObjectConnection geoObjectConnection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Time currentMapTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
        public Category[] categories;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string languageIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double scale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int width;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int height;
        
        public GetMapImageCenterGeoObjectConnectionRequest() {
        }
        
        public GetMapImageCenterGeoObjectConnectionRequest(GeoObjectConnection geoObjectConnection, Time currentMapTime, Category[] categories, string languageIdentifier, double scale, int width, int height) {
            this.geoObjectConnection = geoObjectConnection;
            this.currentMapTime = currentMapTime;
            this.categories = categories;
            this.languageIdentifier = languageIdentifier;
            this.scale = scale;
            this.width = width;
            this.height = height;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageCenterGeoObjectConnectionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageCenterGeoObjectConnectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] GetMapImageCenterGeoObjectConnectionResult;
        
        public GetMapImageCenterGeoObjectConnectionResponse() {
        }
        
        public GetMapImageCenterGeoObjectConnectionResponse(byte[] GetMapImageCenterGeoObjectConnectionResult) {
            this.GetMapImageCenterGeoObjectConnectionResult = GetMapImageCenterGeoObjectConnectionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetMapImageCenterGeoObjectConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapImageCenterGeoObjectConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageCenterGeoObjectConnectionFull", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageCenterGeoObjectConnectionFullRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GeoObjectConnection geoObjectConnection;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Time currentMapTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
        public Category[] categories;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
        public Category[] visibleCategories;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string languageIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double scale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int width;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int height;
        
        public GetMapImageCenterGeoObjectConnectionFullRequest() {
        }
        
        public GetMapImageCenterGeoObjectConnectionFullRequest(GeoObjectConnection geoObjectConnection, Time currentMapTime, Category[] categories, Category[] visibleCategories, string languageIdentifier, double scale, int width, int height) {
            this.geoObjectConnection = geoObjectConnection;
            this.currentMapTime = currentMapTime;
            this.categories = categories;
            this.visibleCategories = visibleCategories;
            this.languageIdentifier = languageIdentifier;
            this.scale = scale;
            this.width = width;
            this.height = height;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageCenterGeoObjectConnectionFullResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageCenterGeoObjectConnectionFullResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] GetMapImageCenterGeoObjectConnectionFullResult;
        
        public GetMapImageCenterGeoObjectConnectionFullResponse() {
        }
        
        public GetMapImageCenterGeoObjectConnectionFullResponse(byte[] GetMapImageCenterGeoObjectConnectionFullResult) {
            this.GetMapImageCenterGeoObjectConnectionFullResult = GetMapImageCenterGeoObjectConnectionFullResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetMapImageCenterGeoObjectConnectionFullCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapImageCenterGeoObjectConnectionFullCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageScale", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageScaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double scale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int width;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int height;
        
        public GetMapImageScaleRequest() {
        }
        
        public GetMapImageScaleRequest(double scale, int width, int height) {
            this.scale = scale;
            this.width = width;
            this.height = height;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapImageScaleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMapImageScaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] GetMapImageScaleResult;
        
        public GetMapImageScaleResponse() {
        }
        
        public GetMapImageScaleResponse(byte[] GetMapImageScaleResult) {
            this.GetMapImageScaleResult = GetMapImageScaleResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetMapImageScaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMapImageScaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<MapManagerServiceSoap>, MapManagerServiceSoap {
       
        public void GetMapImageShiftExtentAsync(Extent ext, int width, int height, object userState) {
            if ((this.onBeginGetMapImageShiftExtentDelegate == null)) {
                this.onBeginGetMapImageShiftExtentDelegate = new BeginOperationDelegate(this.OnBeginGetMapImageShiftExtent);
            }
            if ((this.onEndGetMapImageShiftExtentDelegate == null)) {
                this.onEndGetMapImageShiftExtentDelegate = new EndOperationDelegate(this.OnEndGetMapImageShiftExtent);
            }
            if ((this.onGetMapImageShiftExtentCompletedDelegate == null)) {
                this.onGetMapImageShiftExtentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageShiftExtentCompleted);
            }
            base.InvokeAsync(this.onBeginGetMapImageShiftExtentDelegate, new object[] {
                        ext,
                        width,
                        height}, this.onEndGetMapImageShiftExtentDelegate, this.onGetMapImageShiftExtentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageClosestScaleZoomIn(double[] scales, int x1, int x2, int y1, int y2, int width, int height, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageClosestScaleZoomIn(scales, x1, x2, y1, y2, width, height, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PairOfInt32ArrayOfByte MapManagerServiceSoap.EndGetMapImageClosestScaleZoomIn(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageClosestScaleZoomIn(result);
        }
        
        private System.IAsyncResult OnBeginGetMapImageClosestScaleZoomIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double[] scales = ((double[])(inValues[0]));
            int x1 = ((int)(inValues[1]));
            int x2 = ((int)(inValues[2]));
            int y1 = ((int)(inValues[3]));
            int y2 = ((int)(inValues[4]));
            int width = ((int)(inValues[5]));
            int height = ((int)(inValues[6]));
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageClosestScaleZoomIn(scales, x1, x2, y1, y2, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageClosestScaleZoomIn(System.IAsyncResult result) {
            PairOfInt32ArrayOfByte retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageClosestScaleZoomIn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageClosestScaleZoomInCompleted(object state) {
            if ((this.GetMapImageClosestScaleZoomInCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMapImageClosestScaleZoomInCompleted(this, new GetMapImageClosestScaleZoomInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMapImageClosestScaleZoomInAsync(double[] scales, int x1, int x2, int y1, int y2, int width, int height) {
            this.GetMapImageClosestScaleZoomInAsync(scales, x1, x2, y1, y2, width, height, null);
        }
        
        public void GetMapImageClosestScaleZoomInAsync(double[] scales, int x1, int x2, int y1, int y2, int width, int height, object userState) {
            if ((this.onBeginGetMapImageClosestScaleZoomInDelegate == null)) {
                this.onBeginGetMapImageClosestScaleZoomInDelegate = new BeginOperationDelegate(this.OnBeginGetMapImageClosestScaleZoomIn);
            }
            if ((this.onEndGetMapImageClosestScaleZoomInDelegate == null)) {
                this.onEndGetMapImageClosestScaleZoomInDelegate = new EndOperationDelegate(this.OnEndGetMapImageClosestScaleZoomIn);
            }
            if ((this.onGetMapImageClosestScaleZoomInCompletedDelegate == null)) {
                this.onGetMapImageClosestScaleZoomInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageClosestScaleZoomInCompleted);
            }
            base.InvokeAsync(this.onBeginGetMapImageClosestScaleZoomInDelegate, new object[] {
                        scales,
                        x1,
                        x2,
                        y1,
                        y2,
                        width,
                        height}, this.onEndGetMapImageClosestScaleZoomInDelegate, this.onGetMapImageClosestScaleZoomInCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageClosestScaleZoomOut(double[] scales, int x1, int x2, int y1, int y2, int width, int height, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageClosestScaleZoomOut(scales, x1, x2, y1, y2, width, height, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PairOfInt32ArrayOfByte MapManagerServiceSoap.EndGetMapImageClosestScaleZoomOut(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageClosestScaleZoomOut(result);
        }
        
        private System.IAsyncResult OnBeginGetMapImageClosestScaleZoomOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double[] scales = ((double[])(inValues[0]));
            int x1 = ((int)(inValues[1]));
            int x2 = ((int)(inValues[2]));
            int y1 = ((int)(inValues[3]));
            int y2 = ((int)(inValues[4]));
            int width = ((int)(inValues[5]));
            int height = ((int)(inValues[6]));
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageClosestScaleZoomOut(scales, x1, x2, y1, y2, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageClosestScaleZoomOut(System.IAsyncResult result) {
            PairOfInt32ArrayOfByte retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageClosestScaleZoomOut(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageClosestScaleZoomOutCompleted(object state) {
            if ((this.GetMapImageClosestScaleZoomOutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMapImageClosestScaleZoomOutCompleted(this, new GetMapImageClosestScaleZoomOutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMapImageClosestScaleZoomOutAsync(double[] scales, int x1, int x2, int y1, int y2, int width, int height) {
            this.GetMapImageClosestScaleZoomOutAsync(scales, x1, x2, y1, y2, width, height, null);
        }
        
        public void GetMapImageClosestScaleZoomOutAsync(double[] scales, int x1, int x2, int y1, int y2, int width, int height, object userState) {
            if ((this.onBeginGetMapImageClosestScaleZoomOutDelegate == null)) {
                this.onBeginGetMapImageClosestScaleZoomOutDelegate = new BeginOperationDelegate(this.OnBeginGetMapImageClosestScaleZoomOut);
            }
            if ((this.onEndGetMapImageClosestScaleZoomOutDelegate == null)) {
                this.onEndGetMapImageClosestScaleZoomOutDelegate = new EndOperationDelegate(this.OnEndGetMapImageClosestScaleZoomOut);
            }
            if ((this.onGetMapImageClosestScaleZoomOutCompletedDelegate == null)) {
                this.onGetMapImageClosestScaleZoomOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageClosestScaleZoomOutCompleted);
            }
            base.InvokeAsync(this.onBeginGetMapImageClosestScaleZoomOutDelegate, new object[] {
                        scales,
                        x1,
                        x2,
                        y1,
                        y2,
                        width,
                        height}, this.onEndGetMapImageClosestScaleZoomOutDelegate, this.onGetMapImageClosestScaleZoomOutCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageZoom(GetMapImageZoomRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageZoom(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageZoom(double zoomFactor, int width, int height, System.AsyncCallback callback, object asyncState) {
            GetMapImageZoomRequest inValue = new GetMapImageZoomRequest();
            inValue.zoomFactor = zoomFactor;
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageZoom(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageZoomResponse MapManagerServiceSoap.EndGetMapImageZoom(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageZoom(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageZoom(System.IAsyncResult result) {
            GetMapImageZoomResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageZoom(result);
            return retVal.GetMapImageZoomResult;
        }
        
        private System.IAsyncResult OnBeginGetMapImageZoom(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double zoomFactor = ((double)(inValues[0]));
            int width = ((int)(inValues[1]));
            int height = ((int)(inValues[2]));
            return this.BeginGetMapImageZoom(zoomFactor, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageZoom(System.IAsyncResult result) {
            byte[] retVal = this.EndGetMapImageZoom(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageZoomCompleted(object state) {
            if ((this.GetMapImageZoomCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMapImageZoomCompleted(this, new GetMapImageZoomCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMapImageZoomAsync(double zoomFactor, int width, int height) {
            this.GetMapImageZoomAsync(zoomFactor, width, height, null);
        }
        
        public void GetMapImageZoomAsync(double zoomFactor, int width, int height, object userState) {
            if ((this.onBeginGetMapImageZoomDelegate == null)) {
                this.onBeginGetMapImageZoomDelegate = new BeginOperationDelegate(this.OnBeginGetMapImageZoom);
            }
            if ((this.onEndGetMapImageZoomDelegate == null)) {
                this.onEndGetMapImageZoomDelegate = new EndOperationDelegate(this.OnEndGetMapImageZoom);
            }
            if ((this.onGetMapImageZoomCompletedDelegate == null)) {
                this.onGetMapImageZoomCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageZoomCompleted);
            }
            base.InvokeAsync(this.onBeginGetMapImageZoomDelegate, new object[] {
                        zoomFactor,
                        width,
                        height}, this.onEndGetMapImageZoomDelegate, this.onGetMapImageZoomCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageCenterScale(GetMapImageCenterScaleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageCenterScale(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageCenterScale(double x, double y, double scale, int width, int height, System.AsyncCallback callback, object asyncState) {
            GetMapImageCenterScaleRequest inValue = new GetMapImageCenterScaleRequest();
            inValue.x = x;
            inValue.y = y;
            inValue.scale = scale;
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageCenterScale(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageCenterScaleResponse MapManagerServiceSoap.EndGetMapImageCenterScale(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageCenterScale(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageCenterScale(System.IAsyncResult result) {
            GetMapImageCenterScaleResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageCenterScale(result);
            return retVal.GetMapImageCenterScaleResult;
        }
        
        private System.IAsyncResult OnBeginGetMapImageCenterScale(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double x = ((double)(inValues[0]));
            double y = ((double)(inValues[1]));
            double scale = ((double)(inValues[2]));
            int width = ((int)(inValues[3]));
            int height = ((int)(inValues[4]));
            return this.BeginGetMapImageCenterScale(x, y, scale, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageCenterScale(System.IAsyncResult result) {
            byte[] retVal = this.EndGetMapImageCenterScale(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageCenterScaleCompleted(object state) {
            if ((this.GetMapImageCenterScaleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMapImageCenterScaleCompleted(this, new GetMapImageCenterScaleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMapImageCenterScaleAsync(double x, double y, double scale, int width, int height) {
            this.GetMapImageCenterScaleAsync(x, y, scale, width, height, null);
        }
        
        public void GetMapImageCenterScaleAsync(double x, double y, double scale, int width, int height, object userState) {
            if ((this.onBeginGetMapImageCenterScaleDelegate == null)) {
                this.onBeginGetMapImageCenterScaleDelegate = new BeginOperationDelegate(this.OnBeginGetMapImageCenterScale);
            }
            if ((this.onEndGetMapImageCenterScaleDelegate == null)) {
                this.onEndGetMapImageCenterScaleDelegate = new EndOperationDelegate(this.OnEndGetMapImageCenterScale);
            }
            if ((this.onGetMapImageCenterScaleCompletedDelegate == null)) {
                this.onGetMapImageCenterScaleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageCenterScaleCompleted);
            }
            base.InvokeAsync(this.onBeginGetMapImageCenterScaleDelegate, new object[] {
                        x,
                        y,
                        scale,
                        width,
                        height}, this.onEndGetMapImageCenterScaleDelegate, this.onGetMapImageCenterScaleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageCenterGeoObjectConnection(GetMapImageCenterGeoObjectConnectionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageCenterGeoObjectConnection(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageCenterGeoObjectConnection(GeoObjectConnection geoObjectConnection, Time currentMapTime, Category[] categories, string languageIdentifier, double scale, int width, int height, System.AsyncCallback callback, object asyncState) {
            GetMapImageCenterGeoObjectConnectionRequest inValue = new GetMapImageCenterGeoObjectConnectionRequest();
            inValue.geoObjectConnection = geoObjectConnection;
            inValue.currentMapTime = currentMapTime;
            inValue.categories = categories;
            inValue.languageIdentifier = languageIdentifier;
            inValue.scale = scale;
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageCenterGeoObjectConnection(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageCenterGeoObjectConnectionResponse MapManagerServiceSoap.EndGetMapImageCenterGeoObjectConnection(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageCenterGeoObjectConnection(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageCenterGeoObjectConnection(System.IAsyncResult result) {
            GetMapImageCenterGeoObjectConnectionResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageCenterGeoObjectConnection(result);
            return retVal.GetMapImageCenterGeoObjectConnectionResult;
        }
        
        private System.IAsyncResult OnBeginGetMapImageCenterGeoObjectConnection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GeoObjectConnection geoObjectConnection = ((GeoObjectConnection)(inValues[0]));
            Time currentMapTime = ((Time)(inValues[1]));
            Category[] categories = ((Category[])(inValues[2]));
            string languageIdentifier = ((string)(inValues[3]));
            double scale = ((double)(inValues[4]));
            int width = ((int)(inValues[5]));
            int height = ((int)(inValues[6]));
            return this.BeginGetMapImageCenterGeoObjectConnection(geoObjectConnection, currentMapTime, categories, languageIdentifier, scale, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageCenterGeoObjectConnection(System.IAsyncResult result) {
            byte[] retVal = this.EndGetMapImageCenterGeoObjectConnection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageCenterGeoObjectConnectionCompleted(object state) {
            if ((this.GetMapImageCenterGeoObjectConnectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMapImageCenterGeoObjectConnectionCompleted(this, new GetMapImageCenterGeoObjectConnectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMapImageCenterGeoObjectConnectionAsync(GeoObjectConnection geoObjectConnection, Time currentMapTime, Category[] categories, string languageIdentifier, double scale, int width, int height) {
            this.GetMapImageCenterGeoObjectConnectionAsync(geoObjectConnection, currentMapTime, categories, languageIdentifier, scale, width, height, null);
        }
        
        public void GetMapImageCenterGeoObjectConnectionAsync(GeoObjectConnection geoObjectConnection, Time currentMapTime, Category[] categories, string languageIdentifier, double scale, int width, int height, object userState) {
            if ((this.onBeginGetMapImageCenterGeoObjectConnectionDelegate == null)) {
                this.onBeginGetMapImageCenterGeoObjectConnectionDelegate = new BeginOperationDelegate(this.OnBeginGetMapImageCenterGeoObjectConnection);
            }
            if ((this.onEndGetMapImageCenterGeoObjectConnectionDelegate == null)) {
                this.onEndGetMapImageCenterGeoObjectConnectionDelegate = new EndOperationDelegate(this.OnEndGetMapImageCenterGeoObjectConnection);
            }
            if ((this.onGetMapImageCenterGeoObjectConnectionCompletedDelegate == null)) {
                this.onGetMapImageCenterGeoObjectConnectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageCenterGeoObjectConnectionCompleted);
            }
            base.InvokeAsync(this.onBeginGetMapImageCenterGeoObjectConnectionDelegate, new object[] {
                        geoObjectConnection,
                        currentMapTime,
                        categories,
                        languageIdentifier,
                        scale,
                        width,
                        height}, this.onEndGetMapImageCenterGeoObjectConnectionDelegate, this.onGetMapImageCenterGeoObjectConnectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageCenterGeoObjectConnectionFull(GetMapImageCenterGeoObjectConnectionFullRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageCenterGeoObjectConnectionFull(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageCenterGeoObjectConnectionFull(GeoObjectConnection geoObjectConnection, Time currentMapTime, Category[] categories, Category[] visibleCategories, string languageIdentifier, double scale, int width, int height, System.AsyncCallback callback, object asyncState) {
            GetMapImageCenterGeoObjectConnectionFullRequest inValue = new GetMapImageCenterGeoObjectConnectionFullRequest();
            inValue.geoObjectConnection = geoObjectConnection;
            inValue.currentMapTime = currentMapTime;
            inValue.categories = categories;
            inValue.visibleCategories = visibleCategories;
            inValue.languageIdentifier = languageIdentifier;
            inValue.scale = scale;
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageCenterGeoObjectConnectionFull(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageCenterGeoObjectConnectionFullResponse MapManagerServiceSoap.EndGetMapImageCenterGeoObjectConnectionFull(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageCenterGeoObjectConnectionFull(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageCenterGeoObjectConnectionFull(System.IAsyncResult result) {
            GetMapImageCenterGeoObjectConnectionFullResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageCenterGeoObjectConnectionFull(result);
            return retVal.GetMapImageCenterGeoObjectConnectionFullResult;
        }
        
        private System.IAsyncResult OnBeginGetMapImageCenterGeoObjectConnectionFull(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GeoObjectConnection geoObjectConnection = ((GeoObjectConnection)(inValues[0]));
            Time currentMapTime = ((Time)(inValues[1]));
            Category[] categories = ((Category[])(inValues[2]));
            Category[] visibleCategories = ((Category[])(inValues[3]));
            string languageIdentifier = ((string)(inValues[4]));
            double scale = ((double)(inValues[5]));
            int width = ((int)(inValues[6]));
            int height = ((int)(inValues[7]));
            return this.BeginGetMapImageCenterGeoObjectConnectionFull(geoObjectConnection, currentMapTime, categories, visibleCategories, languageIdentifier, scale, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageCenterGeoObjectConnectionFull(System.IAsyncResult result) {
            byte[] retVal = this.EndGetMapImageCenterGeoObjectConnectionFull(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageCenterGeoObjectConnectionFullCompleted(object state) {
            if ((this.GetMapImageCenterGeoObjectConnectionFullCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMapImageCenterGeoObjectConnectionFullCompleted(this, new GetMapImageCenterGeoObjectConnectionFullCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMapImageCenterGeoObjectConnectionFullAsync(GeoObjectConnection geoObjectConnection, Time currentMapTime, Category[] categories, Category[] visibleCategories, string languageIdentifier, double scale, int width, int height) {
            this.GetMapImageCenterGeoObjectConnectionFullAsync(geoObjectConnection, currentMapTime, categories, visibleCategories, languageIdentifier, scale, width, height, null);
        }
        
        public void GetMapImageCenterGeoObjectConnectionFullAsync(GeoObjectConnection geoObjectConnection, Time currentMapTime, Category[] categories, Category[] visibleCategories, string languageIdentifier, double scale, int width, int height, object userState) {
            if ((this.onBeginGetMapImageCenterGeoObjectConnectionFullDelegate == null)) {
                this.onBeginGetMapImageCenterGeoObjectConnectionFullDelegate = new BeginOperationDelegate(this.OnBeginGetMapImageCenterGeoObjectConnectionFull);
            }
            if ((this.onEndGetMapImageCenterGeoObjectConnectionFullDelegate == null)) {
                this.onEndGetMapImageCenterGeoObjectConnectionFullDelegate = new EndOperationDelegate(this.OnEndGetMapImageCenterGeoObjectConnectionFull);
            }
            if ((this.onGetMapImageCenterGeoObjectConnectionFullCompletedDelegate == null)) {
                this.onGetMapImageCenterGeoObjectConnectionFullCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapImageCenterGeoObjectConnectionFullCompleted);
            }
            base.InvokeAsync(this.onBeginGetMapImageCenterGeoObjectConnectionFullDelegate, new object[] {
                        geoObjectConnection,
                        currentMapTime,
                        categories,
                        visibleCategories,
                        languageIdentifier,
                        scale,
                        width,
                        height}, this.onEndGetMapImageCenterGeoObjectConnectionFullDelegate, this.onGetMapImageCenterGeoObjectConnectionFullCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MapManagerServiceSoap.BeginGetMapImageScale(GetMapImageScaleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapImageScale(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMapImageScale(double scale, int width, int height, System.AsyncCallback callback, object asyncState) {
            GetMapImageScaleRequest inValue = new GetMapImageScaleRequest();
            inValue.scale = scale;
            inValue.width = width;
            inValue.height = height;
            return ((MapManagerServiceSoap)(this)).BeginGetMapImageScale(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMapImageScaleResponse MapManagerServiceSoap.EndGetMapImageScale(System.IAsyncResult result) {
            return base.Channel.EndGetMapImageScale(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private byte[] EndGetMapImageScale(System.IAsyncResult result) {
            GetMapImageScaleResponse retVal = ((MapManagerServiceSoap)(this)).EndGetMapImageScale(result);
            return retVal.GetMapImageScaleResult;
        }
        
        private System.IAsyncResult OnBeginGetMapImageScale(object[] inValues, System.AsyncCallback callback, object asyncState) {
            double scale = ((double)(inValues[0]));
            int width = ((int)(inValues[1]));
            int height = ((int)(inValues[2]));
            return this.BeginGetMapImageScale(scale, width, height, callback, asyncState);
        }
        
        private object[] OnEndGetMapImageScale(System.IAsyncResult result) {
            byte[] retVal = this.EndGetMapImageScale(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapImageScaleCompleted(object state) {
            if ((this.GetMapImageScaleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMapImageScaleCompleted(this, new GetMapImageScaleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMapImageScaleAsync(double scale, int width, int height) {
            this.GetMapImageScaleAsync(scale, width, height, null);
        }
    }
}
