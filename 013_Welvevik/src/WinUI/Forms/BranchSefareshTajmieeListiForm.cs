/*
 * Shows per-branch order quantities summed by product in a read-only DevExpress grid. The
 * constructor stores a SQL filter fragment and starts RefreshGrid, which runs GetGridDtos on a
 * worker thread, binds the returned table and then applies the saved grid layout. Load restores
 * the dock layout and window bounds from per-user XML files, and FormClosed writes all three
 * layouts back. The restore-to-default button deletes those files and sets _RestoreFormClick, so
 * closing the form then skips saving. Caught errors are shown in message boxes and are not
 * rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using Welvevik.MODEL.DA;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    public class BranchSefareshTajmieeListiForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Each path includes the current user's id, so every user keeps separate grid, dock and
        /// window-bounds files.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\BranchSefareshTajmieeListiFormGridView" + HomePageForm.CurrentUser_Data.UserId + @".xml";
        private readonly string mydockLayout = SplashForm.mySaveLayoutPath + @"\dockManagerInBranchSefareshTajmieeListiForm" + HomePageForm.CurrentUser_Data.UserId + @".xml";
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + @"\BranchSefareshTajmieeListiFormLayout" + HomePageForm.CurrentUser_Data.UserId + @".xml";
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// This is spliced verbatim between the joins and GROUP BY, so it must be empty or a
        /// complete WHERE clause.
        /// </summary>
        private string myCriteria;
        private System.ComponentModel.IContainer components = null;

        public BranchSefareshTajmieeListiForm(string Criteria)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            this.Text = "گزارش تجمیعی سفارشات شعبات";
            myCriteria = Criteria;
            // RefreshGrid is async void, so the constructor returns before any data is loaded.
            RefreshGrid();
        }

        private async void RefreshGrid()
        {

            {
                gridView1.ShowLoadingPanel();
                // The query runs off the UI thread to keep the form responsive; for this reason
                // GetGridDtos reports errors through BeginInvoke.
                BranchSefareshTajmiee_DataSet myDto = await Task.Run(() => GetGridDtos(myCriteria));
                gridView1.HideLoadingPanel();

                // This table name must match the one passed to da.Fill in GetGridDtos.
                gridControl1.DataSource = myDto.Tables["اطلاعات سفارش شعبات"];
                gridControl1.ForceInitialize();
                // Columns are built from the table first, so the layout restored next has existing
                // columns to apply to.
                gridView1.PopulateColumns(gridControl1.DataSource);
                try
                {
                    if (File.Exists(SavedGridViewLayoutFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                    }

                    gridView1.ViewCaption = this.Text;
                    // The stored setting value becomes the width of the grid's row indicator
                    // column.
                    var PreYearVisible = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                    gridView1.IndicatorWidth = PreYearVisible;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }


            }
        }

        private BranchSefareshTajmiee_DataSet GetGridDtos(string Criteria)
        {
            BranchSefareshTajmiee_DataSet myDto = new BranchSefareshTajmiee_DataSet();
            var myDa = new SpeedInvoiceDA();

            using (var con = new SqlConnection(SplashForm.ConStr))
            {

                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Sums Few times FewInUOM per branch and product. For example, items with 2 ×
                    // 12 and 1 × 6 for the same branch and product give a FewSefaresh of 30.
                    cmd.CommandText = @"SELECT TOP (100) PERCENT dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.Product.ProductName, SUM(dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM) AS FewSefaresh 
                                                    FROM         dbo.BranchSefaresh INNER JOIN
                                                       dbo.Branches ON dbo.Branches.BranchSerial = dbo.BranchSefaresh.BranchSerial INNER JOIN
                                                       dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN
                                                       dbo.Product ON dbo.BranchSefareshItem.ProductId = dbo.Product.ProductId " + Criteria +

                                        @" GROUP BY dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.Product.ProductName  
                                        ORDER BY dbo.Product.ProductName ";
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of zero lets the fill wait without limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDto, "اطلاعات سفارش شعبات");
                        }
                    }
                    catch (Exception ex)
                    {
                        // This runs on the worker thread, so the message box is posted to the UI
                        // thread.
                        BeginInvoke((Action)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                    }
                }
            }

            // The dataset is returned even after a failure, holding whatever was filled before the
            // error.
            return myDto;
        }

        /// <summary>
        /// Set only by restore-to-default, so that FormClosed does not rewrite the layout files it
        /// just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        private void BranchSefareshTajmieeListiForm_Load(object sender, EventArgs e)
        {
            //برای ذخیره کردن لایه ها و کنترل های موجود در فرم
            if (File.Exists(mydockLayout))
            {
                dockManager1.RestoreLayoutFromXml(mydockLayout);
            }
            //برای ذخیره کردن شکل فرم
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);

            // Saved bounds apply only when both sizes are positive. A negative position is clamped
            // to zero, so a Left of -8 becomes 0.
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }
            // The test is greater than zero, so a "TopMost" found at index 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void BranchSefareshTajmieeListiForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            //برای ذخیره کردن گرید
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Arguments go in the same order (left, top, height, width) that ReadFromXML
                // returns them in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                dockManager1.SaveLayoutToXml(mydockLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// باز گشت به حالت پیش فرض
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this,
                "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so resetting twice is
                    // harmless.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    File.Delete(mydockLayout);
                    // The flag must be set before Close so that FormClosed returns without saving.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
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
        /// The grid is read-only and its find panel filters rows. Because StoreAppearance and
        /// StoreFormatRules are on, appearance and conditional formatting are kept in the saved
        /// grid XML.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchSefareshTajmieeListiForm));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(957, 522);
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
            // barStaticItem_ProgressText
            // 
            this.barStaticItem_ProgressText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // BranchSefareshTajmieeListiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 565);
            this.Name = "BranchSefareshTajmieeListiForm";
            this.Text = "BranchSefareshTajmieeListiForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BranchSefareshTajmieeListiForm_FormClosed);
            this.Load += new System.EventHandler(this.BranchSefareshTajmieeListiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
