namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MapService))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfMapService : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MapService : BusinessObjectOfMapService {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Language))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfLanguage : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Language : BusinessObjectOfLanguage {
        
        private string languageIdentifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LanguageIdentifier {
            get {
                return this.languageIdentifierField;
            }
            set {
                this.languageIdentifierField = value;
                this.RaisePropertyChanged("LanguageIdentifier");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HistoricalSource))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfHistoricalSource : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class HistoricalSource : BusinessObjectOfHistoricalSource {
        
        private StringLocalizableItem[] descriptionField;
        
        private Language languageField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Language Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeoObject))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfGeoObject : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GeoObject : BusinessObjectOfGeoObject {
        
        private Category categoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Category Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
            }
        }
    }
    
    // No client reads more of these than the members every BusinessObject carries.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Substantiation))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfSubstantiation : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Substantiation : BusinessObjectOfSubstantiation {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LemmaConnection))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfLemmaConnection : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LemmaConnection : BusinessObjectOfLemmaConnection {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DigitalLibraryConnection))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfDigitalLibraryConnection : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DigitalLibraryConnection : BusinessObjectOfDigitalLibraryConnection {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryAttributeValue))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfCategoryAttributeValue : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CategoryAttributeValue : BusinessObjectOfCategoryAttributeValue {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryAttribute))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfCategoryAttribute : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CategoryAttribute : BusinessObjectOfCategoryAttribute {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategorySublayer))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfCategorySublayer : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CategorySublayer : BusinessObjectOfCategorySublayer {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeMarkSpan))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfTimeMarkSpan : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TimeMarkSpan : BusinessObjectOfTimeMarkSpan {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeGroup))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfTimeGroup : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TimeGroup : BusinessObjectOfTimeGroup {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Value))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfValue : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Value : BusinessObjectOfValue {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListOfValues))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfListOfValues : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ListOfValues : BusinessObjectOfListOfValues {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MapServiceService))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class BusinessObjectOfMapServiceService : BusinessObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MapServiceService : BusinessObjectOfMapServiceService {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PortalStaticPage : BusinessObjectOfPortalStaticPage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AtlantasMapObjects : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MapService mapServiceField;
        
        private Category[] categoriesField;
        
        private Time[] timesField;
        
        private Group[] groupsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MapService MapService {
            get {
                return this.mapServiceField;
            }
            set {
                this.mapServiceField = value;
                this.RaisePropertyChanged("MapService");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public Category[] Categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
                this.RaisePropertyChanged("Categories");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public Time[] Times {
            get {
                return this.timesField;
            }
            set {
                this.timesField = value;
                this.RaisePropertyChanged("Times");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public Group[] Groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
                this.RaisePropertyChanged("Groups");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DiaxwronMapObjects : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Category[] categoriesField;
        
        private Time[] timeMarksField;
        
        private Group[] groupsField;
        
        private SubstantiationSummary substantiationSummaryField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public Category[] Categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
                this.RaisePropertyChanged("Categories");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public Time[] TimeMarks {
            get {
                return this.timeMarksField;
            }
            set {
                this.timeMarksField = value;
                this.RaisePropertyChanged("TimeMarks");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public Group[] Groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
                this.RaisePropertyChanged("Groups");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SubstantiationSummary SubstantiationSummary {
            get {
                return this.substantiationSummaryField;
            }
            set {
                this.substantiationSummaryField = value;
                this.RaisePropertyChanged("SubstantiationSummary");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GeoObjectMetaData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double[] coordinatesField;
        
        private int[] screenCoordinatesField;
        
        private AttributeAdapter[] attributeAdaptersField;
        
        private LemmaDataAdapter[] lemmaDataAdaptersField;
        
        private DigiLibDataAdapter[] digiLibDataAdaptersField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public double[] Coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
                this.RaisePropertyChanged("Coordinates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public int[] ScreenCoordinates {
            get {
                return this.screenCoordinatesField;
            }
            set {
                this.screenCoordinatesField = value;
                this.RaisePropertyChanged("ScreenCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public AttributeAdapter[] AttributeAdapters {
            get {
                return this.attributeAdaptersField;
            }
            set {
                this.attributeAdaptersField = value;
                this.RaisePropertyChanged("AttributeAdapters");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public LemmaDataAdapter[] LemmaDataAdapters {
            get {
                return this.lemmaDataAdaptersField;
            }
            set {
                this.lemmaDataAdaptersField = value;
                this.RaisePropertyChanged("LemmaDataAdapters");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public DigiLibDataAdapter[] DigiLibDataAdapters {
            get {
                return this.digiLibDataAdaptersField;
            }
            set {
                this.digiLibDataAdaptersField = value;
                this.RaisePropertyChanged("DigiLibDataAdapters");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AttributeAdapter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LemmaDataAdapter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int rowIdField;
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int RowId {
            get {
                return this.rowIdField;
            }
            set {
                this.rowIdField = value;
                this.RaisePropertyChanged("RowId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DigiLibDataAdapter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int digiLibIDField;
        
        private string projectNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int DigiLibID {
            get {
                return this.digiLibIDField;
            }
            set {
                this.digiLibIDField = value;
                this.RaisePropertyChanged("DigiLibID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProjectName {
            get {
                return this.projectNameField;
            }
            set {
                this.projectNameField = value;
                this.RaisePropertyChanged("ProjectName");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GeoObjectConnectionWithPolygon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GeoObjectConnection geoConnectionField;
        
        private string timeDescriptionField;
        
        private string categoryDescriptionField;
        
        private string displayNameField;
        
        private string[] polygonsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GeoObjectConnection geoConnection {
            get {
                return this.geoConnectionField;
            }
            set {
                this.geoConnectionField = value;
                this.RaisePropertyChanged("geoConnection");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string timeDescription {
            get {
                return this.timeDescriptionField;
            }
            set {
                this.timeDescriptionField = value;
                this.RaisePropertyChanged("timeDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string categoryDescription {
            get {
                return this.categoryDescriptionField;
            }
            set {
                this.categoryDescriptionField = value;
                this.RaisePropertyChanged("categoryDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
                this.RaisePropertyChanged("displayName");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public string[] polygons {
            get {
                return this.polygonsField;
            }
            set {
                this.polygonsField = value;
                this.RaisePropertyChanged("polygons");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MapExtentContext : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Extent fullExtentField;
        
        private Extent currentExtentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Extent FullExtent {
            get {
                return this.fullExtentField;
            }
            set {
                this.fullExtentField = value;
                this.RaisePropertyChanged("FullExtent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Extent CurrentExtent {
            get {
                return this.currentExtentField;
            }
            set {
                this.currentExtentField = value;
                this.RaisePropertyChanged("CurrentExtent");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Extent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double xMinField;
        
        private double yMinField;
        
        private double xMaxField;
        
        private double yMaxField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double XMin {
            get {
                return this.xMinField;
            }
            set {
                this.xMinField = value;
                this.RaisePropertyChanged("XMin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double YMin {
            get {
                return this.yMinField;
            }
            set {
                this.yMinField = value;
                this.RaisePropertyChanged("YMin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double XMax {
            get {
                return this.xMaxField;
            }
            set {
                this.xMaxField = value;
                this.RaisePropertyChanged("XMax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double YMax {
            get {
                return this.yMaxField;
            }
            set {
                this.yMaxField = value;
                this.RaisePropertyChanged("YMax");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PairOfInt32Int32 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int firstField;
        
        private int secondField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int First {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
                this.RaisePropertyChanged("First");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class KeyValue : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    // Only operations that no client calls carry these; without the service description their members
    // are not known.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EnvelopeRect {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AtlantasIdentifyResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PairOfAtlantasIdentifyResultGeoObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PairOfCategoryArrayOfArrayOfByte {
    }
}
