// Stands in for the DevExpress suite's internals: the layout serializer's attributes, event args and
// helpers that the fragments' classes are marked with or implement (010_DevExpressXtraTreeMap).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Utils.Serializing
{
    public enum XtraSerializationVisibility
    {
        Hidden,
        Visible,
        Content,
        Collection
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute() : this(XtraSerializationVisibility.Visible) { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) : this(visibility, false) { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem)
        {
            Visibility = visibility;
            UseCreateItem = useCreateItem;
        }
        public XtraSerializationVisibility Visibility { get; }
        public bool UseCreateItem { get; }
    }

    /// <summary>One stored property: its name, its value and, for an object, its own stored properties.</summary>
    public class XtraPropertyInfo
    {
        public XtraPropertyInfo(string name, object value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; }
        public object Value { get; set; }
        public List<XtraPropertyInfo> ChildProperties { get; } = new List<XtraPropertyInfo>();
    }

    public class XtraItemEventArgs : EventArgs
    {
        public XtraItemEventArgs(object owner, object collection, XtraPropertyInfo item)
        {
            Owner = owner;
            Collection = collection;
            Item = item;
        }
        public object Owner { get; }
        public object Collection { get; }
        public XtraPropertyInfo Item { get; }
    }

    public class XtraSetItemIndexEventArgs : XtraItemEventArgs
    {
        public XtraSetItemIndexEventArgs(object owner, object collection, XtraPropertyInfo item, int newIndex) : base(owner, collection, item) { NewIndex = newIndex; }
        public int NewIndex { get; }
    }

    /// <summary>A collection owner that makes its own items while a layout is read back.</summary>
    public interface IXtraSupportDeserializeCollectionItem
    {
        object CreateCollectionItem(string propertyName, XtraItemEventArgs e);
        void SetIndexCollectionItem(string propertyName, XtraSetItemIndexEventArgs e);
    }
}

namespace DevExpress.Utils.Serializing.Helpers
{
    public static class XtraSerializingUtils
    {
        /// <summary>
        /// Makes the object a stored collection item stands for: its "TypeNameSerializable" child names
        /// the type within the given namespace of the given assembly.
        /// </summary>
        public static object GetContentPropertyInstance(XtraItemEventArgs e, Assembly assembly, string publicNamespace)
        {
            XtraPropertyInfo typeName = e.Item.ChildProperties.Find(p => p.Name == "TypeNameSerializable");
            if (typeName == null || string.IsNullOrEmpty(typeName.Value as string))
                return null;
            Type type = assembly.GetType(publicNamespace + "." + typeName.Value, false);
            return type == null ? null : Activator.CreateInstance(type);
        }
    }
}

namespace DevExpress.Utils.Design
{
    /// <summary>Shows a collection property as "(Collection)" in the property grid.</summary>
    public class CollectionTypeConverter : System.ComponentModel.TypeConverter
    {
        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
                return "(Collection)";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
