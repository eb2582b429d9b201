/*
 * Converts a profile's operator list to and from one comma-separated string of operator codes.
 * Reading orders the rows by operator id, and writing assigns the i-th value to operator id i.
 */
using System.Data;
using System.Linq;
using System.Text;

namespace FM10XXConfigurator.Common.ParameterMapping
{
	public sealed class OperatorListDataSetCell : FmDataSetCell
	{
		protected override object GetValue(Profile profile)
		{
			var builder = new StringBuilder();
			
			var table = profile.OperatorsList;

			foreach (var listRow in table.AsEnumerable().OrderBy(x => x.OperatorId))
			{
				builder.Append(listRow.Code);
				builder.Append(",");
			}

			// Drops the comma the loop leaves after the last code, so codes a, b and c give
			// "a,b,c".
			builder.Remove(builder.Length - 1, 1);

			return builder.ToString();
		}

		protected override void SetValue(Profile profile, string value)
		{
			string[] values = value.Split(new [] { ',' });
			
			var table = profile.OperatorsList;

			// Maximum possible amount of predefined operators = 50
			for (int i = 0; i < 50; ++i)
			{
				// Rows are looked up under profile id 1, so values[0] goes to operator 0 and
				// values[49] to operator 49.
				var row = table.FindByProfileIdOperatorId(1, i);
				row.Code = values[i];
			}
		}
	}
}
