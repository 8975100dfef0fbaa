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
