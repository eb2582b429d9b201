/*
 * Assembles a Profile from response packets that can fill it. The constructor sorts the packets
 * once into valid and invalid lists by their IsValid state, so later changes to IsValid are not
 * seen. BuildProfile starts every profile with one fixed row, lets each valid packet fill it, and
 * optionally makes each invalid packet parse its own DefaultValue and fill from that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;

namespace FM10XXConfigurator.Protocol
{
    internal class ProfileBuilder
    {
        private readonly IList<IFillProfile> _validFillers;
        private readonly IList<IFillProfile> _invalidFillers;

        public ProfileBuilder(IList<IFillProfile> profileFillers)
        {
            _validFillers = profileFillers.Where(x => x.IsValid).ToList();
            _invalidFillers = profileFillers.Where(x => !x.IsValid).ToList();
        }

        public Profile BuildProfile(bool replaceCorruptedValuesWithDefaults = false)
        {
            var profile = new Profile();

            profile._Profile.AddProfileRow(1, "0");

            foreach (IFillProfile validFiller in _validFillers)
                validFiller.FillProfile(profile);

            // If any invalid packet cannot match its DefaultValue, the build throws
            // ArgumentException and the partly filled profile is discarded.
            if (replaceCorruptedValuesWithDefaults)
                foreach (IFillProfile invalidFiller in _invalidFillers)
                    if (invalidFiller.TryMatch(invalidFiller.DefaultValue))
                        invalidFiller.FillProfile(profile);
                    else
                        throw new ArgumentException("Cannot parse default value.");

            return profile;
        }

        public bool ContainsNoValidFillers => _validFillers.Count == 0;

        public bool ContainsInvalidFillers => _invalidFillers.Count > 0;
    }
}
