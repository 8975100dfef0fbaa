// Stand-in for the Silverlight runtime: the dependency-property system (DependencyObject,
// DependencyProperty, PropertyMetadata) with Silverlight's defaults and change callbacks.
using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace System.Windows
{
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public class PropertyMetadata
    {
        internal readonly object DefaultValue;
        internal readonly bool HasDefault;
        internal readonly PropertyChangedCallback Callback;

        public PropertyMetadata(object defaultValue)
            : this(defaultValue, null)
        {
        }

        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback)
        {
            this.Callback = propertyChangedCallback;
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            this.DefaultValue = defaultValue;
            this.HasDefault = true;
            this.Callback = propertyChangedCallback;
        }
    }

    /// <summary>
    /// Carries only the old and new value; Silverlight's event args also name the changed Property.
    /// </summary>
    public class DependencyPropertyChangedEventArgs : EventArgs
    {
        internal DependencyPropertyChangedEventArgs(object oldValue, object newValue)
        {
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }
    }

    public class DependencyProperty
    {
        private static readonly Dictionary<Tuple<Type, string>, DependencyProperty> registry = new Dictionary<Tuple<Type, string>, DependencyProperty>();

        public static readonly object UnsetValue = new object();

        internal readonly string Name;
        internal readonly Type PropertyType;
        internal readonly object DefaultValue;
        internal readonly PropertyChangedCallback Callback;

        private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            this.Name = name;
            this.PropertyType = propertyType;
            // A value type registered with null metadata, or metadata without a default, starts
            // at its type's default value, never null.
            this.DefaultValue = metadata != null && metadata.HasDefault && metadata.DefaultValue != null
                ? metadata.DefaultValue
                : (propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null);
            this.Callback = metadata == null ? null : metadata.Callback;
            lock (registry)
            {
                registry[Tuple.Create(ownerType, name)] = this;
            }
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, typeMetadata);
        }

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, defaultMetadata);
        }

        internal static DependencyProperty Reg(string name, Type propertyType, Type ownerType, object defaultValue = null, PropertyChangedCallback callback = null)
        {
            return new DependencyProperty(name, propertyType, ownerType, new PropertyMetadata(defaultValue, callback));
        }

        /// <summary>
        /// The property named on the type or its bases (the type's static fields are initialised
        /// first), or null.
        /// </summary>
        internal static DependencyProperty Find(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                DependencyProperty dp;
                lock (registry)
                {
                    if (registry.TryGetValue(Tuple.Create(t, name), out dp))
                    {
                        return dp;
                    }
                }
            }
            return null;
        }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> local = new Dictionary<DependencyProperty, object>();
        internal Dictionary<DependencyProperty, object> StyleValues;
        internal Dictionary<DependencyProperty, object> ThemeValues;
        internal Dictionary<DependencyProperty, BindingExpression> Bindings;

        /// <summary>
        /// Raised after every change of an effective value; bindings listen to it.
        /// </summary>
        internal event Action<DependencyObject, DependencyProperty> Changed;

        public object GetValue(DependencyProperty dp)
        {
            object value;
            if (this.local.TryGetValue(dp, out value)
                || (this.StyleValues != null && this.StyleValues.TryGetValue(dp, out value))
                || (this.ThemeValues != null && this.ThemeValues.TryGetValue(dp, out value)))
            {
                return value;
            }
            return this.GetDefaultValue(dp);
        }

        internal virtual object GetDefaultValue(DependencyProperty dp)
        {
            return dp.DefaultValue;
        }

        internal bool HasLocalValue(DependencyProperty dp)
        {
            return this.local.ContainsKey(dp);
        }

        /// <summary>
        /// Sets the local value. A one-way binding on the property is dropped, as in Silverlight;
        /// a two-way binding stays and passes the value to its source.
        /// </summary>
        public void SetValue(DependencyProperty dp, object value)
        {
            BindingExpression binding;
            if (this.Bindings != null && this.Bindings.TryGetValue(dp, out binding) && !binding.Updating)
            {
                if (binding.Binding.Mode != BindingMode.TwoWay)
                {
                    this.Bindings.Remove(dp);
                    binding.Detach();
                }
            }
            this.Store(this.local, dp, this.Coerce(dp, value));
        }

        internal virtual object Coerce(DependencyProperty dp, object value)
        {
            return value;
        }

        /// <summary>
        /// A binding on the property stays in Bindings and attached in this stub, unlike
        /// Silverlight, where a binding is the property's local value, so ClearValue removes it.
        /// </summary>
        public void ClearValue(DependencyProperty dp)
        {
            this.Store(this.local, dp, DependencyProperty.UnsetValue);
        }

        internal void Store(Dictionary<DependencyProperty, object> values, DependencyProperty dp, object value)
        {
            var old = this.GetValue(dp);
            if (value == DependencyProperty.UnsetValue)
            {
                values.Remove(dp);
            }
            else
            {
                values[dp] = value;
            }
            var now = this.GetValue(dp);
            // Callbacks run only on a real change; assigning the same reference does nothing.
            if (!Equals(old, now))
            {
                this.OnValueChanged(dp, old, now);
            }
        }

        internal virtual void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            BindingExpression binding;
            if (this.Bindings != null && this.Bindings.TryGetValue(dp, out binding))
            {
                binding.OnTargetChanged(newValue);
            }
            var changed = this.Changed;
            if (changed != null)
            {
                changed(this, dp);
            }
            if (dp.Callback != null)
            {
                dp.Callback(this, new DependencyPropertyChangedEventArgs(oldValue, newValue));
            }
        }
    }
}
