using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Sizable form around one grid (gridControl1/gridView1) with a status bar (bar3) holding the
    /// grid's options: auto-filter row, group panel, find panel, view caption, font, print preview,
    /// restore layout (the derived form wires the restore) and a progress text.
    /// </summary>
    public class MyBasedSizableWithGridViewNoButtonForm : MySimpleBasedSizableNoButtonForm
    {
        protected BarManager barManager1;
        protected Bar bar3;
        protected BarButtonItem barButtonItem_PreviewGrid;
        protected BarButtonItem barButtonItem_Font;
        protected BarButtonItem barButtonItem_RestoreToDefault;
        protected BarCheckItem barCheckItem_AutoFilterRow;
        protected BarCheckItem barCheckItem_GroupPanel;
        protected BarCheckItem barCheckItem_FindPanel;
        protected BarCheckItem barCheckItem_ShowViewCaption;
        protected BarStaticItem barStaticItem_ProgressText;
        protected DevExpress.XtraBars.Docking.DockManager dockManager1;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected FontDialog fontDialog1;

        public MyBasedSizableWithGridViewNoButtonForm()
        {
            this.barManager1 = new BarManager();
            this.bar3 = new Bar();
            this.barButtonItem_PreviewGrid = new BarButtonItem();
            this.barButtonItem_Font = new BarButtonItem();
            this.barButtonItem_RestoreToDefault = new BarButtonItem();
            this.barCheckItem_AutoFilterRow = new BarCheckItem();
            this.barCheckItem_GroupPanel = new BarCheckItem();
            this.barCheckItem_FindPanel = new BarCheckItem();
            this.barCheckItem_ShowViewCaption = new BarCheckItem();
            this.barStaticItem_ProgressText = new BarStaticItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fontDialog1 = new FontDialog();
            this.SuspendLayout();

            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            this.barButtonItem_Font.Caption = "قلم";
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            this.barButtonItem_RestoreToDefault.Caption = "بازگشت به تنظیمات اولیه";
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر";
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            this.barCheckItem_GroupPanel.Caption = "پنل گروه بندی";
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            this.barCheckItem_FindPanel.Caption = "پنل جستجو";
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            this.barCheckItem_ShowViewCaption.Caption = "عنوان جدول";
            this.barCheckItem_ShowViewCaption.Name = "barCheckItem_ShowViewCaption";
            this.barCheckItem_ShowViewCaption.CheckedChanged += new ItemClickEventHandler(this.barCheckItem_ShowViewCaption_CheckedChanged);
            this.barStaticItem_ProgressText.Name = "barStaticItem_ProgressText";

            this.bar3.BarName = "Status bar";
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.Text = "Status bar";
            this.bar3.AddItems(new BarItem[] {
                this.barCheckItem_AutoFilterRow, this.barCheckItem_GroupPanel, this.barCheckItem_FindPanel,
                this.barCheckItem_ShowViewCaption, this.barButtonItem_Font, this.barButtonItem_PreviewGrid,
                this.barButtonItem_RestoreToDefault, this.barStaticItem_ProgressText });
            this.barManager1.Bars.Add(this.bar3);
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.barButtonItem_PreviewGrid, this.barButtonItem_Font, this.barButtonItem_RestoreToDefault,
                this.barCheckItem_AutoFilterRow, this.barCheckItem_GroupPanel, this.barCheckItem_FindPanel,
                this.barCheckItem_ShowViewCaption, this.barStaticItem_ProgressText });
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.dockManager1.Form = this;

            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.Controls.Add(this.gridControl1);
            this.Name = "MyBasedSizableWithGridViewNoButtonForm";
            this.ResumeLayout(false);
        }

        protected virtual void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridControl1.ShowPrintPreview();
        }

        protected virtual void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            fontDialog1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedRow.Font = fontDialog1.Font;
            }
        }

        /// <summary> On opening: the window's saved place (none saved: the designer's), and TopMost when the kit asks for it. </summary>
        protected void OpenSavedPlace(string listLayout)
        {
            ReadFromXML(listLayout, out int left, out int top, out int height, out int width);
            if (height > 0 && width > 0)
            {
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary> On closing: the grid's and the window's layouts saved (a failure is shown). </summary>
        protected void SaveGridAndPlace(string gridLayout, string listLayout)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(gridLayout);
                CreateToXML(listLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        private void barCheckItem_ShowViewCaption_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowViewCaption = barCheckItem_ShowViewCaption.Checked;
        }
    }

    /// <summary>The grid form with the bottom panel and the confirm/cancel buttons.</summary>
    public class MyBasedSizableWithGridViewForm : MyBasedSizableWithGridViewNoButtonForm
    {
        protected DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Enseraf;

        public MyBasedSizableWithGridViewForm()
        {
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Enseraf = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.panelControl_Bottom.Dock = DockStyle.Bottom;
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new Size(600, 56);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Enseraf);
            this.simpleButton_Taeed.DialogResult = DialogResult.OK;
            this.simpleButton_Taeed.Location = new Point(5, 6);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new Size(120, 44);
            this.simpleButton_Taeed.Text = "تأیید";
            this.simpleButton_Enseraf.DialogResult = DialogResult.Cancel;
            this.simpleButton_Enseraf.Location = new Point(131, 6);
            this.simpleButton_Enseraf.Name = "simpleButton_Enseraf";
            this.simpleButton_Enseraf.Size = new Size(120, 44);
            this.simpleButton_Enseraf.Text = "انصراف";
            this.Controls.Add(this.panelControl_Bottom);
            this.Name = "MyBasedSizableWithGridViewForm";
            this.ResumeLayout(false);
        }
    }
}
