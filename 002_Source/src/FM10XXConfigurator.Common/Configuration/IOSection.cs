using System.Configuration;

namespace FM10XXConfigurator.Common
{
	/// <summary>
	/// Represents the configuration section of IOs.
	/// </summary>
	public class IOSection : ConfigurationSection
	{
	    /// <summary>
	    /// Gets or sets IOElementCollection's ConfigurationProperty.
	    /// </summary>
	    private static ConfigurationProperty _configurationProperty;

	    /// <summary>
	    /// Gets or sets IOSection's ConfigurationPropertyCollection.
	    /// </summary>
	    private static ConfigurationPropertyCollection _configPropCollection;

		/// <summary>
		/// Initializes static members of the IOSection class.
		/// </summary>
		static IOSection()
		{
			// IsDefaultCollection lets the collection's elements sit directly inside the section,
			// with no "ioElements" wrapper element.
			_configurationProperty =
					new ConfigurationProperty("ioElements", typeof(IOElementCollection), null,
												  ConfigurationPropertyOptions.IsDefaultCollection);

			_configPropCollection = new ConfigurationPropertyCollection();
			_configPropCollection.Add(_configurationProperty);
		}

		/// <summary>
		/// Gets IOSection's ConfigurationPropertyCollection
		/// </summary>
		protected override ConfigurationPropertyCollection Properties
		{
			// The section recognises only the properties registered in the static constructor.
			get { return _configPropCollection; }
		}

		/// <summary>
		/// Gets the element of IOs.
		/// </summary>
		[ConfigurationProperty("ioElements")]
		public IOElementCollection IOs
		{
			// This reads through the same registered property object, so the attribute name above
			// must stay in step with it.
			get { return (IOElementCollection)this[_configurationProperty]; }
		}
	}
}
