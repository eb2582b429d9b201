/*
 * Describes a profile-setting request through its prefix, its ordered values, equality comparers
 * keyed by System.Type, and a Regex exposed as ResponseRegex.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol
{
    public interface ISetProfileRequest
    {
        string Prefix
        {
            get;
        }

        IList<object> RequestValues
        {
            get;
        }

        Dictionary<System.Type, IEqualityComparer> EqualityComparers
        {
            get;
        }

        Regex ResponseRegex
        {
            get;
        }
    }
}
