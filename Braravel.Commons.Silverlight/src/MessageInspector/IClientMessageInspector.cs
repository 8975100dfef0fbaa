using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Braravel.Commons.Silverlight.MessageInspector
{
    /// <summary>
    /// Sees every request of a client built on a BasicHttpMessageInspectorBinding before it is
    /// sent, and every reply once it has arrived.
    /// </summary>
    public interface IClientMessageInspector
    {
        /// <summary>
        /// May change or replace the request. The value returned comes back as the
        /// correlation state of the matching reply. The binding works below the client's own
        /// channel, so channel is null.
        /// </summary>
        object BeforeSendRequest(ref Message request, IClientChannel channel);

        void AfterReceiveReply(ref Message reply, object correlationState);
    }
}
