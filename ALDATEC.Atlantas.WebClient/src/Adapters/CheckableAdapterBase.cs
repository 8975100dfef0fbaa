/*
 * Gives view models a checkable flag whose every change raises PropertyChanged, so bound check
 * boxes refresh; subclasses can override how the notification is raised.
 */
using System;
using System.ComponentModel;

namespace ALDATEC.Atlantas.WebClient.Adapters
{
    public class CheckableAdapterBase : ICheckableAdapter, INotifyPropertyChanged
    {
        #region Fields

        protected Boolean isChecked;

        #endregion

        #region Events

        /// <summary>
        /// Starts with an empty handler, so the event is never null and the raise below needs no
        /// null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate {};
        
        #endregion
        
        #region Properties 

        public Boolean IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
                // Notifies on every set, even when the value is unchanged.
                RaisePropertyChanged("IsChecked");
            }
        }

        #endregion

        #region Methods

        protected virtual void RaisePropertyChanged(String propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
