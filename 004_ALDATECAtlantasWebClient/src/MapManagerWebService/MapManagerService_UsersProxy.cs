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
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MapManagerWebService.MapManagerServiceSoap")]
    public interface MapManagerServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageShiftExtent", ReplyAction="http://tempuri.org/GetMapImageShiftExtentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMapImageShiftExtent(GetMapImageShiftExtentRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMapImageShiftExtentResponse EndGetMapImageShiftExtent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageClosestScaleZoomIn", ReplyAction="http://tempuri.org/GetMapImageClosestScaleZoomInResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMapImageClosestScaleZoomIn(double[] scales, [System.ServiceModel.MessageParameterAttribute(Name="x1")] int x1, [System.ServiceModel.MessageParameterAttribute(Name="x2")] int x2, [System.ServiceModel.MessageParameterAttribute(Name="y1")] int y1, [System.ServiceModel.MessageParameterAttribute(Name="y2")] int y2, int width, int height, System.AsyncCallback callback, object asyncState);
        
        PairOfInt32ArrayOfByte EndGetMapImageClosestScaleZoomIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageClosestScaleZoomOut", ReplyAction="http://tempuri.org/GetMapImageClosestScaleZoomOutResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMapImageClosestScaleZoomOut(double[] scales, [System.ServiceModel.MessageParameterAttribute(Name="x1")] int x1, [System.ServiceModel.MessageParameterAttribute(Name="x2")] int x2, [System.ServiceModel.MessageParameterAttribute(Name="y1")] int y1, [System.ServiceModel.MessageParameterAttribute(Name="y2")] int y2, int width, int height, System.AsyncCallback callback, object asyncState);
        
        PairOfInt32ArrayOfByte EndGetMapImageClosestScaleZoomOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageZoom", ReplyAction="http://tempuri.org/GetMapImageZoomResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMapImageZoom(GetMapImageZoomRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMapImageZoomResponse EndGetMapImageZoom(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageCenterScale", ReplyAction="http://tempuri.org/GetMapImageCenterScaleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMapImageCenterScale(GetMapImageCenterScaleRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMapImageCenterScaleResponse EndGetMapImageCenterScale(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageCenterGeoObjectConnection", ReplyAction="http://tempuri.org/GetMapImageCenterGeoObjectConnectionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMapImageCenterGeoObjectConnection(GetMapImageCenterGeoObjectConnectionRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMapImageCenterGeoObjectConnectionResponse EndGetMapImageCenterGeoObjectConnection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageCenterGeoObjectConnectionFull", ReplyAction="http://tempuri.org/GetMapImageCenterGeoObjectConnectionFullResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMapImageCenterGeoObjectConnectionFull(GetMapImageCenterGeoObjectConnectionFullRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMapImageCenterGeoObjectConnectionFullResponse EndGetMapImageCenterGeoObjectConnectionFull(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetMapImageScale", ReplyAction="http://tempuri.org/GetMapImageScaleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMapImageScale(GetMapImageScaleRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMapImageScaleResponse EndGetMapImageScale(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class PairOfInt32ArrayOfByte : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int first;
        
        private byte[] second;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int First {
            get {
                return this.first;
            }
            set {
                this.first = value;
                this.RaisePropertyChanged("First");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] Second {
            get {
                return this.second;
            }
            set {
                this.second = value;
                this.RaisePropertyChanged("Second");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
