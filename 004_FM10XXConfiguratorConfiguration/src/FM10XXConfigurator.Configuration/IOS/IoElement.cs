using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Common.IOS
{
	/// <summary>
	/// Description of one I/O element of the profile's IO table, read from the program's configuration file
	/// (section ioElements: id, type and size in bytes of each element).
	/// </summary>
	public class IoElement
	{
		private static List<IoElement> _collection;

		public IoElement(IOElement element)
		{
			Id = element.Id;
			Size = element.Size;
			IoType = (IoType)Enum.Parse(typeof(IoType), element.Type);
			Name = Resources.ResourceManager.GetString("IOType_" + element.Type) ?? element.Type;
			Units = Measured.ContainsKey(IoType) ? Measured[IoType] : string.Empty;
			AveragingEnabled = Measured.ContainsKey(IoType);
			Mandatory = IoType != IoType.Reserved;
			LowMin = HighMin = Size < 4 ? 0 : int.MinValue;
			LowMax = HighMax = Size < 4 ? (1 << (8 * Size)) - 1 : int.MaxValue;
			AvgMax = ushort.MaxValue;
		}

		/// <summary>
		/// The I/O elements of the configuration file, in IO table order.
		/// </summary>
		public static IEnumerable<IoElement> Collection
		{
			get
			{
				if (_collection == null)
				{
					var section = ConfigurationManager.GetSection("ioElements") as IOSection;
					_collection = section == null
						? new List<IoElement>()
						: section.IOs.Cast<IOElement>().Select(x => new IoElement(x)).OrderBy(x => x.Id).ToList();
				}
				return _collection;
			}
		}

		private static readonly Dictionary<IoType, string> Measured = new Dictionary<IoType, string>
		{
			{ IoType.AnalogInput1, "mV" },
			{ IoType.ExternalPowerVoltage, "mV" },
			{ IoType.Speed, "km/h" },
			{ IoType.PCBTemperature, "0.1 °C" }
		};

		public int Id { get; private set; }
		public int Size { get; private set; }
		public string Name { get; private set; }
		public string Units { get; private set; }
		public IoType IoType { get; private set; }
		public decimal LowMin { get; private set; }
		public decimal LowMax { get; private set; }
		public decimal HighMin { get; private set; }
		public decimal HighMax { get; private set; }
		public int AvgMax { get; private set; }
		public bool AveragingEnabled { get; private set; }
		public bool Mandatory { get; private set; }
	}
}
