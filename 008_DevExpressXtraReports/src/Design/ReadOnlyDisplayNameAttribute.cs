/*
 * Gives a class a fixed display name, which the read-only display name converter shows.
 */
using System;
namespace DevExpress.XtraReports.Design {
    [AttributeUsage(AttributeTargets.Class)]
    class ReadOnlyDisplayNameAttribute : Attribute {
        public ReadOnlyDisplayNameAttribute(string displayName) {
            DisplayName = displayName;
        }
        public string DisplayName { get; private set; }
    }
}
