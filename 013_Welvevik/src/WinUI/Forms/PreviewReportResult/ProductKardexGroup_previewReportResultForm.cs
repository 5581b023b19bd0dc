/*
 * Builds a per-store, per-product summary kardex from report options passed to the constructor and
 * shows it in a DevExpress grid: Varedeh, Sadereh and Mandeh totals, plus PhiKol amount totals in
 * the amount mode. The constructor stores the options and starts RefreshGrid, which runs
 * GetTedadiDataNew or GetRialiDataNew on a worker thread according to _NoeKardex, binds the
 * result, hides the id and bookkeeping columns, and then restores a per-user layout or applies a
 * default column order. Each summary row keeps AnbarId and ProductId, so the popup menu can open a
 * detailed kardex for the focused row and another command can pass rows with a negative MandehKol
 * to GroupkardexInvoiceKharidForm. Grid layout and window bounds are saved to per-user XML files
 * when the form closes, unless restore-to-default has just deleted them. GetRialiData builds the
 * same amount summary from raw movement rows, keeping the running balances in memory.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The grid, view, bar and dock managers, bar items and the ReadFromXML/CreateToXML helpers are
    /// used here but not declared, so they come from the base form. This class adds only the popup
    /// menu and its two commands in InitializeComponent.
    /// </summary>
    public class ProductKardexGroup_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// The data-access objects are created once in the constructor. Both the UI event handlers
        /// and the report builders that RefreshGrid runs on a thread-pool thread through Task.Run
        /// use them.
        /// </summary>
        private CommonDA m_CommonDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private SanadDA m_SanadDA;
        private InvoiceDA m_InvoiceDA;
        private SanadIndexDA m_SanadIndexDA;
        private ProductDA m_ProductDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Width of the grid's row indicator. It is read from the software settings in the
        /// constructor and applied at the end of RefreshGrid after either mode binds.
        /// </summary>
        private int myGridIndicatorWidth;
        /// <summary>
        /// _NoeKardex selects the mode. 0 builds the count summary with GetTedadiDataNew and uses
        /// the Tedadi layout file. 1 builds the amount summary with GetRialiDataNew and uses the
        /// Riali layout file. Other values set no caption and bind no data.
        /// </summary>
        private int _NoeKardex;
        /// <summary>
        /// _NoeReport is passed to the data-access builders. In GetRialiData it also chooses the
        /// source views: 0 reads the ProductKardexAll views and any other value the
        /// KardexWithoutAmani views. When it is exactly 1, two KardexOnlyAmani total rows are added
        /// after each product.
        /// </summary>
        private int _NoeReport;
        /// <summary>
        /// _SelectedRadioButton and _SelectedId together form the filter. 0 filters by AnbarId, but
        /// only when the id is above zero. 1 filters by ProductMainGroupId and 2 by
        /// ProductSubGroupId, as the where clauses in GetRialiData show.
        /// </summary>
        private int _SelectedRadioButton;
        private int _SelectedId;
        /// <summary>
        /// When _ReportAll is true, no date range is applied and opening balances come from
        /// GetFirstExist. When it is false, InvoiceDate is limited to _DateFrom through _DateTo and
        /// openings come from the balance before _DateFrom.
        /// </summary>
        private bool _ReportAll;
        private DateTime _DateFrom;
        private DateTime _DateTo;
        /// <summary>
        /// With a value of 0, PhiMandeh stays the row's own price and PhiKol amounts are summed.
        /// Any other value divides the running PhiKolMandeh by the running Mandeh, giving an
        /// average price.
        /// </summary>
        private int _RavesheMohasebeh; //0 = evonal //1 = miyangin
        /// <summary>
        /// When true, both ...New builders append a zero-movement row for every pair that
        /// FindProductListNoGardesh returns.
        /// </summary>
        private bool _WithNoGardesh;
        /// <summary>
        /// The restore-to-default command sets this just before Close. FormClosed then skips
        /// saving, so the layout files it deleted stay deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// These are per-user layout files: one grid layout each for the count and amount modes,
        /// and a third file for window position and size. The amount mode needs its own file
        /// because it has three extra PhiKol columns. Including the user id in each name keeps
        /// users from sharing layouts.
        /// </summary>
        private string SavedGridViewLayoutTedadiFileName = SplashForm.mySaveLayoutPath + @"\ProductKardexGroupTedadi_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string SavedGridViewLayoutRialiFileName = SplashForm.mySaveLayoutPath + @"\ProductKardexGroupRiali_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\ProductKardexGroup_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Stores the report options, reads the indicator width, sets the caption from _NoeKardex
        /// and starts loading. RefreshGrid is async void and returns at its first await, so the
        /// constructor finishes while the data is still being built and the grid fills in later.
        /// </summary>
        public ProductKardexGroup_previewReportResultForm(int NoeKardex, int NoeReport, int SelectedRadioButton, int SelectedId, bool ReportAll, DateTime DateFrom, DateTime DateTo, int RavesheMohasebeh,bool WithNoGardesh)
        {
            // InitializeComponent has to run before RefreshGrid, because RefreshGrid immediately
            // uses gridView1 and gridControl1 to show the loading panel.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_SanadDA = new SanadDA();
            m_InvoiceDA = new InvoiceDA();
            m_SanadIndexDA = new SanadIndexDA();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            _NoeKardex = NoeKardex;
            _NoeReport = NoeReport;
            _SelectedRadioButton = SelectedRadioButton;
            _SelectedId = SelectedId;
            _ReportAll = ReportAll;
            _DateFrom = DateFrom;
            _DateTo = DateTo;
            _RavesheMohasebeh = RavesheMohasebeh;
            _WithNoGardesh = WithNoGardesh;

            // The setting is read here on the UI thread, before loading starts, so RefreshGrid can
            // apply it once either mode has bound its data.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // Only 0 and 1 set a caption. For any other value, Text keeps the designer's value and
            // RefreshGrid binds nothing.
            switch (_NoeKardex)
            {
                case 0:
                    Text = "کاردکس گروهی تعدادی ";
                    break;
                case 1:
                    Text = "کاردکس گروهی ریالی ";
                    break;
            }
            // Started without awaiting. Errors from building the data are caught inside
            // RefreshGrid and shown there as a message.
            RefreshGrid();
        }

        /// <summary>
        /// Builds the summary on a thread-pool thread and binds it on the UI thread. Both branches
        /// follow the same order: show the loading panel, await the builder, hide the panel, bind
        /// Tables[0], call ForceInitialize so the columns exist, hide the internal columns, then
        /// restore the saved layout or apply the default order. On a build error the panel is
        /// hidden, the message is shown, and the method returns before touching the grid's data
        /// source.
        /// </summary>
        private async void RefreshGrid()
        {
            switch (_NoeKardex)
            {
                case 0: //تعدادی
                    // The loading panel stays visible while the await below lets the UI thread
                    // keep handling messages.
                    gridView1.ShowLoadingPanel();
                    stiDataSet.ProductGroupKardexTedadiMain_DataSet ds2;
                    try
                    {
                        // Task.Run keeps the database work off the UI thread. After the await,
                        // execution continues in the captured UI context, where it is valid to
                        // touch the grid.
                        ds2 =await Task.Run(() =>
                        {
                            return GetTedadiDataNew();
                        });
                    }
                    catch (Exception ex)
                    {
                        gridView1.HideLoadingPanel();
                        XtraMessageBox.Show(this, ex.Message);
                        return;
                    }
                    gridView1.HideLoadingPanel();
                    // Binds the first table of the typed result set. The column names used below
                    // must match its columns.
                    gridControl1.DataSource = ds2.Tables[0];
                    // ForceInitialize makes the view create its columns from the new data source
                    // now, so the Columns lookups below can find them.
                    gridControl1.ForceInitialize();
                    // AnbarId and ProductId are hidden but stay in the row data, because the
                    // detail-kardex and negative-stock commands read them with GetRowCellValue.
                    // Turning off show/hide and filtering stops users from exposing these columns
                    // or filtering on them.
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["ProductId"].Visible = false;
                    gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                    // GroupFlag and SarGrooh are bookkeeping columns of the result set and are
                    // hidden the same way.
                    gridView1.Columns["GroupFlag"].Visible = false;
                    gridView1.Columns["GroupFlag"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["GroupFlag"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SarGrooh"].Visible = false;
                    gridView1.Columns["SarGrooh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SarGrooh"].OptionsFilter.AllowFilter = false;

                    // A saved layout replaces visibility, order and appearance all at once. The
                    // default order below is applied only when no file exists, for example on
                    // first use or after restore-to-default deleted it.
                    if (File.Exists(SavedGridViewLayoutTedadiFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutTedadiFileName);
                    }
                    else
                    {
                        // Each index++ hands out the next visible position (0, 1, 2 and so on) in
                        // the order listed, so the count mode shows eleven columns from AnbarName
                        // to MandehKol.
                        int index = 0;
                        gridView1.Columns["AnbarName"].VisibleIndex = index++;
                        gridView1.Columns["ProductMainGroupName"].VisibleIndex = index++;
                        gridView1.Columns["ProductSubGroupName"].VisibleIndex = index++;
                        gridView1.Columns["ProductCode"].VisibleIndex = index++;
                        gridView1.Columns["ProductName"].VisibleIndex = index++;
                        gridView1.Columns["UOMName"].VisibleIndex = index++;
                        gridView1.Columns["AvvaleDoreh"].VisibleIndex = index++;
                        gridView1.Columns["TayeDoreh"].VisibleIndex = index++;

                        gridView1.Columns["VaredehKol"].VisibleIndex = index++;
                        gridView1.Columns["SaderehKol"].VisibleIndex = index++;
                        gridView1.Columns["MandehKol"].VisibleIndex = index++;
                    }
                    break;

                case 1: //ریالی
                    // The amount branch repeats the count branch step for step, but with a
                    // different builder, result type and layout file.
                    gridView1.ShowLoadingPanel();

                    stiDataSet.ProductGroupKardexMain_DataSet ds1;
                    try
                    {
                        ds1 = await Task.Run(() =>
                        {
                            return GetRialiDataNew();
                        });
                    }
                    catch (Exception ex)
                    {
                        gridView1.HideLoadingPanel();
                        XtraMessageBox.Show(this, ex.Message);
                        return;
                    }

                    gridView1.HideLoadingPanel();
                    gridControl1.DataSource = ds1.Tables[0];
                    gridControl1.ForceInitialize();
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["ProductId"].Visible = false;
                    gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["GroupFlag"].Visible = false;
                    gridView1.Columns["GroupFlag"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["GroupFlag"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SarGrooh"].Visible = false;
                    gridView1.Columns["SarGrooh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SarGrooh"].OptionsFilter.AllowFilter = false;

                    // The Riali layout file is kept separate because this table has PhiKolVaredeh,
                    // PhiKolSadereh and PhiKolMandeh, which the count layout knows nothing about.
                    if (File.Exists(SavedGridViewLayoutRialiFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutRialiFileName);
                    }
                    else
                    {
                        // Uses the same numbering as the count mode for the first eleven columns.
                        // The three PhiKol amount columns then take positions 11 to 13.
                        int index = 0;
                        gridView1.Columns["AnbarName"].VisibleIndex = index++;
                        gridView1.Columns["ProductMainGroupName"].VisibleIndex = index++;
                        gridView1.Columns["ProductSubGroupName"].VisibleIndex = index++;
                        gridView1.Columns["ProductCode"].VisibleIndex = index++;
                        gridView1.Columns["ProductName"].VisibleIndex = index++;
                        gridView1.Columns["UOMName"].VisibleIndex = index++;
                       
                        gridView1.Columns["AvvaleDoreh"].VisibleIndex = index++;
                        gridView1.Columns["TayeDoreh"].VisibleIndex = index++;

                        gridView1.Columns["VaredehKol"].VisibleIndex = index++;
                        gridView1.Columns["SaderehKol"].VisibleIndex = index++;
                        gridView1.Columns["MandehKol"].VisibleIndex = index++;

                        gridView1.Columns["PhiKolVaredeh"].VisibleIndex = index++;
                        gridView1.Columns["PhiKolSadereh"].VisibleIndex = index++;
                        gridView1.Columns["PhiKolMandeh"].VisibleIndex = index++;
                    }
                    break;
            }
            // Reached after a successful bind, and also when _NoeKardex is neither 0 nor 1. The
            // error paths return before reaching it.
            gridView1.ViewCaption = Text;
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        /// <summary>
        /// Builds the amount summary from raw movements in memory. It fetches movement rows ordered
        /// by AnbarId, ProductId, date and time. It then walks them one product group at a time,
        /// inserts an opening row before each group, and keeps running Mandeh, PhiMandeh and
        /// PhiKolMandeh values on every row. It tags groups through GroupFlag, adds opening rows
        /// for filtered products that have no movements, and finally collapses each group into a
        /// single row of ProductGroupKardexMain_DataSet. Row order matters throughout, because each
        /// running value reads the row directly above it.
        /// </summary>
        private stiDataSet.ProductGroupKardexMain_DataSet GetRialiData()
        {
            // Filter fragment appended to the movement query. For example, _SelectedRadioButton 1
            // with _SelectedId 12 gives " AND (ProductMainGroupId =12) ". Store mode with an id of
            // 0 or less adds only a space, and selector values outside 0 to 2 leave the string
            // empty.
            string conditionWhere = "";
            switch (_SelectedRadioButton)
            {
                case 0: //انبار
                    if (_SelectedId > 0)
                    {
                        conditionWhere = " AND (AnbarId=" + _SelectedId + ") ";
                    }
                    else
                    {
                        conditionWhere = " ";
                    }
                    break;
                case 1: //گروه کالا
                    conditionWhere = " AND (ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 2: //زیرگروه کالا
                    conditionWhere = " AND (ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }
            // ds holds every detail row for the whole run in one named table: fetched movements,
            // inserted opening rows, total rows, and opening rows for products that have no
            // movements.
            stiDataSet.ProductGroupKardex_DataSet ds = new stiDataSet.ProductGroupKardex_DataSet();
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Mode 0 reads the ProductKardexAll views and any other value reads the
                    // KardexWithoutAmani views. Both select the same columns, so nothing after
                    // this point depends on which source was used.
                    if (_NoeReport == 0)
                    {
                        // Varedeh and Sadereh are cast to decimal(18, 6) in the query, so the
                        // balance arithmetic below works on decimals with six places.
                        myCommand.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18, 6)) as Varedeh ," +
" cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  " +
"PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh,ProductMainGroupId ,ProductSubGroupId,UOMName  ";
                        // The Area variant of the view is used when _Kit contains "ProductArea" at
                        // an index above 0.
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        // ExpenseCenterId = 0 is always part of the condition. The selection
                        // filter and, unless _ReportAll is set, the date range are appended after
                        // it.
                        myCommand.CommandText +=" Where ( ExpenseCenterId = 0 ) " + conditionWhere;
                        if (_ReportAll == false)
                        {
                            // Both dates are formatted with the "yyyy/MM/dd" pattern, and both
                            // ends of the range are inclusive.
                            myCommand.CommandText += " AND InvoiceDate>=('" + _DateFrom.ToString("yyyy/MM/dd") + "')  AND InvoiceDate<=('" + _DateTo.ToString("yyyy/MM/dd") + "')";
                        }
                        // The grouping loop depends on this ordering. A product's movements must
                        // sit next to each other and in time order, because a group ends at the
                        // first row whose AnbarId or ProductId differs, and each balance builds on
                        // the row above.
                        myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    else//برگشت
                    {
                        myCommand.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18, 6)) as Varedeh , " +
"cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,   " +
"PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, ProductMainGroupId ,ProductSubGroupId ,UOMName ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            myCommand.CommandText += " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            myCommand.CommandText += " FROM         dbo.KardexWithoutAmani ";
                        }
                        myCommand.CommandText += " Where ( ExpenseCenterId = 0 ) " + conditionWhere;
                        if (_ReportAll == false)
                        {
                            myCommand.CommandText += " AND InvoiceDate>=('" + _DateFrom.ToString("yyyy/MM/dd") + "')  AND InvoiceDate<=('" + _DateTo.ToString("yyyy/MM/dd") + "')";
                        }
                        myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // If filling fails, the catch below shows the message and processing
                            // continues with whatever rows were filled.
                            da.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // The record read with id 1 supplies SanadDate and SanadTime for opening rows that
            // have no earlier movement to take a date from.
            SanadDATA sd = m_SanadDA.GetSanadWithoutDetailsById(1);
            // s1/a2 hold the AnbarId/ProductId pair of the group being started, and s2/p2 the pair
            // of the row being read. index numbers the groups starting from 1 and is written into
            // GroupFlag.
            int s1 = 0;
            int s2 = 0;
            int a2 = 0;
            int p2 = 0;
            int index = 1;
            // Seeds s1/a2 from the first row, so the first outer iteration counts as a group
            // start. With no rows, both loops are skipped and no opening or total rows are added
            // here.
            if (ds.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                s1 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                a2 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);
            }
            int count1;
            // The outer loop visits only group starts. The inner loop scans forward to the next
            // product and then sets count1 to just before it, so the loop's increment lands on
            // that product's first row.
            for (count1 = 0; count1 < ds.Tables["اطلاعات فاکتور"].Rows.Count; count1++)
            {
                s2 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count1]["AnbarId"]);
                p2 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count1]["ProductId"]);
                // At each group start s1/a2 and s2/p2 match, because the inner loop left s1/a2
                // holding the pair of the row that count1 now points to.
                if (s1 == s2 && a2 == p2)
                {
                    //مقدار اول دوره  خوانده شود و قبل از سطر فعلی درج می شود
                    ProductSpecForKardexTedadiDTO productSpecForKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForKardexTedadi(s2, p2);
                    // FirstExist and FirstPurchasePrice from the spec DTO seed the opening row.
                    // The same DTO supplies the code, names, group ids and unit copied into every
                    // row built for this product.
                    decimal exist = productSpecForKardexTedadiDTO.FirstExist;
                    decimal unitPrice = productSpecForKardexTedadiDTO.FirstPurchasePrice;

                    // The opening row is inserted at count1. This pushes the group's first
                    // movement to count1 + 1, which is where the inner loop starts its running
                    // balance.
                    DataRow dr = ds.Tables["اطلاعات فاکتور"].NewRow();
                    // For a whole-history report, the opening row is just the first stock at the
                    // first purchase price. For example, FirstExist 10 at 2,500 gives Varedeh 10
                    // and PhiKolVaredeh 25,000, with the same values for Mandeh and PhiKolMandeh.
                    if (_ReportAll)
                    {
                        dr["SanadId"] = 0;
                        dr["AnbarId"] = s2;
                        dr["ProductId"] = p2;
                        dr["InvoiceDate"] = sd.SanadDate;
                        dr["TimeUser"] = sd.SanadTime;

                        dr["Varedeh"] = exist;//شروع دوره
                        dr["PhiVaredeh"] = unitPrice;//شروع دوره
                        dr["PhiKolVaredeh"] = exist * unitPrice;//شروع دوره
                        dr["Sadereh"] = 0;
                        dr["PhiSadereh"] = 0;
                        dr["PhiKolSadereh"] = 0;
                        dr["Mandeh"] = exist;//شروع دوره
                        dr["PhiMandeh"] = unitPrice;//شروع دوره
                        dr["PhiKolMandeh"] = exist * unitPrice;

                        dr["Description"] = "";
                        dr["InvoiceDescription"] = "";
                        dr["CustomerName"] = "";
                        dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                        dr["UserName"] = "";
                        dr["NoeSanad"] = "مقدار اول دوره";
                        dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                        dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                        dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                        dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                        dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                        // Only opening rows get GroupFlag and SarGrooh. Movement rows are never
                        // given them in this method, and the two catch-based passes further down
                        // rely on that to tell group starts from group members.
                        dr["GroupFlag"] = index;
                        dr["SarGrooh"] = 1;
                        ds.Tables["اطلاعات فاکتور"].Rows.InsertAt(dr, count1);
                    }
                    else
                    {
                        // For a date-limited report, the opening balance is rebuilt from the rows
                        // that GetProductGroupKardexRialiDataSet returns for this pair and
                        // _DateFrom. It uses the same running-balance rules as the report rows.
                        stiDataSet.ProductGroupKardex_DataSet dsOne = m_Product_AnbarDA.GetProductGroupKardexRialiDataSet(s2, p2, _DateFrom);//چون باید مقادیر قبل از گردش خوانده شود
                        {
                            int numberOfRow = dsOne.Tables["اطلاعات فاکتور"].Rows.Count;
                            // The first row's balance starts from FirstExist. For example,
                            // FirstExist 10 with Varedeh 5, Sadereh 0 and PhiVaredeh 3,000 gives
                            // Mandeh 15, PhiMandeh 3,000 and PhiKolMandeh 45,000.
                            if (numberOfRow > 0)
                            {
                                // exist is read from the same DTO as the whole-history opening, so
                                // both paths start from the same first stock.
                                exist = productSpecForKardexTedadiDTO.FirstExist;
                                decimal varedeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                                decimal sadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                                decimal mandeh = exist + varedeh - sadereh;

                                decimal phiInvoiceVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]);
                                decimal phiInvoiceSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"]);
                                decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                                decimal phiKolMandeh = mandeh * phiInvoice;

                                dsOne.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = mandeh;
                                dsOne.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = phiInvoice;
                                dsOne.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = phiKolMandeh;
                            }
                            // Later rows of the same pair extend the balance from the row above. A
                            // row with a different pair restarts from that pair's GetFirstExist.
                            for (int count = 1; count < dsOne.Tables["اطلاعات فاکتور"].Rows.Count; count++)
                            {
                                if (s2 == Convert.ToInt32(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["AnbarId"]) && p2 == Convert.ToInt32(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["ProductId"]))
                                {
                                    // Under method 0, Mandeh and PhiKolMandeh are running sums and
                                    // PhiMandeh is just this row's price. For example, a previous
                                    // Mandeh of 15 and PhiKolMandeh of 45,000, followed by 5 in
                                    // worth 20,000, gives Mandeh 20 and PhiKolMandeh 65,000.
                                    if (_RavesheMohasebeh == 0)//ارزش کالا بر اساس روش ایوننتال
                                    {
                                        decimal mandehPrev = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count - 1]["Mandeh"]);
                                        decimal varedeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Varedeh"]);
                                        decimal sadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Sadereh"]);
                                        decimal mandeh = mandehPrev + varedeh - sadereh;

                                        decimal phiInvoiceVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiVaredeh"]);
                                        decimal phiInvoiceSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiSadereh"]);
                                        decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                                        decimal phiKolMandehPrev = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count - 1]["PhiKolMandeh"]);
                                        decimal phiKolVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolVaredeh"]);
                                        decimal phiKolSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolSadereh"]);
                                        decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;

                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Mandeh"] = mandeh;
                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiMandeh"] = phiInvoice;
                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolMandeh"] = phiKolMandeh;
                                    }
                                    else //به صورت میانگین موزون
                                    {
                                        // Under any other method, PhiKolMandeh is the same running
                                        // sum, but PhiMandeh becomes the average PhiKolMandeh /
                                        // Mandeh. With the numbers above, 65,000 / 20 gives 3,250.
                                        decimal mandehPrev = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count - 1]["Mandeh"]);
                                        decimal varedeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Varedeh"]);
                                        decimal sadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Sadereh"]);
                                        decimal mandeh = mandehPrev + varedeh - sadereh;
                                        // A Mandeh of zero sets all three values to zero, which
                                        // also avoids a decimal DivideByZeroException. The next
                                        // row then starts from a PhiKolMandeh of 0.
                                        if (mandeh == 0)
                                        {
                                            dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Mandeh"] = 0;
                                            dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiMandeh"] = 0;
                                            dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolMandeh"] = 0;
                                        }
                                        else
                                        {
                                            decimal phiKolMandehPrev = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count - 1]["PhiKolMandeh"]);
                                            decimal phiKolVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolVaredeh"]);
                                            decimal phiKolSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolSadereh"]);
                                            decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;
                                            decimal phiInvoice = phiKolMandeh / mandeh;

                                            dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Mandeh"] = mandeh;
                                            dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiMandeh"] = phiInvoice;
                                            dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolMandeh"] = phiKolMandeh;
                                        }
                                    }
                                }
                                else
                                {
                                    // When a row with a different pair appears, its balance
                                    // restarts from its own first stock, and s2 and p2 are
                                    // overwritten with that pair. The opening row and the scan
                                    // that follow use these values.
                                    s2 = Convert.ToInt32(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["AnbarId"]);
                                    p2 = Convert.ToInt32(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["ProductId"]);
                                    exist = m_Product_AnbarDA.GetFirstExist(s2, p2);
                                    decimal varedeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Varedeh"]);
                                    decimal sadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Sadereh"]);
                                    decimal mandeh = exist + varedeh - sadereh;

                                    decimal phiInvoiceVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiVaredeh"]);
                                    decimal phiInvoiceSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiSadereh"]);
                                    decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                                    decimal phiKolMandeh = mandeh * phiInvoice;

                                    dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Mandeh"] = mandeh;
                                    dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiMandeh"] = phiInvoice;
                                    dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolMandeh"] = phiKolMandeh;
                                }
                            }
                            // dr is reused for a new row that summarizes the balance before the
                            // range and becomes the group's first row.
                            dr = ds.Tables["اطلاعات فاکتور"].NewRow();
                            // When earlier rows exist, the closing balance of the last one becomes
                            // the opening balance, dated with the formatted _DateFrom and an empty
                            // TimeUser.
                            if (numberOfRow > 0)
                            {
                                dr["SanadId"] = 0;
                                dr["AnbarId"] = s2;
                                dr["ProductId"] = p2;
                                dr["InvoiceDate"] = _DateFrom.ToString("yyyy/MM/dd");
                                dr["TimeUser"] = "";

                                dr["Mandeh"] = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[numberOfRow - 1]["Mandeh"]);//شروع دوره
                                dr["PhiMandeh"] = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[numberOfRow - 1]["PhiMandeh"]);//شروع دوره
                                dr["PhiKolMandeh"] = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[numberOfRow - 1]["PhiKolMandeh"]);

                                // A positive balance is shown as Varedeh. A zero or negative
                                // balance goes on the Sadereh side as its absolute value. For
                                // example, Mandeh -3 with PhiKolMandeh -9,000 gives Sadereh 3 and
                                // PhiKolSadereh 9,000, while Mandeh stays -3.
                                if (Convert.ToDecimal(dr["Mandeh"]) > 0)
                                {
                                    dr["Varedeh"] = Convert.ToDecimal(dr["Mandeh"]);
                                    dr["PhiVaredeh"] = Convert.ToDecimal(dr["PhiMandeh"]);
                                    dr["PhiKolVaredeh"] = Convert.ToDecimal(dr["PhiKolMandeh"]);
                                    dr["Sadereh"] = 0;
                                    dr["PhiSadereh"] = 0;
                                    dr["PhiKolSadereh"] = 0;
                                }
                                else
                                {
                                    dr["Varedeh"] = 0;
                                    dr["PhiVaredeh"] = 0;
                                    dr["PhiKolVaredeh"] = 0;
                                    dr["Sadereh"] = Math.Abs(Convert.ToDecimal(dr["Mandeh"]));
                                    dr["PhiSadereh"] = Convert.ToDecimal(dr["PhiMandeh"]);
                                    dr["PhiKolSadereh"] = -Convert.ToDecimal(dr["PhiKolMandeh"]);
                                }

                                dr["Description"] = "";
                                dr["InvoiceDescription"] = "";
                                dr["CustomerName"] = "";
                                dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                                dr["UserName"] = "";
                                dr["NoeSanad"] = "مقدار اول دوره";
                                dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                                dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                                dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                                dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                                dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                                dr["GroupFlag"] = index;
                                dr["SarGrooh"] = 1;

                                ds.Tables["اطلاعات فاکتور"].Rows.InsertAt(dr, count1);
                            }//if (numberOfRow > 0)
                            else
                            {
                                // When there are no earlier rows, the opening row falls back to
                                // the first stock at the first purchase price, dated from the
                                // record read near the start.
                                dr["SanadId"] = 0;
                                dr["AnbarId"] = s2;
                                dr["ProductId"] = p2;
                                dr["InvoiceDate"] = sd.SanadDate;
                                dr["TimeUser"] = sd.SanadTime;

                                dr["Varedeh"] = exist;//شروع دوره
                                dr["PhiVaredeh"] = unitPrice;//شروع دوره
                                dr["PhiKolVaredeh"] = exist * unitPrice;//شروع دوره
                                dr["Sadereh"] = 0;
                                dr["PhiSadereh"] = 0;
                                dr["PhiKolSadereh"] = 0;
                                dr["Mandeh"] = exist;//شروع دوره
                                dr["PhiMandeh"] = unitPrice;//شروع دوره
                                dr["PhiKolMandeh"] = exist * unitPrice;

                                dr["Description"] = "";
                                dr["InvoiceDescription"] = "";
                                dr["CustomerName"] = "";
                                dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                                dr["UserName"] = "";
                                dr["NoeSanad"] = "مقدار اول دوره";
                                dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                                dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                                dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                                dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                                dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                                dr["GroupFlag"] = index;
                                dr["SarGrooh"] = 1;

                                ds.Tables["اطلاعات فاکتور"].Rows.InsertAt(dr, count1);
                            }
                        }//بدست آوردن اولین مورد کاردکس و تقسیم و درج آن
                    }
                    // r scans the rows after the opening row. It is declared outside the loop so
                    // that its final position can set count1.
                    int r = 0;
                    for (r = count1 + 1; r < ds.Tables["اطلاعات فاکتور"].Rows.Count; r++)
                    {
                        s1 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[r]["AnbarId"]);
                        a2 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[r]["ProductId"]);
                        // For the same pair, the running balance extends from row r - 1, which for
                        // the first movement is the inserted opening row.
                        if (s1 == s2 && a2 == p2)
                        {
                            // Applies the same rules as the pass over earlier rows, now written
                            // into the report rows themselves.
                            if (_RavesheMohasebeh == 0)//ارزش کالا بر اساس روش ایوننتال
                            {
                                decimal mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["Mandeh"]);
                                decimal varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Varedeh"]);
                                decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Sadereh"]);
                                decimal mandeh = mandehPrev + varedeh - sadereh;

                                decimal phiInvoiceVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiVaredeh"]);
                                decimal phiInvoiceSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiSadereh"]);
                                decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                                decimal phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["PhiKolMandeh"]);
                                decimal phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolVaredeh"]);
                                decimal phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolSadereh"]);
                                decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;

                                ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = mandeh;
                                ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = phiInvoice;
                                ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = phiKolMandeh;
                            }
                            else //به صورت میانگین موزون
                            {
                                decimal mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["Mandeh"]);
                                decimal varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Varedeh"]);
                                decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Sadereh"]);
                                decimal mandeh = mandehPrev + varedeh - sadereh;
                                // A Mandeh of zero resets the row's three values to 0 before any
                                // division can happen.
                                if (mandeh == 0)
                                {
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = 0;
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = 0;
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = 0;
                                }
                                else
                                {
                                    decimal phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["PhiKolMandeh"]);
                                    decimal phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolVaredeh"]);
                                    decimal phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolSadereh"]);
                                    decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;
                                    decimal phiInvoice = phiKolMandeh / mandeh;

                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = mandeh;
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = phiInvoice;
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = phiKolMandeh;
                                }
                            }
                        }
                        else
                        {
                            // r is now at the first row of the next product. When _NoeReport is 1,
                            // two total rows for the current product are inserted here before
                            // moving on.
                            if (_NoeReport == 1)
                            {
                                decimal tedadiVaredeh = 0, phiVaredeh = 0, tedadiSadereh = 0, phiSadereh = 0;
                                using (SqlConnection myConnectionOne = new SqlConnection(SplashForm.ConStr))
                                {
                                    using (SqlCommand myCommandOne = new SqlCommand())
                                    {
                                        myCommandOne.Connection = myConnectionOne;
                                        myCommandOne.CommandType = CommandType.Text;
                                        // Reads one aggregate row for the pair from
                                        // KardexOnlyAmani: the summed Varedeh and Sadereh, and
                                        // their quantity-weighted average prices. NULLIF turns a
                                        // zero sum into NULL, so the division yields NULL and
                                        // ISNULL turns it into 0. For example, 2 at 1,000 and 3 at
                                        // 2,000 average to 8,000 / 5 = 1,600.
                                        myCommandOne.CommandText = " SELECT " +
                                        "    CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh, " +
                                        " CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh, " +
                                        " CAST(ISNULL(SUM(Varedeh * PhiVaredeh) / NULLIF(SUM(Varedeh), 0), 0) AS decimal(18, 6)) AS PhiVaredeh, " +
                                        " CAST(ISNULL(SUM(Sadereh * PhiSadereh)  / NULLIF(SUM(Sadereh), 0), 0) AS decimal(18, 6)) AS PhiSadereh " +
                                            " FROM         dbo.KardexOnlyAmani ";
                                        // Uses the same ExpenseCenterId condition, the pair, and
                                        // the optional date limits of the movement query.
                                        myCommandOne.CommandText += " Where ( ExpenseCenterId = 0 ) AND "+
                                            " (AnbarId=" + s2 + ") AND (ProductId=" + p2 + ") ";
                                        if (_ReportAll == false)
                                        {
                                            myCommandOne.CommandText += " AND InvoiceDate>=('" + _DateFrom.ToString("yyyy/MM/dd") + "')  AND InvoiceDate<=('" + _DateTo.ToString("yyyy/MM/dd") + "')";
                                        }
                                        myCommandOne.Parameters.Clear();
                                        try
                                        {
                                            myConnectionOne.Open();
                                            using (SqlDataReader drr = myCommandOne.ExecuteReader())
                                            {
                                                // If the query fails, the four totals stay at 0, and
                                                // the two rows below are still inserted with zero
                                                // quantities.
                                                if (drr.Read())
                                                {
                                                    tedadiVaredeh = Convert.ToDecimal(drr["Varedeh"]);
                                                    phiVaredeh = Convert.ToDecimal(drr["PhiVaredeh"]);
                                                    tedadiSadereh = Convert.ToDecimal(drr["Sadereh"]);
                                                    phiSadereh = Convert.ToDecimal(drr["PhiSadereh"]);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(this, ex.Message);
                                        }
                                    }
                                }
                                // The first total row carries the Sadereh total and is stamped
                                // with the current date and CurrentTimeLong. It gets no GroupFlag
                                // or SarGrooh, so the later passes treat it as part of this
                                // product's group.
                                dr = ds.Tables["اطلاعات فاکتور"].NewRow();
                                dr["SanadId"] = 0;
                                dr["AnbarId"] = s2;
                                dr["ProductId"] = p2;
                                dr["InvoiceDate"] = DateTime.Now;
                                dr["TimeUser"] = m_CommonDA.CurrentTimeLong();
                                dr["Varedeh"] = 0;
                                dr["PhiVaredeh"] = 0;
                                dr["PhiKolVaredeh"] = 0;
                                dr["Sadereh"] = tedadiSadereh;
                                dr["PhiSadereh"] = phiSadereh;
                                dr["PhiKolSadereh"] = tedadiSadereh * phiSadereh;
                                dr["Mandeh"] = 0;
                                dr["PhiMandeh"] = 0;
                                dr["PhiKolMandeh"] = 0;
                                dr["Description"] = "";
                                dr["InvoiceDescription"] = "";
                                dr["CustomerName"] = "";
                                dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                                dr["UserName"] = "";
                                dr["NoeSanad"] = "جمع امانیهای پرداختی";
                                dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                                dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                                dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                                dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                                dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                                // Uses Add when r is past the end and InsertAt otherwise.
                                // Inserting at r pushes the next product's first row down by one.
                                if (r == ds.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    ds.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                                }
                                else
                                {
                                    ds.Tables["اطلاعات فاکتور"].Rows.InsertAt(dr, r);
                                }
                                // The second total row carries the Varedeh total and goes directly
                                // after the first.
                                dr = ds.Tables["اطلاعات فاکتور"].NewRow();
                                dr["SanadId"] = 0;
                                dr["AnbarId"] = s2;
                                dr["ProductId"] = p2;
                                dr["InvoiceDate"] = DateTime.Now;
                                dr["TimeUser"] = m_CommonDA.CurrentTimeLong();
                                dr["Varedeh"] = tedadiVaredeh;
                                dr["PhiVaredeh"] = phiVaredeh;
                                dr["PhiKolVaredeh"] = tedadiVaredeh * phiVaredeh;
                                dr["Sadereh"] = 0;
                                dr["PhiSadereh"] = 0;
                                dr["PhiKolSadereh"] = 0;
                                dr["Mandeh"] = 0;
                                dr["PhiMandeh"] = 0;
                                dr["PhiKolMandeh"] = 0;
                                dr["Description"] = "";
                                dr["InvoiceDescription"] = "";
                                dr["CustomerName"] = "";
                                dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                                dr["UserName"] = "";
                                dr["NoeSanad"] = "جمع امانیهای دریافتی";
                                dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                                dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                                dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                                dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                                dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                                r = r + 1;
                                if (r == ds.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    ds.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                                }
                                else
                                {
                                    ds.Tables["اطلاعات فاکتور"].Rows.InsertAt(dr, r);
                                }
                                // Let r0 be the position of the first total row. Stepping back two
                                // makes the recalculation below cover row r0 - 1 and row r0. The
                                // final r + 2 then leaves r on the next product's first row, now
                                // at r0 + 2.
                                r = r - 2;

                                if (_RavesheMohasebeh == 0)//ارزش کالا بر اساس روش ایوننتال
                                {
                                    decimal mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["Mandeh"]);
                                    decimal varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Varedeh"]);
                                    decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Sadereh"]);
                                    decimal mandeh = mandehPrev + varedeh - sadereh;

                                    decimal phiInvoiceVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiVaredeh"]);
                                    decimal phiInvoiceSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiSadereh"]);
                                    decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                                    decimal phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["PhiKolMandeh"]);
                                    decimal phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolVaredeh"]);
                                    decimal phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolSadereh"]);
                                    decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;

                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = mandeh;
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = phiInvoice;
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = phiKolMandeh;
                                    r = r + 1;
                                    mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["Mandeh"]);
                                    varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Varedeh"]);
                                    sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Sadereh"]);
                                    mandeh = mandehPrev + varedeh - sadereh;

                                    phiInvoiceVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiVaredeh"]);
                                    phiInvoiceSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiSadereh"]);
                                    phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                                    phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["PhiKolMandeh"]);
                                    phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolVaredeh"]);
                                    phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolSadereh"]);
                                    phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;

                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = mandeh;
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = phiInvoice;
                                    ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = phiKolMandeh;
                                    r = r + 2;
                                }
                                else //به صورت میانگین موزون
                                {
                                    decimal mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["Mandeh"]);
                                    decimal varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Varedeh"]);
                                    decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Sadereh"]);
                                    decimal mandeh = mandehPrev + varedeh - sadereh;
                                    if (mandeh == 0)
                                    {
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = 0;
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = 0;
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        decimal phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["PhiKolMandeh"]);
                                        decimal phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolVaredeh"]);
                                        decimal phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolSadereh"]);
                                        decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;
                                        decimal phiInvoice = phiKolMandeh / mandeh;

                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = mandeh;
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = phiInvoice;
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = phiKolMandeh;
                                    }
                                    r = r + 1;
                                    mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["Mandeh"]);
                                    varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Varedeh"]);
                                    sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["Sadereh"]);
                                    mandeh = mandehPrev + varedeh - sadereh;
                                    if (mandeh == 0)
                                    {
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = 0;
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = 0;
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        decimal phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r - 1]["PhiKolMandeh"]);
                                        decimal phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolVaredeh"]);
                                        decimal phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolSadereh"]);
                                        decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;
                                        decimal phiInvoice = phiKolMandeh / mandeh;

                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["Mandeh"] = mandeh;
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiMandeh"] = phiInvoice;
                                        ds.Tables["اطلاعات فاکتور"].Rows[r]["PhiKolMandeh"] = phiKolMandeh;
                                    }
                                    r = r + 2;
                                }
                            }//if (_NoeReport == 1)

                            // Moves to the next group number and stops the scan at the next
                            // product's first row.
                            index++;
                            break;
                        }
                    }
                    // Setting count1 = r - 1 makes the outer loop's increment land on r. If the
                    // scan ran off the end without breaking, r equals Rows.Count and the outer
                    // loop ends.
                    count1 = r - 1;//چون برای دو بار گردش افزود
                }//if (s1 == s2 && a2 == p2) 
            }

            //جمع امانیهای آخرین کالا
            int lastRow = count1;
            // The last product never meets a following row, so its two total rows are appended
            // here. lastRow is the last row's index after the loop, and the recalculation covers
            // that row and the first appended row, just as in the loop.
            if (ds.Tables["اطلاعات فاکتور"].Rows.Count > 0 && _NoeReport == 1)
            {
                // s2 and p2 still hold the pair of the last group processed.
                ProductSpecForKardexTedadiDTO productSpecForKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForKardexTedadi(s2, p2);
                decimal tedadiVaredeh = 0, phiVaredeh = 0, tedadiSadereh = 0, phiSadereh = 0;
                using (SqlConnection myConnectionOne = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand myCommandOne = new SqlCommand())
                    {
                        myCommandOne.Connection = myConnectionOne;
                        myCommandOne.CommandType = CommandType.Text;
                        myCommandOne.CommandText = " SELECT " +
                        "    CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh, " +
                        " CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh, " +
                        " CAST(ISNULL(SUM(Varedeh * PhiVaredeh) / NULLIF(SUM(Varedeh), 0), 0) AS decimal(18, 6)) AS PhiVaredeh, " +
                        " CAST(ISNULL(SUM(Sadereh * PhiSadereh)  / NULLIF(SUM(Sadereh), 0), 0) AS decimal(18, 6)) AS PhiSadereh " +
                            " FROM         dbo.KardexOnlyAmani";
                        myCommandOne.CommandText += " Where ( ExpenseCenterId = 0 ) AND " +
                            " (AnbarId=" + s2 + ") AND (ProductId=" + p2 + ") ";
                        if (_ReportAll == false)
                        {
                            myCommandOne.CommandText += " AND InvoiceDate>=('" + _DateFrom.ToString("yyyy/MM/dd") + "')  AND InvoiceDate<=('" + _DateTo.ToString("yyyy/MM/dd") + "')";
                        }
                        myCommandOne.Parameters.Clear();
                        try
                        {
                            myConnectionOne.Open();
                            using (SqlDataReader drr = myCommandOne.ExecuteReader())
                            {
                                if (drr.Read())
                                {
                                    tedadiVaredeh = Convert.ToDecimal(drr["Varedeh"]);
                                    phiVaredeh = Convert.ToDecimal(drr["PhiVaredeh"]);
                                    tedadiSadereh = Convert.ToDecimal(drr["Sadereh"]);
                                    phiSadereh = Convert.ToDecimal(drr["PhiSadereh"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                }
                // These are the same two rows as in the loop, appended in the same order: the
                // Sadereh total first, then the Varedeh total.
                DataRow dr = ds.Tables["اطلاعات فاکتور"].NewRow();
                dr["SanadId"] = 0;
                dr["AnbarId"] = s2;
                dr["ProductId"] = p2;
                dr["InvoiceDate"] = DateTime.Now;
                dr["TimeUser"] = m_CommonDA.CurrentTimeLong();
                dr["Varedeh"] = 0;
                dr["PhiVaredeh"] = 0;
                dr["PhiKolVaredeh"] = 0;
                dr["Sadereh"] = tedadiSadereh;
                dr["PhiSadereh"] = phiSadereh;
                dr["PhiKolSadereh"] = tedadiSadereh * phiSadereh;
                dr["Mandeh"] = 0;
                dr["PhiMandeh"] = 0;
                dr["PhiKolMandeh"] = 0;
                dr["Description"] = "";
                dr["InvoiceDescription"] = "";
                dr["CustomerName"] = "";
                dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                dr["UserName"] = "";
                dr["NoeSanad"] = "جمع امانیهای پرداختی";
                dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                ds.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                dr = ds.Tables["اطلاعات فاکتور"].NewRow();
                dr["SanadId"] = 0;
                dr["AnbarId"] = s2;
                dr["ProductId"] = p2;
                dr["InvoiceDate"] = DateTime.Now;
                dr["TimeUser"] = m_CommonDA.CurrentTimeLong();
                dr["Varedeh"] = tedadiVaredeh;
                dr["PhiVaredeh"] = phiVaredeh;
                dr["PhiKolVaredeh"] = tedadiVaredeh * phiVaredeh;
                dr["Sadereh"] = 0;
                dr["PhiSadereh"] = 0;
                dr["PhiKolSadereh"] = 0;
                dr["Mandeh"] = 0;
                dr["PhiMandeh"] = 0;
                dr["PhiKolMandeh"] = 0;
                dr["Description"] = "";
                dr["InvoiceDescription"] = "";
                dr["CustomerName"] = "";
                dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                dr["UserName"] = "";
                dr["NoeSanad"] = "جمع امانیهای دریافتی";
                dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                ds.Tables["اطلاعات فاکتور"].Rows.Add(dr);

                if (_RavesheMohasebeh == 0)//ارزش کالا بر اساس روش ایوننتال
                {
                    decimal mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow - 1]["Mandeh"]);
                    decimal varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Varedeh"]);
                    decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Sadereh"]);
                    decimal mandeh = mandehPrev + varedeh - sadereh;

                    decimal phiInvoiceVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiVaredeh"]);
                    decimal phiInvoiceSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiSadereh"]);
                    decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                    decimal phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow - 1]["PhiKolMandeh"]);
                    decimal phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolVaredeh"]);
                    decimal phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolSadereh"]);
                    decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;

                    ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Mandeh"] = mandeh;
                    ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiMandeh"] = phiInvoice;
                    ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolMandeh"] = phiKolMandeh;
                    lastRow = lastRow + 1;
                    mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow - 1]["Mandeh"]);
                    varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Varedeh"]);
                    sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Sadereh"]);
                    mandeh = mandehPrev + varedeh - sadereh;

                    phiInvoiceVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiVaredeh"]);
                    phiInvoiceSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiSadereh"]);
                    phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                    phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow - 1]["PhiKolMandeh"]);
                    phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolVaredeh"]);
                    phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolSadereh"]);
                    phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;

                    ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Mandeh"] = mandeh;
                    ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiMandeh"] = phiInvoice;
                    ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolMandeh"] = phiKolMandeh;
                }
                else //به صورت میانگین موزون
                {
                    decimal mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow - 1]["Mandeh"]);
                    decimal varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Varedeh"]);
                    decimal sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Sadereh"]);
                    decimal mandeh = mandehPrev + varedeh - sadereh;
                    if (mandeh == 0)
                    {
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Mandeh"] = 0;
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiMandeh"] = 0;
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolMandeh"] = 0;
                    }
                    else
                    {
                        decimal phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow - 1]["PhiKolMandeh"]);
                        decimal phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolVaredeh"]);
                        decimal phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolSadereh"]);
                        decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;
                        decimal phiInvoice = phiKolMandeh / mandeh;

                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Mandeh"] = mandeh;
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiMandeh"] = phiInvoice;
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolMandeh"] = phiKolMandeh;
                    }
                    lastRow = lastRow + 1;
                    mandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow - 1]["Mandeh"]);
                    varedeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Varedeh"]);
                    sadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Sadereh"]);
                    mandeh = mandehPrev + varedeh - sadereh;
                    if (mandeh == 0)
                    {
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Mandeh"] = 0;
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiMandeh"] = 0;
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolMandeh"] = 0;
                    }
                    else
                    {
                        decimal phiKolMandehPrev = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow - 1]["PhiKolMandeh"]);
                        decimal phiKolVaredeh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolVaredeh"]);
                        decimal phiKolSadereh = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolSadereh"]);
                        decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;
                        decimal phiInvoice = phiKolMandeh / mandeh;

                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["Mandeh"] = mandeh;
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiMandeh"] = phiInvoice;
                        ds.Tables["اطلاعات فاکتور"].Rows[lastRow]["PhiKolMandeh"] = phiKolMandeh;
                    }
                }
            }
            
            // Fills in GroupFlag for rows that lack it. A row whose GroupFlag converts sets the
            // current value, and a row where the conversion throws gets the current value written
            // in. For example, flags 1, none, none, 2, none become 1, 1, 1, 2, 2.
            int SarGroohStatus = 0;
            int SarGroohStatusTemp = 0;
            if (ds.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
               // Row 0 is the opening row inserted for the first group, so it has a GroupFlag to
               // start from.
               SarGroohStatus = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);
            }
            for (int count = 1; count < ds.Tables["اطلاعات فاکتور"].Rows.Count; count++)
            {
                try
                {
                    SarGroohStatusTemp = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count]["GroupFlag"]);
                    if (SarGroohStatusTemp != SarGroohStatus)
                    {
                        SarGroohStatus = SarGroohStatusTemp;
                    }
                }
                catch
                {
                    ds.Tables["اطلاعات فاکتور"].Rows[count]["GroupFlag"] = SarGroohStatus;
                }
            }
            // A second filter, written against the Product_Anbar, ProductSubGroup and Product
            // columns, for FindAllProductForGroupKardex. Cases 0 to 2 each replace the initial "
            // WHERE (1=1) " text, so that text is passed only for other selector values.
            string whereClause = " WHERE (1=1) ";
            switch (_SelectedRadioButton)
            {
                case 0: //انبار
                    if (_SelectedId > 0)
                    {
                        whereClause = " AND (dbo.Product_Anbar.AnbarId=" + _SelectedId + ") ";
                    }
                    else
                    {
                        whereClause = " ";
                    }
                    break;
                case 1: //گروه کالا
                    whereClause = " AND (dbo.ProductSubGroup.ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 2: //زیرگروه کالا
                    whereClause = " AND (dbo.Product.ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }
            // Checks every store-product pair matching the filter against the report. Pairs that
            // have no row yet get an opening row appended, so they still appear in the summary.
            DataSet dsAll = m_Product_AnbarDA.FindAllProductForGroupKardex(whereClause);
            int index2 = 1;
            for (int count = 0; count < dsAll.Tables["Product_Anbar"].Rows.Count; count++)
            {
                bool find = true;
                int s3 = Convert.ToInt32(dsAll.Tables["Product_Anbar"].Rows[count]["AnbarId"]);
                int p3 = Convert.ToInt32(dsAll.Tables["Product_Anbar"].Rows[count]["ProductId"]);
                // Searches the report rows linearly for this pair. find becomes false as soon as
                // one row matches.
                for (int count3 = 0; count3 < ds.Tables["اطلاعات فاکتور"].Rows.Count; count3++)
                {
                    int s4 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count3]["AnbarId"]);
                    int p4 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count3]["ProductId"]);
                    if (s3 == s4 && p3 == p4)
                    {
                        find = false;
                        break;
                    }
                }
                if (find == true)
                {
                    int IndexDr = 0;
                    // New groups continue the numbering after the last row's GroupFlag. For
                    // example, a last flag of 7 makes this pair group 8. When the report is empty,
                    // index2 keeps its current value.
                    if (ds.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        IndexDr = ds.Tables["اطلاعات فاکتور"].Rows.Count - 1;
                        index2 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[IndexDr]["GroupFlag"]) + 1;
                    }
                    ProductSpecForKardexTedadiDTO productSpecForKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForKardexTedadi(s3, p3);
                    // Here the first stock comes from GetFirstExist and the price from
                    // GetFirstPurchasePrice, not from the spec DTO used for movement groups.
                    decimal exist = m_Product_AnbarDA.GetFirstExist(s3, p3);
                    decimal unitPrice = m_ProductDA.GetFirstPurchasePrice(p3);
                    // For a whole-history report, this adds one opening row at first stock and
                    // first price to the end of the table.
                    if (_ReportAll == true)
                    {
                        DataRow dr = ds.Tables["اطلاعات فاکتور"].NewRow();
                        dr["SanadId"] = 0;
                        dr["AnbarId"] = s3;
                        dr["ProductId"] = p3;
                        dr["InvoiceDate"] = sd.SanadDate;
                        dr["TimeUser"] = sd.SanadTime;

                        dr["Varedeh"] = exist;
                        dr["PhiVaredeh"] = unitPrice;
                        dr["PhiKolVaredeh"] = exist * unitPrice;
                        dr["Sadereh"] = 0;
                        dr["PhiSadereh"] = 0;
                        dr["PhiKolSadereh"] = 0;
                        dr["Mandeh"] = exist;
                        dr["PhiMandeh"] = unitPrice;
                        dr["PhiKolMandeh"] = exist * unitPrice;

                        dr["Description"] = "";
                        dr["InvoiceDescription"] = "";
                        dr["CustomerName"] = "";
                        dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                        dr["UserName"] = "";
                        dr["NoeSanad"] = "مقدار اول دوره";
                        dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                        dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                        dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                        dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                        dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                        dr["GroupFlag"] = index2;
                        dr["SarGrooh"] = 1;
                        ds.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                    }
                    else
                    {//(_ReportAll == false)

                        // For a date-limited report, this pair's movements dated before _DateFrom
                        // are loaded with zero-filled Mandeh columns, so the same running-balance
                        // rules can rebuild its opening balance.
                        stiDataSet.ProductGroupKardex_DataSet dsOne = new stiDataSet.ProductGroupKardex_DataSet();
                        using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand myCommand = new SqlCommand())
                            {
                                myCommand.Connection = myConnection;
                                myCommand.CommandType = CommandType.Text;
                                myCommand.CommandText = "SELECT   AnbarId, ProductId, cast( Varedeh as decimal(18, 6)) as Varedeh , " +
                                "cast( Sadereh as decimal(18, 6)) as Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ,ProductMainGroupId ,ProductSubGroupId,UOMName ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                myCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND " +
                                    " (AnbarId=" + s3 + ") AND (ProductId=" + p3 + ") ";
                                // The strict < comparison keeps rows dated exactly _DateFrom out
                                // of the opening balance.
                                myCommand.CommandText += " AND " +
                                    " ( InvoiceDate <'" + _DateFrom.ToString("yyyy/MM/dd") + "') ";
                                // The running balance below reads the row above, so the rows must
                                // be in time order.
                                myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                myCommand.Parameters.Clear();
                                try
                                {
                                    myConnection.Open();
                                    using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                                    {
                                        da.SelectCommand = myCommand;
                                        da.SelectCommand.CommandTimeout = 0;
                                        da.Fill(dsOne, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        int numberOfRow = dsOne.Tables["اطلاعات فاکتور"].Rows.Count;
                        // The first row's balance starts from GetFirstExist, just as for movement
                        // groups.
                        if (numberOfRow > 0)
                        {
                            exist = m_Product_AnbarDA.GetFirstExist(s3, p3);
                            decimal varedeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            decimal sadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            decimal mandeh = exist + varedeh - sadereh;

                            decimal phiInvoiceVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]);
                            decimal phiInvoiceSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"]);
                            decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                            decimal phiKolMandeh = mandeh * phiInvoice;

                            dsOne.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = mandeh;
                            dsOne.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = phiInvoice;
                            dsOne.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = phiKolMandeh;
                        }
                        // Applies the same method-dependent running balance as the pass over
                        // earlier rows for movement groups.
                        for (int count2 = 1; count2 < dsOne.Tables["اطلاعات فاکتور"].Rows.Count; count2++)
                        {
                            if (s3 == Convert.ToInt32(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["AnbarId"]) && p3 == Convert.ToInt32(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["ProductId"]))
                            {
                                if (_RavesheMohasebeh == 0)//ارزش کالا بر اساس روش ایوننتال
                                {
                                    decimal mandehPrev = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2 - 1]["Mandeh"]);
                                    decimal varedeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["Varedeh"]);
                                    decimal sadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["Sadereh"]);
                                    decimal mandeh = mandehPrev + varedeh - sadereh;

                                    decimal phiInvoiceVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiVaredeh"]);
                                    decimal phiInvoiceSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiSadereh"]);
                                    decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                                    decimal phiKolMandehPrev = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2 - 1]["PhiKolMandeh"]);
                                    decimal phiKolVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiKolVaredeh"]);
                                    decimal phiKolSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiKolSadereh"]);
                                    decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;

                                    dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["Mandeh"] = mandeh;
                                    dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiMandeh"] = phiInvoice;
                                    dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiKolMandeh"] = phiKolMandeh;
                                }
                                else //به صورت میانگین موزون
                                {
                                    decimal mandehPrev = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2 - 1]["Mandeh"]);
                                    decimal varedeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["Varedeh"]);
                                    decimal sadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["Sadereh"]);
                                    decimal mandeh = mandehPrev + varedeh - sadereh;
                                    if (mandeh == 0)
                                    {
                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["Mandeh"] = 0;
                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiMandeh"] = 0;
                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        decimal phiKolMandehPrev = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2 - 1]["PhiKolMandeh"]);
                                        decimal phiKolVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiKolVaredeh"]);
                                        decimal phiKolSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiKolSadereh"]);
                                        decimal phiKolMandeh = phiKolMandehPrev + phiKolVaredeh - phiKolSadereh;
                                        decimal phiInvoice = phiKolMandeh / mandeh;

                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["Mandeh"] = mandeh;
                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiMandeh"] = phiInvoice;
                                        dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["PhiKolMandeh"] = phiKolMandeh;
                                    }
                                }
                            }
                            else
                            {
                                s3 = Convert.ToInt32(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["AnbarId"]);
                                p3 = Convert.ToInt32(dsOne.Tables["اطلاعات فاکتور"].Rows[count2]["ProductId"]);
                                exist = m_Product_AnbarDA.GetFirstExist(s3, p3);
                                decimal varedeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Varedeh"]);
                                decimal sadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Sadereh"]);
                                decimal mandeh = exist + varedeh - sadereh;

                                decimal phiInvoiceVaredeh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiVaredeh"]);
                                decimal phiInvoiceSadereh = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiSadereh"]);
                                decimal phiInvoice = phiInvoiceVaredeh + phiInvoiceSadereh;

                                decimal phiKolMandeh = mandeh * phiInvoice;

                                dsOne.Tables["اطلاعات فاکتور"].Rows[count]["Mandeh"] = mandeh;
                                dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiMandeh"] = phiInvoice;
                                dsOne.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolMandeh"] = phiKolMandeh;
                            }
                        }

                        // The opening row is built from the last balance before the range, or from
                        // first stock when no earlier rows exist. A positive balance goes on the
                        // Varedeh side, anything else on the Sadereh side.
                        DataRow dr = ds.Tables["اطلاعات فاکتور"].NewRow();
                        if (numberOfRow > 0)
                        {
                            dr["SanadId"] = 0;
                            dr["AnbarId"] = s3;
                            dr["ProductId"] = p3;
                            dr["InvoiceDate"] = _DateFrom.ToString("yyyy/MM/dd");
                            dr["TimeUser"] = "";

                            dr["Mandeh"] = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[numberOfRow - 1]["Mandeh"]);
                            dr["PhiMandeh"] = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[numberOfRow - 1]["PhiMandeh"]);
                            dr["PhiKolMandeh"] = Convert.ToDecimal(dsOne.Tables["اطلاعات فاکتور"].Rows[numberOfRow - 1]["PhiKolMandeh"]);

                            if (Convert.ToDecimal(dr["Mandeh"]) > 0)
                            {
                                dr["Varedeh"] = Convert.ToDecimal(dr["Mandeh"]);
                                dr["PhiVaredeh"] = Convert.ToDecimal(dr["PhiMandeh"]);
                                dr["PhiKolVaredeh"] = Convert.ToDecimal(dr["PhiKolMandeh"]);
                                dr["Sadereh"] = 0;
                                dr["PhiSadereh"] = 0;
                                dr["PhiKolSadereh"] = 0;
                            }
                            else
                            {
                                dr["Varedeh"] = 0;
                                dr["PhiVaredeh"] = 0;
                                dr["PhiKolVaredeh"] = 0;
                                dr["Sadereh"] = Math.Abs(Convert.ToDecimal(dr["Mandeh"]));
                                dr["PhiSadereh"] = Convert.ToDecimal(dr["PhiMandeh"]);
                                dr["PhiKolSadereh"] = -Convert.ToDecimal(dr["PhiKolMandeh"]);
                            }

                            dr["Description"] = "";
                            dr["InvoiceDescription"] = "";
                            dr["CustomerName"] = "";
                            dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                            dr["UserName"] = "";
                            dr["NoeSanad"] = "مقدار اول دوره";
                            dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                            dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                            dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                            dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                            dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                            dr["GroupFlag"] = index2;
                            dr["SarGrooh"] = 1;
                            // The row is appended at the end, away from any movement rows, so it
                            // forms a group of its own.
                            ds.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                        }
                        else
                        {
                            dr["SanadId"] = 0;
                            dr["AnbarId"] = s3;
                            dr["ProductId"] = p3;
                            dr["InvoiceDate"] = sd.SanadDate;
                            dr["TimeUser"] = sd.SanadTime;

                            dr["Varedeh"] = exist;
                            dr["PhiVaredeh"] = unitPrice;
                            dr["PhiKolVaredeh"] = exist * unitPrice;
                            dr["Sadereh"] = 0;
                            dr["PhiSadereh"] = 0;
                            dr["PhiKolSadereh"] = 0;
                            dr["Mandeh"] = exist;
                            dr["PhiMandeh"] = unitPrice;
                            dr["PhiKolMandeh"] = exist * unitPrice;

                            dr["Description"] = "";
                            dr["InvoiceDescription"] = "";
                            dr["CustomerName"] = "";
                            dr["ProductCode"] = productSpecForKardexTedadiDTO.ProductCode;
                            dr["UserName"] = "";
                            dr["NoeSanad"] = "مقدار اول دوره";
                            dr["ProductName"] = productSpecForKardexTedadiDTO.ProductName;
                            dr["AnbarName"] = productSpecForKardexTedadiDTO.AnbarName;
                            dr["ProductSubGroupId"] = productSpecForKardexTedadiDTO.ProductSubGroupId;
                            dr["ProductMainGroupId"] = productSpecForKardexTedadiDTO.ProductMainGroupId;
                            dr["UOMName"] = productSpecForKardexTedadiDTO.UOMName;
                            dr["GroupFlag"] = index2;
                            dr["SarGrooh"] = 1;
                            ds.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                        }
                    }//else
                }//if (find == true)
            }
         
            // Collapses the detail rows into one summary row per group. A row whose SarGrooh
            // converts starts a new summary row holding its own amounts. A row where the
            // conversion fails adds its amounts to the current summary row through the catch
            // block.
            stiDataSet.ProductGroupKardexMain_DataSet dsTemp = new stiDataSet.ProductGroupKardexMain_DataSet();
            decimal varedehKol = 0;
            decimal saderehKol = 0;
            decimal phiVaredehKol = 0;
            decimal phiSaderehKol = 0;
            // indexdsTemp points at the summary row being accumulated. It starts at -1 and moves
            // forward with each Add.
            int indexdsTemp = -1;
            if (ds.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                // The first detail row seeds the first summary row, so its amounts are those of
                // the opening row.
                int s4 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                int p4 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);
                ProductSpecForGroupKardexTedadiDTO productSpecForGroupKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(s4, p4);
                varedehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                saderehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                phiVaredehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolVaredeh"]);
                phiSaderehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolSadereh"]);
                // index is reused here to carry the group number into the summary row.
                index = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);
                DataRow dr4 = dsTemp.Tables["اطلاعات فاکتور"].NewRow();
                indexdsTemp++;
                dr4["AnbarId"] = s4;
                dr4["ProductId"] = p4;
                dr4["VaredehKol"] = varedehKol;
                dr4["SaderehKol"] = saderehKol;
                dr4["ProductCode"] = productSpecForGroupKardexTedadiDTO.ProductCode;
                // MandehKol and PhiKolMandeh are recomputed each time, as the Varedeh totals minus
                // the Sadereh totals.
                dr4["MandehKol"] = varedehKol - saderehKol;
                dr4["ProductName"] = productSpecForGroupKardexTedadiDTO.ProductName;
                dr4["AnbarName"] = productSpecForGroupKardexTedadiDTO.AnbarName;
                dr4["PhiKolVaredeh"] = phiVaredehKol;
                dr4["PhiKolSadereh"] = phiSaderehKol;
                dr4["PhiKolMandeh"] = phiVaredehKol - phiSaderehKol;
                dr4["ProductMainGroupName"] = productSpecForGroupKardexTedadiDTO.ProductMainGroupName;
                dr4["ProductSubGroupName"] = productSpecForGroupKardexTedadiDTO.ProductSubGroupName;
                dr4["UOMName"] = productSpecForGroupKardexTedadiDTO.UOMName;
                dr4["GroupFlag"] = index;
                dr4["SarGrooh"] = 1;
                // AvvaleDoreh and TayeDoreh start as placeholders and are filled in by the pass
                // after this loop.
                dr4["AvvaleDoreh"] = 0;
                dr4["TayeDoreh"] = 0;
                dsTemp.Tables["اطلاعات فاکتور"].Rows.Add(dr4);
            }
            // Starts at 1 because row 0 already seeded the first summary row. For example, in one
            // group an opening of 10 in, then 4 out, then 6 in gives VaredehKol 16, SaderehKol 4
            // and MandehKol 12.
            for (int count = 1; count < ds.Tables["اطلاعات فاکتور"].Rows.Count; count++)
            {
                try
                {
                    // Opening rows carry SarGrooh 1. Rows where this conversion fails, which in
                    // this method are the rows never given a SarGrooh, go to the catch and join
                    // the current group.
                    int sarGrooh = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count]["SarGrooh"]);
                    int s4 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count]["AnbarId"]);
                    int p4 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count]["ProductId"]);
                    ProductSpecForGroupKardexTedadiDTO productSpecForGroupKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(s4, p4);
                    varedehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[count]["Varedeh"]);
                    saderehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[count]["Sadereh"]);
                    phiVaredehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolVaredeh"]);
                    phiSaderehKol = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolSadereh"]);
                    index = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[count]["GroupFlag"]);
                    DataRow dr4 = dsTemp.Tables["اطلاعات فاکتور"].NewRow();
                    indexdsTemp++;
                    dr4["AnbarId"] = s4;
                    dr4["ProductId"] = p4;
                    dr4["VaredehKol"] = varedehKol;
                    dr4["SaderehKol"] = saderehKol;
                    dr4["ProductCode"] = productSpecForGroupKardexTedadiDTO.ProductCode;
                    dr4["MandehKol"] = varedehKol - saderehKol;
                    dr4["ProductName"] = productSpecForGroupKardexTedadiDTO.ProductName;
                    dr4["AnbarName"] = productSpecForGroupKardexTedadiDTO.AnbarName;
                    dr4["PhiKolVaredeh"] = phiVaredehKol;
                    dr4["PhiKolSadereh"] = phiSaderehKol;
                    dr4["PhiKolMandeh"] = phiVaredehKol - phiSaderehKol;
                    dr4["ProductMainGroupName"] = productSpecForGroupKardexTedadiDTO.ProductMainGroupName;
                    dr4["ProductSubGroupName"] = productSpecForGroupKardexTedadiDTO.ProductSubGroupName;
                    dr4["UOMName"] = productSpecForGroupKardexTedadiDTO.UOMName;
                    dr4["GroupFlag"] = index;
                    dr4["SarGrooh"] = 1;
                    dr4["AvvaleDoreh"] = 0;
                    dr4["TayeDoreh"] = 0;
                    dsTemp.Tables["اطلاعات فاکتور"].Rows.Add(dr4);
                }
                catch
                {
                    // Adds this row to the running totals and rewrites the current summary row
                    // with them.
                    varedehKol = varedehKol + Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[count]["Varedeh"]);
                    saderehKol = saderehKol + Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[count]["Sadereh"]);
                    phiVaredehKol = phiVaredehKol + Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolVaredeh"]);
                    phiSaderehKol = phiSaderehKol + Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[count]["PhiKolSadereh"]);
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[indexdsTemp]["VaredehKol"] = varedehKol;
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[indexdsTemp]["SaderehKol"] = saderehKol;
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[indexdsTemp]["MandehKol"] = varedehKol - saderehKol;
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[indexdsTemp]["PhiKolVaredeh"] = phiVaredehKol;
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[indexdsTemp]["PhiKolSadereh"] = phiSaderehKol;
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[indexdsTemp]["PhiKolMandeh"] = phiVaredehKol - phiSaderehKol;
                }
            }
            //نمایش موجودی اولیه در سرگروه
            if(_ReportAll == true )
            {
                // For a whole-history report, AvvaleDoreh is GetFirstExist and TayeDoreh is
                // VaredehKol minus it. For example, VaredehKol 16 with a first stock of 10 gives
                // 6.
                for (int count = 0; count < dsTemp.Tables["اطلاعات فاکتور"].Rows.Count; count++)
                {
                    int s4 = Convert.ToInt32(dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["AnbarId"]);
                    int p4 = Convert.ToInt32(dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["ProductId"]);
                    decimal exist = m_Product_AnbarDA.GetFirstExist(s4, p4);
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["AvvaleDoreh"] = exist;
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["TayeDoreh"] = Convert.ToDecimal(dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["VaredehKol"]) - exist;
                }
            }
            else
            {
                // For a date-limited report, AvvaleDoreh comes from EndMojodiGardeshDarBeforDate,
                // and only a positive value is subtracted. This matches the opening row, which
                // puts only a positive balance on the Varedeh side. For example, VaredehKol 16
                // with an opening of -3 gives TayeDoreh 16.
                for (int count = 0; count < dsTemp.Tables["اطلاعات فاکتور"].Rows.Count; count++)
                {
                    int s4 = Convert.ToInt32(dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["AnbarId"]);
                    int p4 = Convert.ToInt32(dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["ProductId"]);
                    decimal exist = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(s4, p4,_DateFrom,_NoeReport);
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["AvvaleDoreh"] = exist;
                    dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["TayeDoreh"] = Convert.ToDecimal(dsTemp.Tables["اطلاعات فاکتور"].Rows[count]["VaredehKol"]) - Math.Max(exist, 0);
                }
            }
            // Returns only the summary set. The detail rows in ds are not returned.
            return dsTemp;
        }
       
        /// <summary>
        /// Builds the amount summary from data-access calls instead of in-memory balances.
        /// GetProductGroupKardexTedadiDataSet lists the store-product pairs, and for each one
        /// GetProductKardexRialiDataSet returns its detail kardex. The Varedeh, Sadereh,
        /// PhiKolVaredeh and PhiKolSadereh values of that kardex are summed into one row. The
        /// method runs on a worker thread started by RefreshGrid, so its only UI update goes
        /// through Invoke.
        /// </summary>
        private stiDataSet.ProductGroupKardexMain_DataSet GetRialiDataNew()
        {
            stiDataSet.ProductGroupKardexMain_DataSet main_DataSet = new stiDataSet.ProductGroupKardexMain_DataSet();
            // Each row of this set produces one summary row, in the set's own order. If a pair
            // appeared twice, it would produce two summary rows.
            stiDataSet.ProductGroupKardexTedadi_DataSet productGroupKardexTedadi_DataSet = m_Product_AnbarDA.GetProductGroupKardexTedadiDataSet(_NoeReport, _ReportAll, _DateFrom, _DateTo, _SelectedRadioButton, _SelectedId);
            
            int rowCount = productGroupKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.Count;
            // SarGroohIndex numbers the summary rows from 1 in the order they are added, including
            // the no-movement rows, and is written to GroupFlag.
            int SarGroohIndex = 1;
            for (int count1 = 0; count1 < rowCount; count1++)
            {
                int anbarId = Convert.ToInt32(productGroupKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[count1]["AnbarId"]);
                int productId = Convert.ToInt32(productGroupKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[count1]["ProductId"]);

                // Supplies the code, names, group names, unit and SalePrice for the row.
                ProductSpecForGroupKardexTedadiDTO productSpecForGroupKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(anbarId, productId);

                decimal varedehKol = 0;
                decimal saderehKol = 0;
                decimal avvaleDoreh = 0;
                decimal tayeDoreh = 0;

                decimal varedehKolPhi = 0;
                decimal saderehKolKolPhi = 0;

                // Loads the detail kardex for one pair with the same report options and the chosen
                // calculation method.
                stiDataSet.ProductKardex_DataSet productKardex_DataSet = m_Product_AnbarDA.GetProductKardexRialiDataSet(anbarId,productId, _NoeReport, _ReportAll, _DateFrom, _DateTo, 0, _RavesheMohasebeh);

                var countProductKardexDataSet = productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows.Count;
                // Sums quantities and PhiKol amounts over every detail row, including the first
                // one.
                for (int countAllItem = 0; countAllItem < productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows.Count; countAllItem++)
                {
                    var varedeh = Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[countAllItem]["Varedeh"]);
                    var phiVaredeh = Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[countAllItem]["PhiKolVaredeh"]);

                    var sadereh = Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[countAllItem]["Sadereh"]);
                    var phiSadereh = Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[countAllItem]["PhiKolSadereh"]);

                    varedehKol = varedehKol + varedeh;
                    varedehKolPhi = varedehKolPhi + phiVaredeh;

                    saderehKol = saderehKol + sadereh;
                    saderehKolKolPhi = saderehKolKolPhi + phiSadereh;

                }
                // AvvaleDoreh is the first stock for a whole-history report, or the balance before
                // _DateFrom for a date range.
                if (_ReportAll == true)
                {
                    avvaleDoreh = m_Product_AnbarDA.GetFirstExist(anbarId, productId);
                }
                else
                {
                    avvaleDoreh = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(anbarId, productId, _DateFrom, _NoeReport);
                }
                // The inflow total includes the opening row's inflow. For example, an opening of
                // 10 and total inflow of 25 give 15 received during the period. A negative opening
                // after earlier movements is an outflow; a first stock with none is an inflow.
                tayeDoreh = varedehKol - Convert.ToDecimal(productKardex_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);

                // MandehKol and PhiKolMandeh are the Varedeh totals minus the Sadereh totals. For
                // example, VaredehKol 30 and SaderehKol 12 give 18, and amounts of 90,000 and
                // 40,000 give 50,000.
                DataRow dr = main_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                dr["AnbarId"] = anbarId;
                dr["ProductId"] = productId;
                dr["ProductCode"] = productSpecForGroupKardexTedadiDTO.ProductCode;
                dr["ProductName"] = productSpecForGroupKardexTedadiDTO.ProductName;
                dr["AnbarName"] = productSpecForGroupKardexTedadiDTO.AnbarName;

                dr["VaredehKol"] = varedehKol;
                dr["SaderehKol"] = saderehKol;
                dr["MandehKol"] = varedehKol - saderehKol;

                dr["PhiKolVaredeh"] = varedehKolPhi;
                dr["PhiKolSadereh"] = saderehKolKolPhi;
                dr["PhiKolMandeh"] = varedehKolPhi - saderehKolKolPhi;

                dr["ProductMainGroupName"] = productSpecForGroupKardexTedadiDTO.ProductMainGroupName;
                dr["ProductSubGroupName"] = productSpecForGroupKardexTedadiDTO.ProductSubGroupName;
                dr["UOMName"] = productSpecForGroupKardexTedadiDTO.UOMName;

                dr["GroupFlag"] = SarGroohIndex;
                dr["SarGrooh"] = 1;

                dr["AvvaleDoreh"] = avvaleDoreh;
                dr["TayeDoreh"] = tayeDoreh;

                // SalePrice is filled only in the amount summary.
                dr["SalePrice"] = productSpecForGroupKardexTedadiDTO.SalePrice;
                main_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                SarGroohIndex++;
            }
            // Adds the products that have no movements for these options. Their totals are 0.
            if (_WithNoGardesh )//نمایش کالاهای بدون گردش
            {
                // Uses the same selection and date options as the pair list above.
                var productListNoGardesh = m_Product_AnbarDA.FindProductListNoGardesh(_NoeReport, _ReportAll, _DateFrom, _DateTo, _SelectedRadioButton, _SelectedId);
                for (int count = 0; count < productListNoGardesh.Count; count++)
                {
                    int anbarId = productListNoGardesh[count].AnbarId;
                    int productId = productListNoGardesh[count].ProductId;
                    ProductSpecForGroupKardexTedadiDTO productSpecForGroupKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(anbarId, productId);
                    // A pair with no spec adds no row. Instead, a message and the product id with
                    // its position in the list are shown through Invoke, because this method runs
                    // off the UI thread. For example, the third of 40 pairs shows 3 and 40.
                    if (productSpecForGroupKardexTedadiDTO == null)
                    {
                        Invoke((Action)(() =>
                        {
                            XtraMessageBox.Show(this, "کالا یافت نشد");
                            barStaticItem_ProgressText.BeginUpdate();
                            barStaticItem_ProgressText.Caption =  "بدون گردش - نام کالا = " + productId.ToString() +
                                        "  " + (count + 1).ToString() + " از " + productListNoGardesh.Count.ToString();
                            barStaticItem_ProgressText.EndUpdate();
                        }));
                    }
                    else
                    {
                        decimal varedehKol = 0;
                        decimal saderehKol = 0;
                        decimal avvaleDoreh = 0;
                        decimal tayeDoreh = 0;

                        decimal varedehKolPhi = 0;
                        decimal saderehKolKolPhi = 0;

                        if (_ReportAll == true)
                        {
                            avvaleDoreh = m_Product_AnbarDA.GetFirstExist(anbarId, productId);
                        }
                        else
                        {
                            avvaleDoreh = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(anbarId, productId, _DateFrom, _NoeReport);
                        }
                        // For these rows, TayeDoreh is set to the opening value itself, because
                        // there are no detail rows to take a first Varedeh from.
                        tayeDoreh = avvaleDoreh;

                        DataRow dr = main_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                        dr["AnbarId"] = anbarId;
                        dr["ProductId"] = productId;
                        dr["ProductCode"] = productSpecForGroupKardexTedadiDTO.ProductCode;
                        dr["ProductName"] = productSpecForGroupKardexTedadiDTO.ProductName;
                        dr["AnbarName"] = productSpecForGroupKardexTedadiDTO.AnbarName;

                        dr["VaredehKol"] = varedehKol;
                        dr["SaderehKol"] = saderehKol;
                        dr["MandehKol"] = varedehKol - saderehKol;

                        dr["PhiKolVaredeh"] = varedehKolPhi;
                        dr["PhiKolSadereh"] = saderehKolKolPhi;
                        dr["PhiKolMandeh"] = varedehKolPhi - saderehKolKolPhi;

                        dr["ProductMainGroupName"] = productSpecForGroupKardexTedadiDTO.ProductMainGroupName;
                        dr["ProductSubGroupName"] = productSpecForGroupKardexTedadiDTO.ProductSubGroupName;
                        dr["UOMName"] = productSpecForGroupKardexTedadiDTO.UOMName;

                        dr["GroupFlag"] = SarGroohIndex;
                        dr["SarGrooh"] = 1;

                        dr["AvvaleDoreh"] = avvaleDoreh;
                        dr["TayeDoreh"] = tayeDoreh;

                        dr["SalePrice"] = productSpecForGroupKardexTedadiDTO.SalePrice;
                        main_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                        SarGroohIndex++;
                    }
                }
            }

            return main_DataSet;
        }

        /// <summary>
        /// The count-only counterpart of GetRialiDataNew. It uses the same pair list, gets detail
        /// rows from GetProductKardexTedadiDataSet, and sums only Varedeh and Sadereh, with no
        /// amounts or SalePrice. Like GetRialiDataNew, it runs on the worker thread started by
        /// RefreshGrid.
        /// </summary>
        private stiDataSet.ProductGroupKardexTedadiMain_DataSet GetTedadiDataNew()
        {
            stiDataSet.ProductGroupKardexTedadiMain_DataSet main_DataSet = new stiDataSet.ProductGroupKardexTedadiMain_DataSet();
            stiDataSet.ProductGroupKardexTedadi_DataSet productGroupKardexTedadi_DataSet= m_Product_AnbarDA.GetProductGroupKardexTedadiDataSet(_NoeReport, _ReportAll, _DateFrom, _DateTo, _SelectedRadioButton, _SelectedId);

            int rowCount = productGroupKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.Count;
            int SarGroohIndex = 1;
            for (int count1 = 0; count1 < rowCount; count1++)
            {
                int anbarId = Convert.ToInt32(productGroupKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[count1]["AnbarId"]);
                int productId = Convert.ToInt32(productGroupKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[count1]["ProductId"]);

                ProductSpecForGroupKardexTedadiDTO productSpecForGroupKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(anbarId,productId);

                decimal varedehKol = 0;
                decimal saderehKol = 0;
                decimal avvaleDoreh = 0;
                decimal tayeDoreh = 0;

                // Loads the detail rows for one pair with the same report options as the amount
                // builder, but without the calculation method.
                stiDataSet.ProductKardexTedadi_DataSet productKardexTedadi_DataSet = m_Product_AnbarDA.GetProductKardexTedadiDataSet(anbarId,productId, _NoeReport, _ReportAll, _DateFrom, _DateTo, 0);

                // For example, detail rows with Varedeh 6 and 2 and Sadereh 0 and 3 give
                // VaredehKol 8, SaderehKol 3 and MandehKol 5.
                for (int count2 = 0; count2 < productKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.Count; count2++)
                {
                  var  varedeh = Convert.ToDecimal(productKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[count2]["Varedeh"]);
                    var sadereh = Convert.ToDecimal(productKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[count2]["Sadereh"]);
                    varedehKol = varedehKol + varedeh;
                    saderehKol = saderehKol + sadereh;
                }
                // Uses the same opening rule as the amount builder: first stock for the whole
                // history, otherwise the balance before _DateFrom.
                if (_ReportAll == true)
                {
                    avvaleDoreh = m_Product_AnbarDA.GetFirstExist(anbarId, productId);
                }
                else
                {
                    avvaleDoreh = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(anbarId, productId,_DateFrom,_NoeReport);
                }
                // Here too, the inflow total includes the opening row's inflow. For example, an
                // opening of 4 and total inflow of 9 give 5 received within the period. A negative
                // opening after earlier movements is an outflow, a first stock with none an inflow.
                tayeDoreh = varedehKol - Convert.ToDecimal(productKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                DataRow dr = main_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                dr["AnbarId"] = anbarId;
                dr["ProductId"] = productId;
                dr["VaredehKol"] = varedehKol;
                dr["SaderehKol"] = saderehKol;
                dr["ProductCode"] = productSpecForGroupKardexTedadiDTO.ProductCode;
                dr["MandehKol"] = varedehKol - saderehKol;
                dr["ProductName"] = productSpecForGroupKardexTedadiDTO.ProductName;
                dr["AnbarName"] = productSpecForGroupKardexTedadiDTO.AnbarName;
                dr["ProductMainGroupName"] = productSpecForGroupKardexTedadiDTO.ProductMainGroupName;
                dr["ProductSubGroupName"] = productSpecForGroupKardexTedadiDTO.ProductSubGroupName;
                dr["UOMName"] = productSpecForGroupKardexTedadiDTO.UOMName;
                dr["GroupFlag"] = SarGroohIndex;
                dr["SarGrooh"] = 1;                
                dr["AvvaleDoreh"] = avvaleDoreh;
                dr["TayeDoreh"] = tayeDoreh;
                main_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                SarGroohIndex++;
            }
            // Adds the same no-movement rows as the amount builder, without the amount columns.
            if (_WithNoGardesh)//نمایش کالاهای بدون گردش
            {
                var productListNoGardesh = m_Product_AnbarDA.FindProductListNoGardesh(_NoeReport, _ReportAll, _DateFrom, _DateTo, _SelectedRadioButton, _SelectedId);
                for (int count = 0; count < productListNoGardesh.Count; count++)
                {
                    int anbarId = productListNoGardesh[count].AnbarId;
                    int productId = productListNoGardesh[count].ProductId;
                    ProductSpecForGroupKardexTedadiDTO productSpecForGroupKardexTedadiDTO = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(anbarId, productId);
                    // Unlike the amount builder, this one skips a pair without a spec and shows no
                    // message.
                    if (productSpecForGroupKardexTedadiDTO == null)
                    {
                        continue;
                    }
                    decimal varedehKol = 0;
                    decimal saderehKol = 0;
                    decimal avvaleDoreh = 0;
                    decimal tayeDoreh = 0;
                    if (_ReportAll == true)
                    {
                        avvaleDoreh = m_Product_AnbarDA.GetFirstExist(anbarId, productId);
                    }
                    else
                    {
                        avvaleDoreh = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(anbarId, productId, _DateFrom, _NoeReport);
                    }
                    tayeDoreh = avvaleDoreh;
                    DataRow dr = main_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                    dr["AnbarId"] = anbarId;
                    dr["ProductId"] = productId;
                    dr["VaredehKol"] = varedehKol;
                    dr["SaderehKol"] = saderehKol;
                    dr["ProductCode"] = productSpecForGroupKardexTedadiDTO.ProductCode;
                    dr["MandehKol"] = varedehKol - saderehKol;
                    dr["ProductName"] = productSpecForGroupKardexTedadiDTO.ProductName;
                    dr["AnbarName"] = productSpecForGroupKardexTedadiDTO.AnbarName;
                    dr["ProductMainGroupName"] = productSpecForGroupKardexTedadiDTO.ProductMainGroupName;
                    dr["ProductSubGroupName"] = productSpecForGroupKardexTedadiDTO.ProductSubGroupName;
                    dr["UOMName"] = productSpecForGroupKardexTedadiDTO.UOMName;
                    dr["GroupFlag"] = SarGroohIndex;
                    dr["SarGrooh"] = 1;
                    dr["AvvaleDoreh"] = avvaleDoreh;
                    dr["TayeDoreh"] = tayeDoreh;
                    main_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                    SarGroohIndex++;
                }
            }
           
            return main_DataSet;
        }
        /// <summary>
        /// Restores the saved window bounds from the per-user layout file. The bounds are applied
        /// only when ReadFromXML yields a positive height and width, so the designer size stays
        /// otherwise. A negative Left or Top is clamped to 0.
        /// </summary>
        private void ProductKardexGroup_previewReportResultForm_Load(object sender, EventArgs e)
        {
            int tempTop = 0;
            int tempLeft = 0;
            int tempHigh = 0;
            int tempWide = 0;
            ReadFromXML(mListLayout, out tempLeft, out tempTop, out tempHigh, out tempWide);
            if (tempHigh > 0 && tempWide > 0)
            {
                Left = (tempLeft < 0) ? 0 : tempLeft;
                Top = (tempTop < 0) ? 0 : tempTop;
                Height = tempHigh;
                Width = tempWide;
            }
           
            // TopMost is turned on when an ordinal search finds "TopMost" in _Kit at an index
            // above 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Saves the grid layout for the current mode and the window bounds. This is skipped right
        /// after restore-to-default, because saving again would recreate the files it just deleted.
        /// Save errors are shown as a message.
        /// </summary>
        private void ProductKardexGroup_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                switch (_NoeKardex)
                {
                    // Writes only the file for the mode on screen, leaving the other mode's layout
                    // untouched.
                    case 0: //تعدادی
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutTedadiFileName);
                        break;
                    case 1: //ریالی
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutRialiFileName);
                        break;
                }
                // Location.X and Location.Y go into the same file that the Load handler reads with
                // ReadFromXML.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this,ex.Message);
            }
        }

        /// <summary>
        /// Opens the detailed kardex for the focused summary row with the same report options. The
        /// row-handle checks rule out invalid handles, the auto-filter row and group rows, so the
        /// hidden AnbarId and ProductId come from a real data row.
        /// </summary>
        private void barButtonItem_ShowDetailKardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                int anbarId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId"));
                int productId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId"));
                // Re-reads the pair from the database. A null result shows a message instead of
                // opening the dialog.
                Product_AnbarCustom1DATA product_AnbarCustom1DATA = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(anbarId, productId);
                if (product_AnbarCustom1DATA != null)
                {
                    // FirstExist, FirstPurchasePrice and ProductName come from the record just
                    // read. The dialog is modal, so this form waits until it closes.
                    ProductKardex_previewReportResultForm dlg = new ProductKardex_previewReportResultForm(_NoeKardex,_NoeReport, anbarId, productId, product_AnbarCustom1DATA.FirstExist, product_AnbarCustom1DATA.FirstPurchasePrice,
                    _ReportAll, _DateFrom, _DateTo, _RavesheMohasebeh,0, product_AnbarCustom1DATA.ProductName);
                    dlg.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this,"کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        /// <summary>
        /// A double-click on a data row opens the popup menu. Clicks on headers, group rows or
        /// empty space do nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            if (view != null && ea != null)
            {
                GridHitInfo hitInfo = view.CalcHitInfo(ea.Location);
                if (hitInfo.InDataRow)
                {
                    if (hitInfo.Column != null)
                    {
                        string text = hitInfo.Column.GetCaption();
                    }
                    // Adding 50 to ea.Y moves the menu 50 pixels below the click before the point
                    // is converted from grid to screen coordinates.
                    popupMenu1.ShowPopup(view.GridControl.PointToScreen(new Point(ea.X, ea.Y+50)));
                }
            }
        }

        /// <summary>
        /// A right-click on a data row focuses that row first, so the detail command, which reads
        /// the focused row, acts on the row that was clicked.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(view.GridControl.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Pressing Enter on a data row shows the same popup menu at a computed screen point. For
        /// example, a working area of 1920 by 1040 with the grid at (0, 30) gives (960, 505).
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                int rowHandle = gridView1.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
                {
                    Rectangle wa = Screen.FromControl(this).WorkingArea;
                    Point pn = new Point((wa.Width - gridControl1.Location.X) / 2, (wa.Height - gridControl1.Location.Y) / 2);
                    popupMenu1.ShowPopup(pn);
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the current mode's grid layout and the window layout file,
        /// sets _RestoreFormClick so FormClosed does not write them back, and closes the form. The
        /// next time it opens, it uses the default column order and the designer size. File.Delete
        /// does not throw when a file is missing.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    switch (_NoeKardex)
                    {
                        case 0: //تعدادی
                            File.Delete(SavedGridViewLayoutTedadiFileName);
                            break;
                        case 1: //ریالی
                            File.Delete(SavedGridViewLayoutRialiFileName);
                            break;
                    }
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
        /// Collects every summary row whose MandehKol is negative and passes them to
        /// GroupkardexInvoiceKharidForm with _DateTo as the date. Each entry's Exist is set to the
        /// absolute shortage.
        /// </summary>
        private void barButtonItem_GroupKardexInvoiceKForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gv1 = gridView1;
            gv1.GridControl.Focus();
            // The loop below reads rows by handle from 0 to DataRowCount - 1, and it runs only
            // when no columns are sorted or grouped. Clearing either one returns immediately, so
            // the user has to start the command again.
            if (gv1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gv1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached when the user declined to clear sorting or grouping. The method stops
            // without building the list.
            if (gv1.SortedColumns.Count > 0)
            {
                return;
            }
            if (gv1.GroupedColumns.Count > 0)
            {
                return;
            }
            List<Product_AnbarDATA> list = new List<Product_AnbarDATA>();
            // DataRowCount counts only rows that pass the current filter, including the find
            // panel, which filters in this grid. Products that are filtered out are not collected.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                decimal mandehKol = Convert.ToDecimal(gridView1.GetRowCellValue(i, "MandehKol"));

                // Rows with a zero or positive balance are skipped.
                if (mandehKol < 0)
                {
                    Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
                    var anbarId = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                    var productId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    // The record is fetched again from the database. Rows whose product Model
                    // equals the marker string are left out.
                    product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId,productId);
                    if (product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        // Exist carries the shortage as a positive quantity. For example,
                        // MandehKol -7 gives Exist 7.
                        product_AnbarDATA.Exist = Math.Abs(mandehKol);
                        list.Add(product_AnbarDATA);
                    }
                }
            }
            if (list.Count > 0)
            {
                var peeshFactDate = _DateTo;
                // _DateTo becomes the date passed to the invoice form.
                GroupkardexInvoiceKharidForm dlg = new GroupkardexInvoiceKharidForm(list, peeshFactDate);
                dlg.ShowDialog();
                // This form closes only when the dialog reports success through _Succecfull.
                // Otherwise it stays open showing the old figures.
                if (dlg._Succecfull == true)
                {
                    Close();
                }
            }
            else
            {
                XtraMessageBox.Show(this,"کاربر گرامی : \n\nکالایی با موجودی منفی وجود ندارد.");
            }
        }

        /// <summary>
        /// Container for designer components such as popupMenu1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ShowDetailKardex;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GroupKardexInvoiceKForm;

        /// <summary>
        /// Disposes the designer container first, then lets the base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. gridView1 is read-only, with a filtering find panel, a footer and
        /// always-visible group footers. Saved layouts include appearance and format rules. The
        /// popup menu holds the detail command, and bar3 holds the negative-stock command. It also
        /// wires the grid, button, Load and FormClosed handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductKardexGroup_previewReportResultForm));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_ShowDetailKardex = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GroupKardexInvoiceKForm = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(935, 541);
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
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_ShowDetailKardex,
            this.barButtonItem_GroupKardexInvoiceKForm});
            this.barManager1.MaxItemId = 10;
            // 
            // bar3
            // 
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GroupKardexInvoiceKForm, true)});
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
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ShowDetailKardex)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_ShowDetailKardex
            // 
            this.barButtonItem_ShowDetailKardex.Caption = "نمایش ریز کاردکس";
            this.barButtonItem_ShowDetailKardex.Id = 8;
            this.barButtonItem_ShowDetailKardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ShowDetailKardex.ImageOptions.Image")));
            this.barButtonItem_ShowDetailKardex.Name = "barButtonItem_ShowDetailKardex";
            this.barButtonItem_ShowDetailKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ShowDetailKardex_ItemClick);
            // 
            // barButtonItem_GroupKardexInvoiceKForm
            // 
            this.barButtonItem_GroupKardexInvoiceKForm.Caption = "صفر نمودن موجودی کالاهای منفی";
            this.barButtonItem_GroupKardexInvoiceKForm.Id = 9;
            this.barButtonItem_GroupKardexInvoiceKForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GroupKardexInvoiceKForm.ImageOptions.Image")));
            this.barButtonItem_GroupKardexInvoiceKForm.Name = "barButtonItem_GroupKardexInvoiceKForm";
            this.barButtonItem_GroupKardexInvoiceKForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GroupKardexInvoiceKForm_ItemClick);
            // 
            // ProductKardexGroup_previewReportResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 584);
            this.Name = "ProductKardexGroup_previewReportResultForm";
            this.Text = "ProductKardexGroup_previewReportResultForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductKardexGroup_previewReportResultForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductKardexGroup_previewReportResultForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
