/*
 * Shows an expandable object as fixed text: its class's display name attribute when set, otherwise
 * its type name.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
namespace DevExpress.XtraReports.Design {
    class ReadOnlyDisplayNameConverter : ExpandableObjectConverter {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return destinationType == typeof(string);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            var sourceType = value.GetType();
            // Inherited attributes count, so a subclass without its own attribute takes its base
            // class's display name.
            var displayNameAttribute = ((ReadOnlyDisplayNameAttribute[])sourceType.GetCustomAttributes(typeof(ReadOnlyDisplayNameAttribute), true)).FirstOrDefault();
            if(displayNameAttribute == null || string.IsNullOrEmpty(displayNameAttribute.DisplayName)) {
                return sourceType.Name;
            }
            return displayNameAttribute.DisplayName;
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            // Refusing every conversion from text keeps the shown value read-only.
            return false;
        }
    }
}
