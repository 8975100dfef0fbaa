/*
 * A UserControl base that registers itself with a drag helper when constructed and exposes the
 * helper's draggable flag as a property. Changing that flag raises PropertyChanged, whose handlers
 * are kept in a private delegate.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using System.Windows;
using System.Windows.Controls;
using Braravel.Commons.Silverlight.Utility.Mouse;

namespace Braravel.Commons.Silverlight
{
    public class DraggableUserControlBase : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Delegate used to notify PropertyChanged
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks the instance during add and remove, so concurrent subscriptions
            // cannot lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { propertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { propertyChanged -= value; }
        }

        #region Constructor
        /// <summary>
        /// Constructs a new draggable instance
        /// </summary>
        public DraggableUserControlBase() : this(true)
        {
        }

        /// <summary>
        /// Constructs a new instance, draggable or not
        /// </summary>
        public DraggableUserControlBase(bool isDraggable)
        {
            // The parameterless constructor chains here, so every instance gets a helper before
            // IsDraggable can be read.
            dragHelper = ControlDragHelper.Register(this);
            dragHelper.IsDraggable = isDraggable;
        }
        #endregion

        #region Properties
        
        protected IControlDragHelper dragHelper;

        public virtual bool IsDraggable
        {
            get 
            { 
                return dragHelper.IsDraggable; 
            }

            set
            {
                var wasDraggable = dragHelper.IsDraggable;
                dragHelper.IsDraggable = value;
                // Copying the delegate first keeps a concurrent unsubscribe from nulling it
                // between the check and the call.
                var handler = this.propertyChanged;
                // The event is raised only on a real change: setting true when already true still
                // writes the helper but notifies nobody.
                if (wasDraggable != value && handler != null)
                    handler(this, new PropertyChangedEventArgs("IsDraggable"));
            }
        }

        #endregion
    }
}
