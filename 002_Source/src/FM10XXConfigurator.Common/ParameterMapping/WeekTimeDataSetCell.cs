/*
 * Stores text as comma-separated decimal bytes but exchanges it as a hex string. GetValue and
 * SetValue convert between the two forms around the base cell's read and write, and Create builds
 * the cell from typed selectors.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq.Expressions;
using System.Text;
using Jalterex.Configurator.Mapping;

namespace FM10XXConfigurator.Common.ParameterMapping
{
	public sealed class WeekTimeDataSetCell : DataSetCell
	{
		public WeekTimeDataSetCell(string table, string column, params object[] keys)
			: base(table, column, keys)
		{
		}

		public override object GetValue(DataSet dataSet)
		{
			string smsWeekTime = base.GetValue(dataSet).ToString();
			return ToTcpString(smsWeekTime);
		}

		public override void SetValue(DataSet dataSet, string value)
		{
			value = FromTcpString(value);

			base.SetValue(dataSet, value);
		}

		private static string ToTcpString(string smsWeekTime)
		{
			// The last list element is skipped, which pairs with the 255 that FromTcpString
			// appends: "1,16,255" yields bytes 1 and 16 and the text "0110".
			var bitsString = smsWeekTime.Split(new char[] { ',' });
			var bytes = new Byte[bitsString.Length - 1];

			for (int i = 0; i < bitsString.Length - 1; i++)
			{
				// An entry that does not parse as 0 to 255 leaves its byte at 0, which is written
				// as "00".
				Byte.TryParse(bitsString[i], out bytes[i]);
			}

			var tcpString = new StringBuilder();

			foreach (byte b in bytes)
			{
				tcpString.AppendFormat("{0:X2}", b);
			}

			return tcpString.ToString();
		}

		private static string FromTcpString(string tcpString)
		{
			var builder = new StringBuilder();

			// Reads two hex digits per step, so "0110" becomes "1,16," before the final 255 is
			// appended.
			for (var i = 0; i < tcpString.Length; i += 2)
			{
				var num = int.Parse(tcpString.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

				builder.AppendFormat("{0},", num);
			}

			builder.Append("255");

			return builder.ToString();
		}

		public static WeekTimeDataSetCell Create<TDataRow>(Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector, Expression<Func<TDataRow, object>> columnSelector, params object[] keys)
			where TDataRow : DataRow
		{
			// The table and column names are taken from the members that the selector expressions
			// point at.
			var table = tableSelector.GetMemberInfo();
			var column = columnSelector.GetMemberInfo();

			// When no keys are passed, the row key defaults to 1.
			if (keys.Length == 0)
			{
				keys = new[] { (object)1 };
			}

			return new WeekTimeDataSetCell(table.Name, column.Name, keys);
		}
	}
}
