/*
 * Shows invoice line items, one grid row per item, for a filter that the caller passes in as SQL
 * text, and prints the selected rows through a Stimulsoft report. The constructor sets the caption
 * and starts RefreshGrid. RefreshGrid runs GetGridDtos on a worker thread, binds the returned
 * table, and then hides columns based on the feature words in SplashForm._Kit. Grid layout and
 * form bounds are saved per user to two XML files when the form closes, and loaded again when it
 * opens. The right-click menu's print item copies the selected rows into a new typed DataSet and
 * renders either a per-machine saved design or the embedded report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class InvoiceSotooni_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Data-access helpers, each created once in the constructor; only the settings,
        /// user-report and per-PC defaults helpers are used below.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Per-user grid layout file, e.g. for UserId 7 the layout folder plus
        /// "\InvoiceSotooni_previewReportResultFormGridView7.xml"; restored in RefreshGrid, written
        /// on close, deleted by restore-to-default.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceSotooni_previewReportResultFormGridView" +
                                                 HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Per-user file holding the form's position and size, read in Load and written in
        /// FormClosed.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceSotooni_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId +
                                              ".xml";

        /// <summary>
        /// Set only by restore-to-default so that FormClosed does not write the layout files back
        /// right after they were deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Width of the grid's row indicator, read from software settings once and applied after
        /// the columns are built.
        /// </summary>
        private readonly int myGridIndicatorWidth;
        /// <summary>
        /// SQL text appended unchanged to the end of the SELECT in GetGridDtos.
        /// </summary>
        readonly string InvoiceDTWhere;
         readonly string myCaption;
        /// <summary>
        /// _myCaption becomes part of the window title and is later passed to the report's
        /// InvoiceType variable; _InvoiceDTWhere is the SQL tail that filters the rows.
        /// </summary>
        public InvoiceSotooni_previewReportResultForm(string _myCaption, string _InvoiceDTWhere)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // Text must be set before RefreshGrid, because RefreshGrid copies it into the grid's
            // view caption and the print handler uses it as the report name.
            Text = "گزارش فاکتور بصورت ستونی - " + _myCaption;
            InvoiceDTWhere = _InvoiceDTWhere;
            myCaption = _myCaption;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // RefreshGrid is async void, so the constructor returns at its first await while the
            // query is still running, and the grid fills in later on the UI thread.
            RefreshGrid();
        }

        private void InvoiceSotooni_previewReportResultForm_Load(object sender, EventArgs e)
        {
            int myTop, myLeft, myHeight, myWidth;

            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // A stored height or width of zero or less is treated as no usable saved bounds, and
            // the designer size is kept.
            if (myHeight > 0 && myWidth > 0)
            {
                // Negative coordinates are clamped, e.g. a saved Left of -8 becomes 0, so the form
                // is never placed off the left or top edge.
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // The test is greater than zero, so the "TopMost" word must appear after the first
            // character of the kit string to take effect.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Loads the data, binds it, and then applies either the saved column layout or a default
        /// set of visible columns, followed by the kit-based hiding rules.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            // The loading panel covers the grid while the query runs, and both paths below hide it
            // again.
            gridView1.ShowLoadingPanel();
            InvoiceSotooni_DataSet ds;
            try
            {
                // The query runs on the thread pool so the UI stays responsive; any exception from
                // GetGridDtos resurfaces here at the await.
                ds = await Task.Run(() => GetGridDtos());
            }
            catch (Exception ex)
            {
                // On failure the grid stays unbound and the method returns before any column work,
                // which would otherwise fail because there are no columns.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }


            // The print handler casts grid rows to the typed row class, so this relies on
            // Tables[0] being the typed table that Fill loaded.
            gridControl1.DataSource = ds.Tables[0];
            gridControl1.ForceInitialize();
            // Columns are created from the bound table, so the column names used below are the SQL
            // column aliases.
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {
                // A saved layout takes the place of the default visibility list below, but the
                // InvoiceId and kit rules that follow still run after it.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                else
                {



                    // Default layout when no file exists: every column whose field name is not in
                    // this fixed list is hidden, though the user can show it again.
                    for (int i = 0; i < gridView1.Columns.Count; i++)
                    {
                        if (gridView1.Columns[i].FieldName != "InvoiceNumber" &&
                            gridView1.Columns[i].FieldName != "InvoiceDate" &&
                            gridView1.Columns[i].FieldName != "CustomerName" &&
                            gridView1.Columns[i].FieldName != "ProductCode" &&
                            gridView1.Columns[i].FieldName != "ProductFanniCode" &&
                            gridView1.Columns[i].FieldName != "ProductName" &&
                            gridView1.Columns[i].FieldName != "Few" && gridView1.Columns[i].FieldName != "Price" &&
                            gridView1.Columns[i].FieldName != "SubTotalPriceItem" &&
                            gridView1.Columns[i].FieldName != "DiscountValue" &&
                            gridView1.Columns[i].FieldName != "TotalPriceItem" &&
                            gridView1.Columns[i].FieldName != "PurchasePrice" &&
                            gridView1.Columns[i].FieldName != "PhiKoleKharid" &&
                            gridView1.Columns[i].FieldName != "SoodLIFO" &&
                            gridView1.Columns[i].FieldName != "AvePurchasePrice" &&
                            gridView1.Columns[i].FieldName != "PhiKoleAveKharid" &&
                            gridView1.Columns[i].FieldName != "SoodFIFO")
                        {
                            gridView1.Columns[i].Visible = false;
                        }
                    }
                }

                // InvoiceId is always hidden and cannot be shown again or filtered, whatever the
                // saved layout says.
                gridView1.Columns["InvoiceId"].Visible = false;
                gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;



                // Each kit rule hides a column and also removes it from the column chooser and
                // from filtering; a column name missing from the grid makes the indexer return
                // null, and the resulting exception is shown by the catch at the end.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Without the "ProductArea" word, the three area-related columns (Tool, Arz,
                // ProductArea) are hidden as a group.
                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                {
                    gridView1.Columns["Tool"].Visible = false;
                    gridView1.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Tool"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Arz"].Visible = false;
                    gridView1.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Arz"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["ProductArea"].Visible = false;
                    gridView1.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["Vazn"].Visible = false;
                    gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                // The kit check uses lowercase "bon", while the column it hides is "Bon".
                if (SplashForm._Kit.IndexOf("bon") < 0)
                {
                    gridView1.Columns["Bon"].Visible = false;
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = false;
                }



                // The customer and distribution classification columns are hidden only when
                // neither distribution word is in the kit string.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                {
                    gridView1.Columns["VasetehGroupName"].Visible = false;
                    gridView1.Columns["VasetehGroupName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["VasetehGroupName"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["CustomerGroupName"].Visible = false;
                    gridView1.Columns["CustomerGroupName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["CustomerGroupName"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["CustomerWorkTypeName"].Visible = false;
                    gridView1.Columns["CustomerWorkTypeName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["CustomerWorkTypeName"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["CustomerWorkName"].Visible = false;
                    gridView1.Columns["CustomerWorkName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["CustomerWorkName"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["PakhshCenterName"].Visible = false;
                    gridView1.Columns["PakhshCenterName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["PakhshCenterName"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["PakhshZoneName"].Visible = false;
                    gridView1.Columns["PakhshZoneName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["PakhshZoneName"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["MasirName"].Visible = false;
                    gridView1.Columns["MasirName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["MasirName"].OptionsFilter.AllowFilter = false;
                }


                // Applied last so that a restored layout cannot override the configured indicator
                // width.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // Layout or column errors are shown, but the data stays bound.
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        /// <summary>
        /// Builds one of two fixed SELECT statements, appends the caller's filter, and fills a new
        /// typed DataSet; it runs off the UI thread and touches no controls.
        /// </summary>
        private InvoiceSotooni_DataSet GetGridDtos()
        {
            var InvoiceSotooni_DataSet = new InvoiceSotooni_DataSet();
            using (var myCon = new SqlConnection(SplashForm.ConStr))
            {
                using (var myCom = new SqlCommand
                {
                    Connection = myCon,
                    CommandType = CommandType.Text
                })
                {
                    
                        // This check ignores case and needs the word after the first character,
                        // unlike the case-sensitive checks used for column hiding.
                        if (SplashForm._Kit.IndexOf("ProductArea", StringComparison.OrdinalIgnoreCase) > 0)
                        {
                            // Area variant: item rows come from InvoiceItemDTArea, and this
                            // variant adds a VasetehId column. TotalPriceItem adds the two tax
                            // columns to the line total, e.g. 1000 + 90 + 10 = 1100. Balances
                            // become text with one prefix for positive and another for negative,
                            // e.g. -2500 gives the second prefix plus "2500", and zero gives "0".
                            myCom.CommandText =
                                @"SELECT    TOP (100) PERCENT  dbo.InvoiceDT.InvoiceId, dbo.InvoiceDT.SanadId, dbo.InvoiceDT.SanadNumber,   dbo.InvoiceDT.UserName, dbo.InvoiceDT.InvoiceNumber, dbo.InvoiceDT.InvoiceDate,  dbo.InvoiceDT.FNaghd, dbo.InvoiceDT.Fcart, dbo.InvoiceDT.FCheck,  dbo.InvoiceDT.FNesieh, dbo.InvoiceDT.SubTotalPrice, dbo.InvoiceDT.TotalDiscount, dbo.InvoiceDT.TotalCharge, dbo.InvoiceDT.TotalPrice, dbo.InvoiceDT.TotalProduct,  dbo.InvoiceDT.Description, dbo.InvoiceDT.TasviehDate, dbo.InvoiceDT.EndComment,  dbo.InvoiceDT.TimeUser, dbo.CustomerDT.CustomerCode,  dbo.CustomerDT.CustomerName, dbo.CustomerDT.OfficeTel, dbo.CustomerDT.OfficeMobile, dbo.CustomerDT.Address, dbo.CustomerDT.AliasName, dbo.CustomerDT.EconomicCode,  dbo.CustomerDT.NationCode, dbo.CustomerDT.FaxNo, dbo.CustomerDT.Email,  dbo.CustomerDT.WebSite, dbo.CustomerDT.ConnectCustName, CAST(CASE WHEN dbo.CustomerDT.sum_mandeh > 0 THEN 'بد ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30))  WHEN dbo.CustomerDT.sum_mandeh < 0 THEN 'بس ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandeh, dbo.InvoiceItemDTArea.AnbarName,  dbo.InvoiceItemDTArea.ProductMainGroupName, dbo.InvoiceItemDTArea.ProductSubGroupName,  dbo.InvoiceItemDTArea.ProductCode, dbo.InvoiceItemDTArea.ProductName, dbo.InvoiceItemDTArea.Model,  dbo.InvoiceItemDTArea.Few, dbo.InvoiceItemDTArea.UOMName, dbo.InvoiceItemDTArea.FewInUOM,  dbo.InvoiceItemDTArea.BaseUOMName, dbo.InvoiceItemDTArea.Price, dbo.InvoiceItemDTArea.DiscountPercent, dbo.InvoiceItemDTArea.DiscountValue, dbo.InvoiceItemDTArea.SubTotalPrice AS SubTotalPriceItem, dbo.InvoiceItemDTArea.TotalPrice + dbo.InvoiceItemDTArea.Maliat + dbo.InvoiceItemDTArea.Avarez  AS TotalPriceItem, dbo.InvoiceItemDTArea.InvoiceItemDescription, dbo.InvoiceItemDTArea.PhiKoleKharid, dbo.InvoiceItemDTArea.PhiKoleAveKharid, dbo.InvoiceItemDTArea.AvePurchasePrice, dbo.InvoiceItemDTArea.PurchasePrice, dbo.InvoiceItemDTArea.ProductDescription,  dbo.InvoiceItemDTArea.SoodFIFO ,dbo.InvoiceItemDTArea.SoodLIFO,  ISNULL(dbo.InvoiceVaseteh.VasetehId,0) AS VasetehId , ISNULL(CustomerDT_2.CustomerName, '')  AS VasetehName,  CAST(CASE WHEN CustomerDT_2.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(30))  WHEN CustomerDT_2.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS VasetehMandeh , ISNULL(dbo.InvoiceVaseteh.Darsad_Porsant, 0) AS Darsad_Porsant,  ISNULL(dbo.InvoiceVaseteh.Value_Porsant, 0) AS Value_Porsant,  dbo.InvoiceItemDTArea.Porsant AS Porsantsatri,  dbo.InvoiceItemDTArea.SahmVaseteh AS SahmVasetehsatri, ISNULL(CustomerDT_1.CustomerName, '') AS VasetehSatriName,  CAST(CASE WHEN CustomerDT_1.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(30))   WHEN CustomerDT_1.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandehSatri,dbo.InvoiceItemDTArea.ProductFanniCode, ISNULL(dbo.VasetehGroup.VasetehGroupName, '')  AS VasetehGroupName,  ISNULL(dbo.CustomerGroup.CustomerGroupName, '')  AS CustomerGroupName, ISNULL(dbo.CustomerWorkType.CustomerWorkTypeName, '') AS CustomerWorkTypeName,  ISNULL(dbo.CustomerWork.CustomerWorkName, '') AS CustomerWorkName, ISNULL(dbo.PakhshCenter.PakhshCenterName, '')   AS PakhshCenterName, ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(dbo.PakhshZone.PakhshZoneName, '') AS PakhshZoneName,   ISNULL(dbo.AndroidMasir.MasirName, '') AS MasirName,  dbo.InvoiceItemDTArea.Maliat, dbo.InvoiceItemDTArea.Avarez,  dbo.InvoiceItemDTArea.ProductArea, dbo.InvoiceItemDTArea.Arz, dbo.InvoiceItemDTArea.Tool , ISNULL(dbo.InvoiceItemDTArea.Vazn, 0)  AS Vazn,   dbo.InvoiceDT.Bon ,ISNULL(dbo.Customer.Job,'') AS Job , dbo.InvoiceItemDTArea.ProductAgeGroupName  FROM         dbo.InvoiceDT INNER JOIN     dbo.InvoiceItemDTArea ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceItemDTArea.InvoiceId LEFT OUTER JOIN     dbo.Customer ON dbo.InvoiceDT.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN     dbo.CustomerGroup ON dbo.Customer.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN     dbo.CustomerWorkType ON dbo.Customer.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN     dbo.CustomerWork ON dbo.Customer.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN     dbo.PakhshCenter ON dbo.Customer.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN     dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN     dbo.PakhshZone ON dbo.Customer.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN     dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN     dbo.CustomerDT ON dbo.InvoiceDT.CustomerId = dbo.CustomerDT.CustomerId LEFT OUTER JOIN     dbo.InvoiceVaseteh ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN     dbo.CustomerDT AS CustomerDT_2 ON dbo.InvoiceVaseteh.VasetehId = CustomerDT_2.CustomerId LEFT OUTER JOIN     dbo.VasetehGroup ON CustomerDT_2.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId LEFT OUTER JOIN    dbo.CustomerDT AS CustomerDT_1 ON CustomerDT_1.CustomerId = dbo.InvoiceItemDTArea.VasetehId ";
                        }
                        else
                        {


                            // Same columns and joins as the area query, except that item rows come
                            // from InvoiceItemDT and there is no VasetehId column.
                            myCom.CommandText =
                                @"SELECT    TOP (100) PERCENT  dbo.InvoiceDT.InvoiceId,  dbo.InvoiceDT.SanadId, dbo.InvoiceDT.SanadNumber,   dbo.InvoiceDT.UserName, dbo.InvoiceDT.InvoiceNumber, dbo.InvoiceDT.InvoiceDate,  dbo.InvoiceDT.FNaghd, dbo.InvoiceDT.Fcart, dbo.InvoiceDT.FCheck,  dbo.InvoiceDT.FNesieh, dbo.InvoiceDT.SubTotalPrice, dbo.InvoiceDT.TotalDiscount, dbo.InvoiceDT.TotalCharge, dbo.InvoiceDT.TotalPrice, dbo.InvoiceDT.TotalProduct,  dbo.InvoiceDT.Description, dbo.InvoiceDT.TasviehDate, dbo.InvoiceDT.EndComment,  dbo.InvoiceDT.TimeUser, dbo.CustomerDT.CustomerCode,  dbo.CustomerDT.CustomerName, dbo.CustomerDT.OfficeTel, dbo.CustomerDT.OfficeMobile, dbo.CustomerDT.Address, dbo.CustomerDT.AliasName, dbo.CustomerDT.EconomicCode,  dbo.CustomerDT.NationCode, dbo.CustomerDT.FaxNo, dbo.CustomerDT.Email,  dbo.CustomerDT.WebSite, dbo.CustomerDT.ConnectCustName, CAST(CASE WHEN dbo.CustomerDT.sum_mandeh > 0 THEN 'بد ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30))  WHEN dbo.CustomerDT.sum_mandeh < 0 THEN 'بس ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandeh, dbo.InvoiceItemDT.AnbarName,  dbo.InvoiceItemDT.ProductMainGroupName, dbo.InvoiceItemDT.ProductSubGroupName,  dbo.InvoiceItemDT.ProductCode, dbo.InvoiceItemDT.ProductName, dbo.InvoiceItemDT.Model,  dbo.InvoiceItemDT.Few, dbo.InvoiceItemDT.UOMName, dbo.InvoiceItemDT.FewInUOM,  dbo.InvoiceItemDT.BaseUOMName, dbo.InvoiceItemDT.Price, dbo.InvoiceItemDT.DiscountPercent, dbo.InvoiceItemDT.DiscountValue, dbo.InvoiceItemDT.SubTotalPrice AS SubTotalPriceItem, dbo.InvoiceItemDT.TotalPrice + dbo.InvoiceItemDT.Maliat + dbo.InvoiceItemDT.Avarez  AS TotalPriceItem, dbo.InvoiceItemDT.InvoiceItemDescription, dbo.InvoiceItemDT.PhiKoleKharid, dbo.InvoiceItemDT.PhiKoleAveKharid, dbo.InvoiceItemDT.AvePurchasePrice, dbo.InvoiceItemDT.PurchasePrice, dbo.InvoiceItemDT.ProductDescription,  dbo.InvoiceItemDT.SoodFIFO ,dbo.InvoiceItemDT.SoodLIFO,  ISNULL(CustomerDT_2.CustomerName, '')  AS VasetehName,  CAST(CASE WHEN CustomerDT_2.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(30))  WHEN CustomerDT_2.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS VasetehMandeh , ISNULL(dbo.InvoiceVaseteh.Darsad_Porsant, 0) AS Darsad_Porsant,  ISNULL(dbo.InvoiceVaseteh.Value_Porsant, 0) AS Value_Porsant,  dbo.InvoiceItemDT.Porsant AS Porsantsatri,  dbo.InvoiceItemDT.SahmVaseteh AS SahmVasetehsatri, ISNULL(CustomerDT_1.CustomerName, '') AS VasetehSatriName,  CAST(CASE WHEN CustomerDT_1.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(30))   WHEN CustomerDT_1.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandehSatri,dbo.InvoiceItemDT.ProductFanniCode, ISNULL(dbo.VasetehGroup.VasetehGroupName, '')  AS VasetehGroupName,  ISNULL(dbo.CustomerGroup.CustomerGroupName, '')  AS CustomerGroupName, ISNULL(dbo.CustomerWorkType.CustomerWorkTypeName, '') AS CustomerWorkTypeName,  ISNULL(dbo.CustomerWork.CustomerWorkName, '') AS CustomerWorkName, ISNULL(dbo.PakhshCenter.PakhshCenterName, '')   AS PakhshCenterName, ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(dbo.PakhshZone.PakhshZoneName, '') AS PakhshZoneName,   ISNULL(dbo.AndroidMasir.MasirName, '') AS MasirName,  dbo.InvoiceItemDT.Maliat, dbo.InvoiceItemDT.Avarez,  dbo.InvoiceItemDT.ProductArea, dbo.InvoiceItemDT.Arz, dbo.InvoiceItemDT.Tool, ISNULL(dbo.InvoiceItemDT.Vazn, 0)  AS Vazn,   dbo.InvoiceDT.Bon ,ISNULL(dbo.Customer.Job,'') AS Job , dbo.InvoiceItemDT.ProductAgeGroupName  FROM         dbo.InvoiceDT INNER JOIN     dbo.InvoiceItemDT ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceItemDT.InvoiceId LEFT OUTER JOIN     dbo.Customer ON dbo.InvoiceDT.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN     dbo.CustomerGroup ON dbo.Customer.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN     dbo.CustomerWorkType ON dbo.Customer.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN     dbo.CustomerWork ON dbo.Customer.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN     dbo.PakhshCenter ON dbo.Customer.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN     dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN     dbo.PakhshZone ON dbo.Customer.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN     dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN     dbo.CustomerDT ON dbo.InvoiceDT.CustomerId = dbo.CustomerDT.CustomerId LEFT OUTER JOIN     dbo.InvoiceVaseteh ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN     dbo.CustomerDT AS CustomerDT_2 ON dbo.InvoiceVaseteh.VasetehId = CustomerDT_2.CustomerId LEFT OUTER JOIN     dbo.VasetehGroup ON CustomerDT_2.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId LEFT OUTER JOIN    dbo.CustomerDT AS CustomerDT_1 ON CustomerDT_1.CustomerId = dbo.InvoiceItemDT.VasetehId ";
                        }
                   
                    // The filter is appended directly after the last JOIN, so it must continue
                    // this statement as valid SQL, for example a WHERE clause; an empty string
                    // returns every invoice item.
                    myCom.CommandText += InvoiceDTWhere;
                    // The command has no parameters; all filtering comes from the appended text.
                    myCom.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (var adapter = new SqlDataAdapter(myCom))
                        {
                            adapter.SelectCommand = myCom;
                            // A timeout of 0 makes ADO.NET wait with no limit for the query.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // The table name passed to Fill matches the typed table, so the rows
                            // land in the table whose row class the print handler casts to.
                            adapter.Fill(InvoiceSotooni_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rethrows unchanged so the exception crosses Task.Run and reaches the
                        // await in RefreshGrid, which shows the message.
                        throw;
                    }
                }
            }

            return InvoiceSotooni_DataSet;
        }

        /// <summary>
        /// On close, detaches the static page-paint handler and, unless a restore to default is in
        /// progress, saves the grid layout and the form bounds.
        /// </summary>
        private void InvoiceSotooni_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // PagePainting is a static event, so a handler that stays attached would keep this
            // closed form reachable and would go on drawing on pages from other reports.
            StiPage.PagePainting -= StiPage_PagePainting;
            // Skipping the save here keeps the files deleted by restore-to-default deleted, so the
            // next opening uses the defaults.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                // A write error, such as a missing layout folder, is shown to the user and does
                // not block the close.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// After a Yes answer, deletes both layout files and closes the form; the defaults apply
        /// the next time it opens.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when the file does not exist, so restoring
                    // without any saved layout still works.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    // The flag is set before Close because Close raises FormClosed, which reads
                    // it.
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
        /// Draws a fixed vertical right-to-left caption on each Stimulsoft page while this handler
        /// is attached.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The font scales with the preview zoom, e.g. zoom 1.5 gives 8 × 1.5 = 12 points, so
            // the text stays the same size relative to the page.
            var _font = new System.Drawing.Font("Tahoma", 8f * (float)sender.Zoom);
            // NoWrap keeps the caption on one line, and the vertical and right-to-left flags run
            // it down the page's client rectangle.
            var _format = new System.Drawing.StringFormat
            {
                LineAlignment = System.Drawing.StringAlignment.Far,
                Alignment = System.Drawing.StringAlignment.Near,
                FormatFlags = System.Drawing.StringFormatFlags.NoWrap |
                              System.Drawing.StringFormatFlags.DirectionVertical |
                              System.Drawing.StringFormatFlags.DirectionRightToLeft
            };

            e.Graphics.DrawString(" " + "نرم افزار کهکشان پلاس" + " ", _font, System.Drawing.Brushes.Black, e.ClientRectangle,
                _format);

            // Font and format are created on every paint and disposed right away, so repaints do
            // not accumulate GDI handles.
            _font.Dispose();
            _format.Dispose();
        }

        /// <summary>
        /// Copies the selected grid rows into a fresh typed DataSet, drops columns according to the
        /// kit words, and renders a saved or embedded Stimulsoft design with them.
        /// </summary>
        private void barButtonItem_PrintStimulSelectedRows_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each selected row handle is mapped to its DataRow and cast to the typed row; the
            // query is lazy and is enumerated again by Any and CopyToDataTable.
            var rows = gridView1.GetSelectedRows().Select(r => gridView1.GetDataRow(r)).Cast<InvoiceSotooni_DataSet.اطلاعات_فاکتورRow>();
            // Nothing is printed when no row is selected; a message is shown instead.
            if (!rows.Any())
            {
                XtraMessageBox.Show("هیچ ردیفی انتخاب نشده است");
                return;
            }

            // The copy and the merge into a new DataSet keep the column removals below away from
            // the table the grid is bound to.
            var dt = rows.CopyToDataTable();
            var rep = new InvoiceSotooni_DataSet();
            // Merge puts the rows into the typed table, whose name is the one the removals below
            // look up.
            rep.اطلاعات_فاکتور.Merge(dt);


            try
            {
                // These removals keep feature columns out of the report data; they follow the
                // grid's rules only in part, e.g. Vazn depends on the distribution words here but
                // on "Vazn" in the grid.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "ProductFanniCode");
                }

                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                {
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "Tool");
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "Arz");
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "ProductArea");
                }

                // Vazn is removed only when neither distribution word is in the kit string.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                {
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "Vazn");
                }

                // The classification columns are removed whenever "PakhsheSard" is missing, even
                // if "PakhsheGarm" is present.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                {
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "VasetehGroupName");
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "CustomerGroupName");
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "CustomerWorkTypeName");
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "CustomerWorkName");
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "PakhshCenterName");
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "PakhshZoneName");
                    rep.Tables["اطلاعات فاکتور"].Columns.Remove(
                        "MasirName");
                }
                // Removing before adding keeps exactly one subscription to the static event,
                // however many times the print item is clicked.
                StiPage.PagePainting -= StiPage_PagePainting;
                StiPage.PagePainting += StiPage_PagePainting;
                // The default design name is stored per machine, keyed by the lowercased host
                // name.
                var DefReportName =
                    m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                        "InvoiceSotooni_RepDefaultName");
                // Static setting that stops the Stimulsoft designer from asking to save the
                // report.
                StiDesigner.DontAskSaveReport = true;
                // An empty name or the default-design label means the embedded report is used; any
                // other name loads a user design from the database.
                if (System.String.CompareOrdinal(DefReportName, "") != 0 &&
                    System.String.CompareOrdinal(DefReportName, SafeFarsiStr("طرح پیش فرض")) != 0)
                {
                    // A null result means no stored design matches the name, so the user is told
                    // and nothing is shown.
                    var _One_Report = m_StiUserReportDA.GetByReportName("InvoiceSotooni", DefReportName);
                    if (_One_Report == null)
                    {
                        XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                            @"خطای شبکه ");
                        return;
                    }

                    var report = new StiReport 
                    {
                        
                    };
                    // The stored design is loaded from its stream into a new report object, so the
                    // embedded report is left unchanged.
                    report.Load(_One_Report.StiReportFileStream);
                    report.ReportName = Text;
                    report.Compile();
                    // The variable is set after Compile and before Render, so the rendered pages
                    // show the caller's caption.
                    report["InvoiceType"] = myCaption;
                    // The DataSet is registered under the same name that the designer gave the
                    // embedded report's data source, which is the name the designs bind to.
                    report.RegData("جدول فاکتور بصورت ستونی", rep);
                    report.Render();
                    // Synchronize updates the report dictionary to match the registered data,
                    // which has the removed columns missing.
                    report.Dictionary.Synchronize();
                    report.Show(this);
                }
                else
                {
                    // Embedded design path: the same steps run on the designer-created report
                    // instead of a loaded one.
                    stiReport_InvoiceSotooni.ReportName = Text;
                    stiReport_InvoiceSotooni.Compile();
                    stiReport_InvoiceSotooni["InvoiceType"] = myCaption;
                    stiReport_InvoiceSotooni.RegData("جدول فاکتور بصورت ستونی", rep);
                    stiReport_InvoiceSotooni.Render();
                    stiReport_InvoiceSotooni.Dictionary.Synchronize();
                    stiReport_InvoiceSotooni.Show(this);
                }
            }
            catch (Exception ex)
            {
                // Any error from the column removals, loading, compiling or rendering is shown as
                // a message and the preview is not opened.
                XtraMessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Opens the print menu only when the right-click hits a data row and not the row
        /// indicator.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow && e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
                var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (View != null)
                {
                    // The clicked row is focused before the menu opens, but the print item prints
                    // the selected rows, not just the focused one.
                    View.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

    }
}
