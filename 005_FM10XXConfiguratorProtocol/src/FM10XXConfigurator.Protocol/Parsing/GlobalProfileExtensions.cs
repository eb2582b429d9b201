/*
 * Adds one SMS event response handler for each event id from 0 to 53, in order, to the given list
 * of global profile response handlers, and returns the same list so calls can be chained.
 */
using System.Collections.Generic;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal static class GlobalProfileExtensions
    {
        public static IList<IGlobalProfileResponse> AddSmsEventsResponses(this IList<IGlobalProfileResponse> globalProfileResponses)
        {
            for (var i = 0; i < 54; i++)
                globalProfileResponses.Add(new GlobalProfileResponseSmsEvent(i));
            
            return globalProfileResponses;
        }
    }
}
