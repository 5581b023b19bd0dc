using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Welvevik.WinUI
{
    /// <summary>
    /// What the written designer parts of the invoice forms share: the names of their controls, the
    /// product-search popup, the product menu and the bar manager's frame.
    /// </summary>
    public static class InvoiceFormDesign
    {
        /// <summary>
        /// Names every control and component the form itself declares after its field, as a designer
        /// names them (a name already given is kept).
        /// </summary>
        public static void NameFields(Form form)
        {
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                object value = field.GetValue(form);
                if (!(value is Component) && !(value is GridView))
                    continue;
                PropertyInfo name = value.GetType().GetProperty("Name", typeof(string));
                if (name != null && name.CanWrite && string.IsNullOrEmpty((string)name.GetValue(value)))
                    name.SetValue(value, field.Name);
            }
        }

        /// <summary>
        /// The popup the item grid's name column drops down: the code and name search fields (with
        /// AND/OR for the words of the name) above, the found products, the confirm button below.
        /// </summary>
        public static void ProductSearchPopup(PopupContainerControl popup, PanelControl searchPanel, PanelControl buttonPanel, GridControl grid, GridView view, RadioGroup andOr)
        {
            popup.Size = new System.Drawing.Size(573, 268);
            popup.Visible = false;
            popup.Controls.Add(grid);
            popup.Controls.Add(buttonPanel);
            popup.Controls.Add(searchPanel);
            searchPanel.Dock = DockStyle.Top;
            searchPanel.Height = 36;
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 34;
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            andOr.Properties.Items.AddRange(new[] { new RadioGroupItem(null, "AND"), new RadioGroupItem(null, "OR") });
            andOr.SelectedIndex = 0;
        }

        /// <summary>
        /// The product menu folded into a strip on the right: the sections' tabs above, the chosen
        /// section's product buttons below.
        /// </summary>
        public static void ProductMenu(AutoHideContainer strip, DockPanel panel, ControlContainer container, SplitContainerControl split, XtraTabControl category, XtraTabControl sections)
        {
            strip.Dock = DockStyle.Right;
            strip.Width = 22;
            strip.Controls.Add(panel);
            panel.OriginalSize = new System.Drawing.Size(330, 200);
            panel.Controls.Add(container);
            container.Controls.Add(split);
            split.Dock = DockStyle.Fill;
            split.Horizontal = false;
            split.Panel1.Controls.Add(category);
            split.Panel2.Controls.Add(sections);
            category.Dock = DockStyle.Fill;
            sections.Dock = DockStyle.Fill;
        }

        /// <summary>The bar manager over the form, its bars hosted by the four dock controls on the form's sides.</summary>
        public static void BarFrame(BarManager manager, Form form, BarDockControl top, BarDockControl bottom, BarDockControl left, BarDockControl right)
        {
            manager.Form = form;
            manager.DockControls.AddRange(new[] { top, bottom, left, right });
            top.Dock = DockStyle.Top;
            bottom.Dock = DockStyle.Bottom;
            left.Dock = DockStyle.Left;
            right.Dock = DockStyle.Right;
            foreach (BarDockControl dock in manager.DockControls)
            {
                dock.Manager = manager;
                form.Controls.Add(dock);
            }
        }
    }
}
