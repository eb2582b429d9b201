/*
 * Builds the change-keyword command ':CFG_KeyWordChange:old,new,confirm' plus the end token. The
 * three strings are inserted verbatim in constructor order and formatted with
 * Globalization.FormatProvider.
 */
namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ChangeKeywordRequest : RequestPacketBase
    {
        readonly string _oldKeyword;
        readonly string _newKeyword;
        readonly string _confirmNewKeyword;

        public ChangeKeywordRequest(string oldKeyword, string newKeyword, string confirmNewKeyword)
        {
            _oldKeyword = oldKeyword;
            _newKeyword = newKeyword;
            _confirmNewKeyword = confirmNewKeyword;
        }

        public override string Request => string.Format( Globalization.FormatProvider, ":CFG_KeyWordChange:{0},{1},{2}{3}", _oldKeyword,
            _newKeyword, _confirmNewKeyword, Constants.RequestPacketEndToken);
    }
}
