/*
 * Builds the ".reset" command followed by the request end token. It has no response parser, so
 * ResponsePacket throws NotSupportedException.
 */
using System;


namespace FM10XXConfigurator.Protocol.Requesting
{
	/// <summary>
	/// Represents a reset request
	/// </summary>
	internal class ResetDeviceRequest : IRequestPacket
	{
		#region IRequestPacket Members

		public string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider, ".reset{0}", Constants.RequestPacketEndToken);
			}
		}

		IResponsePacket IRequestPacket.ResponsePacket(string input)
		{
			throw new NotSupportedException();
		}

		#endregion

	}
}
