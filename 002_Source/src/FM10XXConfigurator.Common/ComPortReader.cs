/*
 * Lists the system's serial port names, keeping only those that start with COM or /dev/tty, and
 * sorts them by the number after COM. If sorting throws, a warning is logged and the filtered
 * names are returned unsorted.
 */
using System;
using System.IO.Ports;

namespace FM10XXConfigurator.Common
{
	/// <summary>
	/// The class to get all comPorts in system.
	/// </summary>
	public class ComPortReader
	{
		/// <summary>
		/// Gets the array of com port names in system.
		/// </summary>
		/// <returns></returns>
		public static string[] GetComPortNames()
		{
			string[] comPorts = Array.FindAll(SerialPort.GetPortNames(), IsComPort);

            try
            {
                Array.Sort(comPorts, CompareCOMPorts);
            }
            catch
            {
                Jalterex.Logging.LogManager.GetLogger("Protocol.PanelInfo").Warn("Com port sorting error, showing unsorted");
            }

            return comPorts;
		}

		private static bool IsComPort(string strPort)
		{
			if (strPort.StartsWith("COM") || strPort.StartsWith("/dev/tty"))
				return true;
						
			return false;
		}

		/// <summary>
		/// Orders ports by the digits after COM. For example, COM3 against COM10 gives 3 - 10 = -7,
		/// so COM3 comes first. If either name lacks that pattern, the pair counts as equal.
		/// </summary>
		private static int CompareCOMPorts(string port1, string port2)
		{
			Int32 port1Num = 0, port2Num = 0;

			System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"COM(?<num>\d+).*");
			System.Text.RegularExpressions.Match m = rx.Match(port1);
			if(m.Success)
				port1Num = Int32.Parse(m.Groups["num"].Value);
			else
				return 0;
			m = rx.Match(port2);
			if(m.Success)
				port2Num = Int32.Parse(m.Groups["num"].Value);
			else
				return 0;

			return port1Num - port2Num;
		}       
	}
}
