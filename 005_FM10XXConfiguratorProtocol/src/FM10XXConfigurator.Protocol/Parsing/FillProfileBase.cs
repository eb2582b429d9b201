/*
 * Abstract base for response packets that can also write their parsed values into a Profile.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Parsing
{
    using Jalterex.Logging;

    internal abstract class FillProfileBase : Response.ResponsePacketBase, IFillProfile
    {
        public abstract void FillProfile(Profile profile);

        /// <summary>
        /// Returns the whole matched packet text, not a single capture group.
        /// </summary>
        public override string Response
        {
            get { return this.ResponseMatch.Value; }
        }
        public abstract string DefaultValue { get; }
    }
}
