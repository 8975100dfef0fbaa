namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    using System.ServiceModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StringLocalizableItem : object, System.ComponentModel.INotifyPropertyChanged {
        private string langField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
                this.RaisePropertyChanged("Lang");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
           if (this.PropertyChanged != null)
           {
               this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
           }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SubstantiationSummary firstField;
        
        private PairOfGeoObjectConnectionGeoObjectMetaData secondField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubstantiationSummary First {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
                this.RaisePropertyChanged("First");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PairOfGeoObjectConnectionGeoObjectMetaData Second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
                this.RaisePropertyChanged("Second");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
           if (this.PropertyChanged != null)
           {
               this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
           }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SubstantiationSummary : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal nameWeightField;
        private decimal positionWeightField;
        private decimal chronicityWeightField;
        private string commentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal NameWeight {
            get {
                return this.nameWeightField;
            }
            set {
                this.nameWeightField = value;
                this.RaisePropertyChanged("NameWeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal PositionWeight {
            get {
                return this.positionWeightField;
            }
            set {
                this.positionWeightField = value;
                this.RaisePropertyChanged("PositionWeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal ChronicityWeight {
            get {
                return this.chronicityWeightField;
            }
            set {
                this.chronicityWeightField = value;
                this.RaisePropertyChanged("ChronicityWeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
           if (this.PropertyChanged != null)
           {
               this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
           }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PairOfGeoObjectConnectionGeoObjectMetaData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GeoObjectConnection firstField;
        
        private GeoObjectMetaData secondField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GeoObjectConnection First {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
                this.RaisePropertyChanged("First");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GeoObjectMetaData Second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
                this.RaisePropertyChanged("Second");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
           if (this.PropertyChanged != null)
           {
               this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
           }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeMarkPoint))]
    public abstract class BusinessObjectOfTimeMarkPoint : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TimeMarkPoint : BusinessObjectOfTimeMarkPoint {
        private StringLocalizableItem[] descriptionField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public StringLocalizableItem[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class KeyValuePairOfStringString : object, System.ComponentModel.INotifyPropertyChanged {
        private string keyField;
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
           if (this.PropertyChanged != null)
           {
               this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
           }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortalStaticPage))]
    public abstract class BusinessObjectOfPortalStaticPage : BusinessObject {
    }
}
