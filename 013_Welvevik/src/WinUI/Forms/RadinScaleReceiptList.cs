/*
 * Lists receipt records in a grid, filtered by a date range, in one of two shapes: header rows
 * that expand into item rows, or one flat table that carries both header and item fields.
 * RefreshButtonClick turns the radio choice and the date editors into a SQL WHERE fragment kept in
 * myWhereStr. It then hands off to RefreshGrid or RefreshGridListi, which fetch a DataSet on a
 * worker thread and rebuild columns, captions and layout. _ListiShown records which shape is on
 * screen, and the close and restore-to-default handlers use it to pick which per-user XML layout
 * files to write or delete. Window bounds and dock layout are read on load and written on close.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;


using System.Data.SqlClient;
using Welvevik.MODEL.DA;

using SolriVel;
using System.Net.Http;
using System.Drawing.Imaging;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Welvevik.WinUI.Forms
{
    public class RadinScaleReceiptList : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Data access objects created once in the constructor and used for the whole life of the
        /// form.
        /// </summary>
        ReceiptHeaderDA m_ReceiptHeaderDA;
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// WHERE fragment built by RefreshButtonClick and read by GetData and GetListiData on a
        /// worker thread, so it must be set before either refresh runs.
        /// </summary>
        string myWhereStr = "";
        string branchConnectionString;
        /// <summary>
        /// Set by restore-to-default so that FormClosed skips saving and does not rewrite the files
        /// that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Child view for item rows in master-detail mode; rebuilt on each RefreshGrid and null
        /// until the first one.
        /// </summary>
        GridView gridViewDetail;
        /// <summary>
        /// True while the flat table is bound and false while the master-detail table is; it
        /// decides which layout files are saved on close or deleted on restore.
        /// </summary>
        private bool _ListiShown = false;

        /// <summary>
        /// Layout files are kept per user because the current user's id is appended to each name.
        /// The master view, detail view and flat view each have their own file.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\RadinScaleReceiptListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + @"\RadinScaleReceiptListGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridViewListiLayoutFileName = SplashForm.mySaveLayoutPath + @"\RadinScaleReceiptListGridViewListi" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Dock panel layout and window position and size, read in the Load handler and written in
        /// FormClosed.
        /// </summary>
        string myDockLayout = SplashForm.mySaveLayoutPath + @"\DockManagerInRadinScaleReceiptList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + @"\RadinScaleReceiptListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Row indicator width read from software settings and applied to the master and detail
        /// views after each refresh.
        /// </summary>
        private int myGridIndicatorWidth;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowListi;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;

        #region FormLoad
        /// <summary>
        /// Every date editor starts at the current time and the first radio option is selected, so
        /// the first load lists only today's receipts.
        /// </summary>
        public RadinScaleReceiptList()
        {
            InitializeComponent();

            m_ReceiptHeaderDA = new ReceiptHeaderDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = ("لیست فاکتورهای ترازوی رادین WIFI ");

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            dateEdit_Mosavi.EditValue = System.DateTime.Now;

            dateEdit_Kamtar.EditValue = System.DateTime.Now;
            dateEdit_Bishtar.EditValue = System.DateTime.Now;

            dateEdit_Mabayn1.EditValue = System.DateTime.Now;
            dateEdit_Mabayn2.EditValue = System.DateTime.Now;

            radioGroup_Date.SelectedIndex = 0;//محدوده تاریخ  - مساوی با امروز

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

        }

        /// <summary>
        /// Restores the dock layout and saved window bounds before the first data load. Saved
        /// bounds are used only when both height and width are positive. A negative left or top is
        /// clamped to 0, so a window saved partly past the left or top edge reopens at coordinate
        /// 0.
        /// </summary>
        private void RadinScaleReceiptList_Load(object sender, EventArgs e)
        {
            //-----SavedLayoutGrid()----------
            if (System.IO.File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);

            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }

            RefreshButtonClick();

            // IndexOf must return more than 0, so the flag counts only when the text appears after
            // the first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }


        /// <summary>
        /// Enables only the editor or editors that the chosen option reads; the last option enables
        /// none, since it uses no date.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {

            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        /// <summary>
        /// Builds myWhereStr from the radio choice and then refreshes whichever mode the check box
        /// asks for. The fragment always starts with (1=1), so each condition can be appended with
        /// AND. The focused row handle is read here, before the data is replaced, so the refresh
        /// can put focus back near the same row.
        /// </summary>
        private void RefreshButtonClick()
        {
            myWhereStr = " Where (1=1) ";

            switch (this.radioGroup_Date.SelectedIndex)
            {
                case 0://مساوی
                    // Matches one whole day, from midnight of the chosen date up to but not
                    // including midnight of the next day. For a chosen day D the clause is
                    // Receipt_time >= D AND Receipt_time < D+1, both written as yyyy/MM/dd.
                    System.DateTime date11 = m_CommonDA.ShamsiToMiladi(this.dateEdit_Mosavi.Text);
                    System.DateTime date22 = date11.AddDays(1);
                    myWhereStr = myWhereStr + " AND ( dbo.ReceiptHeader.Receipt_time>='" + date11.ToString("yyyy/MM/dd") + "') " + " AND ( dbo.ReceiptHeader.Receipt_time<'" + date22.ToString("yyyy/MM/dd") + "') ";
                    break;

                case 1://کمتر از
                    // Strictly before midnight of the chosen date, so receipts on that date itself
                    // are excluded.
                    myWhereStr = myWhereStr + " AND ( dbo.ReceiptHeader.Receipt_time<'" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;

                case 2://بیشتر از
                    // The lower bound is the day after the chosen date, so receipts stamped on the
                    // chosen date are excluded and only later days match.
                    System.DateTime date1111 = m_CommonDA.ShamsiToMiladi(this.dateEdit_Bishtar.Text);
                    System.DateTime date222 = date1111.AddDays(1);
                    myWhereStr = myWhereStr + " AND ( dbo.ReceiptHeader.Receipt_time>='" + date222.ToString("yyyy/MM/dd") + "') ";
                    break;

                case 3://مابین
                    // The upper bound is midnight at the start of the day after the second date,
                    // so receipts stamped any time on the second date are matched.
                    myWhereStr = myWhereStr + " AND ( dbo.ReceiptHeader.Receipt_time>='" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " + " AND ( dbo.ReceiptHeader.Receipt_time<'" + m_CommonDA.ShamsiToMiladi(this.dateEdit_Mabayn2.Text).AddDays(1).ToString("yyyy/MM/dd") + "') ";
                    break;

                // The remaining option leaves only (1=1), so every receipt is listed.
                default:
                    break;
            }

            // The check box is read at refresh time, so toggling it takes effect only on the next
            // refresh.
            if (checkEdit_ShowListi.Checked)
            {
                RefreshGridListi(gridView1.FocusedRowHandle);
            }
            else
            {
                RefreshGrid(gridView1.FocusedRowHandle);
            }

        }

        #endregion

        #region Refresh
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }


        /// <summary>
        /// F5 runs the same refresh as the button.
        /// </summary>
        private void RadinScaleReceiptList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
            RefreshButtonClick();
            }

        }

        /// <summary>
        /// Fetches the header and item tables on a worker thread, links them by RowID and rebuilds
        /// both views. Captions can be set only after PopulateColumns has run. If a column named
        /// here is absent from the data, its caption line throws and the catch shows the message.
        /// Saved layouts are restored after the default captions, so the user's settings override
        /// them.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            // GetData reads myWhereStr, so the filter must already be built; the UI thread stays
            // free while the query runs.
            DataSet ds = await Task.Run(() =>
            {
                return GetData();
            });
            try
            {

            DataColumn keyColumn = ds.Tables["ReceiptHeaderDT"].Columns["RowID"];
            DataColumn foreignColumn = ds.Tables["ReceiptDetailDT"].Columns["RowID"];

            // Each refresh brings a new DataSet, so adding the relation named MasterDetail does
            // not collide with an earlier one. Header RowID is the parent key and item RowID is
            // the child key.
            ds.Relations.Add("MasterDetail", keyColumn, foreignColumn);

            // _ListiShown is cleared here, so closing saves to the master and detail layout files.
            gridControl1.DataSource = ds.Tables["ReceiptHeaderDT"];
            _ListiShown = false;
            gridControl1.ForceInitialize();

            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();

            //build the child level
            if (gridViewDetail != null)
            {
                // The old level node and child view are removed before a new view is made, so
                // repeated refreshes do not stack child views.
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            gridViewDetail = new GridView(gridControl1);
            // The node name must match the relation name added above, or the grid cannot find the
            // child rows for this view.
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);

            gridViewDetail.ViewCaption = @"لیست اقلام فاکتور";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;

            // Display text, footer text and row numbers of the child view come from the three
            // handlers further down.
            gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
            gridViewDetail.CustomDrawFooterCell += GridViewDetail_CustomDrawFooterCell;
            gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;

            //5.4) ستونها و نام ستون ها که توسط کاربر قابل مشاهده باشد را مشخص می کنیم
            gridViewDetail.PopulateColumns(ds.Tables["ReceiptDetailDT"]);

            //اضافه کردن فوتر در پایین گرید نمایش ردیف ها
            gridViewDetail.OptionsView.ShowFooter = true;

            gridViewDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;
            gridViewDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;


            // Captions are set on every refresh because PopulateColumns recreates the columns.
            gridView1.Columns["RowID"].Caption = @"شماره ثابت";
            gridView1.Columns["Workstation_ip"].Caption = @"آی پی ترازو";
            gridView1.Columns["Serial_no"].Caption = @"شماره سریال";
            gridView1.Columns["Receipt_no"].Caption = @"شماره رسید";


            gridView1.Columns["ReceiptDate"].Caption = @"تاریخ";
            gridView1.Columns["ReceiptTime"].Caption = @"ساعت";
            gridView1.Columns["Gorfeh_name"].Caption = @"نام غرفه";
            gridView1.Columns["Workstation_number"].Caption = @"شماره ترازو";
            gridView1.Columns["User_name"].Caption = @"نام کاربر ترازو";

            gridView1.Columns["Total_amounts"].Caption = @"جمع فاکنور";
            gridView1.Columns["Total_weights"].Caption = @"جمع وزن( گرم )/تعداد";

            gridView1.Columns["Total_items"].Caption = @"تعداد ردیف";
            gridView1.Columns["Total_item_from_plu"].Caption = @"تعداد ردیفهای حافظه دار";

            gridView1.Columns["BeforeScaned"].Caption = @"وضعیت فراخوانی در نرم افزار کهکشان";

            gridViewDetail.Columns["RowID"].Caption = @"شماره ثابت";
            gridViewDetail.Columns["Item_no"].Caption = @"شماره ردیف";
            gridViewDetail.Columns["Product_id"].Caption = @"شماره حافظه";
            gridViewDetail.Columns["Name"].Caption = @"نام کالا";
            gridViewDetail.Columns["Price"].Caption = @"قیمت واحد";
            gridViewDetail.Columns["Weight_quantity"].Caption = @"وزن( کیلوگرم )/ نعداد";
            gridViewDetail.Columns["Unit"].Caption = @"نوع کالا";

            gridViewDetail.Columns["Total_price"].Caption = @"جمع";

                // Without a saved master layout, six columns are hidden by giving them
                // VisibleIndex -1, and the rest keep the order of the data.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {

                    gridView1.Columns["RowID"].VisibleIndex = -1;
                    gridView1.Columns["Workstation_ip"].VisibleIndex = -1;
                    gridView1.Columns["Gorfeh_name"].VisibleIndex = -1;
                    gridView1.Columns["User_name"].VisibleIndex = -1;
                    gridView1.Columns["Total_items"].VisibleIndex = -1;
                    gridView1.Columns["Total_item_from_plu"].VisibleIndex = -1;

                }



                // A saved detail layout replaces the defaults; otherwise only the item RowID
                // column is hidden.
                if (System.IO.File.Exists(SavedGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }
                else
                {

                    gridViewDetail.Columns["RowID"].VisibleIndex = -1;
                }

                gridView1.ViewCaption = this.Text;

                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;

                // The old handle is reused unless it equals the new row count, one past the last
                // row, in which case it steps back by one. With 10 rows and an old handle of 10,
                // focus goes to row 9.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {

                        gridView1.FocusedRowHandle = focusedRowHandle - 1;

                    }
                    else
                    {

                        gridView1.FocusedRowHandle = focusedRowHandle;

                    }
                }


            }
            catch (Exception ex)
            {
                // The loading panel is hidden here as well because the exception may come before
                // the earlier HideLoadingPanel call.
                gridView1.HideLoadingPanel();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);

            }
        }

        /// <summary>
        /// Flat mode binds one table that carries both receipt and item fields straight to the main
        /// view, with no relation and no child view. Item-field captions are therefore set on
        /// gridView1. Its layout lives in a separate file, so the flat and master-detail
        /// arrangements do not overwrite each other.
        /// </summary>
        private async void RefreshGridListi(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            DataSet ds = await Task.Run(() =>
            {
                return GetListiData();
            });
            try
            {


            gridControl1.DataSource = ds.Tables["ReceiptListiDT"];
            // Marks flat mode so that close and restore-to-default use the flat layout file.
            _ListiShown = true;
            gridControl1.ForceInitialize();

            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();


            gridView1.Columns["RowID"].Caption = @"شماره ثابت";
            gridView1.Columns["Workstation_ip"].Caption = @"آی پی ترازو";
            gridView1.Columns["Serial_no"].Caption = @"شماره سریال";
            gridView1.Columns["Receipt_no"].Caption = @"شماره رسید";


            gridView1.Columns["ReceiptDate"].Caption = @"تاریخ";
            gridView1.Columns["ReceiptTime"].Caption = @"ساعت";
            gridView1.Columns["Gorfeh_name"].Caption = @"نام غرفه";
            gridView1.Columns["Workstation_number"].Caption = @"شماره ترازو";
            gridView1.Columns["User_name"].Caption = @"نام کاربر ترازو";

            gridView1.Columns["Total_amounts"].Caption = @"جمع فاکنور";
            gridView1.Columns["Total_weights"].Caption = @"جمع وزن( گرم )/تعداد";

            gridView1.Columns["Total_items"].Caption = @"تعداد ردیف";
            gridView1.Columns["Total_item_from_plu"].Caption = @"تعداد ردیفهای حافظه دار";

            gridView1.Columns["BeforeScaned"].Caption = @"وضعیت فراخوانی در نرم افزار کهکشان";





            gridView1.Columns["RowID"].Caption = @"شماره ثابت";
            gridView1.Columns["Item_no"].Caption = @"شماره ردیف";
            gridView1.Columns["Product_id"].Caption = @"شماره حافظه";
            gridView1.Columns["Name"].Caption = @"نام کالا";
            gridView1.Columns["Price"].Caption = @"قیمت واحد";
            gridView1.Columns["Weight_quantity"].Caption = @"وزن( کیلوگرم )/ نعداد";
            gridView1.Columns["Unit"].Caption = @"نوع کالا";

            gridView1.Columns["Total_price"].Caption = @"جمع";

                // When no flat layout has been saved, the same six columns as in master-detail
                // mode are hidden.
                if (System.IO.File.Exists(SavedGridViewListiLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewListiLayoutFileName);
                }
                else
                {

                    gridView1.Columns["RowID"].VisibleIndex = -1;
                    gridView1.Columns["Workstation_ip"].VisibleIndex = -1;
                    gridView1.Columns["Gorfeh_name"].VisibleIndex = -1;
                    gridView1.Columns["User_name"].VisibleIndex = -1;
                    gridView1.Columns["Total_items"].VisibleIndex = -1;
                    gridView1.Columns["Total_item_from_plu"].VisibleIndex = -1;

                }



                gridView1.ViewCaption = this.Text;

                gridView1.IndicatorWidth = myGridIndicatorWidth;

                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {

                        gridView1.FocusedRowHandle = focusedRowHandle - 1;

                    }
                    else
                    {

                        gridView1.FocusedRowHandle = focusedRowHandle;

                    }
                }


            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);

            }
        }

        #endregion



        #region FunAndPro

        /// <summary>
        /// Runs on a worker thread from RefreshGrid. The returned DataSet must hold tables
        /// ReceiptHeaderDT and ReceiptDetailDT, each with a RowID column.
        /// </summary>
        private DataSet GetData()
        {
            DataSet res = new DataSet();

            res = m_ReceiptHeaderDA.FindDataSetDTO(myWhereStr);

            return res;
        }

        /// <summary>
        /// Runs on a worker thread from RefreshGridListi and must return a DataSet with a table
        /// named ReceiptListiDT.
        /// </summary>
        private DataSet GetListiData()
        {
            DataSet res = new DataSet();

            res = m_ReceiptHeaderDA.FindListiDataSetDTO(myWhereStr);

            return res;
        }


        #endregion

        #region ColumnDisplay
        /// <summary>
        /// After a Yes, deletes the grid layout files of the mode on screen plus the window-bounds
        /// and dock files, then closes the form, so the next opening falls back to the defaults set
        /// in code. The other mode's grid layout file is kept. File.Delete does not throw for a
        /// file that does not exist, so a layout that was never saved does not reach the catch.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    if (_ListiShown)
                    {
                        System.IO.File.Delete(SavedGridViewListiLayoutFileName);

                    }
                    else
                    {
                        System.IO.File.Delete(SavedGridViewLayoutFileName);
                        System.IO.File.Delete(SavedGridViewDetailLayoutFileName);
                    }
                    System.IO.File.Delete(mListLayout);
                    System.IO.File.Delete(myDockLayout);

                    // Must be set before Close, because Close raises FormClosed, which would
                    // otherwise save the current layouts back into the files just deleted.
                    _RestoreFormClick = true;

                    this.Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }

            }
            else
            {
                return;
            }
        }

        #region GridViewDetail
        /// <summary>
        /// Applies FixedMyNumber to three numeric item fields in the child view. Rows without a
        /// valid list-source index keep the grid's own text.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                string myFieldName = e.Column.FieldName;

                //مبالغ
                if (myFieldName == "Weight_quantity" || myFieldName == "Price" || myFieldName == "Total_price")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }

            }
        }

        /// <summary>
        /// Prefixes each footer summary with a label chosen by its summary type. Other summary
        /// types get an empty label, which leaves just the value after a space. A null value
        /// becomes an empty string so ToString cannot fail, and only decimal columns pass through
        /// FixedMyNumber.
        /// </summary>
        private void GridViewDetail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;

            string footerType = "";

            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    footerType = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    footerType = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    footerType = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    footerType = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    footerType = "جمع = ";
                    break;
            }

            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }

            String stfbd = e.Info.Value.ToString();

            String stNewFbd = stfbd;

            if (e.Column.ColumnType == typeof(decimal))
            {
                stNewFbd = m_CommonDA.FixedMyNumber(stfbd);
            }

            string yourCellText = string.Format("{0} {1}", footerType, stNewFbd);

            e.Info.DisplayText = yourCellText;

        }

        /// <summary>
        /// Numbers data rows from 1 in the indicator, so row handle 0 shows 1. Group rows, which
        /// have negative handles, and non-indicator cells keep their default drawing.
        /// </summary>
        private void GridViewDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;

            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #endregion

        #endregion

        /// <summary>
        /// Saves grid layouts, window bounds and dock layout unless the form is closing from
        /// restore-to-default. Any failure is shown in a message box, and the saves after it in the
        /// try are skipped.
        /// </summary>
        private void RadinScaleReceiptList_FormClosed(object sender, FormClosedEventArgs e)
        {

            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                // The layout is saved to the file of whichever mode is displayed at close. The other
                // mode's file is left unchanged.
                if (_ListiShown)
                {
                    //------- GridView ذخیره جدول        
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewListiLayoutFileName);
                }
                else
                {

                    //------- GridView ذخیره جدول        
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);

                }



                //----------Save location FormList ---------- 
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Stored in the order X, Y, Height, Width, which ReadFromXML in the Load handler
                // reads back as left, top, height and width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);


                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Master-view counterpart of the detail formatter. It covers the header totals as well as
        /// the item fields, so it serves the header table and also the flat table, where item
        /// fields sit in the main view.
        /// </summary>
        private void gridView1_CustomColumnDisplayText_1(object sender, CustomColumnDisplayTextEventArgs e)
        {

            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                string myFieldName = e.Column.FieldName;

                //مبالغ
                if (myFieldName == "Total_amounts" || myFieldName == "Total_weights" || myFieldName == "Weight_quantity" || myFieldName == "Price" || myFieldName == "Total_price")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }

            }
        }

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the filter panel docked on the right: the date group with five radio options and
        /// their editors, the flat-view check box and the refresh button. It also wires the form's
        /// Load, KeyDown and FormClosed handlers and the main grid's display-text handler. The
        /// fifth radio option reaches the default branch of RefreshButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadinScaleReceiptList));
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_ShowListi = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(613, 533);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText_1);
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
            // dockManager1
            // 
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // dockPanel1
            // 
            this.dockPanel1.AutoScroll = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("58b3db26-53ae-4ecd-8764-426c642694f6");
            this.dockPanel1.Location = new System.Drawing.Point(613, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(290, 200);
            this.dockPanel1.Size = new System.Drawing.Size(290, 533);
            this.dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Controls.Add(this.groupControl_Date);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_ShowListi);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(281, 506);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(9, 231);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(269, 44);
            this.simpleButton_RefreshList.TabIndex = 201;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_Bishtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Kamtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(9, 14);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(272, 184);
            this.groupControl_Date.TabIndex = 200;
            this.groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_Bishtar
            // 
            this.dateEdit_Bishtar.EditValue = null;
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(107, 95);
            this.dateEdit_Bishtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Bishtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Bishtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Bishtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Bishtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Bishtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Bishtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Bishtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Bishtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Bishtar.TabIndex = 40;
            // 
            // dateEdit_Kamtar
            // 
            this.dateEdit_Kamtar.EditValue = null;
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(107, 64);
            this.dateEdit_Kamtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Kamtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Kamtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Kamtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Kamtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Kamtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Kamtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Kamtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Kamtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Kamtar.TabIndex = 39;
            // 
            // dateEdit_Mosavi
            // 
            this.dateEdit_Mosavi.EditValue = null;
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(107, 32);
            this.dateEdit_Mosavi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mosavi.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mosavi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mosavi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mosavi.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mosavi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mosavi.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mosavi.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mosavi.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(107, 125);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(98, 128);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(7, 125);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(268, 162);
            this.radioGroup_Date.TabIndex = 37;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // checkEdit_ShowListi
            // 
            this.checkEdit_ShowListi.Location = new System.Drawing.Point(189, 202);
            this.checkEdit_ShowListi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowListi.Name = "checkEdit_ShowListi";
            this.checkEdit_ShowListi.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowListi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowListi.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowListi.Properties.AutoWidth = true;
            this.checkEdit_ShowListi.Properties.Caption = "نمایش لیستی";
            this.checkEdit_ShowListi.Size = new System.Drawing.Size(89, 19);
            this.checkEdit_ShowListi.TabIndex = 199;
            // 
            // RadinScaleReceiptList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 576);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RadinScaleReceiptList";
            this.Text = "RadinScaleReceiptList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RadinScaleReceiptList_FormClosed);
            this.Load += new System.EventHandler(this.RadinScaleReceiptList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadinScaleReceiptList_KeyDown);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
