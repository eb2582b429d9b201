namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Retrieve packet meaning
    /// </summary>
    internal abstract class RequestPacketBase : IRequestPacket
    {
        /// <summary>
        /// Return request packet
        /// </summary>
        public abstract string Request { get; }

        /// <summary>
        /// Return packet specific response
        /// </summary>
        public virtual IResponsePacket ResponsePacket(string input)
        {
            // Subclasses without a response parser inherit this throw. Override this method to
            // parse a reply.
            throw new System.NotSupportedException();
        }
    }
}
