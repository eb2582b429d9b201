using System;
using System.Configuration;

namespace FM10XXConfigurator.Common
{
    #region IOConfigurationElementCollection
    /// <summary>
    /// Represents the configuration element of io list.
    /// </summary>
    [ConfigurationCollection(typeof(IOElement), AddItemName = "io",
        CollectionType = ConfigurationElementCollectionType.BasicMap)]
    public class IOElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Shared by all instances. Every constructor replaces it with an empty collection, and
        /// Properties returns it.
        /// </summary>
        private static ConfigurationPropertyCollection _configurationPropertyCollection;


        static IOElementCollection()
        {
        }

        /// <summary>
        /// Initializes a new IOElementCollection.
        /// </summary>
        public IOElementCollection()
        {
            // No properties are declared at collection level, only the io child elements.
            _configurationPropertyCollection = new ConfigurationPropertyCollection();
        }

        /// <summary>
        /// Returns the system.configuration.ConfigurationPropertyCollection
        /// of system.configuration.ConfigurationProperty objects
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            get { return _configurationPropertyCollection; }
        }

        /// <summary>
        /// Gets the element of io with the specified index.
        /// </summary>
        public new IOElement this[int index]
        {
            get { return (IOElement)BaseGet(index); }
            set
            {
                // Removing first and then adding at the same index replaces the element and keeps
                // its position.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Returns a system.configuration.ConfigurationElement object that represents a configuration 
        /// element within a configuration element collection that is associated with a particular
        /// system.configuration.ConfigurationProperty object.
        /// </summary>
        /// <returns></returns>
        protected override ConfigurationElement CreateNewElement()
        {
            return new IOElement();
        }

        /// <summary>
        /// Adds a configuration element to the system.configuration.ConfigurationElementCollection.
        /// </summary>
        /// <param name="element">The element to add.</param>
        protected override void BaseAdd(ConfigurationElement element)
        {
            base.BaseAdd(element);
        }

        /// <summary>
        /// Returns IOElement's key element.
        /// </summary>
        /// <param name="element">The element in the collection.</param>
        /// <returns></returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // Id is the key, so two io elements with the same id map to one entry.
            return (element as IOElement).Id;
        }

        /// <summary>
        /// Gets the collection type.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType
        {
            // Must stay BasicMap to agree with the ConfigurationCollection attribute on the class.
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        /// <summary>
        /// Gets the name fo collection.
        /// </summary>
        protected override string ElementName
        {
            // Must match AddItemName "io" in the attribute, or elements in the file are not
            // recognised.
            get { return "io"; }
        }

        /// <summary>
        /// Adds the element into collection.
        /// </summary>
        /// <param name="element">The element.</param>
        public void Add(IOElement element)
        {
            // The id is also passed as the insert position. Ids added in order from 0 end up at
            // the index equal to their id.
            BaseAdd(element.Id, element);
        }
    }
    #endregion

    #region IOElement
    /// <summary>
    /// Represents the configuration element of an io.
    /// </summary>
    public class IOElement : ConfigurationElement
    {
        /// <summary>
        /// Initializes a new instance of IOElement class.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <param name="size"></param>
        public IOElement(int id, string type, int size)
        {
            // Each assignment goes through the property's validators, so id and size must lie in
            // 0..255.
            this.Id = id;
            this.Type = type;
            this.Size = size;
        }

        /// <summary>
        /// Initializes a new instance of IOElement class.
        /// </summary>
        public IOElement()
        {
        }

        /// <summary>
        /// Gets or sets the IOElement's Id.
        /// </summary>
        [ConfigurationProperty("id", IsRequired = true, IsKey = true, DefaultValue = 0)]
        [IntegerValidator(MinValue = 0, MaxValue = 255)]
        public int Id
        {
            get { return (int)this["id"]; }
            set { this["id"] = value; }
        }

        /// <summary>
        /// Gets or sets the IOElement's type.
        /// </summary>
        [ConfigurationProperty("type", IsRequired = true, DefaultValue = "Reserved")]
        public string Type
        {
            get { return (string)this["type"]; }
            set { this["type"] = value; }
        }

        /// <summary>
        /// Gets or sets the IOElement's size.
        /// </summary>
        [ConfigurationProperty("size", IsRequired = true, DefaultValue = 4)]
        [IntegerValidator(MinValue = 0, MaxValue = 255)]
        public int Size
        {
            get { return (int)this["size"]; }
            set { this["size"] = value; }
        }
    }
    #endregion
}
