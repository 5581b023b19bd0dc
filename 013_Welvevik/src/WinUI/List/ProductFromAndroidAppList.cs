/*
 * Shows rows from the ProductFromAndroidApp table, filtered by insert date, in a read-only grid.
 * The user can delete the selected rows, or confirm them so their product list is loaded into
 * myFinalList. RefreshButtonClick turns the radio choice and date editors into myWhereStr, and
 * RefreshGrid then reads that string through GetData on a worker thread. Grid, bar and window
 * layouts are stored in per-user XML files: restored on load, saved on close, and deleted by the
 * restore-to-default command. The constructor runs the first query, so filter defaults must be set
 * before it calls RefreshButtonClick.
 */
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.List
{
    public partial class ProductFromAndroidAppList : MySimpleBaseList
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and used by every handler for the
        /// life of the form.
        /// </summary>
        ProductDA m_ProductDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        ProductFromAndroidAppDA m_ProductFromAndroidAppDA;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Set only by the restore-to-default command so that FormClosed does not write back the
        /// layout files it has just deleted.
        /// </summary>
        bool _RestoreFormClick = false;

        /// <summary>
        /// Row indicator width read from software settings in the constructor and reapplied after
        /// each grid reload.
        /// </summary>
        int myGridIndicatorWidth;
        /// <summary>
        /// Holds a single space when no filter applies, or one or two " AND (...)" clauses that
        /// GetData appends after its base WHERE clause.
        /// </summary>
        string myWhereStr;
        /// <summary>
        /// Stays null until the confirm button succeeds, then holds the rows returned for the
        /// selected RowIds.
        /// </summary>
        public List<PrintBarcodeListiDapperDTO> myFinalList;

        /// <summary>
        /// These three paths end in the current user's id, so each user has separate layouts; user
        /// 7 gets ProductFromAndroidAppListGridView7.xml. Field initializers run before the
        /// constructor body, so the current user and layout path must already be set when the form
        /// is created.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductFromAndroidAppListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductFromAndroidAppList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductFromAndroidAppListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";


        /// <summary>
        /// viewBottomPanel decides whether the confirm/cancel panel is shown and whether its
        /// buttons are usable; when false, myFinalList can never be filled.
        /// </summary>
        public ProductFromAndroidAppList(bool viewBottomPanel)
        {
            InitializeComponent();

            this.m_ProductDA = new ProductDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_ProductFromAndroidAppDA = new ProductFromAndroidAppDA();
            this.m_CommonDA = new CommonDA();
            this.m_SetupNetDA = new SetupNetDA();

            this.Text = "کالاهای ارسالی از اپ اندرویدی";
            this.myGridIndicatorWidth = this.m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");


            // All five date editors start at today, so whichever filter mode is chosen has a valid
            // date for ShamsiToMiladi to convert.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            // Index 0 is the equals-date mode, so the first load shows only rows inserted on the
            // date in dateEdit_Mosavi.
            radioGroup_Date.SelectedIndex = 0;

            // RefreshGrid is async void, so the constructor returns before the data arrives and
            // the grid is filled later on the UI thread.
            RefreshButtonClick();

            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
        }

        private void ProductFromAndroidAppList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;

            if (File.Exists(this.myBarLayout))
                this.barManager1.RestoreLayoutFromXml(this.myBarLayout);

            int myLeft = 0, myTop = 0, myHeight = 0, myWidth = 0;
            // A missing or unreadable layout gives zero height or width, and the form then keeps
            // its designer size and position.
            ReadFromXML(this.mListLayout, out myLeft, out myTop, out myHeight, out myWidth);

            if (myHeight > 0 && myWidth > 0)
            {
                // A negative left or top is clamped to 0 so the window cannot open above or left
                // of the origin.
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }

            // The ordinal search returns the index of "TopMost" within _Kit, and only a result
            // above 0 makes the window stay on top.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Shows the loading panel, runs GetData on the thread pool, and resumes on the UI thread
        /// to bind the result as an array. Columns are regenerated from the data before the saved
        /// layout is restored. Any exception in the column setup is shown in a message box, and the
        /// remaining steps are skipped.
        /// </summary>
        async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();

            List<ProductFromAndroidAppDTO> myList = await Task.Run(() =>
            {
                return GetData();
            });

            gridView1.HideLoadingPanel();
            gridControl1.DataSource = myList.ToArray();

            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

                // The id columns are hidden and locked after the saved layout is restored, so a
                // stored layout cannot bring them back.
                gridView1.Columns["RowId"].Visible = false;
                gridView1.Columns["RowId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["RowId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // The technical-code column stays available only when _Kit contains
                // "ProductFanniCode"; otherwise it is hidden and cannot be shown or filtered.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                gridView1.IndicatorWidth = this.myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Rows with an empty ProductCode are always excluded, and the date clause follows. In mode
        /// 4 the query becomes the base condition followed only by spaces.
        /// </summary>
        List<ProductFromAndroidAppDTO> GetData()
        {
            return m_ProductFromAndroidAppDA.FindDTO(" Where (dbo.ProductFromAndroidApp.ProductCode !='') " + myWhereStr);
        }
        /// <summary>
        /// Stores the grid layout, the window bounds and the bar layout so the next Load can
        /// restore them; a failure is reported but does not stop the close.
        /// </summary>
        private void ProductFromAndroidAppList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick == true)
                return;

            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
                this.barManager1.SaveLayoutToXml(this.myBarLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Print options are loaded from the shared setup on each preview, so any print setting
        /// stored in the grid layout is replaced.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MODEL.DATA.GridViewOptionPrintDATA myData = this.m_SetupNetDA.GetGridViewOptionPrintDATA();

            this.gridView1.OptionsPrint.ExpandAllDetails = myData.GridViewExpandAllDetails;
            this.gridView1.OptionsPrint.ExpandAllGroups = myData.GridViewExpandAllGroups;
            this.gridView1.OptionsPrint.AllowMultilineHeaders = myData.GridViewAllowMultilineHeaders;
            this.gridView1.OptionsPrint.AutoWidth = myData.GridViewAutoWidth;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = myData.GridViewEnableAppearanceEvenRow;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = myData.GridViewEnableAppearanceOddRow;
            this.gridView1.OptionsPrint.PrintDetails = myData.GridViewPrintDetails;
            this.gridView1.OptionsPrint.PrintFilterInfo = myData.GridViewPrintFilterInfo;
            this.gridView1.OptionsPrint.PrintFooter = myData.GridViewPrintFooter;
            this.gridView1.OptionsPrint.PrintGroupFooter = myData.GridViewPrintGroupFooter;
            this.gridView1.OptionsPrint.PrintHeader = myData.GridViewPrintHeader;
            this.gridView1.OptionsPrint.PrintSelectedRowsOnly = myData.GridViewPrintSelectedRowsOnly;
            this.gridView1.OptionsPrint.PrintHorzLines = myData.GridViewPrintHorzLines;
            this.gridView1.OptionsPrint.PrintVertLines = myData.GridViewPrintVertLines;

            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// After the user confirms, the three layout files are deleted, the flag is set and the
        /// form closes. The next open then starts from the designer defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(this.SavedGridViewLayoutFileName);
                    File.Delete(this.myBarLayout);
                    File.Delete(this.mListLayout);

                    this._RestoreFormClick = true;

                    this.Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Saves only the grid layout; window bounds and bar layout are written only on close.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Negative row handles such as group rows are skipped. Each selected RowId is deleted in
        /// its own call, and the grid is reloaded once at the end.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف سطرهای انتخاب شده ، مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                int[] myCells = gridView1.GetSelectedRows();

                if (myCells.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                    return;
                }

                for (int i = 0; i < myCells.Length; i++)
                {
                    int rowHandle = myCells[i];
                    if (rowHandle >= 0)
                    {
                        long myProductId = Convert.ToInt64(gridView1.GetRowCellValue(rowHandle, "RowId"));
                        m_ProductFromAndroidAppDA.Delete(myProductId);
                    }
                }

                RefreshGrid();
            }
        }

        /// <summary>
        /// Builds an IN list from the selected rows: RowIds 5 and 9 give " Where
        /// (dbo.ProductFromAndroidApp.RowId IN (5,9))", which GetAllProductList uses to fill
        /// myFinalList.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int[] myCells = gridView1.GetSelectedRows();

            if (myCells.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            string str = " Where (dbo.ProductFromAndroidApp.RowId IN (";

            for (int i = 0; i < myCells.Length; i++)
            {
                int rowHandle = myCells[i];
                if (rowHandle >= 0)
                {
                    ProductFromAndroidAppDTO myData = this.gridView1.GetRow(rowHandle) as ProductFromAndroidAppDTO;
                    str += myData.RowId + ",";
                }
            }
            // Without a trailing comma no data row was added, which happens when only group rows
            // are selected. Setting DialogResult to None keeps a modal form open.
            if (!str.EndsWith(","))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                DialogResult = DialogResult.None;
                return;
            }
            // Drops the final comma before the list is closed with "))".
            str = str.Substring(0, str.Length - 1);

            str += "))";

            myFinalList = m_ProductFromAndroidAppDA.GetAllProductList(str);
        }

        /// <summary>
        /// Only the editor or editors for the chosen mode are enabled; mode 3 enables both range
        /// editors, and mode 4 disables every editor.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }
        /// <summary>
        /// Rebuilds myWhereStr from scratch on each call so an earlier filter never remains. Each
        /// date's text is converted by ShamsiToMiladi and written as yyyy/MM/dd. For example, mode
        /// 1 appends " AND ( dbo.ProductFromAndroidApp.InsertDate&lt;'yyyy/MM/dd') ". Mode 3
        /// includes both ends of the range.
        /// </summary>
        void RefreshButtonClick()
        {
            myWhereStr = " ";
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    myWhereStr += " AND ( dbo.ProductFromAndroidApp.InsertDate='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1:
                    myWhereStr += " AND ( dbo.ProductFromAndroidApp.InsertDate<'" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    myWhereStr += " AND ( dbo.ProductFromAndroidApp.InsertDate>'" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";

                    break;
                case 3:
                    myWhereStr += " AND ( dbo.ProductFromAndroidApp.InsertDate>='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                  " AND ( dbo.ProductFromAndroidApp.InsertDate<='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";

                    break;
                case 4:
                    break;
            }

            RefreshGrid();
        }

        /// <summary>
        /// F5 runs the same refresh as the refresh button, including rebuilding the filter.
        /// </summary>
        private void ProductFromAndroidAppList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                RefreshButtonClick();
        }
    }
}
