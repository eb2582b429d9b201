/*
 * Ties each request type to its response packet type.
 */
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal abstract class RequestPacketBase<T> : RequestPacketBase, IRequestPacket<T>
        where T : ResponsePacketBase, new()
    {
        private readonly T _responsePacket;

        /// <summary>
        /// Each request gets its own new response instance at construction, so two request objects
        /// never share match state.
        /// </summary>
        protected RequestPacketBase()
        {
            _responsePacket = new T();
        }

        public T ResponsePacket
        {
            get { return _responsePacket; }
        }
    }
}
