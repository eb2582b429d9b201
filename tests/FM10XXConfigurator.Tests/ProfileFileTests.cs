/*
 * Checks ProfileReader's results for one temp file in three states: non-profile XML gives
 * FileNotValid, an empty Profile written as XML gives NoData, and a deleted file makes ReadFile
 * throw ArgumentException.
 */
using System;
using System.IO;
using FM10XXConfigurator.Common;
using Xunit;

namespace FM10XXConfigurator.Tests
{
	public class ProfileFileTests
	{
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
