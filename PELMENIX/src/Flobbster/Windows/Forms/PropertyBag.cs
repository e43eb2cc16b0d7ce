using System;
using System.Collections.ObjectModel;

namespace Flobbster.Windows.Forms
{
    /// <summary>
    /// One property of a bag: its name, type and value, read-only flag and the pattern its values
    /// must match. Init marks a DefaultValue that is newer than the bag's stored value.
    /// </summary>
    public class PropertySpec
    {
        public PropertySpec(string name, Type type, object defaultValue, string category, string label,
            string description, bool readOnly, string editorTypeName, string typeConverterTypeName, string regex)
        {
            Name = name;
            TypeName = type.AssemblyQualifiedName;
            DefaultValue = defaultValue;
            Category = category;
            Label = label;
            Description = description;
            ReadOnly = readOnly;
            EditorTypeName = editorTypeName;
            ConverterTypeName = typeConverterTypeName;
            Regex = regex;
        }

        public string Name { get; private set; }
        public string TypeName { get; private set; }
        public object DefaultValue { get; set; }
        public bool Init { get; set; }
        public string Category { get; private set; }
        public string Label { get; private set; }
        public string Description { get; private set; }
        public bool ReadOnly { get; private set; }
        public string EditorTypeName { get; private set; }
        public string ConverterTypeName { get; private set; }
        public string Regex { get; private set; }
    }

    public class PropertySpecEventArgs : EventArgs
    {
        public PropertySpecEventArgs(PropertySpec property, object value)
        {
            Property = property;
            Value = value;
        }

        public PropertySpec Property { get; private set; }
        public object Value { get; set; }
    }

    public class PropertySpecCollection : Collection<PropertySpec>
    {
    }

    /// <summary>
    /// A set of properties whose values are read and written through OnGetValue and OnSetValue,
    /// which raise GetValue and SetValue.
    /// </summary>
    public class PropertyBag
    {
        private readonly PropertySpecCollection _properties = new PropertySpecCollection();

        public event PropertySpecEventHandler GetValue;
        public event PropertySpecEventHandler SetValue;

        public PropertySpecCollection Properties
        {
            get { return _properties; }
        }

        public virtual void OnGetValue(PropertySpecEventArgs e)
        {
            if (GetValue != null)
                GetValue(this, e);
        }

        public virtual void OnSetValue(PropertySpecEventArgs e)
        {
            if (SetValue != null)
                SetValue(this, e);
        }
    }
}
