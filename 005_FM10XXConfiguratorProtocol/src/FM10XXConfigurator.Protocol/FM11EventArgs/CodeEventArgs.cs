/*
 * Event data carrying one code string, set at construction and exposed read-only.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class CodeEventArgs : EventArgs
    {
        private string _code;

        public CodeEventArgs(string code)
        {
            _code = code;
        }

        public string Code => _code;
    }
}
