/*
 * Builds the add-keyword command: ':CFG_KeyWordAdd:' followed by the keyword and its confirmation,
 * separated by a comma, then the end token.
 */
namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class AddKeywordRequest : RequestPacketBase
    {
        readonly string _keyword;
        readonly string _confirmKeyword;

        public AddKeywordRequest(string keyword, string confirmKeyword)
        {
            _keyword = keyword;
            _confirmKeyword = confirmKeyword;
        }


        public override string Request => string.Format(":CFG_KeyWordAdd:{0},{1}{2}", _keyword, _confirmKeyword, Constants.RequestPacketEndToken);
    }
}
