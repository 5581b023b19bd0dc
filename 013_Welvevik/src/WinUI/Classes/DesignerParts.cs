using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary> what a form's written designer part leaves to one shared call: its components' names and the places of a panel's controls </summary>
    public static class DesignerParts
    {
        /// <summary>
        /// Gives every component (a control, bar item, column, layout item...) held in a field of the form's own class,
        /// that has no name yet, the field's name (the name the saved layouts and the code's lookups find it by).
        /// Called at the end of InitializeComponent.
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

        /// <summary>
        /// Places each panel's undocked controls in rows, in the order they were added, from the side the panel reads
        /// from (right to left for a right-to-left panel), below a group's caption, whenever the panel lays itself out;
        /// a group's header buttons (the plain buttons the group puts in its caption) stay there.
        /// </summary>
        public static void Flow(params Control[] panels)
        {
            foreach (Control panel in panels)
                panel.Layout += (sender, e) =>
                {
                    const int gap = 4;
                    int x = gap, y = panel.DisplayRectangle.Top + gap, rowHeight = 0;
                    var placed = panel.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None && !(c is Button)).ToList();
                    for (int i = 0; i < placed.Count; i++)
                    {
                        Control control = placed[i];
                        // a caption starts the next row with the box after it rather than end a row without it
                        int width = control.Width + (control is LabelControl && i + 1 < placed.Count ? gap + placed[i + 1].Width : 0);
                        if (x > gap && x + width > panel.ClientSize.Width)
                        {
                            x = gap; y += rowHeight + gap; rowHeight = 0;
                        }
                        Point place = new Point(panel.RightToLeft == RightToLeft.Yes ? panel.ClientSize.Width - x - control.Width : x, y);
                        if (control.Location != place)
                            control.Location = place;
                        x += control.Width + gap;
                        rowHeight = Math.Max(rowHeight, control.Height);
                    }
                };
        }
    }
}
