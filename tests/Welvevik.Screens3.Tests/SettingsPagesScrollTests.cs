using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens3.Tests
{
    /// <summary> a settings page wider than the settings window's right panel, scrolled across </summary>
    [Collection("screens")]
    public class SettingsPagesScrollTests
    {
        public SettingsPagesScrollTests(Welvevik.Screens.Tests.Screens db) { }

        /// <summary> scrolled to one end or the other, each box of the security page stands whole beside the vertical scroll bar, and a click on it ticks it </summary>
        [Fact]
        public void EachBoxOfTheSecurityPageIsWholeAtAnEndOfItsScroll()
        {
            var (settings, page) = SettingsScreenTests.SecurityPage();
            var panel = (ScrollableControl)page.Parent;
            var h = panel.HorizontalScroll;
            int seen = panel.ClientSize.Width - (panel.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0);
            var cut = page.Controls.OfType<CheckEdit>().Where(b => b.Visible).ToList();
            foreach (int end in new[] { 0, h.Maximum - h.LargeChange + 1 })
            {
                h.Value = end;
                Application.DoEvents();
                cut.RemoveAll(b => { var r = panel.RectangleToClient(b.RectangleToScreen(b.ClientRectangle)); return r.Left >= 0 && r.Right <= seen; });
            }
            Assert.True(h.Visible);
            Assert.Empty(cut.Select(b => b.Name));
            // at the right end, a click at the far end of UseUser's caption reaches its box
            var box = Get<CheckEdit>(page, "checkEdit_UseUser");
            var spot = box.PointToScreen(new Point(box.Width - 4, box.Height / 2));
            Control hit = panel;
            for (var c = hit; c != null; c = c.GetChildAtPoint(c.PointToClient(spot))) hit = c;
            Assert.Same(box.Controls[0], hit);
            bool was = box.Checked;
            Click(hit, hit.PointToClient(spot));
            Assert.Equal(!was, box.Checked);
            Click(hit, hit.PointToClient(spot));
            settings.Close();
        }
    }
}
