/*
 * Builds a summary grid with one row per AnbarId/ProductId pair, either quantity-only (_NoeKardex
 * 0, GetTedadiData) or with PhiKol amounts (_NoeKardex 1, GetRialiData). The constructor stores
 * the report options and starts RefreshGrid, which runs the chosen builder on a worker thread,
 * binds the first table of its result and then applies a saved or default column layout. Each
 * builder reads the ordered movement rows, puts an opening row marked SarGrooh 1 before each
 * pair's rows and keeps running Mandeh values. It can add two amani total rows per pair and
 * appends opening rows for pairs that had no movements, then folds each pair's rows into one
 * summary row. Closing saves the grid and window layout to per-user XML files unless the
 * restore-to-default button has just deleted them. The popup menu opens the detail kardex of the
 * focused pair, and another button sends every pair with a negative MandehKol to
 * GroupkardexInvoiceKharidForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.stiDataSet;


namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class ProductKardexGroup_previewReportResultForm1 : MyBase_previewReportResultForm
    {
        /// <summary>
        /// Supplies FixedMyNumber for the display text of decimal cells and CurrentTimeLong, which
        /// stamps TimeUser on the generated amani total rows; it is created in the constructor like
        /// the other data-access fields.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Serves most of the per-pair lookups: product specs with first existence and price,
        /// GetFirstExist, the balance before a date, the list of pairs matching the filter, and the
        /// Product_AnbarDATA used for summary names and for the negative-balance list.
        /// </summary>
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Used only to load the SanadDATA with id 1, whose SanadDate and SanadTime become the date
        /// and time of every opening row built from first existence.
        /// </summary>
        private SanadDA m_SanadDA;
        private InvoiceDA m_InvoiceDA;
        private SanadIndexDA m_SanadIndexDA;
        /// <summary>
        /// Used once, for GetFirstPurchasePrice, when GetRialiData appends an opening row for a
        /// whole-history pair that had no movement rows.
        /// </summary>
        private ProductDA m_ProductDA;
        /// <summary>
        /// Read only in the constructor, to fetch the grid indicator width.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Row-indicator width applied to gridView1 at the end of every RefreshGrid; it is the
        /// value GetIdByName returns for the name "myGridIndicatorWidth", used directly as a width.
        /// </summary>
        private readonly int myGridIndicatorWidth;

        /// <summary>
        /// _NoeKardex picks the builder and title: 0 GetTedadiData, 1 GetRialiData, and any other
        /// value leaves the grid unbound. _NoeReport 0 reads the ProductKardexAll views; 1 reads
        /// the KardexWithoutAmani views and adds amani total rows. _SelectedRadioButton picks the
        /// filter column for _SelectedId: 0 AnbarId (skipped when _SelectedId is 0 or less), 1
        /// ProductMainGroupId, 2 ProductSubGroupId.
        /// </summary>
        private readonly int _NoeKardex, _NoeReport, _SelectedRadioButton, _SelectedId;
        /// <summary>
        /// True drops the date filter and starts each pair from its first existence; false limits
        /// movements to _DateFrom through _DateTo and starts each pair from its balance before
        /// _DateFrom.
        /// </summary>
        private readonly bool _ReportAll;
        /// <summary>
        /// Both are sent to SQL as yyyy/MM/dd text. _DateFrom also dates the opening rows built
        /// from an earlier balance, and _DateTo becomes the invoice date handed to
        /// GroupkardexInvoiceKharidForm.
        /// </summary>
        private readonly DateTime _DateFrom, _DateTo;
        /// <summary>
        /// Read only by GetRialiData. With 0, each row's PhiMandeh is PhiVaredeh + PhiSadereh; with
        /// any other value, it is PhiKolMandeh / Mandeh, and all three balances are set to 0
        /// whenever Mandeh comes out exactly 0.
        /// </summary>
        private readonly int _RavesheMohasebeh;
        /// <summary>
        /// Set by the restore-to-default handler just before Close, so that FormClosed does not
        /// write back the layout files that handler has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// One grid layout file per kardex type, because the two builders return different column
        /// sets and a layout saved for one must not be restored onto the other.
        /// </summary>
        private readonly string SavedGridViewLayoutTedadiFileName, SavedGridViewLayoutRialiFileName;
        /// <summary>
        /// Window position and size, read on Load and written on close; its name carries no kardex
        /// type, so both types share it.
        /// </summary>
        private readonly string mListLayout;
        /// <summary>
        /// Stores the report options and calls RefreshGrid without awaiting it, so the constructor
        /// returns with an empty grid and the data is bound later on the UI thread.
        /// </summary>
        public ProductKardexGroup_previewReportResultForm1(int NoeKardex,int NoeReport, int SelectedRadioButton, int SelectedId,bool ReportAll,DateTime DateFrom,DateTime DateTo,int RavesheMohasebeh)
        {
            // Paths combine SplashForm.mySaveLayoutPath, a fixed file stem and the current user's
            // id, so each user keeps separate layouts; for user 7 the quantity layout ends in
            // ...GridView7.xml.
            SavedGridViewLayoutTedadiFileName = SplashForm.mySaveLayoutPath + @"\ProductKardexGroupTedadi_previewReportResultFormGridView" + @HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridViewLayoutRialiFileName = SplashForm.mySaveLayoutPath + @"\ProductKardexGroupRiali_previewReportResultFormGridView" + @HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\ProductKardexGroup_previewReportResultFormLayout" + @HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            // Must run before RefreshGrid, which uses gridView1 and gridControl1 and expects the
            // designer-built form to exist.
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
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // The title set here is also copied into the grid's ViewCaption by RefreshGrid and
            // into the caption item on Load; a _NoeKardex other than 0 or 1 keeps the designer
            // text.
            switch (_NoeKardex)
            {
                case 0:
                    this.Text = "کاردکس گروهی تعدادی ";
                    break;

                case 1:
                    this.Text = "کاردکس گروهی ریالی ";
                    break;
            }
            // Being async void, it runs synchronously only up to its first await; an exception
            // thrown after that surfaces on the UI synchronization context rather than in this
            // constructor.
            RefreshGrid();
        }
        /// <summary>
        /// Runs the builder for _NoeKardex while the loading panel shows, binds the first table of
        /// the returned dataset, hides the key columns and applies either the saved layout or a
        /// fixed default column order.
        /// </summary>
        private async void RefreshGrid()
        {
            switch (_NoeKardex)
            {
                case 0:
                    gridView1.ShowLoadingPanel();
                    // Task.Run keeps the many per-row database calls off the UI thread; the await
                    // resumes on the UI thread, so the grid code below runs there.
                    var dstedadi = await System.Threading.Tasks.Task.Run(() => GetTedadiData());
                    gridView1.HideLoadingPanel();

                    // The bound rows are per-pair totals built by the builder, not individual
                    // movements.
                    gridControl1.DataSource = dstedadi.Tables[0];
                    // Makes the grid create its columns from the new DataSource now, so the
                    // Columns lookups by name below find them.
                    gridControl1.ForceInitialize();
                    // AnbarId, ProductId, GroupFlag and SarGrooh stay in the data because the
                    // detail and invoice handlers read AnbarId and ProductId from the focused or
                    // indexed row; they are hidden and the user can neither show nor filter them.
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

                    // A saved layout takes priority over the default order; it is written on close
                    // and deleted by the restore-to-default button.
                    if (System.IO.File.Exists(SavedGridViewLayoutTedadiFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutTedadiFileName);
                    }
                    else
                    {
                        // Post-increment numbering: AnbarName gets 0, ProductMainGroupName 1, and
                        // so on up to MandehKol at 10.
                        int i = 0;
                        gridView1.Columns["AnbarName"].VisibleIndex = i++;
                        gridView1.Columns["ProductMainGroupName"].VisibleIndex = i++;
                        gridView1.Columns["ProductSubGroupName"].VisibleIndex = i++;
                        gridView1.Columns["ProductCode"].VisibleIndex = i++;
                        gridView1.Columns["ProductName"].VisibleIndex = i++;
                        gridView1.Columns["UOMName"].VisibleIndex = i++;
                        gridView1.Columns["AvvaleDoreh"].VisibleIndex = i++;
                        gridView1.Columns["TayeDoreh"].VisibleIndex = i++;
                        gridView1.Columns["VaredehKol"].VisibleIndex = i++;
                        gridView1.Columns["SaderehKol"].VisibleIndex = i++;
                        gridView1.Columns["MandehKol"].VisibleIndex = i++;

                    }
                    break;
                case 1:
                    gridView1.ShowLoadingPanel();
                    // Same steps as case 0, using GetRialiData and the Riali layout file.
                    var dsRiali = await System.Threading.Tasks.Task.Run(() => GetRialiData());
                    gridView1.HideLoadingPanel();
                    gridControl1.DataSource = dsRiali.Tables[0];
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

                    // Uses the Riali file, so a layout saved for the quantity view is never
                    // applied to this column set.
                    if (System.IO.File.Exists(SavedGridViewLayoutRialiFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutRialiFileName);
                    }
                    else
                    {
                        int i = 0;
                        gridView1.Columns["AnbarName"].VisibleIndex = i++;
                        gridView1.Columns["ProductMainGroupName"].VisibleIndex = i++;
                        gridView1.Columns["ProductSubGroupName"].VisibleIndex = i++;
                        gridView1.Columns["ProductCode"].VisibleIndex = i++;
                        gridView1.Columns["ProductName"].VisibleIndex = i++;
                        gridView1.Columns["UOMName"].VisibleIndex = i++;
                        gridView1.Columns["AvvaleDoreh"].VisibleIndex = i++;
                        gridView1.Columns["TayeDoreh"].VisibleIndex = i++;
                        gridView1.Columns["VaredehKol"].VisibleIndex = i++;
                        gridView1.Columns["SaderehKol"].VisibleIndex = i++;
                        gridView1.Columns["MandehKol"].VisibleIndex = i++;


                        // The three PhiKol columns follow MandehKol, at indexes 11, 12 and 13.
                        gridView1.Columns["PhiKolVaredeh"].VisibleIndex = i++;
                        gridView1.Columns["PhiKolSadereh"].VisibleIndex = i++;
                        gridView1.Columns["PhiKolMandeh"].VisibleIndex = i++;

                    }
                    break;
            }
            // Set after binding and after any layout restore, so these values replace whatever a
            // saved layout held for them.
            gridView1.ViewCaption = Text;
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }

        /// <summary>
        /// Builds the PhiKol summary in two tables: dsProductKardex1 collects every movement row
        /// plus the generated opening and amani rows with running balances, and dsRiali ends with
        /// one row per AnbarId/ProductId pair holding that pair's totals.
        /// </summary>
        private ProductGroupKardexMain_DataSet GetRialiData()
        {
            // SQL fragment appended after the ExpenseCenterId condition; it refers to @SelectedId,
            // which is always added as a parameter below. A _SelectedRadioButton outside 0 to 2
            // leaves it empty, meaning no extra filter.
            string SelectedRadioButton = "";
            switch (_SelectedRadioButton)
            {
                case 0: //انبار
                    // In the AnbarId case a non-positive id means every Anbar, so the fragment
                    // becomes a single space.
                    if (_SelectedId > 0)
                    {
                        SelectedRadioButton = " AND (AnbarId=@SelectedId) ";
                    }
                    else
                    {
                        SelectedRadioButton = " ";
                    }
                    break;
                case 1: //گروه کالا
                    SelectedRadioButton = " AND (ProductMainGroupId =@SelectedId) ";
                    break;
                case 2: //زیر گروه کالا
                    SelectedRadioButton = " AND (ProductSubGroupId =@SelectedId) ";
                    break;
            }
            //'اطلاعات فاکتور
            ProductGroupKardex_DataSet dsProductKardex1 = new ProductGroupKardex_DataSet();
            using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                {
                    aCommand.Connection = Con;
                    aCommand.CommandType = CommandType.Text;
                    // _NoeReport 0 reads every movement from ProductKardexAll or its Area variant;
                    // Varedeh and Sadereh are cast to decimal(18, 6), so the later
                    // Convert.ToDecimal calls receive decimals.
                    if (_NoeReport == 0)
                    {
                        aCommand.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh,ProductMainGroupId ,ProductSubGroupId,UOMName  ";

                        // The Area views are used when SplashForm._Kit contains "ProductArea" at
                        // an index above 0; a match at index 0 is treated like no match.
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            aCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            aCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        // ExpenseCenterId = 0 is part of every query in this file, including the
                        // pre-date and amani queries, so all of them cover the same rows.
                        aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) " + SelectedRadioButton;

                        if (_ReportAll == false)
                            aCommand.CommandText += " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";


                        // The loops below depend on this ordering: each pair's rows are contiguous
                        // and in date and time order, so a change of AnbarId or ProductId marks
                        // the start of the next pair and running balances follow the order of
                        // events.
                        aCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    else
                    {

                        // _NoeReport 1 reads the KardexWithoutAmani views; the excluded amani
                        // movements come back only as two total rows per pair, added further down.
                        aCommand.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,   PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, ProductMainGroupId ,ProductSubGroupId ,UOMName ";

                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            aCommand.CommandText += " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            aCommand.CommandText += " FROM         dbo.KardexWithoutAmani ";
                        }
                        aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) " + SelectedRadioButton;

                        if (_ReportAll == false)
                            aCommand.CommandText += " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";


                        aCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }

                    // All three parameters are added in both branches; SqlClient accepts
                    // parameters the command text does not use, so one set serves the filtered and
                    // unfiltered forms.
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@SelectedId", _SelectedId);
                    // The "/" in the custom format is the current culture's date separator and the
                    // culture's calendar applies, so the text sent depends on the machine's
                    // culture settings.
                    aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                    aCommand.Parameters.AddWithValue("@DateTo", _DateTo.ToString("yyyy/MM/dd"));
                    try
                    {
                        Con.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(aCommand))
                        {
                            da.SelectCommand = aCommand;
                            // 0 removes the time limit on the fill.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the table under the name every later step reads; on failure
                            // the message box is shown and processing continues with whatever rows
                            // were loaded, possibly none.
                            da.Fill(dsProductKardex1, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

            }
            // The SanadDATA with id 1; its SanadDate and SanadTime date every opening row that
            // starts from first existence.
            SanadDATA objSanad = m_SanadDA.GetSanadWithoutDetailsById(1);
            // AnbarId_First/ProductId_First hold the pair expected at row i;
            // AnbarId_Now/ProductId_Now the pair being processed.
            int AnbarId_First = 0;
            int ProductId_First = 0;
            int AnbarId_Now = 0;
            int ProductId_Now = 0;
            // Pairs are numbered from 1 in processing order; the number goes into GroupFlag of
            // each opening row.
            int GroupFlagNow = 1;
            //'ایجاد مقدار اول دوره
            if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                AnbarId_First = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                ProductId_First = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);
            }

            // Each pass handles one whole pair: row i is its first movement, an opening row is
            // inserted at i, the inner loop walks the pair's remaining rows, and i is moved to
            // just before the next pair's first row.
            int i = 0;
            for (i = 0; i <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; i++)
            {
                AnbarId_Now = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
                ProductId_Now = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);
                // Row i is the first row of a pair on every pass, because the inner loop loads
                // AnbarId_First/ProductId_First from the row the outer index moves to next.
                if (AnbarId_First == AnbarId_Now && ProductId_First == ProductId_Now)
                {
                    // One lookup per pair gives FirstExist, FirstPurchasePrice and the names and
                    // group ids copied into every generated row of this pair.
                    ProductSpecForKardexTedadiDTO dto = m_Product_AnbarDA.GetProductSpecForKardexTedadi(AnbarId_Now, ProductId_Now);

                    Decimal FirstExist = dto.FirstExist;
                    Decimal FirstPurchasePrice = dto.FirstPurchasePrice;
                    DataRow NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                    // Whole-history report: the pair starts from its first existence, shown as a
                    // Varedeh of FirstExist at FirstPurchasePrice; e.g. 10 at 250 gives
                    // PhiKolVaredeh and PhiKolMandeh of 2500.
                    if (_ReportAll)
                    {
                        NewDataRow["SanadId"] = 0;
                        NewDataRow["AnbarId"] = AnbarId_Now;
                        NewDataRow["ProductId"] = ProductId_Now;
                        NewDataRow["InvoiceDate"] = objSanad.SanadDate;
                        NewDataRow["TimeUser"] = objSanad.SanadTime;

                        NewDataRow["Varedeh"] = FirstExist;
                        NewDataRow["PhiVaredeh"] = FirstPurchasePrice;
                        NewDataRow["PhiKolVaredeh"] = FirstExist * FirstPurchasePrice;
                        NewDataRow["Sadereh"] = 0;
                        NewDataRow["PhiSadereh"] = 0;
                        NewDataRow["PhiKolSadereh"] = 0;

                        NewDataRow["Mandeh"] = FirstExist;
                        NewDataRow["PhiMandeh"] = FirstPurchasePrice;
                        NewDataRow["PhiKolMandeh"] = FirstExist * FirstPurchasePrice;

                        NewDataRow["Description"] = "";
                        NewDataRow["InvoiceDescription"] = "";
                        NewDataRow["CustomerName"] = "";
                        NewDataRow["ProductCode"] = dto.ProductCode;
                        NewDataRow["UserName"] = "";
                        // Every opening row in both builders gets this same fixed NoeSanad label;
                        // the amani total rows get two other labels.
                        NewDataRow["NoeSanad"] = "مقدار اول دوره";
                        NewDataRow["ProductName"] = dto.ProductName;
                        NewDataRow["AnbarName"] = dto.AnbarName;

                        NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                        NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                        NewDataRow["UOMName"] = dto.UOMName;
                        NewDataRow["GroupFlag"] = GroupFlagNow;

                        // SarGrooh 1 marks opening rows only; movement and amani rows are not
                        // given it here, and the summary loop at the end relies on that to tell
                        // where each pair starts.
                        NewDataRow["SarGrooh"] = 1;
                        // Inserting at i puts the opening row before the pair's first movement,
                        // which moves to i + 1, where the inner loop begins.
                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, i);
                    }
                    else
                    {
                        // Date-limited report: the pair's balance before _DateFrom is rebuilt from
                        // the rows GetProductGroupKardexRialiDataSet returns, starting from
                        // FirstExist.
                        ProductGroupKardex_DataSet dsResult = m_Product_AnbarDA.GetProductGroupKardexRialiDataSet(AnbarId_Now, ProductId_Now, _DateFrom);

                        int ResultRow = dsResult.Tables["اطلاعات فاکتور"].Rows.Count;

                        if (ResultRow > 0)
                        {
                            FirstExist = dto.FirstExist;

                            // First earlier row: Mandeh = FirstExist + Varedeh - Sadereh,
                            // PhiMandeh = PhiVaredeh + PhiSadereh whatever the method, and
                            // PhiKolMandeh is their product; e.g. FirstExist 10 and Varedeh 5 at
                            // 120 give Mandeh 15 and PhiKolMandeh 1800.
                            Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            Decimal NowMandeh = FirstExist + NowVaredeh - NowSadereh;

                            Decimal NowPhiVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]);
                            Decimal NowPhiSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"]);
                            Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                            Decimal NowPhiKolMandeh = NowMandeh * NowPhiMandeh;
                            dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = NowMandeh;
                            dsResult.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = NowPhiMandeh;
                            dsResult.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = NowPhiKolMandeh;
                        }

                        // The remaining earlier rows carry the balance forward with the same
                        // _RavesheMohasebeh rule used for the period's movements below.
                        for (int j = 1; j <= dsResult.Tables["اطلاعات فاکتور"].Rows.Count - 1; j++)
                        {
                            if (AnbarId_Now == Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]) && ProductId_Now == Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]))
                            {
                                // Method 0 keeps the row's own price as PhiMandeh and carries
                                // PhiKolMandeh as a running sum of PhiKolVaredeh minus
                                // PhiKolSadereh.
                                if (_RavesheMohasebeh == 0)
                                {
                                    Decimal OldMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j - 1]["Mandeh"]);
                                    Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
                                    Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
                                    Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                    Decimal NowPhiVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiVaredeh"]);
                                    Decimal NowPhiSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiSadereh"]);
                                    Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                                    Decimal OldPhiKolMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j - 1]["PhiKolMandeh"]);
                                    Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolVaredeh"]);
                                    Decimal NowPhiKolSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolSadereh"]);
                                    Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                    dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = NowMandeh;
                                    dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiMandeh"] = NowPhiMandeh;
                                    dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolMandeh"] = NowPhiKolMandeh;
                                }
                                else
                                {
                                    Decimal OldMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j - 1]["Mandeh"]);
                                    Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
                                    Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
                                    Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                    // Other methods: a quantity that reaches exactly 0 clears all
                                    // three balances, which also keeps the division below from
                                    // seeing a zero Mandeh.
                                    if (NowMandeh == 0)
                                    {
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = 0;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiMandeh"] = 0;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        Decimal OldPhiKolMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j - 1]["PhiKolMandeh"]);
                                        Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolVaredeh"]);
                                        Decimal NowPhiKolSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolSadereh"]);
                                        Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                        // Average price of what remains; e.g. PhiKolMandeh 1600
                                        // over Mandeh 15 gives about 106.67.
                                        Decimal NowPhiMandeh = NowPhiKolMandeh / NowMandeh;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = NowMandeh;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiMandeh"] = NowPhiMandeh;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolMandeh"] = NowPhiKolMandeh;
                                    }
                                }
                            }
                            else
                            {
                                // A row of another pair restarts from that pair's first existence
                                // and also becomes AnbarId_Now/ProductId_Now, which the opening
                                // row and the inner loop below then use.
                                AnbarId_Now = Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]);
                                ProductId_Now = Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]);

                                FirstExist = m_Product_AnbarDA.GetFirstExist(AnbarId_Now, ProductId_Now);
                                Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
                                Decimal NowMandeh = FirstExist + NowVaredeh - NowSadereh;

                                Decimal NowPhiVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiVaredeh"]);
                                Decimal NowPhiSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiSadereh"]);
                                Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                                Decimal NowPhiKolMandeh = NowMandeh * NowPhiMandeh;
                                dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = NowMandeh;
                                dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiMandeh"] = NowPhiMandeh;
                                dsResult.Tables["اطلاعات فاکتور"].Rows[j]["PhiKolMandeh"] = NowPhiKolMandeh;
                            }
                        }


                        //'ایجاد سطر قبل از مقدار اول دوره
                        NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                        // With earlier rows, the opening row carries the last earlier balance and
                        // is dated _DateFrom with an empty TimeUser.
                        if (ResultRow > 0)
                        {
                            NewDataRow["SanadId"] = 0;
                            NewDataRow["AnbarId"] = AnbarId_Now;
                            NewDataRow["ProductId"] = ProductId_Now;
                            NewDataRow["InvoiceDate"] = _DateFrom.ToString("yyyy/MM/dd");
                            NewDataRow["TimeUser"] = "";

                            NewDataRow["Mandeh"] = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ResultRow - 1]["Mandeh"]);
                            NewDataRow["PhiMandeh"] = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ResultRow - 1]["PhiMandeh"]);
                            NewDataRow["PhiKolMandeh"] = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ResultRow - 1]["PhiKolMandeh"]);
                            // A positive balance is shown as a Varedeh, anything else as a Sadereh
                            // of its absolute value; e.g. Mandeh -3, PhiMandeh 10, PhiKolMandeh
                            // -30 give Sadereh 3, PhiSadereh 10, PhiKolSadereh 30. Mandeh itself
                            // keeps the signed value, so the running balance below continues from
                            // -3.
                            if (Convert.ToDecimal(NewDataRow["Mandeh"]) > 0)
                            {
                                NewDataRow["Varedeh"] = Convert.ToDecimal(NewDataRow["Mandeh"]);
                                NewDataRow["PhiVaredeh"] = Convert.ToDecimal(NewDataRow["PhiMandeh"]);
                                NewDataRow["PhiKolVaredeh"] = Convert.ToDecimal(NewDataRow["PhiKolMandeh"]);
                                NewDataRow["Sadereh"] = 0;
                                NewDataRow["PhiSadereh"] = 0;
                                NewDataRow["PhiKolSadereh"] = 0;
                            }
                            else
                            {
                                NewDataRow["Varedeh"] = 0;
                                NewDataRow["PhiVaredeh"] = 0;
                                NewDataRow["PhiKolVaredeh"] = 0;
                                NewDataRow["Sadereh"] = Math.Abs(Convert.ToDecimal(NewDataRow["Mandeh"]));
                                NewDataRow["PhiSadereh"] = Convert.ToDecimal(NewDataRow["PhiMandeh"]);
                                NewDataRow["PhiKolSadereh"] = -Convert.ToDecimal(NewDataRow["PhiKolMandeh"]);
                            }

                            NewDataRow["Description"] = "";
                            NewDataRow["InvoiceDescription"] = "";
                            NewDataRow["CustomerName"] = "";
                            NewDataRow["ProductCode"] = dto.ProductCode;
                            NewDataRow["UserName"] = "";
                            NewDataRow["NoeSanad"] = "مقدار اول دوره";
                            NewDataRow["ProductName"] = dto.ProductName;
                            NewDataRow["AnbarName"] = dto.AnbarName;

                            NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                            NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                            NewDataRow["UOMName"] = dto.UOMName;

                            // Movement and amani rows get no GroupFlag here; they take this number
                            // later in the fill loop, when their own GroupFlag fails to convert.
                            NewDataRow["GroupFlag"] = GroupFlagNow;
                            NewDataRow["SarGrooh"] = 1;

                            //'مهم درج سطر جدید با مشخصات داده شده
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, i);
                        }
                        else
                        {
                            // No earlier rows: the pair starts from first existence exactly as in
                            // the whole-history case.
                            NewDataRow["SanadId"] = 0;
                            NewDataRow["AnbarId"] = AnbarId_Now;
                            NewDataRow["ProductId"] = ProductId_Now;
                            NewDataRow["InvoiceDate"] = objSanad.SanadDate;
                            NewDataRow["TimeUser"] = objSanad.SanadTime;

                            NewDataRow["Varedeh"] = FirstExist;
                            NewDataRow["PhiVaredeh"] = FirstPurchasePrice;
                            NewDataRow["PhiKolVaredeh"] = FirstExist * FirstPurchasePrice;
                            NewDataRow["Sadereh"] = 0;
                            NewDataRow["PhiSadereh"] = 0;
                            NewDataRow["PhiKolSadereh"] = 0;

                            NewDataRow["Mandeh"] = FirstExist;
                            NewDataRow["PhiMandeh"] = FirstPurchasePrice;
                            NewDataRow["PhiKolMandeh"] = FirstExist * FirstPurchasePrice;

                            NewDataRow["Description"] = "";
                            NewDataRow["InvoiceDescription"] = "";
                            NewDataRow["CustomerName"] = "";
                            NewDataRow["ProductCode"] = dto.ProductCode;
                            NewDataRow["UserName"] = "";
                            NewDataRow["NoeSanad"] = "مقدار اول دوره";
                            NewDataRow["ProductName"] = dto.ProductName;
                            NewDataRow["AnbarName"] = dto.AnbarName;

                            NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                            NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                            NewDataRow["UOMName"] = dto.UOMName;
                            NewDataRow["GroupFlag"] = GroupFlagNow;
                            NewDataRow["SarGrooh"] = 1;

                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, i);
                        }
                    }
                    // Starts right after the opening row and walks this pair's movements,
                    // rebalancing each from the row above it.
                    int NewIndex = 0;
                    NewIndex = i + 1;
                    for (; NewIndex <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; NewIndex++)
                    {
                        AnbarId_First = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["AnbarId"]);
                        ProductId_First = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["ProductId"]);
                        // Still the same pair, so the row is rebalanced; on the first pass the row
                        // above is the opening row.
                        if (AnbarId_First == AnbarId_Now && ProductId_First == ProductId_Now)
                        {
                            // Method 0, e.g. opening Mandeh 10 and PhiKolMandeh 1000, then Varedeh
                            // 5 at 120 with PhiKolVaredeh 600: Mandeh 15, PhiKolMandeh 1600,
                            // PhiMandeh 120 + 0 = 120.
                            if (_RavesheMohasebeh == 0)
                            {
                                Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                                Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                                Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                Decimal NowPhiVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiVaredeh"]);
                                Decimal NowPhiSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiSadereh"]);
                                Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                                Decimal OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["PhiKolMandeh"]);
                                Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolVaredeh"]);
                                Decimal NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolSadereh"]);
                                Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;
                                dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = NowPhiMandeh;
                                dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = NowPhiKolMandeh;
                            }
                            else
                            {
                                Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                                Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                                Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                // The same row under the averaging method gives PhiMandeh 1600 /
                                // 15, about 106.67; a row that brings Mandeh to exactly 0 stores
                                // zeros instead.
                                if (NowMandeh == 0)
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = 0;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = 0;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = 0;
                                }
                                else
                                {
                                    Decimal OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["PhiKolMandeh"]);
                                    Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolVaredeh"]);
                                    Decimal NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolSadereh"]);
                                    Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                    Decimal NowPhiMandeh = NowPhiKolMandeh / NowMandeh;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = NowPhiMandeh;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = NowPhiKolMandeh;
                                }
                            }
                        }
                        else
                        {
                            //  'ایجاد سطر جمع پرداخت های امانی
                            if (_NoeReport == 1)
                            {

                                // The next pair's first row has been reached; when amani movements
                                // were excluded, the finished pair's amani totals are inserted as
                                // two rows between the two pairs.
                                Decimal Varedeh_KardexAmani = 0;
                                Decimal PhiVaredeh_KardexAmani = 0;
                                Decimal Sadereh_KardexAmani = 0;
                                Decimal PhiSadereh_KardexAmani = 0;

                                using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
                                {
                                    using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                                    {
                                        aCommand.Connection = Con;
                                        aCommand.CommandType = CommandType.Text;
                                        // Sums over KardexOnlyAmani for the finished pair; each
                                        // price is quantity-weighted, SUM(q * price) / SUM(q),
                                        // with NULLIF turning a zero total into NULL and ISNULL
                                        // turning that into 0; e.g. 2 at 100 and 3 at 200 give 5
                                        // at 160.
                                        aCommand.CommandText = " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh, " +
                                                               " CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh, " +
                                                               " CAST(ISNULL(SUM(Varedeh * PhiVaredeh) / NULLIF(SUM(Varedeh), 0), 0) AS decimal(18, 6)) AS PhiVaredeh, " +
                                                               " CAST(ISNULL(SUM(Sadereh * PhiSadereh)  / NULLIF(SUM(Sadereh), 0), 0) AS decimal(18, 6)) AS PhiSadereh " +
                                                               " FROM         dbo.KardexOnlyAmani ";

                                        aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                                        // The amani totals use the same date window as the main
                                        // query, so they cover the same period as the movements
                                        // shown.
                                        if (_ReportAll == false)
                                            aCommand.CommandText += " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";

                                        aCommand.Parameters.Clear();
                                        aCommand.Parameters.AddWithValue("@AnbarId", AnbarId_Now);
                                        aCommand.Parameters.AddWithValue("@ProductId", ProductId_Now);
                                        aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                                        aCommand.Parameters.AddWithValue("@DateTo", _DateTo.ToString("yyyy/MM/dd"));
                                        try
                                        {
                                            Con.Open();

                                            using (System.Data.SqlClient.SqlDataReader Reader = aCommand.ExecuteReader())
                                            {
                                                // The aggregate returns a single row; if the query
                                                // fails, the message is shown and all four totals
                                                // stay 0.
                                                if (Reader.Read())
                                                {
                                                    Varedeh_KardexAmani = Convert.ToDecimal(Reader["Varedeh"]);
                                                    PhiVaredeh_KardexAmani = Convert.ToDecimal(Reader["PhiVaredeh"]);
                                                    Sadereh_KardexAmani = Convert.ToDecimal(Reader["Sadereh"]);
                                                    PhiSadereh_KardexAmani = Convert.ToDecimal(Reader["PhiSadereh"]);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(this, ex.Message);
                                        }

                                    }

                                }
                                // First total row: the Sadereh side of the amani movements, with
                                // zero Varedeh and a Mandeh of 0 until it is rebalanced below.
                                NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                                NewDataRow["SanadId"] = 0;
                                NewDataRow["AnbarId"] = AnbarId_Now;
                                NewDataRow["ProductId"] = ProductId_Now;
                                // These rows are stamped with the current moment; their position
                                // in the table, not these values, places them after the pair's
                                // movements.
                                NewDataRow["InvoiceDate"] = System.DateTime.Now;
                                NewDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();

                                NewDataRow["Varedeh"] = 0;
                                NewDataRow["PhiVaredeh"] = 0;
                                NewDataRow["PhiKolVaredeh"] = 0;
                                NewDataRow["Sadereh"] = Sadereh_KardexAmani;
                                NewDataRow["PhiSadereh"] = PhiSadereh_KardexAmani;
                                // Amount is quantity times the weighted price, e.g. 5 at 160 gives
                                // PhiKolSadereh 800.
                                NewDataRow["PhiKolSadereh"] = Sadereh_KardexAmani * PhiSadereh_KardexAmani;

                                NewDataRow["Mandeh"] = 0;
                                NewDataRow["PhiMandeh"] = 0;
                                NewDataRow["PhiKolMandeh"] = 0;

                                NewDataRow["Description"] = "";
                                NewDataRow["InvoiceDescription"] = "";
                                NewDataRow["CustomerName"] = "";
                                NewDataRow["ProductCode"] = dto.ProductCode;
                                NewDataRow["UserName"] = "";
                                NewDataRow["NoeSanad"] = "جمع امانیهای پرداختی";
                                NewDataRow["ProductName"] = dto.ProductName;
                                NewDataRow["AnbarName"] = dto.AnbarName;
                                NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                                NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                                NewDataRow["UOMName"] = dto.UOMName;


                                // NewIndex is the next pair's first row at this point, so the row
                                // lands between the two pairs.
                                if (NewIndex == dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                                }
                                else
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, NewIndex);
                                }

                                // Second total row: the Varedeh side of the amani movements,
                                // placed right after the first.
                                NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                                NewDataRow["SanadId"] = 0;
                                NewDataRow["AnbarId"] = AnbarId_Now;
                                NewDataRow["ProductId"] = ProductId_Now;
                                NewDataRow["InvoiceDate"] = System.DateTime.Now;
                                NewDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();

                                NewDataRow["Varedeh"] = Varedeh_KardexAmani;
                                NewDataRow["PhiVaredeh"] = PhiVaredeh_KardexAmani;
                                NewDataRow["PhiKolVaredeh"] = Varedeh_KardexAmani * PhiVaredeh_KardexAmani;
                                NewDataRow["Sadereh"] = 0;
                                NewDataRow["PhiSadereh"] = 0;
                                NewDataRow["PhiKolSadereh"] = 0;

                                NewDataRow["Mandeh"] = 0;
                                NewDataRow["PhiMandeh"] = 0;
                                NewDataRow["PhiKolMandeh"] = 0;

                                NewDataRow["Description"] = "";
                                NewDataRow["InvoiceDescription"] = "";
                                NewDataRow["CustomerName"] = "";
                                NewDataRow["ProductCode"] = dto.ProductCode;
                                NewDataRow["UserName"] = "";
                                NewDataRow["NoeSanad"] = "جمع امانیهای دریافتی";
                                NewDataRow["ProductName"] = dto.ProductName;
                                NewDataRow["AnbarName"] = dto.AnbarName;

                                NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                                NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                                NewDataRow["UOMName"] = dto.UOMName;

                                NewIndex = NewIndex + 1;
                                if (NewIndex == dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                                }
                                else
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, NewIndex);
                                }


                                // With the next pair's first row originally at N, the two rows now
                                // sit at N and N + 1 and NewIndex is N + 1; minus 2 lands on N -
                                // 1, the pair's last movement, which is rebalanced again, then N
                                // follows, and the final + 2 leaves NewIndex at N + 2, where the
                                // next pair's first row now is.
                                NewIndex = NewIndex - 2;


                                // Method 0 applied to row N - 1 from N - 2, using the same rules
                                // as the movement rows.
                                if (_RavesheMohasebeh == 0)
                                {
                                    Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                                    Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                                    Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                                    Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                    Decimal NowPhiVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiVaredeh"]);
                                    Decimal NowPhiSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiSadereh"]);
                                    Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                                    Decimal OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["PhiKolMandeh"]);
                                    Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolVaredeh"]);
                                    Decimal NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolSadereh"]);
                                    Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = NowPhiMandeh;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = NowPhiKolMandeh;


                                    // Then the Sadereh-side total row at N, rebalanced from the
                                    // row above it.
                                    NewIndex = NewIndex + 1;
                                    OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                                    NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                                    NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                                    NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                    NowPhiVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiVaredeh"]);
                                    NowPhiSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiSadereh"]);
                                    NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                                    OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["PhiKolMandeh"]);
                                    NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolVaredeh"]);
                                    NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolSadereh"]);
                                    NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = NowPhiMandeh;
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = NowPhiKolMandeh;

                                    // Lands on N + 2; after the break, i becomes NewIndex - 1 and
                                    // the outer increment starts the next pair exactly there.
                                    NewIndex = NewIndex + 2;
                                }
                                else
                                {
                                    // Averaging-method version of the same two steps; a Mandeh of
                                    // exactly 0 stores zeros, otherwise PhiMandeh is PhiKolMandeh
                                    // / Mandeh.
                                    Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                                    Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                                    Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                                    Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                    if (NowMandeh == 0)
                                    {
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = 0;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = 0;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        Decimal OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["PhiKolMandeh"]);
                                        Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolVaredeh"]);
                                        Decimal NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolSadereh"]);
                                        Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                        Decimal NowPhiMandeh = NowPhiKolMandeh / NowMandeh;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = NowPhiMandeh;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = NowPhiKolMandeh;
                                    }


                                    // Then the Sadereh-side total row at N, from the row above it.
                                    NewIndex = NewIndex + 1;
                                    OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                                    NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                                    NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                                    NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                    if (NowMandeh == 0)
                                    {
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = 0;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = 0;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        Decimal OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["PhiKolMandeh"]);
                                        Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolVaredeh"]);
                                        Decimal NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolSadereh"]);
                                        Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                        Decimal NowPhiMandeh = NowPhiKolMandeh / NowMandeh;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiMandeh"] = NowPhiMandeh;
                                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["PhiKolMandeh"] = NowPhiKolMandeh;
                                    }

                                    NewIndex = NewIndex + 2;
                                }


                            }

                            // The next pair gets the following number; the break returns control
                            // to the outer loop.
                            GroupFlagNow = GroupFlagNow + 1;
                            break;
                        }
                    }
                    // Leaves i one before the next pair's first row; when the inner loop ran to
                    // the end, NewIndex equals the row count, the outer loop stops, and i ends
                    // equal to the row count.
                    i = NewIndex - 1;
                }
            }
            // آخرین سطر کاردکس بین دو تاریخ

            int iLastIndex = i;
            // The last pair is never followed by another pair, so the branch above never adds its
            // amani rows; they are appended here, and iLastIndex holds the row count from before
            // these appends.
            if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                if (_NoeReport == 1)
                {
                    // AnbarId_Now/ProductId_Now still name the last pair the loop processed.
                    ProductSpecForKardexTedadiDTO dto = m_Product_AnbarDA.GetProductSpecForKardexTedadi(AnbarId_Now, ProductId_Now);

                    Decimal Varedeh_KardexAmani = 0;
                    Decimal PhiVaredeh_KardexAmani = 0;
                    Decimal Sadereh_KardexAmani = 0;
                    Decimal PhiSadereh_KardexAmani = 0;

                    using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
                    {
                        using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                        {
                            aCommand.Connection = Con;
                            aCommand.CommandType = CommandType.Text;
                            aCommand.CommandText = " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh, " +
                                                   " CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh, " +
                                                   " CAST(ISNULL(SUM(Varedeh * PhiVaredeh) / NULLIF(SUM(Varedeh), 0), 0) AS decimal(18, 6)) AS PhiVaredeh, " +
                                                    " CAST(ISNULL(SUM(Sadereh * PhiSadereh)  / NULLIF(SUM(Sadereh), 0), 0) AS decimal(18, 6)) AS PhiSadereh " +
                                                   " FROM         dbo.KardexOnlyAmani";

                            aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                            if (_ReportAll == false)
                                aCommand.CommandText += " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";

                            aCommand.Parameters.Clear();
                            aCommand.Parameters.AddWithValue("@AnbarId", AnbarId_Now);
                            aCommand.Parameters.AddWithValue("@ProductId", ProductId_Now);
                            aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                            aCommand.Parameters.AddWithValue("@DateTo", _DateTo.ToString("yyyy/MM/dd"));
                            try
                            {
                                Con.Open();

                                using (System.Data.SqlClient.SqlDataReader Reader = aCommand.ExecuteReader())
                                {
                                    if (Reader.Read())
                                    {
                                        Varedeh_KardexAmani = Convert.ToDecimal(Reader["Varedeh"]);
                                        PhiVaredeh_KardexAmani = Convert.ToDecimal(Reader["PhiVaredeh"]);
                                        Sadereh_KardexAmani = Convert.ToDecimal(Reader["Sadereh"]);
                                        PhiSadereh_KardexAmani = Convert.ToDecimal(Reader["PhiSadereh"]);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }

                        }

                    }
                    DataRow NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                    NewDataRow["SanadId"] = 0;
                    NewDataRow["AnbarId"] = AnbarId_Now;
                    NewDataRow["ProductId"] = ProductId_Now;
                    NewDataRow["InvoiceDate"] = System.DateTime.Now;
                    NewDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();

                    NewDataRow["Varedeh"] = 0;
                    NewDataRow["PhiVaredeh"] = 0;
                    NewDataRow["PhiKolVaredeh"] = 0;
                    NewDataRow["Sadereh"] = Sadereh_KardexAmani;
                    NewDataRow["PhiSadereh"] = PhiSadereh_KardexAmani;
                    NewDataRow["PhiKolSadereh"] = Sadereh_KardexAmani * PhiSadereh_KardexAmani;

                    NewDataRow["Mandeh"] = 0;
                    NewDataRow["PhiMandeh"] = 0;
                    NewDataRow["PhiKolMandeh"] = 0;

                    NewDataRow["Description"] = "";
                    NewDataRow["InvoiceDescription"] = "";
                    NewDataRow["CustomerName"] = "";
                    NewDataRow["ProductCode"] = dto.ProductCode;
                    NewDataRow["UserName"] = "";
                    NewDataRow["NoeSanad"] = "جمع امانیهای پرداختی";
                    NewDataRow["ProductName"] = dto.ProductName;
                    NewDataRow["AnbarName"] = dto.AnbarName;
                    NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                    NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                    NewDataRow["UOMName"] = dto.UOMName;

                    // Appended at the end; with 20 rows before, the two total rows become rows 20
                    // and 21.
                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);

                    NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                    NewDataRow["SanadId"] = 0;
                    NewDataRow["AnbarId"] = AnbarId_Now;
                    NewDataRow["ProductId"] = ProductId_Now;
                    NewDataRow["InvoiceDate"] = System.DateTime.Now;
                    NewDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();

                    NewDataRow["Varedeh"] = Varedeh_KardexAmani;
                    NewDataRow["PhiVaredeh"] = PhiVaredeh_KardexAmani;
                    NewDataRow["PhiKolVaredeh"] = Varedeh_KardexAmani * PhiVaredeh_KardexAmani;
                    NewDataRow["Sadereh"] = 0;
                    NewDataRow["PhiSadereh"] = 0;
                    NewDataRow["PhiKolSadereh"] = 0;

                    NewDataRow["Mandeh"] = 0;
                    NewDataRow["PhiMandeh"] = 0;
                    NewDataRow["PhiKolMandeh"] = 0;

                    NewDataRow["Description"] = "";
                    NewDataRow["InvoiceDescription"] = "";
                    NewDataRow["CustomerName"] = "";
                    NewDataRow["ProductCode"] = dto.ProductCode;
                    NewDataRow["UserName"] = "";
                    NewDataRow["NoeSanad"] = "جمع امانیهای دریافتی";
                    NewDataRow["ProductName"] = dto.ProductName;
                    NewDataRow["AnbarName"] = dto.AnbarName;
                    NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                    NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                    NewDataRow["UOMName"] = dto.UOMName;
                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                    // iLastIndex starts at the first appended row, so it is rebalanced from the
                    // last movement and the second from it, e.g. row 20 from 19 and row 21 from
                    // 20.
                    if (_RavesheMohasebeh == 0)
                    {
                        Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex - 1]["Mandeh"]);
                        Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Varedeh"]);
                        Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Sadereh"]);
                        Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                        Decimal NowPhiVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiVaredeh"]);
                        Decimal NowPhiSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiSadereh"]);
                        Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                        Decimal OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex - 1]["PhiKolMandeh"]);
                        Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolVaredeh"]);
                        Decimal NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolSadereh"]);
                        Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Mandeh"] = NowMandeh;
                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiMandeh"] = NowPhiMandeh;
                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolMandeh"] = NowPhiKolMandeh;


                        iLastIndex = iLastIndex + 1;
                        OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex - 1]["Mandeh"]);
                        NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Varedeh"]);
                        NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Sadereh"]);
                        NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                        NowPhiVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiVaredeh"]);
                        NowPhiSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiSadereh"]);
                        NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                        OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex - 1]["PhiKolMandeh"]);
                        NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolVaredeh"]);
                        NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolSadereh"]);
                        NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Mandeh"] = NowMandeh;
                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiMandeh"] = NowPhiMandeh;
                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolMandeh"] = NowPhiKolMandeh;
                    }
                    else
                    {
                        // Averaging method for the two appended rows; a Mandeh of exactly 0 stores
                        // zeros, otherwise PhiMandeh is PhiKolMandeh / Mandeh.
                        Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex - 1]["Mandeh"]);
                        Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Varedeh"]);
                        Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Sadereh"]);
                        Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                        if (NowMandeh == 0)
                        {
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Mandeh"] = 0;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiMandeh"] = 0;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolMandeh"] = 0;
                        }
                        else
                        {
                            Decimal OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex - 1]["PhiKolMandeh"]);
                            Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolVaredeh"]);
                            Decimal NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolSadereh"]);
                            Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                            Decimal NowPhiMandeh = NowPhiKolMandeh / NowMandeh;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Mandeh"] = NowMandeh;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiMandeh"] = NowPhiMandeh;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolMandeh"] = NowPhiKolMandeh;
                        }


                        iLastIndex = iLastIndex + 1;
                        OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex - 1]["Mandeh"]);
                        NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Varedeh"]);
                        NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Sadereh"]);
                        NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                        if (NowMandeh == 0)
                        {
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Mandeh"] = 0;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiMandeh"] = 0;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolMandeh"] = 0;
                        }
                        else
                        {

                            Decimal OldPhiKolMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex - 1]["PhiKolMandeh"]);
                            Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolVaredeh"]);
                            Decimal NowPhiKolSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolSadereh"]);
                            Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                            Decimal NowPhiMandeh = NowPhiKolMandeh / NowMandeh;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["Mandeh"] = NowMandeh;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiMandeh"] = NowPhiMandeh;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[iLastIndex]["PhiKolMandeh"] = NowPhiKolMandeh;
                        }
                    }

                }
            }
            // Fills GroupFlag down the table: only opening rows were given one, so any row whose
            // GroupFlag fails to convert, such as a DBNull, ends in the catch and takes the last
            // flag seen above it.
            int GroupFlag = 0;
            int GroupFlagOld = 0;
            if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                GroupFlag = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);
            }
            for (int ij = 1; ij <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; ij++)
            {
                try
                {
                    GroupFlagOld = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[ij]["GroupFlag"]);
                    if (GroupFlagOld != GroupFlag)
                    {
                        GroupFlag = GroupFlagOld;
                    }
                }
                catch
                {
                    // e.g. flags 1, none, none, 2, none become 1, 1, 1, 2, 2.
                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[ij]["GroupFlag"] = GroupFlag;
                }
            }

            // Filter for FindAllProductForGroupKardex on the same choices as the kardex query, but
            // as literal text with _SelectedId written in and with table-qualified column names;
            // the initial WHERE (1=1) text is kept only for _SelectedRadioButton values outside 0
            // to 2.
            string SearchString = " WHERE (1=1) ";
            switch (_SelectedRadioButton)
            {
                case 0: //انبار
                    if (_SelectedId > 0)
                    {
                        SearchString = " AND (dbo.Product_Anbar.AnbarId=" + _SelectedId + ") ";
                    }
                    else
                    {
                        SearchString = " ";
                    }
                    break;
                case 1: //گروه کالا
                    SearchString = " AND (dbo.ProductSubGroup.ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 2: //زیر گروه کالا
                    SearchString = " AND (dbo.Product.ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }

            // Every AnbarId/ProductId pair matching the filter, used to add pairs that had no rows
            // in the kardex query.
            DataSet dsProduct_Anbar = m_Product_AnbarDA.FindAllProductForGroupKardex(SearchString);
            // Group number for added pairs; while the kardex table is empty it stays 1.
            int i_Index = 1;

            for (int ii = 0; ii <= dsProduct_Anbar.Tables["Product_Anbar"].Rows.Count - 1; ii++)
            {
                bool AddNew = true;
                int AnbarId_New = Convert.ToInt32(dsProduct_Anbar.Tables["Product_Anbar"].Rows[ii]["AnbarId"]);
                int ProductId_New = Convert.ToInt32(dsProduct_Anbar.Tables["Product_Anbar"].Rows[ii]["ProductId"]);
                // Linear scan of the kardex table; a pair that already has any row gets nothing
                // added.
                for (int j = 0; j <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; j++)
                {
                    int AnbarId_Now_Amani = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]);
                    int ProductId_Now_Amani = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]);
                    if (AnbarId_New == AnbarId_Now_Amani && ProductId_New == ProductId_Now_Amani)
                    {
                        AddNew = false;
                        break;
                    }
                }
                if (AddNew == true)
                {
                    int i1_Index = 0;
                    // Each added pair is numbered one past the last row's GroupFlag, which the
                    // fill loop or an earlier append has set; e.g. a last flag of 4 gives 5.
                    if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        i1_Index = dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1;
                        i_Index = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[i1_Index]["GroupFlag"]) + 1;
                    }

                    ProductSpecForKardexTedadiDTO dto = m_Product_AnbarDA.GetProductSpecForKardexTedadi(AnbarId_New, ProductId_New);

                    // The whole-history row here uses GetFirstExist and GetFirstPurchasePrice
                    // rather than the spec DTO's values.
                    Decimal FirstExist = m_Product_AnbarDA.GetFirstExist(AnbarId_New, ProductId_New);
                    Decimal FirstPurachasePrice = m_ProductDA.GetFirstPurchasePrice(ProductId_New);
                    if (_ReportAll)
                    {
                        DataRow NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                        NewDataRow["SanadId"] = 0;
                        NewDataRow["AnbarId"] = AnbarId_New;
                        NewDataRow["ProductId"] = ProductId_New;
                        NewDataRow["InvoiceDate"] = objSanad.SanadDate;
                        NewDataRow["TimeUser"] = objSanad.SanadTime;

                        NewDataRow["Varedeh"] = FirstExist;
                        NewDataRow["PhiVaredeh"] = FirstPurachasePrice;
                        NewDataRow["PhiKolVaredeh"] = FirstExist * FirstPurachasePrice;
                        NewDataRow["Sadereh"] = 0;
                        NewDataRow["PhiSadereh"] = 0;
                        NewDataRow["PhiKolSadereh"] = 0;

                        NewDataRow["Mandeh"] = FirstExist;
                        NewDataRow["PhiMandeh"] = FirstPurachasePrice;
                        NewDataRow["PhiKolMandeh"] = FirstExist * FirstPurachasePrice;

                        NewDataRow["Description"] = "";
                        NewDataRow["InvoiceDescription"] = "";
                        NewDataRow["CustomerName"] = "";
                        NewDataRow["ProductCode"] = dto.ProductCode;
                        NewDataRow["UserName"] = "";
                        NewDataRow["NoeSanad"] = "مقدار اول دوره";
                        NewDataRow["ProductName"] = dto.ProductName;
                        NewDataRow["AnbarName"] = dto.AnbarName;

                        NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                        NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;

                        NewDataRow["UOMName"] = dto.UOMName;
                        NewDataRow["GroupFlag"] = i_Index;
                        NewDataRow["SarGrooh"] = 1;
                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                    }
                    else
                    {
                        // Date-limited: the pair's balance before _DateFrom is rebuilt from a
                        // query run here.
                        ProductGroupKardex_DataSet dsResult = new ProductGroupKardex_DataSet();
                        using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
                        {
                            using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                aCommand.Connection = Con;
                                aCommand.CommandType = CommandType.Text;
                                // This pair's earlier rows, with Mandeh, PhiMandeh and
                                // PhiKolMandeh selected as 0.0 so each row has those columns for
                                // the loop below to fill.
                                aCommand.CommandText = "SELECT   AnbarId, ProductId, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ,ProductMainGroupId ,ProductSubGroupId,UOMName ";

                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    aCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    aCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                                // Strictly before _DateFrom, so rows on the start date fall in the
                                // period, matching the >= of the main query.
                                aCommand.CommandText += " AND  ( InvoiceDate <@DateFrom) ";

                                aCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                aCommand.Parameters.Clear();
                                aCommand.Parameters.AddWithValue("@AnbarId", AnbarId_New);
                                aCommand.Parameters.AddWithValue("@ProductId", ProductId_New);
                                aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                                try
                                {
                                    Con.Open();
                                    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(aCommand))
                                    {
                                        da.SelectCommand = aCommand;
                                        da.SelectCommand.CommandTimeout = 0;
                                        // On failure the message is shown and the steps below use
                                        // whatever rows were loaded; with none, the opening row
                                        // falls back to first existence.
                                        da.Fill(dsResult, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }

                            }

                        }
                        int ResultRow = dsResult.Tables["اطلاعات فاکتور"].Rows.Count;
                        if (ResultRow > 0)
                        {
                            // The first earlier row starts from GetFirstExist, computed as in the
                            // loop above.
                            FirstExist = m_Product_AnbarDA.GetFirstExist(AnbarId_New, ProductId_New);
                            Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            Decimal NowMandeh = FirstExist + NowVaredeh - NowSadereh;

                            Decimal NowPhiVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]);
                            Decimal NowPhiSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"]);
                            Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                            Decimal NowPhiKolMandeh = NowMandeh * NowPhiMandeh;

                            dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = NowMandeh;
                            dsResult.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = NowPhiMandeh;
                            dsResult.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = NowPhiKolMandeh;
                        }
                        // Carries the balance through the remaining earlier rows with the
                        // _RavesheMohasebeh rule.
                        for (int jj = 1; jj <= dsResult.Tables["اطلاعات فاکتور"].Rows.Count - 1; jj++)
                        {
                            if (AnbarId_New == Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["AnbarId"]) && ProductId_New == Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["ProductId"]))
                            {
                                if (_RavesheMohasebeh == 0)
                                {
                                    Decimal OldMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj - 1]["Mandeh"]);
                                    Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Varedeh"]);
                                    Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Sadereh"]);
                                    Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                    Decimal NowPhiVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiVaredeh"]);
                                    Decimal NowPhiSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiSadereh"]);
                                    Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                                    Decimal OldPhiKolMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj - 1]["PhiKolMandeh"]);
                                    Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiKolVaredeh"]);
                                    Decimal NowPhiKolSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiKolSadereh"]);
                                    Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                    dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Mandeh"] = NowMandeh;
                                    dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiMandeh"] = NowPhiMandeh;
                                    dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiKolMandeh"] = NowPhiKolMandeh;
                                }
                                else
                                {
                                    Decimal OldMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj - 1]["Mandeh"]);
                                    Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Varedeh"]);
                                    Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Sadereh"]);
                                    Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                    if (NowMandeh == 0)
                                    {
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Mandeh"] = 0;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiMandeh"] = 0;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiKolMandeh"] = 0;
                                    }
                                    else
                                    {
                                        Decimal OldPhiKolMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj - 1]["PhiKolMandeh"]);
                                        Decimal NowPhiKolVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiKolVaredeh"]);
                                        Decimal NowPhiKolSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiKolSadereh"]);
                                        Decimal NowPhiKolMandeh = OldPhiKolMandeh + NowPhiKolVaredeh - NowPhiKolSadereh;

                                        Decimal NowPhiMandeh = NowPhiKolMandeh / NowMandeh;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Mandeh"] = NowMandeh;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiMandeh"] = NowPhiMandeh;
                                        dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["PhiKolMandeh"] = NowPhiKolMandeh;
                                    }
                                }

                            }
                            else
                            {
                                AnbarId_New = Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["AnbarId"]);
                                ProductId_New = Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["ProductId"]);
                                FirstExist = m_Product_AnbarDA.GetFirstExist(AnbarId_New, ProductId_New);
                                Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ii]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ii]["Sadereh"]);
                                Decimal NowMandeh = FirstExist + NowVaredeh - NowSadereh;

                                Decimal NowPhiVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ii]["PhiVaredeh"]);
                                Decimal NowPhiSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ii]["PhiSadereh"]);
                                Decimal NowPhiMandeh = NowPhiVaredeh + NowPhiSadereh;

                                Decimal NowPhiKolMandeh = NowMandeh * NowPhiMandeh;
                                dsResult.Tables["اطلاعات فاکتور"].Rows[ii]["Mandeh"] = NowMandeh;
                                dsResult.Tables["اطلاعات فاکتور"].Rows[ii]["PhiMandeh"] = NowPhiMandeh;
                                dsResult.Tables["اطلاعات فاکتور"].Rows[ii]["PhiKolMandeh"] = NowPhiKolMandeh;

                            }
                        }

                        // Same opening-row rule as above, but appended at the end with GroupFlag
                        // i_Index and SarGrooh 1.
                        DataRow NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                        if (ResultRow > 0)
                        {
                            NewDataRow["SanadId"] = 0;
                            NewDataRow["AnbarId"] = AnbarId_New;
                            NewDataRow["ProductId"] = ProductId_New;
                            NewDataRow["InvoiceDate"] = _DateFrom.ToString("yyyy/MM/dd");
                            NewDataRow["TimeUser"] = "";

                            NewDataRow["Mandeh"] = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ResultRow - 1]["Mandeh"]);
                            NewDataRow["PhiMandeh"] = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ResultRow - 1]["PhiMandeh"]);
                            NewDataRow["PhiKolMandeh"] = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ResultRow - 1]["PhiKolMandeh"]);
                            // A positive balance becomes a Varedeh; zero or negative becomes a
                            // Sadereh of its absolute value, with PhiKolSadereh the negated
                            // PhiKolMandeh.
                            if (Convert.ToDecimal(NewDataRow["Mandeh"]) > 0)
                            {
                                NewDataRow["Varedeh"] = Convert.ToDecimal(NewDataRow["Mandeh"]);
                                NewDataRow["PhiVaredeh"] = Convert.ToDecimal(NewDataRow["PhiMandeh"]);
                                NewDataRow["PhiKolVaredeh"] = Convert.ToDecimal(NewDataRow["PhiKolMandeh"]);
                                NewDataRow["Sadereh"] = 0;
                                NewDataRow["PhiSadereh"] = 0;
                                NewDataRow["PhiKolSadereh"] = 0;
                            }
                            else
                            {
                                NewDataRow["Varedeh"] = 0;
                                NewDataRow["PhiVaredeh"] = 0;
                                NewDataRow["PhiKolVaredeh"] = 0;
                                NewDataRow["Sadereh"] = Math.Abs(Convert.ToDecimal(NewDataRow["Mandeh"]));
                                NewDataRow["PhiSadereh"] = Convert.ToDecimal(NewDataRow["PhiMandeh"]);
                                NewDataRow["PhiKolSadereh"] = -Convert.ToDecimal(NewDataRow["PhiKolMandeh"]);
                            }


                            NewDataRow["Description"] = "";
                            NewDataRow["InvoiceDescription"] = "";
                            NewDataRow["CustomerName"] = "";
                            NewDataRow["ProductCode"] = dto.ProductCode;
                            NewDataRow["UserName"] = "";
                            NewDataRow["NoeSanad"] = "مقدار اول دوره";
                            NewDataRow["ProductName"] = dto.ProductName;
                            NewDataRow["AnbarName"] = dto.AnbarName;

                            NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                            NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;

                            NewDataRow["UOMName"] = dto.UOMName;
                            NewDataRow["GroupFlag"] = i_Index;
                            NewDataRow["SarGrooh"] = 1;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                        }
                        else
                        {
                            NewDataRow["SanadId"] = 0;
                            NewDataRow["AnbarId"] = AnbarId_New;
                            NewDataRow["ProductId"] = ProductId_New;
                            NewDataRow["InvoiceDate"] = objSanad.SanadDate;
                            NewDataRow["TimeUser"] = objSanad.SanadTime;


                            // FirstExist here is GetFirstExist and the price is
                            // GetFirstPurchasePrice.
                            NewDataRow["Varedeh"] = FirstExist;
                            NewDataRow["PhiVaredeh"] = FirstPurachasePrice;
                            NewDataRow["PhiKolVaredeh"] = FirstExist * FirstPurachasePrice;
                            NewDataRow["Sadereh"] = 0;
                            NewDataRow["PhiSadereh"] = 0;
                            NewDataRow["PhiKolSadereh"] = 0;

                            NewDataRow["Mandeh"] = FirstExist;
                            NewDataRow["PhiMandeh"] = FirstPurachasePrice;
                            NewDataRow["PhiKolMandeh"] = FirstExist * FirstPurachasePrice;

                            NewDataRow["Description"] = "";
                            NewDataRow["InvoiceDescription"] = "";
                            NewDataRow["CustomerName"] = "";
                            NewDataRow["ProductCode"] = dto.ProductCode;
                            NewDataRow["UserName"] = "";
                            NewDataRow["NoeSanad"] = "مقدار اول دوره";
                            NewDataRow["ProductName"] = dto.ProductName;
                            NewDataRow["AnbarName"] = dto.AnbarName;

                            NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                            NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;

                            NewDataRow["UOMName"] = dto.UOMName;
                            NewDataRow["GroupFlag"] = i_Index;
                            NewDataRow["SarGrooh"] = 1;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                        }
                    }
                }
            }

            // Summary pass: dsRiali gets one row per SarGrooh row of dsProductKardex1, and each
            // following row without SarGrooh is added into it.
            DataSet dsRiali = new ProductGroupKardexMain_DataSet();

            Decimal s1 = 0;
            Decimal s2 = 0;
            Decimal t1 = 0;
            Decimal t2 = 0;
            Product_AnbarDATA o = new Product_AnbarDATA();
            // Index of the summary row currently being summed; -1 while none exists.
            int cRow = -1;
            if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                // Row 0 is always an opening row, so it starts the first summary row without the
                // SarGrooh test.
                int aid = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                int pid = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);

                // Names and group names for the summary row come from the pair's
                // Product_AnbarDATA.
                o = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aid, pid);

                // s1 and s2 sum Varedeh and Sadereh, and t1 and t2 sum PhiKolVaredeh and
                // PhiKolSadereh, for the current pair, seeded from its opening row.
                s1 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                s2 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);

                t1 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolVaredeh"]);
                t2 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolSadereh"]);

                // The opening row's GroupFlag is copied onto the summary row.
                GroupFlagNow = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);

                DataRow NewDataRow = dsRiali.Tables["اطلاعات فاکتور"].NewRow();
                cRow++;
                NewDataRow["AnbarId"] = aid;
                NewDataRow["ProductId"] = pid;
                NewDataRow["VaredehKol"] = s1;
                NewDataRow["SaderehKol"] = s2;
                NewDataRow["ProductCode"] = o.TheProduct.ProductCode;
                // MandehKol and PhiKolMandeh are plain differences of the sums, e.g. Varedeh
                // totals 15 and Sadereh totals 8 give MandehKol 7.
                NewDataRow["MandehKol"] = s1 - s2;
                NewDataRow["ProductName"] = o.TheProduct.ProductName;
                NewDataRow["AnbarName"] = o.TheAnbar.AnbarName;
                NewDataRow["PhiKolVaredeh"] = t1;
                NewDataRow["PhiKolSadereh"] = t2;
                NewDataRow["PhiKolMandeh"] = t1 - t2;

                NewDataRow["ProductMainGroupName"] = o.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                NewDataRow["ProductSubGroupName"] = o.TheProduct.theProductSubGroup.ProductSubGroupName;
                NewDataRow["UOMName"] = o.TheProduct.theUOM.UOMName;
                NewDataRow["GroupFlag"] = GroupFlagNow;
                NewDataRow["SarGrooh"] = 1;
                // Placeholders; AvvaleDoreh and TayeDoreh are filled after this loop.
                NewDataRow["AvvaleDoreh"] = 0;
                NewDataRow["TayeDoreh"] = 0;



                dsRiali.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);


            }
            for (int k = 1; k <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; k++)
            {
                // Convert.ToInt32 on SarGrooh throws for rows without one (DBNull), so only
                // opening rows complete this block and start a new summary row; the catch adds
                // every other row into row cRow, and any other exception in the block takes that
                // same path.
                try
                {
                    int SarGrooh = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["SarGrooh"]);

                    int aid = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["AnbarId"]);
                    int pid = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"]);

                    o = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(aid, pid);
                    s1 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                    s2 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                    t1 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolVaredeh"]);
                    t2 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolSadereh"]);
                    GroupFlagNow = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["GroupFlag"]);


                    DataRow NewDataRow = dsRiali.Tables["اطلاعات فاکتور"].NewRow();
                    // cRow now points at the summary row just added, so the catch-path rows that
                    // follow add into it.
                    cRow++;
                    NewDataRow["AnbarId"] = aid;
                    NewDataRow["ProductId"] = pid;
                    NewDataRow["VaredehKol"] = s1;
                    NewDataRow["SaderehKol"] = s2;
                    NewDataRow["ProductCode"] = o.TheProduct.ProductCode;
                    NewDataRow["MandehKol"] = s1 - s2;
                    NewDataRow["ProductName"] = o.TheProduct.ProductName;
                    NewDataRow["AnbarName"] = o.TheAnbar.AnbarName;
                    NewDataRow["PhiKolVaredeh"] = t1;
                    NewDataRow["PhiKolSadereh"] = t2;
                    NewDataRow["PhiKolMandeh"] = t1 - t2;
                    NewDataRow["ProductMainGroupName"] = o.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    NewDataRow["ProductSubGroupName"] = o.TheProduct.theProductSubGroup.ProductSubGroupName;
                    NewDataRow["UOMName"] = o.TheProduct.theUOM.UOMName;
                    NewDataRow["GroupFlag"] = GroupFlagNow;
                    NewDataRow["SarGrooh"] = 1;
                    NewDataRow["AvvaleDoreh"] = 0;
                    NewDataRow["TayeDoreh"] = 0;

                    dsRiali.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                }
                catch
                {
                    // Running sums for the current pair, e.g. opening Varedeh 10, then Varedeh 5,
                    // then Sadereh 8 give VaredehKol 15, SaderehKol 8 and MandehKol 7.
                    s1 = s1 + Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                    s2 = s2 + Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                    t1 = t1 + Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolVaredeh"]);
                    t2 = t2 + Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["PhiKolSadereh"]);



                    // All six total columns of row cRow are rewritten for each added row, so after
                    // the pair's last row they hold its full totals.
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["VaredehKol"] = s1;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["SaderehKol"] = s2;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["MandehKol"] = s1 - s2;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["PhiKolVaredeh"] = t1;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["PhiKolSadereh"] = t2;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["PhiKolMandeh"] = t1 - t2;

                }

            }

            // AvvaleDoreh and TayeDoreh split VaredehKol into the starting amount and the period's
            // own Varedeh.
            if (_ReportAll)
            {
                for (int k = 0; k <= dsRiali.Tables["اطلاعات فاکتور"].Rows.Count - 1; k++)
                {
                    int aid = Convert.ToInt32(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["AnbarId"]);
                    int pid = Convert.ToInt32(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"]);

                    // The opening row's Varedeh came from first existence, so subtracting it
                    // leaves the movements, e.g. FirstExist 10 and VaredehKol 15 give TayeDoreh 5.
                    Decimal t = m_Product_AnbarDA.GetFirstExist(aid, pid);
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["AvvaleDoreh"] = t;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["TayeDoreh"] = Convert.ToDecimal(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["VaredehKol"]) - t; 
                }
            }
            else
            {
                for (int k = 0; k <= dsRiali.Tables["اطلاعات فاکتور"].Rows.Count - 1; k++)
                {
                    int aid = Convert.ToInt32(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["AnbarId"]);
                    int pid = Convert.ToInt32(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"]);


                    // Balance of the pair before _DateFrom for the chosen _NoeReport.
                    Decimal t = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(aid, pid, _DateFrom, _NoeReport);
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["AvvaleDoreh"] = t;
                    // Only a positive starting balance was shown as Varedeh in the opening row, so
                    // only a positive t is removed: t 4 with VaredehKol 10 gives 6, and t -3 with
                    // VaredehKol 6 gives 6 because that balance went to Sadereh.
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["TayeDoreh"] = Convert.ToDecimal(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["VaredehKol"]) - Math.Max(t, 0); 
                }
            }
            // The cast holds because dsRiali was created as ProductGroupKardexMain_DataSet.
            return (ProductGroupKardexMain_DataSet)dsRiali;
        }

        /// <summary>
        /// Quantity-only counterpart of GetRialiData: the same steps without prices, PhiKol columns
        /// or _RavesheMohasebeh, and with its own pre-_DateFrom query in place of
        /// GetProductGroupKardexRialiDataSet.
        /// </summary>
        private ProductGroupKardexTedadiMain_DataSet GetTedadiData()
        {
            // Same filter fragment as in GetRialiData, referring to @SelectedId.
            string SelectedRadioButton = "";
            switch (_SelectedRadioButton)
            {
                case 0: //انبار
                    if (_SelectedId > 0)
                    {
                        SelectedRadioButton = " AND (AnbarId=@SelectedId) ";
                    }
                    else
                    {
                        SelectedRadioButton = " ";
                    }
                    break;
                case 1: //گروه کالا
                    SelectedRadioButton = " AND (ProductMainGroupId =@SelectedId) ";
                    break;
                case 2: //زیر گروه کالا
                    SelectedRadioButton = " AND (ProductSubGroupId =@SelectedId) ";
                    break;
            }
            //'اطلاعات فاکتور
            ProductGroupKardexTedadi_DataSet dsProductKardex1 = new ProductGroupKardexTedadi_DataSet();
            // Same fetch as in GetRialiData, filled into ProductGroupKardexTedadi_DataSet.
            using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                {
                    aCommand.Connection = Con;
                    aCommand.CommandType = CommandType.Text;
                    if (_NoeReport == 0)
                    {
                        // Mandeh is selected as 0.0 so each row has the column the running balance
                        // is written into; this form also reads InvoiceId, which the _NoeReport 1
                        // form does not.
                        aCommand.CommandText = "SELECT     InvoiceId,SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  ProductMainGroupId ,ProductSubGroupId,UOMName, 0.0 as Mandeh  ";

                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            aCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            aCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) " + SelectedRadioButton;

                        if (_ReportAll == false)
                            aCommand.CommandText += " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";


                        // Same ordering requirement as in GetRialiData: each pair's rows
                        // contiguous and in time order.
                        aCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    else
                    {

                        // _NoeReport 1 reads the views without amani movements; their totals
                        // return later as two rows per pair.
                        aCommand.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,   ProductMainGroupId ,ProductSubGroupId ,UOMName , 0.0 as Mandeh ";

                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            aCommand.CommandText += " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            aCommand.CommandText += " FROM         dbo.KardexWithoutAmani ";
                        }
                        aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) " + SelectedRadioButton;

                        if (_ReportAll == false)
                            aCommand.CommandText += " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";


                        aCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }


                    // All three parameters in both branches, formatted as in GetRialiData.
                    aCommand.Parameters.Clear();
                    aCommand.Parameters.AddWithValue("@SelectedId", _SelectedId);
                    aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                    aCommand.Parameters.AddWithValue("@DateTo", _DateTo.ToString("yyyy/MM/dd"));
                    try
                    {
                        Con.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(aCommand))
                        {
                            da.SelectCommand = aCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dsProductKardex1, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

            }
            // Source of the date and time for opening rows built from first existence.
            SanadDATA objSanad = m_SanadDA.GetSanadWithoutDetailsById(1);
            int AnbarId_First = 0;
            int ProductId_First = 0;
            int AnbarId_Now = 0;
            int ProductId_Now = 0;
            int GroupFlagNow = 1;
            //'ایجاد مقدار اول دوره
            if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                AnbarId_First = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                ProductId_First = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);
            }

            int i = 0;
            // One pass per pair, as in GetRialiData: opening row at i, inner loop over the pair,
            // then i moved to before the next pair.
            for (i = 0; i <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; i++)
            {
                AnbarId_Now = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
                ProductId_Now = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);
                if (AnbarId_First == AnbarId_Now && ProductId_First == ProductId_Now)
                {
                    // This spec DTO serves both the generated rows' names and the FirstExist that
                    // seeds the pre-date balance below.
                    ProductSpecForGroupKardexTedadiDTO dto = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(AnbarId_Now, ProductId_Now);
                    
                    Decimal FirstExist = dto.FirstExist;
                    Decimal FirstPurachasePrice = dto.FirstPurchasePrice;
                    DataRow NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                    // Whole history: the opening row's Varedeh and Mandeh are both FirstExist and
                    // Sadereh is 0.
                    if (_ReportAll)
                    {
                        NewDataRow["SanadId"] = 0;
                        NewDataRow["AnbarId"] = AnbarId_Now;
                        NewDataRow["ProductId"] = ProductId_Now;
                        NewDataRow["InvoiceDate"] = objSanad.SanadDate;
                        NewDataRow["TimeUser"] = objSanad.SanadTime;

                        // The inner loop continues from this Mandeh, e.g. 10 followed by a Sadereh
                        // of 4 gives 6.
                        NewDataRow["Varedeh"] = FirstExist;

                        NewDataRow["Sadereh"] = 0;
                        NewDataRow["Mandeh"] = FirstExist;
                        NewDataRow["Description"] = "";
                        NewDataRow["InvoiceDescription"] = "";
                        NewDataRow["CustomerName"] = "";
                        NewDataRow["ProductCode"] = dto.ProductCode;
                        NewDataRow["UserName"] = "";
                        NewDataRow["NoeSanad"] = "مقدار اول دوره";
                        NewDataRow["ProductName"] = dto.ProductName;
                        NewDataRow["AnbarName"] = dto.AnbarName;
                        NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                        NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                        NewDataRow["UOMName"] = dto.UOMName;
                        NewDataRow["GroupFlag"] = GroupFlagNow;

                        NewDataRow["SarGrooh"] = 1;
                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, i);
                    }
                    else
                    {
                        // Date-limited: reads the pair's rows before _DateFrom to rebuild its
                        // balance at the start of the period.
                        ProductGroupKardexTedadi_DataSet dsResult = new ProductGroupKardexTedadi_DataSet();
                        using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
                        {
                            using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                aCommand.Connection = Con;
                                aCommand.CommandType = CommandType.Text;
                                aCommand.CommandText = "SELECT   AnbarId, ProductId,  cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , 0.0 AS Mandeh,  ProductMainGroupId ,ProductSubGroupId, UOMName ";

                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    aCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    aCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                                // Rows dated on _DateFrom are excluded here and included by the
                                // main query's >=.
                                aCommand.CommandText += " AND  ( InvoiceDate <@DateFrom) ";

                                aCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                aCommand.Parameters.Clear();
                                aCommand.Parameters.AddWithValue("@AnbarId", AnbarId_Now);
                                aCommand.Parameters.AddWithValue("@ProductId", ProductId_Now);
                                aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                                try
                                {
                                    Con.Open();
                                    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(aCommand))
                                    {
                                        da.SelectCommand = aCommand;
                                        da.SelectCommand.CommandTimeout = 0;
                                        da.Fill(dsResult, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }

                            }

                        }
                        int ResultRow = dsResult.Tables["اطلاعات فاکتور"].Rows.Count;

                        // The first earlier row starts from the DTO's FirstExist, e.g. FirstExist
                        // 10, Varedeh 0, Sadereh 4 gives Mandeh 6.
                        if (ResultRow > 0)
                        {
                            Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            Decimal NowMandeh = FirstExist + NowVaredeh - NowSadereh;

                            dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = NowMandeh;
                            
                        }
                        // Each further earlier row adds its Varedeh to, and subtracts its Sadereh
                        // from, the Mandeh of the row above.
                        for (int j = 1; j <= dsResult.Tables["اطلاعات فاکتور"].Rows.Count - 1; j++)
                        {
                            if (AnbarId_Now == Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]) && ProductId_Now == Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]))
                            {
                                Decimal OldMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j - 1]["Mandeh"]);
                                Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
                                Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = NowMandeh;

                            }
                            else
                            {
                                // A row of another pair restarts from GetFirstExist and replaces
                                // AnbarId_Now/ProductId_Now used by the opening row and inner loop
                                // below.
                                AnbarId_Now = Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]);
                                ProductId_Now = Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]);
                                FirstExist = m_Product_AnbarDA.GetFirstExist(AnbarId_Now, ProductId_Now);
                                Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
                                Decimal NowMandeh = FirstExist + NowVaredeh - NowSadereh;

                                dsResult.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = NowMandeh;

                            }
                        }

                        NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                        // Opening row from the last earlier balance: positive as Varedeh,
                        // otherwise its absolute value as Sadereh, e.g. Mandeh -2 gives Sadereh 2;
                        // Mandeh keeps the signed value, so the inner loop continues from -2.
                        if (ResultRow > 0)
                        {
                            NewDataRow["SanadId"] = 0;
                            NewDataRow["AnbarId"] = AnbarId_Now;
                            NewDataRow["ProductId"] = ProductId_Now;
                            NewDataRow["InvoiceDate"] = _DateFrom.ToString("yyyy/MM/dd");
                            NewDataRow["TimeUser"] = "";

                            NewDataRow["Mandeh"] = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ResultRow - 1]["Mandeh"]);
                            if (Convert.ToDecimal(NewDataRow["Mandeh"]) > 0)
                            {
                                NewDataRow["Varedeh"] = Convert.ToDecimal(NewDataRow["Mandeh"]);
                                NewDataRow["Sadereh"] = 0;
                            }
                            else
                            {
                                NewDataRow["Varedeh"] = 0;
                                NewDataRow["Sadereh"] = Math.Abs(Convert.ToDecimal(NewDataRow["Mandeh"]));
                            }
                           
                            
                            NewDataRow["Description"] = "";
                            NewDataRow["InvoiceDescription"] = "";
                            NewDataRow["CustomerName"] = "";
                            NewDataRow["ProductCode"] = dto.ProductCode;
                            NewDataRow["UserName"] = "";
                            NewDataRow["NoeSanad"] = "مقدار اول دوره";
                            NewDataRow["ProductName"] = dto.ProductName;
                            NewDataRow["AnbarName"] =dto.AnbarName;

                            NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                            NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;

                            NewDataRow["UOMName"] = dto.UOMName;
                            NewDataRow["GroupFlag"] = GroupFlagNow;
                            NewDataRow["SarGrooh"] = 1;

                            //'مهم درج سطر جدید با مشخصات داده شده
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, i);
                        }
                        else
                        {
                            // No earlier rows: start from FirstExist, dated with objSanad's date
                            // and time.
                            NewDataRow["SanadId"] = 0;
                            NewDataRow["AnbarId"] = AnbarId_Now;
                            NewDataRow["ProductId"] = ProductId_Now;
                            NewDataRow["InvoiceDate"] = objSanad.SanadDate;
                            NewDataRow["TimeUser"] = objSanad.SanadTime;

                            NewDataRow["Varedeh"] = FirstExist;

                            NewDataRow["Sadereh"] = 0;
                            NewDataRow["Mandeh"] = FirstExist;
                            NewDataRow["Description"] = "";
                            NewDataRow["InvoiceDescription"] = "";
                            NewDataRow["CustomerName"] = "";
                            NewDataRow["ProductCode"] = dto.ProductCode;
                            NewDataRow["UserName"] = "";
                            NewDataRow["NoeSanad"] = "مقدار اول دوره";
                            NewDataRow["ProductName"] = dto.ProductName;
                            NewDataRow["AnbarName"] = dto.AnbarName;
                            NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                            NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                            NewDataRow["UOMName"] = dto.UOMName;
                            NewDataRow["GroupFlag"] = GroupFlagNow;

                            NewDataRow["SarGrooh"] = 1;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, i);

                        }
                    }
                    // Walks the pair's movements after the opening row; each Mandeh is the row
                    // above plus Varedeh minus Sadereh, e.g. 6, then Varedeh 3 gives 9, then
                    // Sadereh 5 gives 4.
                    int NewIndex = 0;
                    NewIndex = i + 1;
                    for (; NewIndex <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; NewIndex++)
                    {
                        AnbarId_First = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["AnbarId"]);
                        ProductId_First = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["ProductId"]);
                        if (AnbarId_First == AnbarId_Now && ProductId_First == ProductId_Now)
                        {
                            Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                            Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                            Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                            Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;
                        }
                        else
                        {
                            // 'ایجاد سطر جمع پرداخت های امانی
                            if (_NoeReport == 1)
                            {

                                // The next pair has been reached and amani movements were
                                // excluded, so the finished pair's amani Varedeh and Sadereh
                                // totals are inserted as two rows before it.
                                Decimal Varedeh_KardexAmani = 0;

                                Decimal Sadereh_KardexAmani = 0;

                                using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
                                {
                                    using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                                    {
                                        aCommand.Connection = Con;
                                        aCommand.CommandType = CommandType.Text;
                                        // Quantities only; ISNULL makes a pair without amani rows
                                        // return 0 rather than NULL.
                                        aCommand.CommandText = " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh, " +
                                                               " CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh " +
                                                               " FROM         dbo.KardexOnlyAmani";

                                        aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                                        if (_ReportAll == false)
                                            aCommand.CommandText += " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";

                                        aCommand.Parameters.Clear();
                                        aCommand.Parameters.AddWithValue("@AnbarId", AnbarId_Now);
                                        aCommand.Parameters.AddWithValue("@ProductId", ProductId_Now);
                                        aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                                        aCommand.Parameters.AddWithValue("@DateTo", _DateTo.ToString("yyyy/MM/dd"));
                                        try
                                        {
                                            Con.Open();

                                            using (System.Data.SqlClient.SqlDataReader Reader = aCommand.ExecuteReader())
                                            {
                                                if (Reader.Read())
                                                {
                                                    Varedeh_KardexAmani = Convert.ToDecimal(Reader["Varedeh"]);
                                                    Sadereh_KardexAmani = Convert.ToDecimal(Reader["Sadereh"]);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(this, ex.Message);
                                        }

                                    }

                                }
                                // Sadereh-side total row first, then the Varedeh-side one; both
                                // start with Mandeh 0 and get no GroupFlag or SarGrooh.
                                NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                                NewDataRow["SanadId"] = 0;
                                NewDataRow["AnbarId"] = AnbarId_Now;
                                NewDataRow["ProductId"] = ProductId_Now;
                                NewDataRow["InvoiceDate"] = System.DateTime.Now;
                                NewDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();

                                NewDataRow["Varedeh"] = 0;

                                NewDataRow["Sadereh"] = Sadereh_KardexAmani;

                                NewDataRow["Mandeh"] = 0;

                                NewDataRow["Description"] = "";
                                NewDataRow["InvoiceDescription"] = "";
                                NewDataRow["CustomerName"] = "";
                                NewDataRow["ProductCode"] = dto.ProductCode;
                                NewDataRow["UserName"] = "";
                                NewDataRow["NoeSanad"] = "جمع امانیهای پرداختی";
                                NewDataRow["ProductName"] = dto.ProductName;
                                NewDataRow["AnbarName"] = dto.AnbarName;
                                NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                                NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                                NewDataRow["UOMName"] = dto.UOMName;


                                // NewIndex is the next pair's first row here, so the row lands
                                // between the two pairs.
                                if (NewIndex == dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                                }
                                else
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, NewIndex);
                                }

                                NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                                NewDataRow["SanadId"] = 0;
                                NewDataRow["AnbarId"] = AnbarId_Now;
                                NewDataRow["ProductId"] = ProductId_Now;
                                NewDataRow["InvoiceDate"] = System.DateTime.Now;
                                NewDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();

                                NewDataRow["Varedeh"] = Varedeh_KardexAmani;
                                NewDataRow["Sadereh"] = 0;
                                NewDataRow["Mandeh"] = 0;

                                NewDataRow["Description"] = "";
                                NewDataRow["InvoiceDescription"] = "";
                                NewDataRow["CustomerName"] = "";
                                NewDataRow["ProductCode"] = dto.ProductCode;
                                NewDataRow["UserName"] = "";
                                NewDataRow["NoeSanad"] = "جمع امانیهای دریافتی";
                                NewDataRow["ProductName"] = dto.ProductName;
                                NewDataRow["AnbarName"] = dto.AnbarName;

                                NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                                NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                                NewDataRow["UOMName"] = dto.UOMName;

                                // The Varedeh-side row goes right after the Sadereh-side row.
                                NewIndex = NewIndex + 1;
                                if (NewIndex == dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                                }
                                else
                                {
                                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.InsertAt(NewDataRow, NewIndex);
                                }


                                // Same index walk as in GetRialiData: rebalance N - 1 from N - 2,
                                // then N from N - 1, and the final + 2 lands on the next pair's
                                // first row at N + 2.
                                NewIndex = NewIndex - 2;

                                Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                                Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                                Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;

                                // The Sadereh-side total row at N, rebalanced from the row above.
                                NewIndex = NewIndex + 1;
                                OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex - 1]["Mandeh"]);
                                NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Varedeh"]);
                                NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Sadereh"]);
                                NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[NewIndex]["Mandeh"] = NowMandeh;

                                NewIndex = NewIndex + 2;


                            }

                            // New number for the next pair before returning to the outer loop.
                            GroupFlagNow = GroupFlagNow + 1;
                            break;
                        }
                    }
                    // The outer increment moves i to the next pair's first row; at the end of the
                    // table this leaves i equal to the row count.
                    i = NewIndex - 1;
                }
            }
            // The row count before the last pair's amani rows are appended, that is, the index the
            // first of them receives.
            int RealLastIndex = i;
            if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                // The last pair has no following pair to trigger the inner-loop branch, so its
                // amani rows are added here.
                if (_NoeReport == 1)
                {
                    ProductSpecForGroupKardexTedadiDTO dto = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(AnbarId_Now, ProductId_Now);

                    Decimal Varedeh_KardexAmani = 0;
                    Decimal Sadereh_KardexAmani = 0;

                    using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
                    {
                        using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                        {
                            aCommand.Connection = Con;
                            aCommand.CommandType = CommandType.Text;
                            aCommand.CommandText = " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh, " +
                                                   " CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh " +
                                                   " FROM         dbo.KardexOnlyAmani";

                            aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                            if (_ReportAll == false)
                                aCommand.CommandText += " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";

                            aCommand.Parameters.Clear();
                            aCommand.Parameters.AddWithValue("@AnbarId", AnbarId_Now);
                            aCommand.Parameters.AddWithValue("@ProductId", ProductId_Now);
                            aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                            aCommand.Parameters.AddWithValue("@DateTo", _DateTo.ToString("yyyy/MM/dd"));
                            try
                            {
                                Con.Open();

                                using (System.Data.SqlClient.SqlDataReader Reader = aCommand.ExecuteReader())
                                {
                                    if (Reader.Read())
                                    {
                                        Varedeh_KardexAmani = Convert.ToDecimal(Reader["Varedeh"]);
                                        Sadereh_KardexAmani = Convert.ToDecimal(Reader["Sadereh"]);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }

                        }

                    }
                    DataRow NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                    NewDataRow["SanadId"] = 0;
                    NewDataRow["AnbarId"] = AnbarId_Now;
                    NewDataRow["ProductId"] = ProductId_Now;
                    NewDataRow["InvoiceDate"] = System.DateTime.Now;
                    NewDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();

                    NewDataRow["Varedeh"] = 0;
                    NewDataRow["Sadereh"] = Sadereh_KardexAmani;
                    NewDataRow["Mandeh"] = 0;

                    NewDataRow["Description"] = "";
                    NewDataRow["InvoiceDescription"] = "";
                    NewDataRow["CustomerName"] = "";
                    NewDataRow["ProductCode"] = dto.ProductCode;
                    NewDataRow["UserName"] = "";
                    NewDataRow["NoeSanad"] = "جمع امانیهای پرداختی";
                    NewDataRow["ProductName"] = dto.ProductName;
                    NewDataRow["AnbarName"] = dto.AnbarName;
                    NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                    NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                    NewDataRow["UOMName"] = dto.UOMName;
                    // Appended after the last pair's movements, at index RealLastIndex.
                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);

                    NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                    NewDataRow["SanadId"] = 0;
                    NewDataRow["AnbarId"] = AnbarId_Now;
                    NewDataRow["ProductId"] = ProductId_Now;
                    NewDataRow["InvoiceDate"] = System.DateTime.Now;
                    NewDataRow["TimeUser"] = m_CommonDA.CurrentTimeLong();

                    NewDataRow["Varedeh"] = Varedeh_KardexAmani;
                    NewDataRow["Sadereh"] = 0;
                    NewDataRow["Mandeh"] = 0;

                    NewDataRow["Description"] = "";
                    NewDataRow["InvoiceDescription"] = "";
                    NewDataRow["CustomerName"] = "";
                    NewDataRow["ProductCode"] = dto.ProductCode;
                    NewDataRow["UserName"] = "";
                    NewDataRow["NoeSanad"] = "جمع امانیهای دریافتی";
                    NewDataRow["ProductName"] = dto.ProductName;
                    NewDataRow["AnbarName"] = dto.AnbarName;
                    NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                    NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;
                    NewDataRow["UOMName"] = dto.UOMName;
                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);

                    // Rebalances the two appended rows in order, each from the row above, e.g.
                    // rows 20 and 21 from 19 and 20.
                    Decimal OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[RealLastIndex - 1]["Mandeh"]);
                    Decimal NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[RealLastIndex]["Varedeh"]);
                    Decimal NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[RealLastIndex]["Sadereh"]);
                    Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;
                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[RealLastIndex]["Mandeh"] = NowMandeh;

                    RealLastIndex = RealLastIndex + 1;
                    OldMandeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[RealLastIndex - 1]["Mandeh"]);
                    NowVaredeh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[RealLastIndex]["Varedeh"]);
                    NowSadereh = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[RealLastIndex]["Sadereh"]);
                    NowMandeh = OldMandeh + NowVaredeh - NowSadereh;
                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[RealLastIndex]["Mandeh"] = NowMandeh;
                }
            }

            // Fills GroupFlag downward; any row whose GroupFlag fails to convert takes the last
            // valid one above it.
            int GroupFlag = 0;
            int GroupFlagOld = 0;
            if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                GroupFlag = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);
            }
            for (int ij = 1; ij <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; ij++)
            {
                try
                {
                    GroupFlagOld = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[ij]["GroupFlag"]);
                    if (GroupFlagOld != GroupFlag)
                    {
                        GroupFlag = GroupFlagOld;
                    }
                }
                catch
                {
                    // e.g. flags 1, none, none, 2, none become 1, 1, 1, 2, 2.
                    dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[ij]["GroupFlag"] = GroupFlag;
                }
            }

            // Filter text for FindAllProductForGroupKardex, built as in GetRialiData.
            string SearchString = " WHERE (1=1) ";
            switch (_SelectedRadioButton)
            {
                case 0: //انبار
                    if (_SelectedId > 0)
                    {
                        SearchString = " AND (dbo.Product_Anbar.AnbarId=" + _SelectedId + ") ";
                    }
                    else
                    {
                        SearchString = " ";
                    }
                    break;
                case 1: //گروه کالا
                    SearchString = " AND (dbo.ProductSubGroup.ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 2: //زیر گروه کالا
                    SearchString = " AND (dbo.Product.ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }


            DataSet dsProduct_Anbar = m_Product_AnbarDA.FindAllProductForGroupKardex(SearchString);
            int i_Index = 1;

            // Adds an opening row for each filtered pair that has no row yet, so pairs without
            // movements still reach the summary.
            for (int ii = 0; ii <= dsProduct_Anbar.Tables["Product_Anbar"].Rows.Count - 1; ii++)
            {
                bool AddNew = true;
                int AnbarId_New = Convert.ToInt32(dsProduct_Anbar.Tables["Product_Anbar"].Rows[ii]["AnbarId"]);
                int ProductId_New = Convert.ToInt32(dsProduct_Anbar.Tables["Product_Anbar"].Rows[ii]["ProductId"]);
                for (int j = 0; j <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; j++)
                {
                    int AnbarId_Now_Amani = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]);
                    int ProductId_Now_Amani = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]);
                    if (AnbarId_New == AnbarId_Now_Amani && ProductId_New == ProductId_Now_Amani)
                    {
                        AddNew = false;
                        break;
                    }
                }
                if (AddNew == true)
                {
                    int i1_Index = 0;
                    if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        i1_Index = dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1;
                        // e.g. a last row carrying GroupFlag 4 gives the next added pair 5.
                        i_Index = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[i1_Index]["GroupFlag"]) + 1;
                    }

                    ProductSpecForGroupKardexTedadiDTO dto = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(AnbarId_New, ProductId_New);
                    // Both come from the spec DTO; FirstExist is replaced by GetFirstExist when
                    // earlier rows exist.
                    Decimal FirstExist = dto.FirstExist;
                    Decimal FirstPurachasePrice = dto.FirstPurchasePrice;
                    if (_ReportAll)
                    {
                        DataRow NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                        NewDataRow["SanadId"] = 0;
                        NewDataRow["AnbarId"] = AnbarId_New;
                        NewDataRow["ProductId"] = ProductId_New;
                        NewDataRow["InvoiceDate"] = objSanad.SanadDate;
                        NewDataRow["TimeUser"] = objSanad.SanadTime;

                        NewDataRow["Varedeh"] = FirstExist;

                        NewDataRow["Sadereh"] = 0;
                        NewDataRow["Mandeh"] = FirstExist;
                        NewDataRow["Description"] = "";
                        NewDataRow["InvoiceDescription"] = "";
                        NewDataRow["CustomerName"] = "";
                        NewDataRow["ProductCode"] = dto.ProductCode;
                        NewDataRow["UserName"] = "";
                        NewDataRow["NoeSanad"] = "مقدار اول دوره";
                        NewDataRow["ProductName"] = dto.ProductName;
                        NewDataRow["AnbarName"] = dto.AnbarName;

                        NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                        NewDataRow["ProductMainGroupId"] =dto.ProductMainGroupId;

                        NewDataRow["UOMName"] = dto.UOMName;
                        NewDataRow["GroupFlag"] = i_Index;
                        NewDataRow["SarGrooh"] = 1;
                        dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                    }
                    else
                    {
                        ProductGroupKardexTedadi_DataSet dsResult = new ProductGroupKardexTedadi_DataSet();
                        using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
                        {
                            using (System.Data.SqlClient.SqlCommand aCommand = new System.Data.SqlClient.SqlCommand())
                            {
                                aCommand.Connection = Con;
                                aCommand.CommandType = CommandType.Text;
                                // Earlier rows of this pair, with Mandeh selected as 0.0 to be
                                // filled below.
                                aCommand.CommandText = "SELECT   AnbarId, ProductId, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , 0.0 AS Mandeh, ProductMainGroupId ,ProductSubGroupId,UOMName ";

                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    aCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    aCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                }
                                aCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                                aCommand.CommandText += " AND  ( InvoiceDate <@DateFrom) ";

                                aCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                aCommand.Parameters.Clear();
                                aCommand.Parameters.AddWithValue("@AnbarId", AnbarId_New);
                                aCommand.Parameters.AddWithValue("@ProductId", ProductId_New);
                                aCommand.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                                try
                                {
                                    Con.Open();
                                    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(aCommand))
                                    {
                                        da.SelectCommand = aCommand;
                                        da.SelectCommand.CommandTimeout = 0;
                                        da.Fill(dsResult, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }

                            }

                        }
                        int ResultRow = dsResult.Tables["اطلاعات فاکتور"].Rows.Count;
                        // The first earlier row starts from GetFirstExist; the following rows
                        // carry the balance forward.
                        if (ResultRow > 0)
                        {
                            FirstExist = m_Product_AnbarDA.GetFirstExist(AnbarId_New, ProductId_New); 
                            Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            Decimal NowMandeh = FirstExist + NowVaredeh - NowSadereh;

                            dsResult.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = NowMandeh;

                        }
                        for (int jj = 1; jj <= dsResult.Tables["اطلاعات فاکتور"].Rows.Count - 1; jj++)
                        {
                            if (AnbarId_New == Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["AnbarId"]) && ProductId_New == Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["ProductId"]))
                            {
                                Decimal OldMandeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj - 1]["Mandeh"]);
                                Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Sadereh"]);
                                Decimal NowMandeh = OldMandeh + NowVaredeh - NowSadereh;

                                dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Mandeh"] = NowMandeh;

                            }
                            else
                            {
                                AnbarId_New = Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["AnbarId"]);
                                ProductId_New = Convert.ToInt32(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["ProductId"]);
                                FirstExist = m_Product_AnbarDA.GetFirstExist(AnbarId_New, ProductId_New);
                                Decimal NowVaredeh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Varedeh"]);
                                Decimal NowSadereh = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Sadereh"]);
                                Decimal NowMandeh = FirstExist + NowVaredeh - NowSadereh;

                                dsResult.Tables["اطلاعات فاکتور"].Rows[jj]["Mandeh"] = NowMandeh;

                            }
                        }

                        // Opening row from the last earlier balance or from first existence,
                        // appended at the end with GroupFlag i_Index and SarGrooh 1.
                        DataRow NewDataRow = dsProductKardex1.Tables["اطلاعات فاکتور"].NewRow();
                        if (ResultRow > 0)
                        {
                            NewDataRow["SanadId"] = 0;
                            NewDataRow["AnbarId"] = AnbarId_New;
                            NewDataRow["ProductId"] = ProductId_New;
                            NewDataRow["InvoiceDate"] = _DateFrom.ToString("yyyy/MM/dd");
                            NewDataRow["TimeUser"] = "";

                            NewDataRow["Mandeh"] = Convert.ToDecimal(dsResult.Tables["اطلاعات فاکتور"].Rows[ResultRow - 1]["Mandeh"]);
                            if (Convert.ToDecimal(NewDataRow["Mandeh"]) > 0)
                            {
                                NewDataRow["Varedeh"] = Convert.ToDecimal(NewDataRow["Mandeh"]);
                                NewDataRow["Sadereh"] = 0;
                            }
                            else
                            {
                                NewDataRow["Varedeh"] = 0;
                                NewDataRow["Sadereh"] = Math.Abs(Convert.ToDecimal(NewDataRow["Mandeh"]));
                            }

                            NewDataRow["Description"] = "";
                            NewDataRow["InvoiceDescription"] = "";
                            NewDataRow["CustomerName"] = "";
                            NewDataRow["ProductCode"] = dto.ProductCode;
                            NewDataRow["UserName"] = "";
                            NewDataRow["NoeSanad"] = "مقدار اول دوره";
                            NewDataRow["ProductName"] = dto.ProductName;
                            NewDataRow["AnbarName"] =dto.AnbarName;

                            NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                            NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;

                            NewDataRow["UOMName"] = dto.UOMName;
                            NewDataRow["GroupFlag"] = i_Index;
                            NewDataRow["SarGrooh"] = 1;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                        }
                        else
                        {
                            NewDataRow["SanadId"] = 0;
                            NewDataRow["AnbarId"] = AnbarId_New;
                            NewDataRow["ProductId"] = ProductId_New;
                            NewDataRow["InvoiceDate"] = objSanad.SanadDate;
                            NewDataRow["TimeUser"] = objSanad.SanadTime;

                            NewDataRow["Varedeh"] = FirstExist;

                            NewDataRow["Sadereh"] = 0;
                            NewDataRow["Mandeh"] = FirstExist;
                            NewDataRow["Description"] = "";
                            NewDataRow["InvoiceDescription"] = "";
                            NewDataRow["CustomerName"] = "";
                            NewDataRow["ProductCode"] = dto.ProductCode;
                            NewDataRow["UserName"] = "";
                            NewDataRow["NoeSanad"] = "مقدار اول دوره";
                            NewDataRow["ProductName"] = dto.ProductName;
                            NewDataRow["AnbarName"] = dto.AnbarName;

                            NewDataRow["ProductSubGroupId"] = dto.ProductSubGroupId;
                            NewDataRow["ProductMainGroupId"] = dto.ProductMainGroupId;

                            NewDataRow["UOMName"] = dto.UOMName;
                            NewDataRow["GroupFlag"] = i_Index;
                            NewDataRow["SarGrooh"] = 1;
                            dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                        }
                    }
                }
            }

            // One summary row per opening row, holding that pair's VaredehKol, SaderehKol and
            // MandehKol.
            DataSet dsRiali = new ProductGroupKardexTedadiMain_DataSet();

            Decimal  s1 =0;
            Decimal s2 =0;
            // In this method the names on summary rows come from the spec DTO rather than from
            // Product_AnbarDATA.
            ProductSpecForGroupKardexTedadiDTO o = new ProductSpecForGroupKardexTedadiDTO();
            int cRow = -1;
            if (dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count>0)
            {
                int aid = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                int pid =Convert.ToInt32( dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);
                o = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(aid,pid);

                s1 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                s2 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                GroupFlagNow = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);

                DataRow NewDataRow = dsRiali.Tables["اطلاعات فاکتور"].NewRow();
                cRow++;
                NewDataRow["AnbarId"] = aid;
                NewDataRow["ProductId"] = pid;
                NewDataRow["VaredehKol"] = s1;
                NewDataRow["SaderehKol"] = s2;
                NewDataRow["ProductCode"] = o.ProductCode;
                NewDataRow["MandehKol"] = s1 - s2;
                NewDataRow["ProductName"] = o.ProductName;
                NewDataRow["AnbarName"] = o.AnbarName;
                NewDataRow["ProductMainGroupName"] = o.ProductMainGroupName;
                NewDataRow["ProductSubGroupName"] = o.ProductSubGroupName;
                NewDataRow["UOMName"] =o.UOMName;
                NewDataRow["GroupFlag"] = GroupFlagNow;
                NewDataRow["SarGrooh"] = 1;
                NewDataRow["AvvaleDoreh"] = 0;
                NewDataRow["TayeDoreh"] = 0;

                dsRiali.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);


            }
            // Same SarGrooh test as in GetRialiData: a row whose SarGrooh converts starts a
            // summary row; the catch adds any other row into row cRow.
            for (int k = 1; k <= dsProductKardex1.Tables["اطلاعات فاکتور"].Rows.Count - 1; k++)
            {
                try
                {
                    
                    int SarGrooh = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["SarGrooh"]);

                    int aid = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["AnbarId"]);
                    int pid = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"]);
                
                    o = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(aid,pid);
                    s1 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                    s2 = Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                    GroupFlagNow = Convert.ToInt32(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["GroupFlag"]);


                    DataRow NewDataRow = dsRiali.Tables["اطلاعات فاکتور"].NewRow();
                    cRow++;
                    NewDataRow["AnbarId"] = aid;
                    NewDataRow["ProductId"] = pid;
                    NewDataRow["VaredehKol"] = s1;
                    NewDataRow["SaderehKol"] = s2;
                    NewDataRow["ProductCode"] = o.ProductCode;
                    NewDataRow["MandehKol"] = s1 - s2;
                    NewDataRow["ProductName"] = o.ProductName;
                    NewDataRow["AnbarName"] = o.AnbarName;
                    NewDataRow["ProductMainGroupName"] = o.ProductMainGroupName;
                    NewDataRow["ProductSubGroupName"] = o.ProductSubGroupName;
                    NewDataRow["UOMName"] =o.UOMName;
                    NewDataRow["GroupFlag"] = GroupFlagNow;
                    NewDataRow["SarGrooh"] = 1;
                    NewDataRow["AvvaleDoreh"] = 0;
                    NewDataRow["TayeDoreh"] = 0;
                    
                    dsRiali.Tables["اطلاعات فاکتور"].Rows.Add(NewDataRow);
                }
                catch
                {
                    // e.g. opening Varedeh 6, then Varedeh 3, then Sadereh 5 give VaredehKol 9,
                    // SaderehKol 5 and MandehKol 4.
                    s1 = s1 + Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["Varedeh"]);
                    s2 = s2 + Convert.ToDecimal(dsProductKardex1.Tables["اطلاعات فاکتور"].Rows[k]["Sadereh"]);
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["VaredehKol"] = s1;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["SaderehKol"] = s2;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[cRow]["MandehKol"] = s1 - s2;


                }

            }

            // AvvaleDoreh and TayeDoreh, computed as in GetRialiData.
            if (_ReportAll)
            {
                for (int k = 0; k <= dsRiali.Tables["اطلاعات فاکتور"].Rows.Count - 1; k++)
                {
                    int aid = Convert.ToInt32(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["AnbarId"]);
                    int pid = Convert.ToInt32(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"]);

                    Decimal t = m_Product_AnbarDA.GetFirstExist(aid, pid);
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["AvvaleDoreh"] = t;
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["TayeDoreh"] = Convert.ToDecimal(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["VaredehKol"]) - t; 
                }
            }
            else
            {
                for (int k = 0; k <= dsRiali.Tables["اطلاعات فاکتور"].Rows.Count - 1; k++)
                {
                    int aid = Convert.ToInt32(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["AnbarId"]);
                    int pid = Convert.ToInt32(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"]);


                    Decimal t = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(aid, pid, _DateFrom, _NoeReport);
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["AvvaleDoreh"] = t;
                    // Max(t, 0) because a negative starting balance went into Sadereh, not
                    // Varedeh, in the opening row.
                    dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["TayeDoreh"] = Convert.ToDecimal(dsRiali.Tables["اطلاعات فاکتور"].Rows[k]["VaredehKol"]) - Math.Max(t, 0); 
                }
            }
            // The cast holds because dsRiali was created as ProductGroupKardexTedadiMain_DataSet.
            return (ProductGroupKardexTedadiMain_DataSet)dsRiali;
        }
        /// <summary>
        /// Copies the title into the caption item and restores the window bounds saved on an
        /// earlier close.
        /// </summary>
        private void ProductKardexGroup_previewReportResultForm_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = Text;
            int left = 0;
            int top = 0;
            int height = 0;
            int width=0;
            // ReadFromXML fills the four values from mListLayout; the bounds are applied only when
            // both height and width are positive, otherwise the designer size stays.
            ReadFromXML(mListLayout, out left,out top,out height,out width);
            if (height > 0 && width > 0)
            {
                // Negative coordinates are clamped to 0; the saved size is applied as is.
                Left = (left < 0) ? 0 : left;
                Top = (top < 0) ? 0 : top;
                Height = height;
                Width = width;
            }
            // Ordinal search; as with ProductArea, a match at index 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Saves the grid layout for the current kardex type and the window bounds, so the next
        /// form of the same type for this user reopens the same way.
        /// </summary>
        private void ProductKardexGroup_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the files were just deleted; returning here keeps them
            // absent so the defaults apply on the next open.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                switch (_NoeKardex)
                {
                    case 0:
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutTedadiFileName);
                        break;
                    case 1:
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutRialiFileName);
                        break;
                }
                // Written in the left, top, height, width order that Load reads back.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                // A failure writing either file is reported and the form still closes.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Reformats decimal cells through FixedMyNumber; a row whose ListSourceRowIndex is
        /// int.MinValue keeps the default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                // FixedMyNumber receives the value as text from ToString, which follows the
                // current culture's number format.
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Opens the single-pair kardex for the focused summary row with this form's report
        /// options.
        /// </summary>
        private void barButtonItem_ShowDetailKardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i = gridView1.FocusedRowHandle;
            // Acts only on a real data row: not the int.MinValue handle and not the new-item row.
            if (i != int.MinValue && i != GridControl.NewItemRowHandle && gridView1.IsDataRow(i))
            {
                // Reads the hidden key columns, which stay in the data source although the user
                // cannot show them.
                int AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId"));
                int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId"));

                Product_AnbarCustom1DATA dto = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(AnbarId, ProductId);
                // A null result means the pair no longer exists, and a message is shown instead of
                // the detail form.
                if (dto != null)
                {
                    // Passes the pair's FirstExist, FirstPurchasePrice and ProductName from dto
                    // with this form's options; ShowDialog blocks until the detail form closes.
                    ProductKardex_previewReportResultForm ProductKardex_previewReportResultForm = new ProductKardex_previewReportResultForm(_NoeKardex, _NoeReport, AnbarId, ProductId, dto.FirstExist, dto.FirstPurchasePrice, _ReportAll, _DateFrom, _DateTo, _RavesheMohasebeh,0,dto.ProductName);
                    ProductKardex_previewReportResultForm.ShowDialog();
                }
                else
	            {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

	            }
            }

        }




        /// <summary>
        /// Double-clicking a data row opens popupMenu1 just below the click point.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs mouseArgs = e as DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view;
            if ((view = sender as DevExpress.XtraGrid.Views.Grid.GridView) != null && (mouseArgs != null))
            {
                // Hit-tests the mouse position so clicks outside data rows, such as on headers or
                // empty space, do nothing.
                GridHitInfo info = view.CalcHitInfo(mouseArgs.Location);
                if (info.InDataRow)
                {
                    if (info.Column != null)
                    {
                        info.Column.GetCaption();
                    }
                    // The 50-pixel offset moves the menu below the pointer; PointToScreen turns
                    // grid coordinates into the screen coordinates ShowPopup takes.
                    popupMenu1.ShowPopup(view.GridControl.PointToScreen(new Point(mouseArgs.X, mouseArgs.Y + 50))); 
                }
            }
        }

        /// <summary>
        /// Right-clicking a data row focuses it and shows popupMenu1 at the click point.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    // Focusing first makes the ShowDetailKardex handler, which reads
                    // FocusedRowHandle, act on the row under the cursor.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(view.GridControl.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Enter on a data row opens the same menu without the mouse.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int i = gridView1.FocusedRowHandle;
                if (i != int.MinValue && i != GridControl.NewItemRowHandle && gridView1.IsDataRow(i))
                {
                    Rectangle workingArea = Screen.FromControl(this).WorkingArea;

                    // Half the working area minus the grid's offset, e.g. a 1920 x 1040 area with
                    // the grid at (0, 30) gives (960, 505).
                    Point pnt = new Point((workingArea.Width - gridControl1.Location.X) / 2, (workingArea.Height - gridControl1.Location.Y) / 2);
                    popupMenu1.ShowPopup(pnt);

                }
                
            }
        }

        /// <summary>
        /// After confirmation, deletes the saved grid layout for this kardex type and the window
        /// layout, then closes without saving, so the next open uses the default column order and
        /// the designer size.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    switch (_NoeKardex)
                    {
                        case 0:
                            // File.Delete does nothing for a file that does not exist, so a form
                            // never closed before can still be reset.
                            System.IO.File.Delete(SavedGridViewLayoutTedadiFileName);
                            break;
                        case 1:
                            System.IO.File.Delete(SavedGridViewLayoutRialiFileName);
                            break;
                    }
                    // This window file is shared by both kardex types, so resetting either one
                    // clears the saved bounds for both.
                    System.IO.File.Delete(mListLayout);
                    // Must be set before Close, which raises FormClosed.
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
        /// Collects every summary row with a negative MandehKol and hands those pairs to
        /// GroupkardexInvoiceKharidForm, dated _DateTo.
        /// </summary>
        private void barButtonItem_GroupKardexInvoiceKForm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grid = gridView1;
            grid.GridControl.Focus();
            // If the user agrees, sorting is cleared and the method returns, so the button must be
            // pressed again; if the user declines, the checks below return without acting.
            if (grid.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grid.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if (grid.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grid.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            // Only an unsorted, ungrouped view reaches the loop, which reads rows by handle from 0
            // to DataRowCount - 1.
            if (grid.SortedColumns.Count > 0)
            {
                return;
            }
            if (grid.GroupedColumns.Count > 0)
            {
                return;
            }

            // One Product_AnbarDATA per negative row, with Exist replaced by the size of the
            // shortfall.
            List<Product_AnbarDATA> l = new List<Product_AnbarDATA>();

            for (int i = 0; i <= gridView1.DataRowCount - 1; i++)
            {
                // Only negative MandehKol rows are taken, e.g. -7 becomes Exist 7 on the item
                // passed on.
                Decimal MandehKol = Convert.ToDecimal(gridView1.GetRowCellValue(i, "MandehKol"));
                if (MandehKol < decimal.Zero)
                {
                    Product_AnbarDATA pDATA = new Product_AnbarDATA();

                    Int32 AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                    Int32 ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));

                    pDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    // Products whose Model equals the fixed marker string are left out of the
                    // list.
                    if (pDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        pDATA.Exist = Math.Abs(MandehKol);
                        l.Add(pDATA);
                    }
                }
            }
            // With no qualifying rows nothing opens.
            if (l.Count > 0)
            {
                DateTime invoiceDate = _DateTo;

                GroupkardexInvoiceKharidForm GroupkardexInvoiceKForm = new GroupkardexInvoiceKharidForm(l, invoiceDate);
                GroupkardexInvoiceKForm.ShowDialog();
                // Closes this report only when the invoice form reports success through
                // _Succecfull.
                if (GroupkardexInvoiceKForm._Succecfull)
                    Close();
            }
        }

    }
}
