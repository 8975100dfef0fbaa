/*
 * Builds an HTTP binding whose inspector adds the session Guid, in string form, to outgoing
 * requests.
 */
using System;
using Braravel.Commons.Silverlight.MessageInspector;

namespace ALDATEC.Atlantas.WebClient
{
    public class SessionAwareHttpBinding : BasicHttpMessageInspectorBinding
    {
        public SessionAwareHttpBinding(Guid sessionID)
            : base(new SessionIDMessageInspector(sessionID.ToString()))
        {
        }
    }
}
