using System;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// Base of the report-result lists: one grid (gridControl1/gridView1) and a status bar
    /// (StatusBar of barManager_Main) with the form caption, user, today's date and the grid's
    /// options (auto-filter row, group panel, find panel, font, print preview, restore layout —
    /// the derived form wires the restore).
    /// </summary>
    public class MyBase_previewReportResultForm : Welvevik.WinUI.Forms.MyBasedSizableWithGridViewNoButtonForm
    {
        protected BarManager barManager_Main;
        protected Bar StatusBar;
        protected BarStaticItem barStaticItem_UserName;
        protected BarStaticItem barStaticItem_Today;
        protected BarStaticItem barStaticItem_FormCaption;

        public MyBase_previewReportResultForm()
        {
            this.barManager_Main = this.barManager1;
            this.StatusBar = this.bar3;
            this.barStaticItem_UserName = new BarStaticItem();
            this.barStaticItem_Today = new BarStaticItem();
            this.barStaticItem_FormCaption = new BarStaticItem();
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            this.barStaticItem_FormCaption.Name = "barStaticItem_FormCaption";
            this.barManager_Main.Items.AddRange(new BarItem[] { this.barStaticItem_FormCaption, this.barStaticItem_UserName, this.barStaticItem_Today });
            this.StatusBar.AddItems(new BarItem[] { this.barStaticItem_FormCaption, this.barStaticItem_UserName, this.barStaticItem_Today });
            this.Name = "MyBase_previewReportResultForm";
        }

        protected override void OnLoad(EventArgs e)
        {
            Welvevik.MODEL.DA.CommonDA commonDA = new Welvevik.MODEL.DA.CommonDA();
            barStaticItem_Today.Caption = "امروز : " + commonDA.RetDayOfWeak(DateTime.Today) + " " + commonDA.MiladiToShamsi(DateTime.Now);
            base.OnLoad(e);
        }
    }
}
