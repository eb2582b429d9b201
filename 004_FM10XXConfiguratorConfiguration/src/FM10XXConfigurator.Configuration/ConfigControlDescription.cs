/*
 * Describes one configuration panel by a display name and a control type, and builds at most one
 * instance of that control on first access. Descriptions form a tree: AddChild links a child to
 * exactly one parent, and ParentControlTypeName exposes the parent's type name, or null at the
 * root.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace FM10XXConfigurator.Configuration
{
    public sealed class ConfigControlDescription
    {
        private readonly List<ConfigControlDescription> _children = new List<ConfigControlDescription>();
        private readonly string _friendlyName;
        private readonly Type _controlType;
        private Control _control;

        public ConfigControlDescription(string friendlyName, Type controlType)
        {
            _friendlyName = friendlyName;
            _controlType = controlType;
        }

        public string FriendlyName
        {
            get { return _friendlyName; }
        }

        public Type ControlType
        {
            get { return _controlType; }
        }

        public string ControlTypeName
        {
            get { return ControlType.Name; }
        }

        /// <summary>
        /// The instance is cached after the first success. If the type has no public parameterless
        /// constructor, or the object it builds is not a Control, the property returns null and
        /// construction is tried again on the next read.
        /// </summary>
        public Control Control
        {
            get
            {
                if (_control != null)
                {
                    return _control;
                }

                try
                {
                    ConstructorInfo controlConstructor = ControlType.GetConstructor(new Type[] { });
                    if (controlConstructor != null)
                    {
                        _control = controlConstructor.Invoke(new object[] { }) as Control;
                    }
                }
                catch (TypeLoadException)
                {
                    // A panel hosting WPF can't be loaded where WPF is missing (Mono): it stays empty.
                }
                return _control;
            }
        }

        /// <summary>
        /// Rejects a description that already has a parent, so no node ever sits under two parents.
        /// </summary>
        public void AddChild(ConfigControlDescription ccd)
        {
            if (ccd.Parent != null) 
                throw new InvalidOperationException(ccd.GetType().Name+" already added as child");
            _children.Add(ccd);
            ccd.Parent = this;
        }

        /// <summary>
        /// This returns the live list; adding to it directly does not set the child's Parent.
        /// </summary>
        public List<ConfigControlDescription> Children{get { return _children; }}

        public ConfigControlDescription Parent { get; private set; }

        public string ParentControlTypeName
        {
            get { return Parent == null ? null : Parent.ControlTypeName; }
        }

    }
}
