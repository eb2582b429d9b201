using System;
using System.IO;
using FM10XXConfigurator.Common;
using Xunit;

namespace FM10XXConfigurator.Tests
{
	public class ProfileFileTests
	{
		[Fact]
		public void SavedProfileLoadsBackWithTheSameValues()
		{
			var profile = new Profile();
			profile._Profile.AddProfileRow(1, "0");
			var system = profile.System.NewSystemRow();
			system.ProfileId = profile.CurrentProfileId;
			system.SleepTMO = 120;
			system.Reserved1 = "0";
			profile.System.AddSystemRow(system);
			var geofencing = profile.Geofencing.NewGeofencingRow();
			geofencing.ProfileId = profile.CurrentProfileId;
			geofencing.FrameBorderSize = 1000;
			profile.Geofencing.AddGeofencingRow(geofencing);
			for (int i = 0; i < 2; i++)
			{
				var frame = profile.Frame.NewFrameRow();
				frame.ProfileId = profile.CurrentProfileId;
				frame.FrameId = (ushort)i;
				frame.X1 = 25.123456 + i;
				profile.Frame.AddFrameRow(frame);
				var number = profile.Securnum.NewSecurnumRow();
				number.ProfileId = profile.CurrentProfileId;
				number.AuthPhoneNum = "3706000000" + i;
				profile.Securnum.AddSecurnumRow(number);
			}
			string path = Path.GetTempFileName();
			profile.WriteXml(path);

			using (var reader = new ProfileReader())
			{
				Assert.Equal(ProfileReaderResult.Ok, reader.ReadFile(path));
				Assert.Equal(120u, reader.Profile.System[0].SleepTMO);
				Assert.Equal(26.123456, reader.Profile.Frame[1].X1);
				Assert.Equal("37060000001", reader.Profile.Securnum[1].AuthPhoneNum);
			}
			File.Delete(path);
		}

		[Fact]
		public void ReaderRefusesFilesThatAreNotProfilesAndProfilesWithoutData()
		{
			string path = Path.GetTempFileName();
			using (var reader = new ProfileReader())
			{
				File.WriteAllText(path, "<settings><value>1</value></settings>");
				Assert.Equal(ProfileReaderResult.FileNotValid, reader.ReadFile(path));

				new Profile().WriteXml(path);
				Assert.Equal(ProfileReaderResult.NoData, reader.ReadFile(path));

				File.Delete(path);
				Assert.Throws<ArgumentException>(() => reader.ReadFile(path));
			}
		}
	}
}
