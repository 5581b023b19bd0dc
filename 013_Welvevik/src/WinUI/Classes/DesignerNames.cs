using System.Reflection;

namespace Welvevik.WinUI.Forms
{
    /// <summary> the names a form's written designer part gives its components: each field's own name </summary>
    public static class DesignerNames
    {
        /// <summary>
        /// Gives every component (a control, bar item, column, layout item...) held in a field of the form's own class, that has no name yet, the field's name
        /// (the name the saved layouts and the code's lookups find it by). Called at the end of InitializeComponent.
        /// </summary>
        public static void NameFields(object form)
        {
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                object component = field.GetValue(form);
                if (!(component is System.ComponentModel.IComponent) && component?.GetType().Namespace?.StartsWith("DevExpress") != true)
                    continue;
                PropertyInfo name = component.GetType().GetProperty("Name", typeof(string));
                if (name != null && name.CanWrite && string.IsNullOrEmpty((string)name.GetValue(component)))
                    name.SetValue(component, field.Name);
            }
        }
    }
}
