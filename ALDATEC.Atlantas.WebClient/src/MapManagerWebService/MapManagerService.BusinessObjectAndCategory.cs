using System;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using Braravel.Commons.Silverlight.Utility.Event;

namespace ALDATEC.Atlantas.WebClient.MapManagerWebService
{
    [XmlIncludeAttribute(typeof(BusinessObjectOfCategoryAttribute))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfTime))]
    [XmlIncludeAttribute(typeof(Time))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfTimeMarkPoint))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfTimeGroup))]
    [XmlIncludeAttribute(typeof(TimeGroup))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [XmlIncludeAttribute(typeof(BusinessObjectOfPortalStaticPage))]
    [XmlIncludeAttribute(typeof(PortalStaticPage))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfHistoricalSource))]
    [XmlIncludeAttribute(typeof(HistoricalSource))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfValue))]
    [XmlIncludeAttribute(typeof(Value))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfCategoryAttributeValue))]
    [XmlIncludeAttribute(typeof(CategoryAttributeValue))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfDigitalLibraryConnection))]
    [XmlIncludeAttribute(typeof(DigitalLibraryConnection))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfLemmaConnection))]
    [XmlIncludeAttribute(typeof(LemmaConnection))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfCategorySublayer))]
    [XmlIncludeAttribute(typeof(CategorySublayer))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfListOfValues))]
    [XmlIncludeAttribute(typeof(ListOfValues))]
    [XmlIncludeAttribute(typeof(CategoryAttribute))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfCategory))]
    [XmlIncludeAttribute(typeof(Category))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfGeoObject))]
    [XmlIncludeAttribute(typeof(GeoObject))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfTimeMarkSpan))]
    [XmlIncludeAttribute(typeof(TimeMarkSpan))]
    [XmlIncludeAttribute(typeof(TimeMarkPoint))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfGeoObjectConnection))]
    [XmlIncludeAttribute(typeof(GeoObjectConnection))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfSubstantiation))]
    [XmlIncludeAttribute(typeof(Substantiation))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfMapServiceService))]
    [XmlIncludeAttribute(typeof(MapServiceService))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfLanguage))]
    [XmlIncludeAttribute(typeof(Language))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfMapService))]
    [XmlIncludeAttribute(typeof(MapService))]
    [XmlIncludeAttribute(typeof(BusinessObjectOfGroup))]
    [XmlIncludeAttribute(typeof(Group))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract class BusinessObject : INotifyPropertyChanged
    {
        private int rowIDField;

        private DateTime timeStampField;

        private bool modifiedField;

        private string[] modifiedPropertiesField;

        private string[] populatedBusinessObjectPropertiesField;

        private KeyValuePairOfStringString[] pairsOfStringLocalizablePropertyNameAndResourceKeyField;

        protected BusinessObject()
        {
            ISupportLocalization app = Application.Current as ISupportLocalization;
            // The application's event holds the object weakly, so it does not keep the object alive;
            // once the object is collected, its handler detaches itself.
            var self = new WeakReference(this);
            EventHandler<ValueEventArgs<string>> handler = null;
            handler = (sender, args) =>
            {
                var target = self.Target as BusinessObject;
                if (target == null) app.LanguageChanged -= handler;
                else target.OnLanguageChanged(args.Value);
            };
            app.LanguageChanged += handler;
        }

        protected virtual void OnLanguageChanged(String newLangId)
        {
            
        }

        [XmlIgnore]
        public String UiDescription { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int RowID
        {
            get
            {
                return this.rowIDField;
            }
            set
            {
                this.rowIDField = value;
                this.RaisePropertyChanged("RowID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DateTime TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
                this.RaisePropertyChanged("TimeStamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Modified
        {
            get
            {
                return this.modifiedField;
            }
            set
            {
                this.modifiedField = value;
                this.RaisePropertyChanged("Modified");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public string[] ModifiedProperties
        {
            get
            {
                return this.modifiedPropertiesField;
            }
            set
            {
                this.modifiedPropertiesField = value;
                this.RaisePropertyChanged("ModifiedProperties");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public string[] PopulatedBusinessObjectProperties
        {
            get
            {
                return this.populatedBusinessObjectPropertiesField;
            }
            set
            {
                this.populatedBusinessObjectPropertiesField = value;
                this.RaisePropertyChanged("PopulatedBusinessObjectProperties");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public KeyValuePairOfStringString[] PairsOfStringLocalizablePropertyNameAndResourceKey
        {
            get
            {
                return this.pairsOfStringLocalizablePropertyNameAndResourceKeyField;
            }
            set
            {
                this.pairsOfStringLocalizablePropertyNameAndResourceKeyField = value;
                this.RaisePropertyChanged("PairsOfStringLocalizablePropertyNameAndResourceKey");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [XmlIncludeAttribute(typeof(Category))]
    public abstract class BusinessObjectOfCategory : BusinessObject
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Category : BusinessObjectOfCategory
    {
        [XmlIgnore]
        private Boolean _IsChecked;

        private string sourceFieldIndicesField;

        private string hierarchyFieldNameField;

        private string labelClassNamesField;

        private string labelClassCriteriaField;

        private string destFieldIndicesField;

        private string tableNameField;

        private string sDETableNameField;

        private StringLocalizableItem[] descriptionField;

        private CategoryAttribute[] categoryAttributesField;

        private MapService mapServiceField;

        private CategorySublayer[] categorySublayersField;

        [XmlIgnore]
        public Boolean IsChecked
        {
            get
            {
                return this._IsChecked;
            }
            set
            {
                this._IsChecked = value;
                this.RaisePropertyChanged("IsChecked");
            }
        }

        protected override void OnLanguageChanged(String newLangId)
        {
            this.RaisePropertyChanged("Description");
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SourceFieldIndices
        {
            get
            {
                return this.sourceFieldIndicesField;
            }
            set
            {
                this.sourceFieldIndicesField = value;
                this.RaisePropertyChanged("SourceFieldIndices");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string HierarchyFieldName
        {
            get
            {
                return this.hierarchyFieldNameField;
            }
            set
            {
                this.hierarchyFieldNameField = value;
                this.RaisePropertyChanged("HierarchyFieldName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LabelClassNames
        {
            get
            {
                return this.labelClassNamesField;
            }
            set
            {
                this.labelClassNamesField = value;
                this.RaisePropertyChanged("LabelClassNames");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LabelClassCriteria
        {
            get
            {
                return this.labelClassCriteriaField;
            }
            set
            {
                this.labelClassCriteriaField = value;
                this.RaisePropertyChanged("LabelClassCriteria");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DestFieldIndices
        {
            get
            {
                return this.destFieldIndicesField;
            }
            set
            {
                this.destFieldIndicesField = value;
                this.RaisePropertyChanged("DestFieldIndices");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TableName
        {
            get
            {
                return this.tableNameField;
            }
            set
            {
                this.tableNameField = value;
                this.RaisePropertyChanged("TableName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SDETableName
        {
            get
            {
                return this.sDETableNameField;
            }
            set
            {
                this.sDETableNameField = value;
                this.RaisePropertyChanged("SDETableName");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public StringLocalizableItem[] Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public CategoryAttribute[] CategoryAttributes
        {
            get
            {
                return this.categoryAttributesField;
            }
            set
            {
                this.categoryAttributesField = value;
                this.RaisePropertyChanged("CategoryAttributes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public MapService MapService
        {
            get
            {
                return this.mapServiceField;
            }
            set
            {
                this.mapServiceField = value;
                this.RaisePropertyChanged("MapService");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public CategorySublayer[] CategorySublayers
        {
            get
            {
                return this.categorySublayersField;
            }
            set
            {
                this.categorySublayersField = value;
                this.RaisePropertyChanged("CategorySublayers");
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [XmlIncludeAttribute(typeof(Time))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public abstract class BusinessObjectOfTime : BusinessObject
    {
    }

}
