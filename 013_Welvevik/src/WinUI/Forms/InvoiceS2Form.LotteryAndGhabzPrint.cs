/*
 * Prints lottery and Ghabz reports through Stimulsoft, and checks and resets the quick-sale
 * invoice held in gridView1 and my_SpeedInvoiceDATA. Both print methods read per-host settings
 * keyed by the trimmed, lower-cased machine name. Each then picks either a report layout stored
 * for users or the form's own report component, registers a dataset under a fixed name, renders,
 * and prints or previews. GetGhabzGridDtos builds the two-table dataset that PrintMyGhabz prints.
 * Continue_Click runs CheckingBeforTaeed, shows the payment dialog and passes its amounts to
 * SabtFori, while ClearAfter_FaktorSabtShod prepares the form for the next invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using DevExpress.XtraBars;
using Welvevik.MODEL.DATA;
using System.Net;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DapperDATA;
using Stimulsoft.Report.Components;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Prints or previews the caller's lottery dataset. fewPrint is the copy count, and
        /// directPrint chooses between printing to the configured printer and showing a preview. A
        /// stored layout named in the host settings takes priority over stiReport_Lottery.
        /// </summary>
        private void PrintMyLottery(Lottery_DataSet ds, int fewPrint, bool directPrint)
        {

            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            // Printer choice has two levels: the lottery-specific per-host key first, and
            // "1PrinterName" when that lookup gives an empty string.
            string invoiceDefultPrinterName = "DefaultLotteryerName";
            string LotteryPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), invoiceDefultPrinterName);
            if (LotteryPrinterName == "")
            {
                LotteryPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            }
            // Names the stored layout to use. An empty name, or the default-design label, sends
            // control to the built-in stiReport_Lottery further down.
            string InvoiceRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "Lottery_RepDefaultName");

            // A static Stimulsoft designer flag that turns off the save prompt for every report in
            // the process, not only this one.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (InvoiceRepName != "" && InvoiceRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Stored layouts are looked up by category ("Lottery") and name. A null result
                // means the stored row no longer exists, so the method re-enables the form, shows
                // a message and prints nothing.
                StiUserReportDATA m_StiUserReportDATA = m_StiUserReportDA.GetByReportName("Lottery", InvoiceRepName);
                if (m_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A new StiReport is loaded from the stored stream on each call, so nothing from
                // an earlier print carries over to this one.
                StiReport myReport = new StiReport();
                myReport.Load(m_StiUserReportDATA.StiReportFileStream);
                myReport.ReportName = this.Text;
                // The printer name is set only for direct printing. A preview leaves the layout's
                // own printer setting unchanged.
                if (directPrint)
                {
                    myReport.PrinterSettings.PrinterName = LotteryPrinterName;
                }
                // The report is compiled before RegData and Render, so the data registered next is
                // used by the compiled instance. This branch has no try/catch, so a failure here,
                // or a fewPrint above Int16.MaxValue in Convert.ToInt16, reaches the caller.
                myReport.Compile();

                // The data source name must match the name the layout's dictionary uses. Otherwise
                // the report's bands have no data to bind to.
                myReport.RegData("جدول اطلاعات قرعه کشی", ds);



                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (directPrint)
                    myReport.Print(false, Convert.ToInt16(fewPrint));
                else
                    myReport.Show();
                // Returning here keeps the built-in report from also printing after a stored
                // layout has been used.
                return;
            }

            // The built-in component is a long-lived field, so each call reuses it and sets the
            // printer again only when printing directly.
            stiReport_Lottery.ReportName = this.Text;
            try
            {
                if (directPrint)
                {
                    stiReport_Lottery.PrinterSettings.PrinterName = LotteryPrinterName;
                }
                stiReport_Lottery.Compile();


                stiReport_Lottery.RegData("جدول اطلاعات قرعه کشی", ds);

                stiReport_Lottery.Render();
                stiReport_Lottery.Dictionary.Synchronize();
                if (directPrint)
                    stiReport_Lottery.Print(false, Convert.ToInt16(fewPrint));
                else
                    stiReport_Lottery.Show();
            }
            catch (Exception ex)
            {
                // A failure in the built-in branch is shown to the user and then closes the whole
                // form, unlike a missing stored layout, which keeps the form open.
                XtraMessageBox.Show(ex.Message);
                this.Close();
            }

        }

        /// <summary>
        /// Loads the Ghabz with the given id and prints or previews it. The copy count,
        /// direct-print flag and printer all come from settings, not from parameters.
        /// </summary>
        private void PrintMyGhabz(Int64 GhabzId)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;


            // The copy count comes from the shared print settings, while direct printing and the
            // printer come from the per-host settings.
            int fewPrint = m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint");
            string ghabzDirectPrintName = "GhabzDirectPrint";
            bool printDirectly = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), ghabzDirectPrintName);
            string invoiceDefultPrinterName = "DefaultGhabzPrinterName";
            string InvoicePrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), invoiceDefultPrinterName);
            // Falls back to "DefaultPrinterName" here, whereas the lottery print falls back to
            // "1PrinterName".
            if (InvoicePrinterName == "")
            {
                InvoicePrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            Ghabz_DataSet ds = GetGhabzGridDtos(GhabzId);
            // A null dataset means GetGhabzGridDtos has already shown its SQL error, so the method
            // simply stops.
            if (ds == null)
                return;
            // The ProductFanniCode column stays in the item table only when the _Kit string
            // contains that feature name. Removing it keeps a layout from showing the technical
            // code when the feature is off.
            if(SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                ds.Tables["اطلاعات اقلام قبض"].Columns.Remove("ProductFanniCode");
            }

            string InvoiceRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "Ghabz_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (InvoiceRepName != "" && InvoiceRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Same stored-layout lookup as the lottery print, but under the "Ghabz" category.
                StiUserReportDATA m_StiUserReportDATA = m_StiUserReportDA.GetByReportName("Ghabz", InvoiceRepName);
                if (m_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport myReport = new StiReport();
                myReport.Load(m_StiUserReportDATA.StiReportFileStream);
                myReport.ReportName = this.Text;
                if (printDirectly)
                {
                    myReport.PrinterSettings.PrinterName = InvoicePrinterName;
                }
                myReport.Compile();
                // The per-user ShowGhabzItem setting is written into the report variable after
                // Compile, so the compiled report sees this user's value on every print.
                bool showGhabzItem = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                myReport["ShowGhabzItem"] = showGhabzItem;

                myReport.RegData("جدول اطلاعات قبض", ds);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                // Direct printing uses fewPrint as the copy count. Convert.ToInt16 throws if the
                // setting is larger than Int16.MaxValue.
                if (printDirectly)
                    myReport.Print(false, Convert.ToInt16(fewPrint));
                else
                    myReport.Show(true);
                return;
            }

            // Built-in path, used when no stored layout is named. It has the same steps as the
            // stored path inside a try block that closes the form on any exception.
            stiReport_Ghabz.ReportName = this.Text;
            try
            {
                if (printDirectly)
                {
                    stiReport_Ghabz.PrinterSettings.PrinterName = InvoicePrinterName;
                }
                stiReport_Ghabz.Compile();
                bool showGhabzItem = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                stiReport_Ghabz["ShowGhabzItem"] = showGhabzItem;

                stiReport_Ghabz.RegData("جدول اطلاعات قبض", ds);
                stiReport_Ghabz.Render();
                stiReport_Ghabz.Dictionary.Synchronize();
                if (printDirectly)
                    stiReport_Ghabz.Print(false, Convert.ToInt16(fewPrint));
                else
                    stiReport_Ghabz.Show(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this.Close();
            }

        }

        /// <summary>
        /// Builds the print dataset in two steps, each on its own connection. First the header
        /// table is filled and its TotalBarcode is set, then the item table is filled. It returns
        /// null after showing the error if either query fails.
        /// </summary>
        private Ghabz_DataSet GetGhabzGridDtos(Int64 GhabzId)
        {
            Ghabz_DataSet ds = new Ghabz_DataSet();
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;
                    // The LEFT JOIN to RFID with ISNULL gives an empty RFIDValue for a Ghabz
                    // without an RFID. The INNER JOIN to Users leaves out a Ghabz whose UserId has
                    // no user row.
                    com.CommandText = "SELECT     dbo.Ghabz.GhabzId, dbo.Users.UserName,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime,  dbo.Ghabz.TotalProduct, dbo.Ghabz.TotalPrice, dbo.Ghabz.SumMaliat,  dbo.Ghabz.SumAvarez, dbo.Ghabz.Description , ISNULL(dbo.RFID.RFIDValue, '') AS RFIDValue  FROM         dbo.Ghabz INNER JOIN  dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId LEFT OUTER JOIN  dbo.RFID ON dbo.Ghabz.RFIDId = dbo.RFID.RFIDId  WHERE (dbo.Ghabz.GhabzId = @GhabzId) ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        con.Open();

                        using (System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(com))
                        {
                            adp.SelectCommand = com;
                            // A CommandTimeout of 0 removes the ADO.NET time limit, so a slow
                            // query waits instead of failing.
                            adp.SelectCommand.CommandTimeout = 0;
                            // Filling a Ghabz_DataSet by table name keeps that dataset's schema.
                            // TotalBarcode is not selected by the query, so that column has to
                            // come from the schema to be set below.
                            adp.Fill(ds, "اطلاعات قبض");
                        }
                    }
                    catch (Exception Exception)
                    {
                        XtraMessageBox.Show(this, Exception.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // The barcode is the GhabzJamFlagCode setting followed by the id. A "0" is put before
            // an id with an odd number of digits, so the id part always has an even length. For
            // example, id 1234 gives flag+"1234", and id 12345 gives flag+"012345".
            string GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            string TotalBarcode = GhabzJamFlagCode + GhabzId.ToString();
            if (GhabzId.ToString().Length % 2 != 0)
                TotalBarcode = GhabzJamFlagCode + "0" + GhabzId.ToString();

            // Assumes the header query returned a row. If no Ghabz matches the id, Rows[0]
            // throws here.
            ds.Tables["اطلاعات قبض"].Rows[0]["TotalBarcode"] = TotalBarcode;

            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;
                    // All joins here are INNER, so an item whose Anbar, Product_Anbar pair,
                    // product, subgroup, main group or either UOM is missing is left out of the
                    // printed items. BaseUOMName and UOMName come from two separate aliases of
                    // UOM.
                    com.CommandText = " SELECT     dbo.GhabzItem.GhabzItemId, dbo.GhabzItem.GhabzId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.GhabzItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.GhabzItem.FewInUOM,    dbo.GhabzItem.Few, dbo.GhabzItem.Price, dbo.GhabzItem.DiscountPercent, dbo.GhabzItem.DiscountValue, dbo.GhabzItem.SubTotalPrice, dbo.GhabzItem.Maliat, dbo.GhabzItem.Avarez,    dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description  FROM dbo.GhabzItem INNER JOIN   dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.Product_Anbar ON dbo.GhabzItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.GhabzItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.GhabzItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.GhabzItem.UOMId = UOM_1.UOMId  Where (dbo.GhabzItem.GhabzId = @GhabzId) ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        con.Open();

                        using (System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(com))
                        {
                            adp.SelectCommand = com;
                            adp.SelectCommand.CommandTimeout = 0;
                            adp.Fill(ds, "اطلاعات اقلام قبض");
                        }
                    }
                    catch (Exception Exception)
                    {
                        XtraMessageBox.Show(this, Exception.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // An error on the item query throws away the header already filled and
                        // returns null, just as a header failure does.
                        return null;
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Checks every grid row against available stock, but only when negative sales are not
        /// allowed. It stops at the first product that falls short, names it in a warning and
        /// returns false.
        /// </summary>
        bool ControlMojodiKala()
        {
            bool rv = true;
            if (!myNegativeSale)
            {

                // Column filters are cleared first so that DataRowCount and the row indexes cover
                // every row, not only the rows a filter shows.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    int Product_Id = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    int Anbar_Id = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                    decimal ProductAnbar_ExistValue = m_Product_AnbarDA.GetExistByAnbarIdProductId(Anbar_Id, Product_Id);
                    // Products whose model is the "#*Not_Article*#" marker are not checked against
                    // stock.
                    if (m_ProductDA.GetModelOfProductId(Product_Id) != "#*Not_Article*#")
                    {
                        decimal FewOfExistProductInDatabaseSpeed = this.FewOfExistProductInDatabaseSpeed(my_SpeedInvoiceDATA.SpeedInvoiceId, Anbar_Id, Product_Id);
                        // The grid total of this product in this Anbar is compared with stock plus
                        // the quantity already saved on this speed invoice. For example, stock 3,
                        // saved 2 and grid 6 gives 6 > 5, so the check fails.
                        if (this.FewOfCurrentProductInInvoice(Anbar_Id, Product_Id) > FewOfExistProductInDatabaseSpeed + ProductAnbar_ExistValue)
                        {
                            rv = false;
                            string ProductName = m_ProductDA.GetProductNameById(Product_Id);
                            XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست" + "\n\n" + "نام کالا = " + ProductName, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            break;
                        }
                    }
                }
            }
            return rv;
        }

        /// <summary>
        /// Sums the saved quantity, in base units, of one product in one Anbar over the items
        /// stored for the speed invoice. For example, Few 2 with FewInUOM 12 counts as 24. It
        /// returns 0 when no stored item matches.
        /// </summary>
        decimal FewOfExistProductInDatabaseSpeed(int SpeedInvoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal FewOfExistProductInDatabase;
            FewOfExistProductInDatabase = 0;
            // The whole item list is loaded again on every call, so ControlMojodiKala runs one
            // load per grid row.
            IList<SpeedInvoiceItemDATA> myhoiceItemDATA_List = m_SpeedInvoiceItemDA.FillSpeedInvoiceList(SpeedInvoice_Id);
            for (int j = 0; j < myhoiceItemDATA_List.Count; j++)
            {
                if (myhoiceItemDATA_List[j].AnbarId == Anbar_Id && myhoiceItemDATA_List[j].ProductId == Product_Id)
                {
                    FewOfExistProductInDatabase = FewOfExistProductInDatabase + myhoiceItemDATA_List[j].Few * myhoiceItemDATA_List[j].FewInUOM;
                }

            }
            return FewOfExistProductInDatabase;
        }

        /// <summary>
        /// Sums Few × FewInUOM over every grid row with this product and Anbar, so several rows for
        /// the same product add up. Filters are cleared again here so that no row is skipped.
        /// </summary>
        decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal RetVal;
            RetVal = 0;
            gridView1.ClearColumnsFilter();
            for (int j = 0; j < gridView1.DataRowCount; j++)
            {
                int CommandId = Convert.ToInt32(gridView1.GetRowCellValue(j, "ProductId"));
                if (Convert.ToInt32(gridView1.GetRowCellValue(j, "AnbarId")) == Anbar_Id && CommandId == Product_Id)
                {
                    RetVal = RetVal + Convert.ToDecimal(gridView1.GetRowCellValue(j, "Few")) * Convert.ToDecimal(gridView1.GetRowCellValue(j, "FewInUOM"));
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Resets the form after an invoice is saved. Grid rows and the out-state checkbox are
        /// cleared unless per-host flags say to keep them, and the user's last invoice number and
        /// total are shown. A fresh SpeedInvoiceDATA is created that keeps the same user and
        /// customer.
        /// </summary>
        void ClearAfter_FaktorSabtShod()
        {
            // Rows are deleted only when the host flag "DellInvoiceRows" is false. A true value
            // keeps them for the next invoice.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
            {
                myJustDelAllRow();
            }
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti"))
            {
                checkEdit_BiroonBar.Checked = false;
            }

            int SpeedInvoiceNumber = 0;
            decimal SpeedInvoiceTotalPrice;
            SpeedInvoiceTotalPrice = 0;
            // The 'S' argument and the current user choose which last invoice is shown in the two
            // bar items.
            m_SpeedInvoiceDA.LastSpeedInvoiceOfUserId(HomePageForm.CurrentUser_Data.UserId, 'S', out SpeedInvoiceNumber, out SpeedInvoiceTotalPrice);
            barEditItem_LastSpeedInvoiceNumber.EditValue = SpeedInvoiceNumber;
            barEditItem_LastSpeedInvoiceTotalPrice.EditValue = SpeedInvoiceTotalPrice;
            // These scale and RFID flags are cleared so that the next invoice starts without any
            // earlier combining state.
            if (_HasTajmiDIGI)
            {
                _HasTajmiDIGI = false;
            }
            if (_HasTajmiDIBAL)
            {
                _HasTajmiDIBAL = false;
            }
            if (_HasTajmiDIGI_MizanNet)
            {
                _HasTajmiDIGI_MizanNet = false;
            }
            if (_HasTajmiRadin)
            {
                _HasTajmiRadin = false;
            }
            if (_HasRFIDRadinMKII)
            {
                _HasRFIDRadinMKII = false;
            }

            // Keeps the customer currently selected, unless a default customer is turned on in the
            // settings. In that case the default customer replaces it for every new invoice.
            int CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }

            this.lookUpEdit_Customer.EditValue = CustomerId;
            // UserId is read before my_SpeedInvoiceDATA is replaced, because the new object starts
            // without it.
            int UserId = my_SpeedInvoiceDATA.UserId;
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            my_SpeedInvoiceDATA.CustomerId = CustomerId;
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);
            my_SpeedInvoiceDATA.UserId = UserId;
            my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(UserId);
            this.buttonEdit_InvoiceDescription.EditValue = "";


            // Together these values put the form back into new-invoice mode, with _FaktorSabtShod
            // false and the title restored.
            _FaktorSabtShod = false;
            NewMode = true;
            this.Text = "فاکتور فروش فوری ";

        }

        /// <summary>
        /// Adds the id to GhabzIdList only when it is not already there, so the list never holds
        /// the same id twice. The check is a linear scan.
        /// </summary>
        void InsertToGhabzIdList(Int64 _GhabzId)
        {
            bool FoundGhabzId = false;
            for (int j = 0; j < my_SpeedInvoiceDATA.GhabzIdList.Count; j++)
            {
                if (my_SpeedInvoiceDATA.GhabzIdList[j] == _GhabzId)
                {
                    FoundGhabzId = true;
                    break;
                }
            }
            if (!FoundGhabzId)
            {
                my_SpeedInvoiceDATA.GhabzIdList.Add(_GhabzId);
            }
        }

        private void simpleButton_ZakhirehMovaghat_Click(object sender, EventArgs e)
        {
            ZakhirehMovaghatButtonClick();
        }

        private void simpleButton_Continue_Click(object sender, EventArgs e)
        {
            Continue_Click();
        }
        /// <summary>
        /// Runs the checks, then shows InvoiceS2MaliForm as a modal dialog over my_SpeedInvoiceDATA
        /// and saves with the cash, credit, card, discount and bank values the user entered.
        /// </summary>
        void Continue_Click()
        {
            if (!CheckingBeforTaeed())
            {
                return;
            }
            Welvevik.WinUI.Forms.InvoiceS2MaliForm m_InvoiceS2MaliForm = new Welvevik.WinUI.Forms.InvoiceS2MaliForm(my_SpeedInvoiceDATA);
            m_InvoiceS2MaliForm.ShowDialog();
            // Button number 2 cancels, so nothing is saved.
            if (m_InvoiceS2MaliForm.myButtonClickedNumber == 2)
            {
                return;
            }

            // The flag is reset on each call and set only when button 1 was chosen. Any other
            // button goes on to SabtFori with the flag false.
            _NoPrintJustSabteFish = false;
            if (m_InvoiceS2MaliForm.myButtonClickedNumber == 1)
            {
                _NoPrintJustSabteFish = true;
            }
            this.SabtFori(m_InvoiceS2MaliForm.mynaghd, m_InvoiceS2MaliForm.mynesiyeh, m_InvoiceS2MaliForm.mycart, m_InvoiceS2MaliForm.mydiscount, m_InvoiceS2MaliForm.myCartBankName);

        }
        /// <summary>
        /// Runs the checks in a fixed order before saving. The first check that fails shows its
        /// message and returns false, so later checks never run. Stock, totals, duplicates and each
        /// grid row are checked in turn.
        /// </summary>
        bool CheckingBeforTaeed()
        {
            bool rv = true;

            if (this.lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            // This limit applies only when "Amoozeshgahi" appears in _Kit after position 0. The
            // count of existing speed invoices must then stay at or below
            // _MaxCountOfSpeedInvoiceInAmozeshgahi.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0 && m_SpeedInvoiceDA.RetCountOfSpeedInvoice() > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                return false;
            }

            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nفاکتور خالی است .");
                return false;
            }
            string ProductName = "";
            if (!ControlMojodiKalaInSpeedInvoice(out ProductName))
            {
                rv = false;
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n موجودی کالای " + ProductName + " \nبرای فروش در انبار موجود نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                return false;
            }

            // The grid's data source is read as a list of InvoiceSItemGrid_DapperDATA. If the
            // negative-total check passes, the same items are used for the duplicate check.
            var items = this.gridControl1.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>;
            var myItems = items.ToList();
            if (myItems.Sum(item => item.TotalPrice) < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (NoRepeatProduct)
            {
                // Groups by ProductId alone, so the same product counts as a repeat even in
                // different Anbars or units.
                if (myItems.GroupBy(x => x.ProductId).Any(g => g.Count() > 1))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر فاکتور کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    List<int> myInt = new List<int>();
                    foreach (var item in myItems)
                    {
                        myInt.Add(item.ProductId);
                    }
                    // Duplicates are collected in grid order, so the name shown is that of the
                    // first repeated product in the grid.
                    var duplicates = new List<int>();
                    foreach (var item in myInt)
                    {
                        if (myItems.Count(el => el.ProductId == item) > 1)
                        {
                            duplicates.Add(item);
                        }
                    }
                    if (duplicates.Count > 0)
                    {
                        string ProductName1 = m_ProductDA.GetProductNameById(duplicates[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + ProductName1);

                    }

                    return false;
                }
            }
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                var weightobj = gridView1.GetRow(i) as InvoiceSItemGrid_DapperDATA;
                if (weightobj.TotalPrice < 0 || weightobj.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }



                // The "{0:N0}" format rounds to whole units and adds group separators, and
                // Convert.ToDecimal parses the result back. For example, Few 2 × Price 1250.4 =
                // 2500.8 gives "2,501" and then 2501.
                decimal tp = Convert.ToDecimal(string.Format("{0:N0}", weightobj.Few * weightobj.Price));

                // When "ShahreBazi" appears in _Kit after position 0, the line total is multiplied
                // by the hours between FirstTime and EndTime. The hours stay 1 when either time is
                // empty.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    decimal TimeCalc1 = 1;
                    if (!string.IsNullOrEmpty(weightobj.FirstTime) && !string.IsNullOrEmpty(weightobj.EndTime))
                    {
                        DateTime FirstTime = Convert.ToDateTime(weightobj.FirstTime);
                        string FirstTimetxt = Convert.ToString(FirstTime.Hour);
                        if (FirstTimetxt.Length == 1)
                            FirstTimetxt = "0" + FirstTimetxt;

                        string minute = Convert.ToString(FirstTime.Minute);
                        if (minute.Length == 1)
                            minute = "0" + minute;

                        // Each time is rebuilt as two-digit "HH:mm", so seconds are dropped and
                        // Substring(0,2) and Substring(3,2) below pick out hours and minutes.
                        string FirstTimeph = FirstTimetxt + ":" + minute;
                        DateTime EndTime = Convert.ToDateTime(weightobj.EndTime);

                        string endTime = Convert.ToString(EndTime.Hour);
                        if (endTime.Length == 1)
                            endTime = "0" + endTime;

                        string endminute = Convert.ToString(EndTime.Minute);
                        if (endminute.Length == 1)
                            endminute = "0" + endminute;

                        string EndTimeph = endTime + ":" + endminute;

                        TimeSpan time1 = TimeSpan.Parse(FirstTimeph);
                        TimeSpan tt = TimeSpan.Parse(EndTimeph) - time1;
                        TimeCalc1 = Convert.ToDecimal(tt.TotalHours);
                        // A negative span means the end time is past midnight, so the end is moved
                        // to the next day. For example, 22:00 to 01:30 gives -20.5 at first and
                        // 3.5 hours after the change.
                        if (TimeCalc1 < 0)
                        {
                            DateTime Now = DateTime.Now;
                            DateTime Now2 = Now.AddDays(1);
                            DateTime FirstTime1 = new DateTime(Now.Year, Now.Month, Now.Day, Convert.ToInt32(FirstTimeph.Substring(0, 2)), Convert.ToInt32(FirstTimeph.Substring(3, 2)), 0); //8:30
                            DateTime EndTime1 = new DateTime(Now2.Year, Now2.Month, Now2.Day, Convert.ToInt32(EndTimeph.Substring(0, 2)), Convert.ToInt32(EndTimeph.Substring(3, 2)), 0); //11:30
                            TimeCalc1 = Convert.ToDecimal(EndTime1.Subtract(FirstTime1).TotalHours);
                        }
                    }
                    tp = Convert.ToDecimal(string.Format("{0:N0}", TimeCalc1 * weightobj.Few * weightobj.Price));
                }



                decimal SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", weightobj.SubTotalPrice));
                // SubTotalPrice is rounded the same way before the comparison, so only differences
                // that remain after rounding to whole units reject the row.
                if (tp != SubTotalPrice)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
                // A row with zero or negative Few is rejected only after its price and subtotal
                // checks have passed.
                if (weightobj.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }


                // Supervisors skip the discount limit, and a limit of 0 or less means no limit.
                // For example, SubTotalPrice 200000 with a 10 percent limit allows a DiscountValue
                // of at most 20000.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    decimal LimitPercentTakhfifSatriValue = HomePageForm.CurrentUser_Data.LimitPercentTakhfifSatriValue;
                    if (LimitPercentTakhfifSatriValue > 0)
                    {
                        decimal TakhfifAllowed = weightobj.SubTotalPrice * LimitPercentTakhfifSatriValue / 100;
                        if (weightobj.DiscountValue > TakhfifAllowed)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\n در سطر " + (i + 1).ToString() + " مقدار تخفیف سطری در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return false;
                        }
                    }
                }


            }
            return rv;
        }


    }
}
