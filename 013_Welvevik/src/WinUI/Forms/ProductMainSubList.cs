/*
 * Loads sub-group rows on a background task into a read-only, multi-select grid and lets the user
 * confirm a selection, whose ProductSubGroupId values are collected into a public list for the
 * caller to read. Per-user XML files hold the grid layout and the window position and size. They
 * are restored when the form opens and written back when it closes, unless the user has just reset
 * them. The constructor starts loading, Load places the window, the confirm button or a grid
 * double-click gathers the ids, and FormClosed saves the layout.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.Forms
{
    public class ProductMainSubList : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Replaced with a new list on each confirm that has at least one row selected, and stays
        /// null until then.
        /// </summary>
        public List<int> TheProductSubGroupIdList;

        //----------------------------------

        private ProductSubGroupDA m_ProductSubGroupDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        //-----------------------------------

        private bool _RestoreFormClick = false;
        private int myGridIndicatorWidth = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The names include the user id, so with user 7 the file is ProductMainSubListLayout7.xml
        /// under the layout folder. Field initializers run at construction, so
        /// HomePageForm.CurrentUser_Data must already be set when this form is created.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductMainSubListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductMainSubListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public ProductMainSubList()
        {
            InitializeComponent();
            //--------------
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            //-----------------
            this.Text = "لیست گروه های فرعی";
            // RefreshGrid is async void, so the constructor returns before the rows arrive.
            RefreshGrid();
        }
        //---------------------------
        async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();
            List<AllSubMainDTO> list;
            try
            {
                // The query runs on a thread-pool thread, and the await resumes on the UI thread,
                // so the grid updates below run on the UI thread.
                list = await Task.Run(() => GetAllSubMain());
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
                // On a failed query the grid stays empty; the finally block still hides the
                // loading panel.
                return;
            }
            finally
            {
                gridView1.HideLoadingPanel();
            }
            gridControl1.DataSource = list;
            gridControl1.ForceInitialize();
            // Columns must exist before the saved layout is restored so that the layout has
            // columns to apply to.
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                //=========

                gridView1.Columns["ProductSubGroupId"].Visible = false;
                // The id column is hidden and locked after the restore, so a saved layout cannot
                // make it visible or filterable.
                gridView1.Columns["ProductSubGroupId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductSubGroupId"].OptionsFilter.AllowFilter = false;
                // The indicator width comes from a software setting, read through GetIdByName.
                myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        private List<AllSubMainDTO> GetAllSubMain()
        {
            List<AllSubMainDTO> resultList = new List<AllSubMainDTO>();
            //-------------
            resultList = m_ProductSubGroupDA.FindAllSubMainByDapper("");
            //-------------
            return resultList;
        }

        private void ProductMainSubList_Load(object sender, EventArgs e)
        {
            int mLeft = 0;
            int mTop = 0;
            int mHeight = 0;
            int mWidth = 0;
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);
            // A zero height or width means nothing usable was saved, so the designer size is kept.
            // Negative coordinates are clamped, so a saved left of -8 becomes 0.
            if (mHeight > 0 && mWidth > 0)
            {
                this.Left = mLeft < 0 ? 0 : mLeft;
                this.Top = mTop < 0 ? 0 : mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            TheProductSubGroupIdList = new List<int>();
            var focusedRowHandle = gridView1.FocusedRowHandle;
            foreach (var item in selectedRows)
            {
                int rowHandle = item;
                // Negative handles are group rows, which have no id, so only data rows are added.
                if (rowHandle >= 0)
                {
                    int subGId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "ProductSubGroupId"));
                    TheProductSubGroupIdList.Add(subGId);
                }
            }
        }

        private void ProductMainSubList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset, saving is skipped so that the just-deleted files are not written
            // again.
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, (int)this.Location.X, (int)this.Location.Y, (int)this.Height, (int)this.Width);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Focusing the confirm button and sending Enter makes a double-click act like pressing
            // that button.
            simpleButton_Taeed.Focus();
            //----
            // Send Enter Key
            SendKeys.Send("{ENTER}");
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dr = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                      "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                try
                {
                    // With both files gone and _RestoreFormClick set, closing saves nothing, so
                    // the next opening uses the designer defaults.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the grid to read-only with multi-select, which lets several ids be confirmed at
        /// once. It also wires the double-click, reset, confirm, Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductMainSubList));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(829, 446);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 446);
            this.panelControl_Bottom.Size = new System.Drawing.Size(829, 63);
            // 
            // ProductMainSubList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 552);
            this.Name = "ProductMainSubList";
            this.Text = "ProductMainSubList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductMainSubList_FormClosed);
            this.Load += new System.EventHandler(this.ProductMainSubList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
