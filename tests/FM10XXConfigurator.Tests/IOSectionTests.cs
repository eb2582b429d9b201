/*
 * Writes a configuration file that declares the ioElements section with IOSection as its handler
 * and two io entries, opens it, and checks that both entries are read, including the second one's
 * type and size.
 */
using System.Configuration;
using System.IO;
using FM10XXConfigurator.Common;
using Xunit;

namespace FM10XXConfigurator.Tests
{
	public class IOSectionTests
	{
		[Fact]
		public void ReadsTheIoElementCatalogueFromAConfigurationFile()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path,
				"<configuration><configSections><section name=\"ioElements\" type=\"FM10XXConfigurator.Common.IOSection, FM10XXConfigurator.Common\"/></configSections>" +
				"<ioElements><io id=\"0\" type=\"DigitalInput1\" size=\"1\"/><io id=\"1\" type=\"AnalogInput1\" size=\"2\"/></ioElements></configuration>");
			// Mapping the file as an exe configuration lets any path be opened instead of the test
			// run's own configuration.
			var map = new ExeConfigurationFileMap { ExeConfigFilename = path };
			var config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			var section = (IOSection)config.GetSection("ioElements");

			Assert.Equal(2, section.IOs.Count);
			Assert.Equal("AnalogInput1", section.IOs[1].Type);
			Assert.Equal(2, section.IOs[1].Size);
			File.Delete(path);
		}
	}
}
