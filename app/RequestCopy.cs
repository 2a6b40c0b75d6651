/*
 * Registered as a service behavior, it adds itself as a message inspector to every endpoint of
 * every channel dispatcher of the host. For each incoming request it buffers the message once and
 * hands the dispatcher a fresh copy from that buffer. It then wraps the operation's RequestContext
 * so that RequestMessage is rebuilt from the same buffer on every read. All other RequestContext
 * members pass straight through to the original context, so replies, closing and aborting are
 * unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace WarehouseIntegration
{
    /// <summary>
    /// Base.getRequestXML logs RequestContext.RequestMessage.ToString(). A buffered .NET message still writes its
    /// body after the dispatcher has read it; Mono's does not. This keeps a buffered copy of each request for it.
    /// </summary>
    public class RequestCopy : IServiceBehavior, IDispatchMessageInspector
    {
        /// <summary>
        /// One shared instance is added to each endpoint; it keeps no per-request fields, because
        /// each request's buffer travels inside its own CopiedRequest.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channel in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpoint in channel.Endpoints)
                    endpoint.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
            System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // Reading a Message consumes it, so the original is read only here and only copies are
            // used afterwards; int.MaxValue puts no practical cap on the buffered size.
            MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
            // The dispatcher must get a copy, since the original request has just been read into
            // the buffer and cannot be read again.
            request = buffer.CreateMessage();
            // Relies on OperationContext.Current being set for this request; later code that reads
            // the current RequestContext gets the wrapper, while replies still reach the original
            // context.
            OperationContext.Current.RequestContext = new CopiedRequest(OperationContext.Current.RequestContext, buffer);
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        class CopiedRequest : RequestContext
        {
            readonly RequestContext inner;
            readonly MessageBuffer buffer;

            public CopiedRequest(RequestContext inner, MessageBuffer buffer)
            {
                this.inner = inner;
                this.buffer = buffer;
            }

            /// <summary>
            /// A new message on every read lets the body be written any number of times, for
            /// example once for logging and again later.
            /// </summary>
            public override Message RequestMessage => buffer.CreateMessage();
            public override void Abort() => inner.Abort();
            public override void Close() => inner.Close();
            public override void Close(TimeSpan timeout) => inner.Close(timeout);
            public override void Reply(Message message) => inner.Reply(message);
            public override void Reply(Message message, TimeSpan timeout) => inner.Reply(message, timeout);
            public override IAsyncResult BeginReply(Message message, AsyncCallback callback, object state) => inner.BeginReply(message, callback, state);
            public override IAsyncResult BeginReply(Message message, TimeSpan timeout, AsyncCallback callback, object state) => inner.BeginReply(message, timeout, callback, state);
            public override void EndReply(IAsyncResult result) => inner.EndReply(result);
        }
    }
}
