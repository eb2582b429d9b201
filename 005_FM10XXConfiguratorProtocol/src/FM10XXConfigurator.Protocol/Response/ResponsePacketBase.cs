/*
 * Common base for response packets. A subclass supplies the regex and what Response returns;
 * TryMatch stores the match, and IsValid and the parsed getters read it afterwards.
 */
#region Using Directives

using System;
using System.Text.RegularExpressions;
using Jalterex.Logging;

#endregion

namespace FM10XXConfigurator.Protocol.Response
{
    internal abstract class ResponsePacketBase : IResponsePacket, IPacket
    {
        private string _input;
        private TimeSpan _timeout = TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitConnectTimeout);
        /// <summary>
        /// Null until TryMatch runs; getters that read it before then throw NullReferenceException.
        /// </summary>
        protected Match ResponseMatch;

        public abstract Regex ResponseRegex { get; }

        public abstract string Response { get; }

        public virtual bool IsValid
        {
            get { return this.ResponseMatch != null && this.ResponseMatch.Success; }
        }

        public TimeSpan Timeout
        {
            get { return _timeout; }
            protected set { _timeout = value; }
        }

        public virtual bool TryMatch(string input)
        {
            _input = input;
            // Regex.Match searches the whole input, so text before the packet is tolerated and
            // only the first match is kept.
            this.ResponseMatch = this.ResponseRegex.Match(_input);
            return this.ResponseMatch.Success;
        }

        public override string ToString()
        {
            return this.ResponseRegex.ToString();
        }
    }
}
