/*
 * Builds a "set" command from the rows of the DataTables a subclass supplies. Every
 * non-primary-key value is flattened into a list. That list is built on the first RequestValues
 * access and then cached, so later edits to the tables are not reflected. Each value is formatted
 * by its runtime type, found by walking up its base types: bools become 0 or 1, doubles use
 * invariant formatting, and everything else uses ToString. The values are joined with commas
 * between the prefix and the end token. Equality compares prefix, count and each value, using
 * DoubleComparer for doubles. The hash code comes from the request text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal abstract class SetProfileRequestBase<T>
        :
            RequestPacketBase<T>,
            ISetProfileRequest,
            IEquatable<ISetProfileRequest>,
            IEquatable<IRequestPacket>
        where T : ResponsePacketBase, new()
    {
        private readonly string _prefix;

        /// <summary>
        /// Looked up by the exact runtime type of this request's value, so only values whose type
        /// is exactly double use DoubleComparer.
        /// </summary>
        private readonly Dictionary<Type, IEqualityComparer> _equalityComparers =
            new Dictionary<Type, IEqualityComparer>
            {
                {typeof (double), new DoubleComparer()}
            };

        /// <summary>
        /// The object entry is the fallback that GetFormatter reaches for any type not listed.
        /// </summary>
        private readonly Dictionary<Type, Func<object, string>> _stringFormatters =
            new Dictionary<Type, Func<object, string>>
            {
                {typeof (bool), BoolToString},
                {typeof (double), DoubleToString},
                {typeof (object), x => x.ToString()},
            };

        private IList<object> _requestValues;

        protected SetProfileRequestBase(string prefix)
        {
            _prefix = prefix;
        }

        protected abstract DataTable[] RequestDataTables { get; }

        /// <summary>
        /// Reads tables in array order, then rows, then columns, skipping primary-key columns and
        /// turning DBNull into an empty string. With key column Id and columns A and B over two
        /// rows, this gives A1, B1, A2, B2.
        /// </summary>
        protected virtual IList<object> MakeRequest()
        {
            var values = new List<object>();

            foreach (DataTable table in RequestDataTables)
                foreach (DataRow tableRow in table.Rows)
                {
                    foreach (DataColumn column in table.Columns)
                        if (Array.IndexOf(table.PrimaryKey, column) == -1)
                            values.Add((tableRow[column] == DBNull.Value) ? String.Empty : tableRow[column]);
                }

            return values;
        }

        public override string Request => ToString();

        public string Prefix => _prefix;

        public System.Text.RegularExpressions.Regex ResponseRegex => ResponsePacket.ResponseRegex;

        public virtual bool Equals(ISetProfileRequest other)
        {
            MakeRequest();

            if (Prefix != other.Prefix)
                return false;

            if (RequestValues.Count != other.RequestValues.Count)
                return false;
            
            for (int i = 0; i < RequestValues.Count; i++)
            {
                var instanceValue = RequestValues[i];
                IEqualityComparer comparer;
                // The comparer is chosen from this side's value type. The other side's value is
                // passed to it as is.
                if (_equalityComparers.TryGetValue(instanceValue.GetType(), out comparer) && 
                    comparer != null)
                {
                    if (!comparer.Equals(instanceValue, other.RequestValues[i]))
                        return false;
                }
                else if (!RequestValues[i].Equals(other.RequestValues[i]))
                {
                    return false;
                }
            }
            
            return true;
        }

        public Dictionary<Type, IEqualityComparer> EqualityComparers
        {
            get { return _equalityComparers; }
        }

        public IList<object> RequestValues => _requestValues ?? (_requestValues = MakeRequest());

        /// <summary>
        /// Packets that are not set-profile requests are compared by their full request text.
        /// </summary>
        public bool Equals(IRequestPacket other)
        {
            var otherWithSameInterface = other as ISetProfileRequest;
            if (otherWithSameInterface != null)
                return Equals(otherWithSameInterface);
            return Request.Equals(other.Request);
        }

        private string GetStringRepresentation(Type type, object value)
        {
            return GetFormatter(type)(value);
        }

        /// <summary>
        /// Climbs the type hierarchy until a formatter is found. For int, there is no entry for
        /// Int32 or ValueType, so the object entry is used. Object's BaseType is null, which ends
        /// the loop.
        /// </summary>
        private Func<object, string> GetFormatter(Type type)
        {
            while (true)
            {
                if (type == null)
                    return null;
                
                Func<object, string> formatter;
                if (_stringFormatters.TryGetValue(type, out formatter) &&
                    formatter != null)
                    return formatter;
                
                if (type == type.BaseType)
                    return null;
                type = type.BaseType;
            }
        }

        private static string BoolToString(object value)
        {
            // true gives "1" and false gives "0".
            return Convert.ToInt16(value).ToString(Globalization.FormatProvider);
        }

        private static string DoubleToString(object value)
        {
            double doubleValue;
            // The value is printed and parsed in the current culture, then printed in the
            // invariant culture. 3.5 in a comma-decimal culture goes "3,5" to 3.5 to "3.5". If
            // parsing fails, the result is "0".
            double.TryParse(value.ToString(), NumberStyles.Float,
                            CultureInfo.CurrentCulture, out doubleValue);
            return doubleValue.ToString(CultureInfo.InvariantCulture.NumberFormat);
        }

        public override string ToString()
        {
            // Placeholders are ordered so the values sit between prefix and end token. Prefix
            // ".set" with values true, 2.5 and 7 gives ".set1,2.5,7" followed by the end token.
            return String.Format("{0}{2}{1}", Prefix, Constants.RequestPacketEndToken,
                                 String.Join(",", RequestValues.Select(x => GetStringRepresentation(x.GetType(), x)).ToArray()));
        }
        
        public override int GetHashCode()
        {
            return Request.GetHashCode();
        }

        /// <summary>
        /// Any object that is not an IRequestPacket is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var requestPacket = obj as IRequestPacket;
            return requestPacket != null && Equals(requestPacket);
        }
    }
}
