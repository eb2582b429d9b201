/*
 * Event data that keeps a map of invalid responses to corrected ones and formats it as a text
 * report. ToString walks the keys, takes a packet name from each corrected value with a regex, and
 * strips carriage returns from both values before printing.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

#endregion

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class DataValidatedEventArgs : EventArgs
    {
        private Dictionary<string, string> validatedResponses;

        /// <summary>
        /// Captures the text between "P:" and the next colon, so "P:Speed:10" gives the name
        /// "Speed"; a value without "P:" gives an empty name.
        /// </summary>
        private Regex responseNameRegex = new Regex(@"P:(?<name>.*?):.*$", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public DataValidatedEventArgs(Dictionary<string, string> validatedResponses)
        {
            // Copies the entries, so later changes to the caller's dictionary do not alter the
            // report.
            this.validatedResponses = new Dictionary<string, string>(validatedResponses);
        }

        public override string ToString()
        {
            String message = String.Empty;
            // An empty map yields an empty string.
            foreach (string response in validatedResponses.Keys)
            {
                message += string.Format(
                    "PACKET {0}\r\n"+
                    "invalid value=   {1}\r\n" +
                    "corrected value= {2}\r\n", 

                    responseNameRegex.Match(validatedResponses[response]).Groups["name"].Value,
                    response.Replace("\r",""), 
                    validatedResponses[response].Replace("\r", ""));
            }
            
            return message;
        }
    }
}
