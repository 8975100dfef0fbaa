using System.ComponentModel;

namespace ALDATEC.Atlantas.WebClient
{
	/// <summary>
	/// The base class for all view models.  Implements INotifyPropertyChanged and provides
	/// the RaisePropertyChanged.
	/// </summary>
	public class Model:INotifyPropertyChanged
	{
        /// <summary>
        /// Starts with an empty handler so raising the event never needs a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (d, e) => { };

        protected virtual void RaisePropertyChanged (string propertyName)
		{
            PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
        }

        /// <summary>
        /// Does nothing by default; view models override it to fill sample data for the designer.
        /// </summary>
        public virtual void LoadDesignData()
        {}
	}
}
