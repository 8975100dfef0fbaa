using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ALDATEC.Atlantas.WebClient.MapManagerWebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public class GeoObjectConnectionNeighbor : INotifyPropertyChanged
    {
        [XmlIgnore]
        private Double _WeightedDistance;

        private GeoObjectConnection geoConnectionField;

        private string timeDescriptionField;

        private string categoryDescriptionField;

        private string displayNameField;

        private SubstantiationSummary summaryField;

        private double distanceField;

        private double totalFactorField;

        [XmlIgnore]
        public Double WeightedDistance
        {
            get
            {
                return this._WeightedDistance;
            }
            set
            {
                this._WeightedDistance = value;
                this.RaisePropertyChanged("WeightedDistance");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GeoObjectConnection geoConnection
        {
            get
            {
                return this.geoConnectionField;
            }
            set
            {
                this.geoConnectionField = value;
                this.RaisePropertyChanged("geoConnection");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string timeDescription
        {
            get
            {
                return this.timeDescriptionField;
            }
            set
            {
                this.timeDescriptionField = value;
                this.RaisePropertyChanged("timeDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string categoryDescription
        {
            get
            {
                return this.categoryDescriptionField;
            }
            set
            {
                this.categoryDescriptionField = value;
                this.RaisePropertyChanged("categoryDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string displayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
                this.RaisePropertyChanged("displayName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SubstantiationSummary summary
        {
            get
            {
                return this.summaryField;
            }
            set
            {
                this.summaryField = value;
                this.RaisePropertyChanged("summary");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
                this.RaisePropertyChanged("distance");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double totalFactor
        {
            get
            {
                return this.totalFactorField;
            }
            set
            {
                this.totalFactorField = value;
                this.RaisePropertyChanged("totalFactor");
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
}
