/*
 * Puts an inspector around every request of a request-reply binding. The binding element accepts
 * only IRequestChannel and builds an InspectingChannelFactory over the factory built by the
 * elements below it. Each channel that factory creates wraps a fresh inner channel. For each
 * request the channel calls BeforeSendRequest, sends the message through the inner channel, and
 * then passes the reply to AfterReceiveReply, in both the blocking and the begin/end forms.
 * Opening, closing and aborting are passed to the inner factory or channel.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Braravel.Commons.Silverlight.MessageInspector
{
    /// <summary>
    /// Builds request channels that hand each message to the inspector around the transport's
    /// own request channel.
    /// </summary>
    internal class MessageInspectorBindingElement : BindingElement
    {
        private readonly IClientMessageInspector messageInspector;

        public MessageInspectorBindingElement(IClientMessageInspector messageInspector)
        {
            this.messageInspector = messageInspector;
        }

        /// <summary>
        /// The clone gets the same inspector reference, so every clone reports to one inspector.
        /// </summary>
        public override BindingElement Clone()
        {
            return new MessageInspectorBindingElement(this.messageInspector);
        }

        /// <summary>
        /// Property queries are answered entirely by the elements below.
        /// </summary>
        public override T GetProperty<T>(BindingContext context)
        {
            return context.GetInnerProperty<T>();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            // Declines every channel shape but IRequestChannel, and declines that too unless the
            // elements below can build it.
            return typeof(TChannel) == typeof(IRequestChannel) && context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // A direct call for any other shape throws here instead of failing later at the cast.
            if (typeof(TChannel) != typeof(IRequestChannel))
                throw new ArgumentException("Only request channels can be inspected.", "context");

            // The cast holds because TChannel has just been checked to be IRequestChannel.
            return (IChannelFactory<TChannel>)new InspectingChannelFactory(context.BuildInnerChannelFactory<IRequestChannel>(), this.messageInspector);
        }
    }

    internal class InspectingChannelFactory : ChannelFactoryBase<IRequestChannel>
    {
        private readonly IChannelFactory<IRequestChannel> innerFactory;
        private readonly IClientMessageInspector messageInspector;

        public InspectingChannelFactory(IChannelFactory<IRequestChannel> innerFactory, IClientMessageInspector messageInspector)
        {
            this.innerFactory = innerFactory;
            this.messageInspector = messageInspector;
        }

        public override T GetProperty<T>()
        {
            // The base is asked first, and the inner factory is asked only when the base returns
            // null.
            return base.GetProperty<T>() ?? this.innerFactory.GetProperty<T>();
        }

        protected override IRequestChannel OnCreateChannel(EndpointAddress address, Uri via)
        {
            // This factory becomes the channel's manager, and the channel shares its inspector.
            return new InspectingRequestChannel(this, this.innerFactory.CreateChannel(address, via), this.messageInspector);
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            this.innerFactory.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this.innerFactory.BeginOpen(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            this.innerFactory.EndOpen(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            // The base's own close work runs before the inner factory is closed.
            base.OnClose(timeout);
            this.innerFactory.Close(timeout);
        }

        protected override void OnAbort()
        {
            // The base's own abort work runs before the inner factory is aborted.
            base.OnAbort();
            this.innerFactory.Abort();
        }
    }

    internal class InspectingRequestChannel : ChannelBase, IRequestChannel
    {
        private readonly IRequestChannel innerChannel;
        private readonly IClientMessageInspector messageInspector;

        public InspectingRequestChannel(ChannelManagerBase manager, IRequestChannel innerChannel, IClientMessageInspector messageInspector)
            : base(manager)
        {
            this.innerChannel = innerChannel;
            this.messageInspector = messageInspector;
        }

        public EndpointAddress RemoteAddress
        {
            get { return this.innerChannel.RemoteAddress; }
        }

        public Uri Via
        {
            get { return this.innerChannel.Via; }
        }

        public override T GetProperty<T>()
        {
            return base.GetProperty<T>() ?? this.innerChannel.GetProperty<T>();
        }

        public Message Request(Message message)
        {
            // Falls back to the channel's default send timeout.
            return this.Request(message, this.DefaultSendTimeout);
        }

        public Message Request(Message message, TimeSpan timeout)
        {
            // The inspector may replace the message through ref, and the replaced message is the
            // one sent. Its return value is held and handed back with the reply. If the inner
            // Request throws, AfterReceiveReply is never called.
            object correlationState = this.messageInspector.BeforeSendRequest(ref message, null);
            Message reply = this.innerChannel.Request(message, timeout);
            this.messageInspector.AfterReceiveReply(ref reply, correlationState);
            return reply;
        }

        public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state)
        {
            return this.BeginRequest(message, this.DefaultSendTimeout, callback, state);
        }

        /// <summary>
        /// The inspection runs in a task; its completion is handed back through the usual
        /// begin/end pattern.
        /// </summary>
        public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The task's AsyncState is the caller's state, so the returned IAsyncResult carries it
            // as the begin/end pattern expects.
            TaskCompletionSource<Message> completion = new TaskCompletionSource<Message>(state);
            this.RequestAsync(message, timeout).ContinueWith(task =>
            {
                // The inner exceptions are stored as they are, not wrapped in another
                // AggregateException.
                if (task.IsFaulted)
                    completion.TrySetException(task.Exception.InnerExceptions);
                else if (task.IsCanceled)
                    completion.TrySetCanceled();
                else
                    completion.TrySetResult(task.Result);

                // The callback runs on the default scheduler only after the completion task has
                // finished, so calling EndRequest inside it returns at once.
                if (callback != null)
                    callback(completion.Task);
            }, TaskScheduler.Default);
            return completion.Task;
        }

        public Message EndRequest(IAsyncResult result)
        {
            // The cast holds only for results returned by BeginRequest. GetResult blocks until the
            // task is done and rethrows the first stored exception itself rather than an
            // AggregateException.
            return ((Task<Message>)result).GetAwaiter().GetResult();
        }

        private async Task<Message> RequestAsync(Message message, TimeSpan timeout)
        {
            // Follows the same order as the blocking Request, calling the inspector before the
            // send and again after the reply.
            object correlationState = this.messageInspector.BeforeSendRequest(ref message, null);
            // FromAsync wraps the inner channel's begin/end pair and passes the timeout to it, so
            // no thread is blocked while waiting.
            Message reply = await Task.Factory.FromAsync<Message, TimeSpan, Message>(this.innerChannel.BeginRequest, this.innerChannel.EndRequest, message, timeout, null);
            this.messageInspector.AfterReceiveReply(ref reply, correlationState);
            return reply;
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            // Opening and closing go straight to the inner channel.
            this.innerChannel.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this.innerChannel.BeginOpen(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            this.innerChannel.EndOpen(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            this.innerChannel.Close(timeout);
        }

        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return this.innerChannel.BeginClose(timeout, callback, state);
        }

        protected override void OnEndClose(IAsyncResult result)
        {
            this.innerChannel.EndClose(result);
        }

        protected override void OnAbort()
        {
            // Aborting this channel aborts only its inner channel.
            this.innerChannel.Abort();
        }
    }
}
