#pragma warning disable 1591

namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeoObjectConnection))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfGeoObjectConnection : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GeoObjectConnection : BusinessObjectOfGeoObjectConnection {
        
        private StringLocalizableItem[] labelField;
        
        private int hierarchyField;
        
        private StringLocalizableItem[] exportToMapField;
        
        private Time timeField;
        
        private Substantiation substantiationField;
        
        private GeoObject geoObjectField;
        
        private LemmaConnection[] lemmaConnectionsField;
        
        private DigitalLibraryConnection[] digitalLibraryConnectionsField;
        
        private CategoryAttributeValue[] categoryAttributeValuesField;

        private HistoricalSource[] historicalSourcesField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SubstantiationSummary Summary { get; set; }

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public StringLocalizableItem[] Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Hierarchy {
            get {
                return this.hierarchyField;
            }
            set {
                this.hierarchyField = value;
                RaisePropertyChanged("Hierarchy");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public StringLocalizableItem[] ExportToMap {
            get {
                return this.exportToMapField;
            }
            set {
                this.exportToMapField = value;
                RaisePropertyChanged("ExportToMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Time Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                RaisePropertyChanged("Time");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Substantiation Substantiation {
            get {
                return this.substantiationField;
            }
            set {
                this.substantiationField = value;
                RaisePropertyChanged("Substantiation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public GeoObject GeoObject {
            get {
                return this.geoObjectField;
            }
            set {
                this.geoObjectField = value;
                RaisePropertyChanged("GeoObject");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public LemmaConnection[] LemmaConnections {
            get {
                return this.lemmaConnectionsField;
            }
            set {
                this.lemmaConnectionsField = value;
                RaisePropertyChanged("LemmaConnections");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public DigitalLibraryConnection[] DigitalLibraryConnections {
            get {
                return this.digitalLibraryConnectionsField;
            }
            set {
                this.digitalLibraryConnectionsField = value;
                RaisePropertyChanged("DigitalLibraryConnections");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public CategoryAttributeValue[] CategoryAttributeValues {
            get {
                return this.categoryAttributeValuesField;
            }
            set {
                this.categoryAttributeValuesField = value;
                RaisePropertyChanged("CategoryAttributeValues");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public HistoricalSource[] HistoricalSources {
            get {
                return this.historicalSourcesField;
            }
            set {
                this.historicalSourcesField = value;
                RaisePropertyChanged("HistoricalSources");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Group))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfGroup : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Group : BusinessObjectOfGroup {
        
        private StringLocalizableItem[] descriptionField;
        
        private StringLocalizableItem[] commentsField;
        
        private MapService mapServiceField;
        
        private int minScaleField;
        
        private int maxScaleField;
        
        private Substantiation substantiationField;
        
        private GeoObjectConnection[] geoObjectConnectionsField;

        private HistoricalSource[] historicalSourcesField;

        [XmlIgnore]
        public SubstantiationSummary Summary { get; set; }

        [XmlIgnore]
        public bool Activated { get; set; }

        protected override void OnLanguageChanged(string newLangId)
        {
            RaisePropertyChanged("Description");
        }
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public StringLocalizableItem[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public StringLocalizableItem[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MapService MapService {
            get {
                return this.mapServiceField;
            }
            set {
                this.mapServiceField = value;
                RaisePropertyChanged("MapService");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int MinScale {
            get {
                return this.minScaleField;
            }
            set {
                this.minScaleField = value;
                RaisePropertyChanged("MinScale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int MaxScale {
            get {
                return this.maxScaleField;
            }
            set {
                this.maxScaleField = value;
                RaisePropertyChanged("MaxScale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Substantiation Substantiation {
            get {
                return this.substantiationField;
            }
            set {
                this.substantiationField = value;
                RaisePropertyChanged("Substantiation");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public GeoObjectConnection[] GeoObjectConnections {
            get {
                return this.geoObjectConnectionsField;
            }
            set {
                this.geoObjectConnectionsField = value;
                RaisePropertyChanged("GeoObjectConnections");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public HistoricalSource[] HistoricalSources {
            get {
                return this.historicalSourcesField;
            }
            set {
                this.historicalSourcesField = value;
                RaisePropertyChanged("HistoricalSources");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Time : BusinessObjectOfTime {
        
        private TimeMarkPoint[] timeMarkPointsField;
        
        private TimeMarkSpan[] timeMarkSpansField;
        
        private StringLocalizableItem[] descriptionField;
        
        private bool isDiaxwronField;
        
        private int orderNoField;
        
        private TimeGroup timeGroupField;
        
        private MapService mapServiceField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; RaisePropertyChanged("IsChecked"); }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        bool _IsChecked;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Activated
        {
            get { return _Activated; }
            set { _Activated = value; RaisePropertyChanged("Activated"); }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        bool _Activated;

        protected override void OnLanguageChanged(string newLangId)
        {
            RaisePropertyChanged("Description");
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public TimeMarkPoint[] TimeMarkPoints {
            get {
                return this.timeMarkPointsField;
            }
            set {
                this.timeMarkPointsField = value;
                RaisePropertyChanged("TimeMarkPoints");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public TimeMarkSpan[] TimeMarkSpans {
            get {
                return this.timeMarkSpansField;
            }
            set {
                this.timeMarkSpansField = value;
                RaisePropertyChanged("TimeMarkSpans");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public StringLocalizableItem[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsDiaxwron {
            get {
                return this.isDiaxwronField;
            }
            set {
                this.isDiaxwronField = value;
                RaisePropertyChanged("IsDiaxwron");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int OrderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
                RaisePropertyChanged("OrderNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TimeGroup TimeGroup {
            get {
                return this.timeGroupField;
            }
            set {
                this.timeGroupField = value;
                RaisePropertyChanged("TimeGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MapService MapService {
            get {
                return this.mapServiceField;
            }
            set {
                this.mapServiceField = value;
                RaisePropertyChanged("MapService");
            }
        }
    }
}
