using System;
using System.IO;
using System.Xml;

namespace FM10XXConfigurator.Common
{
	/// <summary>
	/// Profile reader result type.
	/// </summary>
	public enum ProfileReaderResult
	{
		Ok,
		FileNotValid,
		NoData
	}

	/// <summary>
	/// Profile file reader.
	/// </summary>
	public class ProfileReader : IDisposable
	{
		private Profile _profile;
		private XmlReaderSettings _xmlReaderSettings;
		private bool _validationFailed;

		/// <summary>
		/// Initializes a new ProfileReader class.
		/// </summary>
		public ProfileReader()
		{
			_xmlReaderSettings = new XmlReaderSettings();
			// Schemas.Add loads Profile.xsd from the application folder here, so a missing or
			// broken schema fails the constructor rather than ReadFile.
			_xmlReaderSettings.Schemas.Add(null, ProfileSchema);
			_xmlReaderSettings.ValidationType = ValidationType.Schema;
			// Warnings raise the same handler, so a warning also makes the file count as not
			// valid.
			_xmlReaderSettings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;
			_xmlReaderSettings.ValidationEventHandler += _xmlReaderSettings_ValidationEventHandler;
		}

		/// <summary>
		/// Reads a profile file.
		/// </summary>
		/// <param name="filePath">The profile file path.</param>
		/// <returns>The result type. See ProfileReaderResult.</returns>
		public ProfileReaderResult ReadFile(string filePath)
		{
			// A missing file raises ArgumentException, which LoadProfileFile reports as file not
			// found. Malformed XML surfaces as XmlException from the read below.
			if(!File.Exists(filePath))
			{
				throw new ArgumentException("File does not exist.");
			}

			// Reset on every call so one reader can read several files. Each call starts a fresh
			// Profile.
			_validationFailed = false;
			_profile = new Profile();

			using(Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				using(XmlReader xmlReader = XmlReader.Create(stream, _xmlReaderSettings))
				{
					_profile.ReadXml(xmlReader);
				}
			}

			// Validation events fire during the read, so the flag is final only once the reader is
			// closed. A validation failure is reported ahead of NoData.
			if (_validationFailed)
			{
				return ProfileReaderResult.FileNotValid;
			}

			if (!_profile.HasData)
			{
				return ProfileReaderResult.NoData;
			}

			return ProfileReaderResult.Ok;
		}
		
		/// <summary>
		/// Gets a Profile object.
		/// </summary>
		public Profile Profile
		{
			get
			{
				return _profile;
			}
		}
		
		/// <summary>
		/// Gets the profile xsd file path.
		/// </summary>
		public static string ProfileSchema
		{
			get
			{
				return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Profile.xsd");
			}
		}

		// Handles schema validation errors.
		private void _xmlReaderSettings_ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
		{
			// The handler does not throw, so the read continues past the first schema error and
			// only this flag records it.
			_validationFailed = true;
		}

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(_profile != null)
				{
					_profile.Dispose();
				}
			}
		}

		#endregion
	}
}
