using System;


namespace FM10XXConfigurator.Protocol.Requesting
{
	/// <summary>
	/// Saves current profile configuration.
	/// </summary>
	internal class SaveProfileRequest : IRequestPacket
	{
		private int _profileNum;

		/// <summary>
		/// Initializes a new instance of the <see cref="SaveProfileRequest"/> class.
		/// </summary>
		/// <param name="profileNum">The profile num.</param>
		public SaveProfileRequest(int profileNum)
		{
			_profileNum = profileNum;
		}

		#region IRequestPacket Members

		public string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider, "P:Flash:{0}", Constants.RequestPacketEndToken);
			}
		}

		/// <summary>
		/// No response packet is defined; asking for one throws NotSupportedException.
		/// </summary>
		IResponsePacket IRequestPacket.ResponsePacket(string input)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
