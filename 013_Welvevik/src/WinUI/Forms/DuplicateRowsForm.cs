/*
 * Shows the invoice item rows handed in by the caller in a read-only grid. Per user, it keeps the
 * grid layout and the window bounds in two XML files under SplashForm.mySaveLayoutPath. The
 * constructor binds the rows and restores the saved grid layout, and Load restores the window
 * bounds. FormClosed writes both files back unless restore-to-default has just deleted them.
 */
namespace Welvevik.WinUI.Forms
{
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DapperDATA;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public class DuplicateRowsForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private SanadDA m_SanadDA;
        private bool _RestoreFormClick;
        private string myCriteria = "";
        /// <summary>
        /// Per-user grid layout file; for UserId 5 the path ends in DuplicateRowsFormGridView5.xml.
        /// It is built when the form object is created, so the current user must already be set.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath +
                                               "\\DuplicateRowsFormGridView" +
                                               HomePageForm.CurrentUser_Data.UserId + ".xml";

        string mListLayout = SplashForm.mySaveLayoutPath +
                             "\\DuplicateRowsFormLayout" +
                             HomePageForm.CurrentUser_Data.UserId + ".xml";
        int myGridIndicatorWidth;
        private List<InvoiceFItemGrid_DapperDATA> _MoreThanOnceRepeated_SourceTable;
        private IContainer components;
 

        #region ctor
        /// <summary>
        /// InitializeComponent runs first because it attaches the Load, FormClosed and button
        /// handlers. The grid is filled here, before Load restores the window bounds.
        /// </summary>
        public DuplicateRowsForm(List<InvoiceFItemGrid_DapperDATA> MoreThanOnceRepeated_SourceTable)
        {
            this.InitializeComponent();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_CommonDA = new CommonDA();
            this.m_SanadDA = new SanadDA();
            this.Text = "لیست ردیفهای تکراری";
            _MoreThanOnceRepeated_SourceTable = MoreThanOnceRepeated_SourceTable;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        #endregion

        #region Form and Control Events
        private void DuplicateRowsForm_Load(object sender, EventArgs e)
        {

            int myLeft; int myTop; int myHeight; int myWidth;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // Only a positive saved height and width are applied, otherwise the designer size
            // stays; a negative left or top, such as -8, is clamped to 0.
            if (myHeight > 0 && myWidth > 0)
            {
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void RefreshGrid()
        {

            gridView1.ViewCaption = this.Text;

            gridView1.ShowLoadingPanel();
            // Binds an array copy, so later changes to the caller's list do not reach the grid;
            // PopulateColumns then builds the columns from the bound data.
            gridControl1.DataSource = _MoreThanOnceRepeated_SourceTable.ToArray();

            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();
            try
            {
                // The saved layout is applied only after the columns exist, so its order,
                // visibility and widths replace the defaults. The indicator width is set last, so
                // the setting wins over one stored in the file.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The flag stops FormClosed from writing the deleted files again, so the next opening uses
        /// designer defaults. If a delete throws, the flag stays false and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Errors while saving are shown to the user and not rethrown.
        /// </summary>
        private void DuplicateRowsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the grid to read-only with a filtering find panel and footers, makes saved layouts
        /// include appearance and format rules, and wires the restore button, Load and FormClosed
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DuplicateRowsForm));
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(2, 3, 2, 3);
            this.gridControl1.Size = new Size(782, 469);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // bar items
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_Font.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ImageOptions.Image = ((Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // DuplicateRowsForm
            // 
            this.AutoScaleDimensions = new SizeF(5F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(782, 512);
            this.Margin = new Padding(1, 3, 1, 3);
            this.Name = "DuplicateRowsForm";
            this.Text = "DuplicateRowsForm";
            this.FormClosed += new FormClosedEventHandler(this.DuplicateRowsForm_FormClosed);
            this.Load += new EventHandler(this.DuplicateRowsForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
