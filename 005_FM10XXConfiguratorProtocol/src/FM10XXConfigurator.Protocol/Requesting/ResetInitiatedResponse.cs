using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Represents an initiated reset device response.
    /// </summary>
    internal class ResetInitiatedResponse : IResponsePacket
    {
        private static readonly Regex ResetInitiatedRegex =
            new Regex("(?<resetInitiatedResponse>CPU reset has been initiated)" + Constants.ResponsePacketEndToken,
                      RegexOptions.CultureInvariant | RegexOptions.Compiled);

        private Match _resetInitiatedMatch;
        /// <summary>
        /// Initializes a new instance of the <see cref="ResetInitiatedResponse"/> class.
        /// </summary>
        /// <param name="input">The input.</param>
        public ResetInitiatedResponse(string input)
        {
            // Regex.Match throws on null input; a failed match is kept and reported through
            // IsValid rather than raising.
            _resetInitiatedMatch = ResetInitiatedRegex.Match(input);
        }

        #region IResponsePacket Members
        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get { return _resetInitiatedMatch.Success; }
        }

        public string Response
        {
            // The named group holds only the fixed message text, without the end token; when
            // IsValid is false this is an empty string.
            get { return _resetInitiatedMatch.Groups["resetInitiatedResponse"].Value; }
        }


        #endregion
    }
}
