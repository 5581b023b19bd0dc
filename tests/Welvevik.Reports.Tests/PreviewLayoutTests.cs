using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Reports.Tests
{
    /// <summary> the report previews' base (MyBase_PreviewReport) lays out its buttons, direct print, printer and copies where the previews' designers leave room </summary>
    [Collection("screens")]
    public class PreviewLayoutTests
    {
        public PreviewLayoutTests(Welvevik.Screens.Tests.Screens db) { }

        /// <summary> each shown control of a panel inside it and over no other </summary>
        static IEnumerable<string> Faults(Control box)
        {
            var shown = box.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            return shown.Where(c => !box.ClientRectangle.Contains(c.Bounds)).Select(c => c.Name + " outside " + box.Name)
                .Concat(shown.SelectMany((c, i) => shown.Skip(i + 1).Where(d => d.Bounds.IntersectsWith(c.Bounds)).Select(d => c.Name + " over " + d.Name)));
        }

        /// <summary> the previews of the main window's items: their bottom buttons in the bottom panel, the printer and copies (shown with direct print) over none of the settings </summary>
        [Fact]
        public void PreviewsOfTheMainWindowShowEachControlInItsPanelOverNoOther()
        {
            var home = new HomePageForm();
            foreach (var item in new[] { "Bedehkaran", "GhestSotooni", "GhestTitr", "NoRakedCustomer", "PazireshListForAmaken", "ProductWithConditions", "RakedCustomer", "VasetehForosh" })
            {
                var before = Application.OpenForms.Cast<Form>().ToList();
                var door = Get<BarButtonItem>(home, "barButtonItem_" + item + "_PreviewReport");
                door.Enabled = true;
                door.PerformClick();
                var form = Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
                Get<Control>(form, "panelControl_SelectPrinter").Visible = true;
                var tab = Get<Control>(form, "xtraTabPage1");
                var faults = Faults(Get<Control>(form, "panelControl_Bottom")).Concat(Faults(Get<Control>(form, "panelControl_SelectPrinter")))
                    .Concat(new[] { "checkEdit_DirectPrint", "panelControl_SelectPrinter" }.Select(name => Get<Control>(form, name)).Where(c => c.Visible)
                        .SelectMany(c => tab.Controls.Cast<Control>().Where(d => d != c && d.Visible && d.Bounds.IntersectsWith(c.Bounds)).Select(d => c.Name + " over " + d.Name))).ToList();
                form.Close();
                Assert.True(faults.Count == 0, item + ": " + string.Join(", ", faults));
            }
            home.Dispose();
        }
    }
}
