/*
 * Shows a read-only grid of archived edits to product opening stock and opening average purchase
 * price, and remembers the window and grid layout per user. The constructor starts RefreshGrid,
 * which loads the rows on a worker thread and then builds the grid columns. Load places the window
 * from its layout file, and FormClosed writes both layout files back. The restore button deletes
 * both files and sets a flag so that closing the form does not write them again.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    public class FirstDorehEditedArshiveOfProductForm : MyBasedSizableWithGridViewNoButtonForm
    {
        #region Private-Members

        private FirstDorehEditedArshiveDA m_FirstDorehEditedArshiveDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private bool _RestoreFormClick;
        /// <summary>
        /// The user id in the file name gives each user a separate grid layout file, and the next
        /// field does the same for the window layout file.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\FirstDorehEditedArshiveOfProductFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\FirstDorehEditedArshiveOfProductFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// This is read once in the constructor and applied after every column rebuild, because
        /// RefreshGrid applies it after restoring a saved layout.
        /// </summary>
        int myGridIndicatorWidth;
        private System.ComponentModel.IContainer components = null;
        #endregion Private-Members

        #region Constructor
        public FirstDorehEditedArshiveOfProductForm()
            : base()
        {
            this.InitializeComponent();

            m_FirstDorehEditedArshiveDA = new FirstDorehEditedArshiveDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = "لیست بایگانی اصلاحات موجودی اول دوره و فی میانگین خرید اول دوره کالاها";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // RefreshGrid is async void, so the constructor returns at its first await, and the
            // columns are built later on the UI thread.
            RefreshGrid();
            
        }
        #endregion Constructor

        #region Private-Methods

        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();

            // GetData runs on the thread pool so the loading panel stays responsive; the code
            // after the await resumes on the UI thread, where the grid can be changed.
            List<FirstDorehEditedArshiveOfProductDTO> clientResult = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();

            this.gridControl1.DataSource = clientResult.ToArray();
            gridControl1.ForceInitialize();
            // PopulateColumns creates a column for each DTO property, and the named column lookups
            // below depend on it.
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                else
                {
                    // These defaults apply only when the user has no saved layout yet; a saved
                    // layout keeps whatever the user chose for these columns.
                    this.gridView1.Columns["EditedId"].Visible = false;
                    this.gridView1.Columns["AnbarName"].Visible = false;
                    this.gridView1.Columns["ProductMainGroupName"].Visible = false;
                    this.gridView1.Columns["ProductSubGroupName"].Visible = false;
                }

                // The id columns are hidden after any saved layout is restored, so a layout file
                // cannot make them visible, and users cannot show or filter them.
                this.gridView1.Columns["AnbarId"].Visible = false;
                this.gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["ProductId"].Visible = false;
                this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;


                // The technical-code column is shown only when the kit string contains
                // "ProductFanniCode"; otherwise it is hidden like the id columns.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    this.gridView1.Columns["ProductFanniCode"].Visible = false;
                    this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            { XtraMessageBox.Show(this, ex.Message); }
        }

        private List<FirstDorehEditedArshiveOfProductDTO> GetData()
        {
            return m_FirstDorehEditedArshiveDA.FindFirstDorehEditedArshiveOfProduct();
        }

        private void FirstDorehEditedArshiveOfProductForm_Load(object sender, EventArgs e)
        {

            int Xpos = 0;
            int Yps = 0;
            int Height = 0;
            int Width = 0;
            ReadFromXML(this.mListLayout, out Xpos, out Yps, out Height, out Width);
            // A zero height or width means no usable saved size, so the designer size is kept. A
            // saved position such as (-8, 20) is clamped to (0, 20) so the window starts on
            // screen.
            if (Height > 0 && Width > 0)
            {
                Left = Xpos < 0 ? 0 : Xpos;
                Top = Yps < 0 ? 0 : Yps;
                this.Height = Height;
                this.Width = Width;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                                "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                                                               "",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question,
                                                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when the file is missing, so a form with no saved
                    // layout can still be reset.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(this.mListLayout);
                    // This flag is set before Close so that FormClosed skips saving, and the next
                    // opening uses the defaults.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                { XtraMessageBox.Show(ex.Message); }
            }
        }

        private void FirstDorehEditedArshiveOfProductForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipping here keeps the files just deleted by the restore button from being written
            // again.
            if (_RestoreFormClick) return;
            try
            {
                CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
                // The saved grid layout includes appearance and format rules, because
                // InitializeComponent sets StoreAppearance and StoreFormatRules.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            { XtraMessageBox.Show(this, ex.Message); }
        }

        #endregion Private-Methods

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the grid read-only with a filtering find panel and footers, sets the bar item
        /// images, and connects the Load, FormClosed and restore-to-default handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstDorehEditedArshiveOfProductForm));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(800, 407);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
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
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            // 
            // barCheckItem_ShowViewCaption
            // 
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // FirstDorehEditedArshiveOfProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FirstDorehEditedArshiveOfProductForm";
            this.Text = "FirstDorehEditedArshiveOfProductForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirstDorehEditedArshiveOfProductForm_FormClosed);
            this.Load += new System.EventHandler(this.FirstDorehEditedArshiveOfProductForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer

    }
}
