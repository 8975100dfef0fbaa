/*
 * Client message inspector that writes the stored session ID into a SessionID header on each
 * request it handles and leaves replies untouched.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Braravel.Commons.Silverlight.MessageInspector;

namespace ALDATEC.Atlantas.WebClient
{
    public class SessionIDMessageInspector : IClientMessageInspector
    {
        private const string SessionIDElementName = "SessionID";

        private string sessionID;

        /// <summary>
        /// The string is kept as given; SessionAwareHttpBinding supplies it from a Guid.
        /// </summary>
        public SessionIDMessageInspector(string sessionID)
        {
            this.sessionID = sessionID;
        }

        #region IClientMessageInspector Members

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Add the session id as a header to the outgoing message.
            request.Headers.Add(MessageHeader.CreateHeader(SessionIDElementName, "", sessionID));

            // No correlation state is needed, so null is returned and later passed to
            // AfterReceiveReply.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // Don't do anything with the response.
        }

        #endregion
    }
}
