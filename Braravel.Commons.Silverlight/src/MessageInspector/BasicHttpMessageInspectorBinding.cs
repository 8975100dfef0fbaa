using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Braravel.Commons.Silverlight.MessageInspector
{
    /// <summary>
    /// A BasicHttpBinding whose every request and reply passes through one message inspector.
    /// </summary>
    public class BasicHttpMessageInspectorBinding : BasicHttpBinding
    {
        private readonly IClientMessageInspector messageInspector;

        public BasicHttpMessageInspectorBinding(IClientMessageInspector messageInspector)
        {
            this.messageInspector = messageInspector;
        }

        /// <summary>
        /// The inspecting element sits just above the transport, so the inspector sees each
        /// message as it goes onto and comes off the wire.
        /// </summary>
        public override BindingElementCollection CreateBindingElements()
        {
            BindingElementCollection elements = base.CreateBindingElements();
            elements.Insert(elements.Count - 1, new MessageInspectorBindingElement(this.messageInspector));
            return elements;
        }
    }
}
