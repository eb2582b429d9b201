/*
 * Turns raw byte arrays into boxed values of a requested type through a table that maps each
 * supported type to a decoder. Convert looks the type up and calls its decoder, and AddConverter
 * registers decoders for further types. Numeric decoders read from the start of the array. When
 * the array is shorter than the type, they fall back to the next narrower decoder and widen its
 * result, so every chain except the string one ends at ConvertToByte.
 */
using FM10XXConfigurator.Common;
using System;
using System.Collections.Generic;
using System.Text;


namespace FM10XXConfigurator.Protocol
{
    public static class Converter
    {
        /// <summary>
        /// Returns false and leaves the existing decoder in place when the type is already
        /// registered.
        /// </summary>
        public static bool AddConverter(Type type, Func<byte[], object> converter)
        {
            if (_convertionsMap.ContainsKey(type))
            {
                return false;
            }
            _convertionsMap.Add(type, converter);
            return true;
        }

        /// <summary>
        /// An unregistered type throws NotSupportedException, and exceptions from a decoder pass
        /// through unchanged.
        /// </summary>
        public static object Convert(Type type, byte[] value)
        {
            try
            {
                if (!_convertionsMap.TryGetValue(type, out var converter))
                {
                    throw new NotSupportedException($"Converter does not support {type.FullName} type.");
                }
                return converter(value);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lookup is by exact Type, so a nullable or enum type is unsupported unless added.
        /// </summary>
        private static readonly Dictionary<Type, Func<byte[], object>> _convertionsMap = new Dictionary<Type, Func<byte[], object>>
        {
            {typeof(string), ConvertToString},
            {typeof(sbyte), ConvertToSByte},
            {typeof(byte), ConvertToByte},
            {typeof(short), ConvertToInt16},
            {typeof(ushort), ConvertToUInt16},
            {typeof(int), ConvertToInt32},
            {typeof(uint), ConvertToUInt32},
            {typeof(long), ConvertToInt64},
            {typeof(ulong), ConvertToUInt64},
            {typeof(float), ConvertToSingle},
            {typeof(double), ConvertToDouble},
            {typeof(decimal), ConvertToDecimal},
            {typeof(bool), ConvertToBoolean}
        };

        /// <summary>
        /// Decodes UTF-8 and cuts at the first NUL, so bytes 0x41 0x42 0x00 0x00 give "AB".
        /// </summary>
        private static object ConvertToString(byte[] value)
        {
            string result = Encoding.UTF8.GetString(value);
            var terminationIndex = result.IndexOf('\0');
            if (terminationIndex >= 0)
            {
                result = result.Substring(0, terminationIndex);
            }
            return result;
        }

        private static object ConvertToSByte(byte[] value)
        {
            return (sbyte)(byte)ConvertToByte(value);
        }

        /// <summary>
        /// Uses only the first byte; a null or empty array throws ArgumentNullException here, at
        /// the end of each numeric fallback chain.
        /// </summary>
        private static object ConvertToByte(byte[] value)
        {
            if (value == null || value.Length < 1)
            {
                throw new ArgumentNullException("value");
            }
            return value[0];
        }

        /// <summary>
        /// With fewer than two bytes, the single byte is read as sbyte and sign-extended, so {0xFF}
        /// gives -1.
        /// </summary>
        private static object ConvertToInt16(byte[] value)
        {
            if (value == null || value.Length < 2)
            {
                return (short)(sbyte)ConvertToSByte(value);
            }
            return BitConverter.ToInt16(value, 0);
        }

        /// <summary>
        /// With fewer than two bytes, the single byte is zero-extended, so {0xFF} gives 255.
        /// </summary>
        private static object ConvertToUInt16(byte[] value)
        {
            if (value == null || value.Length < 2)
            {
                return (ushort)(byte)ConvertToByte(value);
            }
            return BitConverter.ToUInt16(value, 0);
        }

        /// <summary>
        /// Two or three bytes decode as Int16 and one byte as sbyte, then widen.
        /// </summary>
        private static object ConvertToInt32(byte[] value)
        {
            if (value == null || value.Length < 4)
            {
                return (int)(short)ConvertToInt16(value);
            }
            return BitConverter.ToInt32(value, 0);
        }

        private static object ConvertToUInt32(byte[] value)
        {
            if (value == null || value.Length < 4)
            {
                return (uint)(ushort)ConvertToUInt16(value);
            }
            return BitConverter.ToUInt32(value, 0);
        }

        private static object ConvertToInt64(byte[] value)
        {
            if (value == null || value.Length < 8)
            {
                return (long)(int)ConvertToInt32(value);
            }
            return BitConverter.ToInt64(value, 0);
        }

        private static object ConvertToUInt64(byte[] value)
        {
            if (value == null || value.Length < 8)
            {
                return (ulong)(uint)ConvertToUInt32(value);
            }
            return BitConverter.ToUInt64(value, 0);
        }

        /// <summary>
        /// Fewer than four bytes are read as Int16 and scaled by Int16.MaxValue, so 16384 maps to
        /// about 0.50002 and -32768 to about -1.00003.
        /// </summary>
        private static object ConvertToSingle(byte[] value)
        {
            if (value == null || value.Length < 4)
            {
                return (short)ConvertToInt16(value) / (float)Int16.MaxValue;
            }
            return BitConverter.ToSingle(value, 0);
        }

        /// <summary>
        /// Four to seven bytes decode as float, and shorter arrays take the scaled Int16 path.
        /// </summary>
        private static object ConvertToDouble(byte[] value)
        {
            if (value == null || value.Length < 8)
            {
                return (double)(float)ConvertToSingle(value);
            }
            return BitConverter.ToDouble(value, 0);
        }

        /// <summary>
        /// Carries only double precision, and a NaN or infinite double makes the cast throw
        /// OverflowException.
        /// </summary>
        private static object ConvertToDecimal(byte[] value)
        {
            return (decimal)(double)ConvertToDouble(value);
        }

        /// <summary>
        /// True for any non-zero first byte.
        /// </summary>
        private static object ConvertToBoolean(byte[] value)
        {
            return (byte)ConvertToByte(value) != 0x00;
        }
    }
}
