/*
 * Turns profile tables into a set-profile command and compares such commands by value. The
 * constructor flattens rows into an ordered value list. Request formats each value by its type,
 * joins the values with commas and wraps them in the prefix and end token. Equals compares prefix,
 * count and each value in order, using a registered comparer where one exists. Subclasses supply
 * ResponseRegex for ResponsePacket and may override Equals to neutralise fields first.
 */
using FM10XXConfigurator.Protocol.Parsing;
using FM10XXConfigurator.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections;
using System.Globalization;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal abstract class SetProfileRequestBase : RequestPacketBase, ISetProfileRequest
    {
        /// <summary>
        /// Holds non-key cell values in table, row and column order. Subclasses overwrite entries
        /// through RequestValues during Equals.
        /// </summary>
        private readonly List<object> _requestValues = new List<object>();
        /// <summary>
        /// Comparers are keyed by exact runtime type; doubles use DoubleComparer, and all other
        /// values fall back to object.Equals.
        /// </summary>
        private readonly Dictionary<Type, IEqualityComparer> _equalityComparers = new Dictionary<Type, IEqualityComparer>(){
            { typeof(double), new DoubleComparer() },
        };
        /// <summary>
        /// Formatters are found by walking the value's type up to object, so a type without its own
        /// entry uses ToString.
        /// </summary>
        private readonly Dictionary<Type, Func<object, string>> _stringFormatters = new Dictionary<Type, Func<object, string>>(){
            { typeof(bool), BoolToString },
            { typeof(double), DoubleToString },
            { typeof(object), x => x.ToString() }
        };
        private readonly string _prefix;

        protected SetProfileRequestBase(Profile profile, string prefix, params string[] tableNames)
        {
            _prefix = prefix;

            foreach (var tableName in tableNames)
            {
                var table = profile.Tables[tableName];

                foreach (DataRow row in table.Rows)
                {
                    DataRow rowToAddValuesFrom = row;
                    bool addedQueueValue = false;

                    // SMS event requests take a single row: the one at index CurRowIndex from the
                    // first SMSEventCurNum row. The loop breaks after that row.
                    if (prefix == "S:SMS_Event:")
                    {
                        addedQueueValue = true;
                        rowToAddValuesFrom = table.Rows[Convert.ToInt16(profile.SMSEventCurNum.Rows[0]["CurRowIndex"])];
                    }

                    foreach (DataColumn column in table.Columns)
                    {
                        // Primary-key columns are not serialised, and subclasses rely on this when
                        // they subtract one from column positions.
                        if (Array.IndexOf(table.PrimaryKey, column) == -1)
                        {
                            if (tableName.Equals("IButtonList", StringComparison.InvariantCulture))
                            {
                                // IButtonList cells must be strings; each is passed through
                                // HexConverter.ReverseString with 2 and then upper-cased.
                                _requestValues.Add(HexConverter.ReverseString((string) rowToAddValuesFrom[column], 2).ToUpperInvariant());
                            }
                            else
                            {
                                // DBNull becomes an empty string, so every stored value has a
                                // runtime type for the formatter and comparer lookups.
                                _requestValues.Add(rowToAddValuesFrom[column] == DBNull.Value ? string.Empty : rowToAddValuesFrom[column]);
                            }
                        }
                    }

                    if (addedQueueValue)
                        break;
                }
            }
        }

        public override string Request => this.ToString();

        /// <summary>
        /// Uses the subclass's ResponseRegex. Subclasses that do not override it, such as
        /// ProfileSetEventnum and ProfileSetSmsEvent, throw ArgumentNullException here.
        /// </summary>
        public override IResponsePacket ResponsePacket(string input)
        {
            if (ResponseRegex == null)
                throw new ArgumentNullException("Response Regex");

            return new ResponsePacketBase(ResponseRegex, input);
        }

        public string Prefix => _prefix;

        public virtual Regex ResponseRegex { get => null; }

        /// <summary>
        /// Checks run in order: prefix, then value count, then each position, and the first
        /// difference returns false. For example, a string '5' never equals an int 5.
        /// </summary>
        public virtual bool Equals(ISetProfileRequest other)
        {
            //prefixes must match
            if (Prefix != other.Prefix)
            {
                return false;
            }

            //count must match
            if (RequestValues.Count != other.RequestValues.Count)
            {
                return false;
            }

            for (int index = 0; index < RequestValues.Count; index++)
            {
                var val = RequestValues[index];
                if (_equalityComparers.TryGetValue(val.GetType(), out var comparer) && comparer != null)
                {
                    if (!comparer.Equals(val, other.RequestValues[index]))
                    {
                        return false;
                    }
                }
                else if (!RequestValues[index].Equals(other.RequestValues[index]))
                {
                    return false;
                }
            }

            return true;
        }

        public Dictionary<Type, IEqualityComparer> EqualityComparers => _equalityComparers;

        public IList<object> RequestValues => _requestValues;

        /// <summary>
        /// Set-profile requests compare structurally; any other packet compares by its Request
        /// string.
        /// </summary>
        public bool Equals(IRequestPacket other)
        {
            return other is ISetProfileRequest setProfileRequest
                ? Equals(setProfileRequest)
                : this.Request.Equals(other.Request);
        }

        private string GetStringRepresentation(Type type, object value)
        {
            return GetFormatter(type)(value);
        }

        /// <summary>
        /// Walks from the given type through its base types. Bool and double have their own
        /// entries, and everything else reaches object.
        /// </summary>
        private Func<object, string> GetFormatter(Type type)
        {
            while (type != null)
            {
                if (_stringFormatters.TryGetValue(type, out var formatter) && (formatter != null))
                {
                    return formatter;
                }

                if (type == type.BaseType)
                {
                    return null;
                }

                type = type.BaseType;
            }

            return null;
        }

        private static string BoolToString(object value)
        {
            return Convert.ToInt16(value).ToString(Globalization.FormatProvider);
        }

        /// <summary>
        /// Round-trips the value through current-culture text and writes it with the invariant
        /// decimal point, so 12.5 under a comma-decimal culture becomes '12,5' and then '12.5'.
        /// Unparseable text yields 0.
        /// </summary>
        private static string DoubleToString(object value) {
            double.TryParse(value.ToString(), System.Globalization.NumberStyles.Float, CultureInfo.CurrentCulture, out var returnValue);
            return returnValue.ToString(CultureInfo.InvariantCulture.NumberFormat);
        }

        public override string ToString()
        {
            var requestPackets = _requestValues.Select(x => {
                return GetStringRepresentation(x.GetType(), x);
            }).ToArray();

            string requestPacket = string.Join(",", requestPackets);

            // The values go before the end token: prefix P:Axl: with true and 2.5 gives
            // P:Axl:1,2.5 followed by the end token.
            return string.Format("{0}{2}{1}", Prefix, Constants.RequestPacketEndToken, requestPacket);
        }

        /// <summary>
        /// The hash comes from the formatted Request, so overwriting values in Equals changes it.
        /// </summary>
        public override int GetHashCode() => Request.GetHashCode();

        public override bool Equals(object obj)
        {
            IRequestPacket typedPacket = obj as IRequestPacket;

            return typedPacket != null && Equals(typedPacket);
        }
    }
}
