using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    interface IProfileParser
    {
        /// <summary>
        /// The parser should fill profile which will be supplied as an argument with values contained within input string
        /// </summary>
        /// <returns>true if parsing has been successful, false otherwise</returns>
        bool Fill(string input, Profile profile, out bool suppliedInputParsed);

        string DefaultValue { get; }

        /// <summary>
        /// This uses the same short type that ParserID has as its underlying type.
        /// </summary>
        short ID { get; }
    }
}
