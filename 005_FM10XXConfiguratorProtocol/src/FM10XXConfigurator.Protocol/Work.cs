/*
 * Ties a request that declares its response type to a callback and a retry count. The two
 * CreateWork extensions both build a Work. The first types the request as the interface, while the
 * second keeps the concrete request type. OnResponse casts the untyped response to the expected
 * type and passes it to the callback. A response of another type throws InvalidCastException
 * before the callback runs.
 */
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// Covariant in T, so a request for a derived response type can be used where a base response
    /// type is expected.
    /// </summary>
    interface IRequestPacket<out T> : IRequestPacket
        where T : ResponsePacketBase
    {
        T ResponsePacket { get; }
    }

    internal static class Work
    {
        public static IWork<TResponse> CreateWork<TResponse>(this IRequestPacket<TResponse> request,
            System.Action<TResponse> response,
            int retryCount = 1
            )
            where TResponse : ResponsePacketBase
        {
            return new Work<IRequestPacket<TResponse>, TResponse>(request, response, retryCount);
        }

        public static IWork<TResponse> CreateWork<TRequest, TResponse>(this TRequest request, 
            System.Action<TResponse> response,
            int retryCount = 1)
            where TRequest : IRequestPacket<TResponse>
            where TResponse : ResponsePacketBase
        {
            return new Work<TRequest, TResponse>(request, response, retryCount);
        }
    }

    internal interface IWork<out T>
        where T : ResponsePacketBase
    {
        int RetryCount { get; }
        IRequestPacket<T> Request { get; }
        void OnResponse(IResponsePacket response);
    }

    internal sealed class Work<TRequest, TResponse> : IWork<TResponse>
        where TRequest : IRequestPacket<TResponse> where TResponse : ResponsePacketBase
    {
        private readonly TRequest _request;
        private readonly System.Action<TResponse> _responseAction;
        private readonly int _retryCount;
        
        public Work(TRequest request, System.Action<TResponse> responseAction, int retryCount)
        {
            _request = request;
            _responseAction = responseAction;
            _retryCount = retryCount;
        }

        public int RetryCount
        {
            get { return _retryCount; }
        }

        public IRequestPacket<TResponse> Request
        {
            get { return _request; }
        }

        public void OnResponse(IResponsePacket response)
        {
            // The cast is unchecked apart from the runtime cast itself, so the caller must pass a
            // response of the expected type.
            _responseAction((TResponse)response);
        }
    }
}
