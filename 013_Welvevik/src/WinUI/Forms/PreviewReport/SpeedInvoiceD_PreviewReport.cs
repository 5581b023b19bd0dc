/*
 * Builds a quick-sale invoice dataset and renders it through a Stimulsoft report, either printed
 * directly or shown as a preview. The constructor reads saved settings (direct-print flag, printer
 * name, copy count, chosen layout), keyed by the trimmed, lowercased host name, and fills the
 * layout list. Each editor's change handler writes its value back under the same key, so the next
 * form opened on that machine starts from it. On confirm, GetInvoiceDGridDtos runs three
 * parameterized queries plus several data-access lookups to fill header, counterparty, line-item
 * and adjustment tables. The dataset is then rendered with a stored user layout or with the form's
 * built-in report.
 */
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class SpeedInvoiceD_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    {
        #region Variable...
        /// <summary>
        /// Invoice passed to the constructor; when it is null the confirm button is hidden and its
        /// click handler returns at once.
        /// </summary>
        private Welvevik.MODEL.DATA.SpeedInvoiceDATA myInvoicePrint;        
        /// <summary>
        /// Data-access helpers, each created once in the constructor and reused by the handlers for
        /// settings, lookups and report layouts.
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.InvoiceVasetehDA m_InvoiceVasetehDA;
        private Welvevik.MODEL.DA.Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.CityDA m_CityDA;
        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        private Welvevik.MODEL.DA.KalamDA m_KalamDA;
        private Welvevik.MODEL.DA.SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// Setting-name keys filled in the constructor; the change handlers reuse them, so a read
        /// and its matching write always target the same key.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private string reportKey = "";
        #endregion Variable.

        #region constructor...
        /// <summary>
        /// InitializeComponent must run first, because every assignment below writes to controls
        /// created there.
        /// </summary>
        public SpeedInvoiceD_PreviewReport(Welvevik.MODEL.DATA.SpeedInvoiceDATA my_InvoiceSPrint)
        {
            InitializeComponent();

            this.m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            this.m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();
            this.m_CustomerDA = new MODEL.DA.CustomerDA();
            this.m_CommonDA = new MODEL.DA.CommonDA();
            this.m_InvoiceVasetehDA = new MODEL.DA.InvoiceVasetehDA();
            this.m_Product_Serial_InvoiceDA = new MODEL.DA.Product_Serial_InvoiceDA();
            this.m_InvoiceDA = new MODEL.DA.InvoiceDA();
            this.m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            this.m_CityDA = new MODEL.DA.CityDA();
            this.m_SetupNetDA = new MODEL.DA.SetupNetDA();
            this.m_KalamDA = new MODEL.DA.KalamDA();
            this.m_SpeedInvoiceAdjustmentDA = new MODEL.DA.SpeedInvoiceAdjustmentDA();
            this.m_StiUserReportDA = new MODEL.DA.StiUserReportDA();

            this.Text = "پیش نمایش فاکتور";

            // "InvoiceD" keys both the stored user layouts and the "_RepDefaultName" per-machine
            // setting that remembers the chosen layout.
            reportKey = "InvoiceD";

            myInvoicePrint = my_InvoiceSPrint;


            // The balance-printing flag is stored per user rather than per machine. If the loaded
            // value differs from the current state, CheckedChanged fires and writes the same value
            // straight back.
            this.checkEdit_SpeedInvoicePrintCustomerMandeh.Checked = this.m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");

            // With no invoice there is nothing to print, so only the settings part of the form
            // stays usable.
            if (myInvoicePrint == null)
            {
                this.simpleButton_Taeed.Enabled = false;
                this.simpleButton_Taeed.Visible = false;
            }

            #region DirectPrint.
            myDirectPrintKey = "InvoiceDDirectPrint";
            // Every machine setting is keyed by Dns.GetHostName().Trim().ToLower(), so host names
            // that differ only in case or surrounding spaces share one record.
            this.checkEdit_DirectPrint.Checked = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);

            mydefaultPrinterName = "DefaultRestCustPrinterName";
            // The printer name falls back from the form-specific key to the general
            // "DefaultPrinterName" key. An empty string means nothing was saved under the first
            // key.
            string printerName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (printerName == "")
            {
                printerName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            this.textEdit_PrinterName.EditValue = printerName;

            myFewPrintKey = "FewPrintCustomer";
            // A stored count of 0 (nothing saved) becomes 1. That assignment fires
            // EditValueChanged, which stores 1 under FewPrintCustomer for this machine.
            this.spinEdit_FewPrint.EditValue = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), myFewPrintKey);
            if (Convert.ToInt16(this.spinEdit_FewPrint.EditValue) == 0)
            {
                this.spinEdit_FewPrint.EditValue = 1;
            }
            #endregion DirectPrint.

            // Fills the layout picker last, after the other settings are in place.
            this.RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Rebuilds the layout list from the stored user reports and selects the remembered layout.
        /// It runs from the constructor and again after the advanced layout form closes, so new or
        /// deleted layouts show up.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet myDs = new DataSet();            
            // Returns a fresh DataSet containing "stiUserReportDT", which replaces the empty one
            // created above.
            myDs = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

            DataRow myNewRow;
            // Adds a synthetic default-layout row at index 0 so the built-in report can always be
            // chosen. Its name is the same label the confirm handler compares against.
            myNewRow = myDs.Tables["stiUserReportDT"].NewRow();
            myNewRow["ReportKey"] = reportKey;
            myNewRow["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
            myDs.Tables["stiUserReportDT"].Rows.InsertAt(myNewRow, 0);


            // ValueMember and DisplayMember are both ReportName, so EditValue holds the layout
            // name string itself. That name is what gets saved and later looked up.
            this.lookUpEdit_ActiveReport.Properties.DataSource = myDs.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Setting EditValue in either branch raises EditValueChanged, which saves the
            // selection back under the same key.
            string spname = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (spname != "")
            {
                this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(spname);
            }
            else
            {
                // Nothing remembered yet, so the default row inserted at index 0 is selected.
                this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(myDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        #endregion constructor.


        #region Events...
        private void SpeedInvoiceD_PreviewReport_Load(object sender, EventArgs e)
        {
            // Turns TopMost on when "TopMost" is found in SplashForm._Kit at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }

        /// <summary>
        /// Builds the invoice dataset, trims optional columns, then renders with either the
        /// remembered user layout or the built-in report, and prints or previews depending on the
        /// direct-print check box.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (myInvoicePrint == null) { return; }

            // A null result means one of the queries failed; the error has already been shown
            // there.
            Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet myDs = GetInvoiceDGridDtos(myInvoicePrint.SpeedInvoiceId);
            if (myDs == null) { return; }


            // Columns are removed from the item table before registration, so the report's data
            // source exposes only the feature-enabled fields.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            // These three time columns are removed unless "ShahreBazi" appears in SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }


            string igd_name = "";
            // "InvoiceD_RepDefaultName" equals reportKey + "_RepDefaultName", the key written when
            // the picker changes.
            igd_name = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceD_RepDefaultName");

            // Static Stimulsoft switch that stops the designer from asking to save a report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            
            // Empty or default-layout names use the built-in report in the else branch. Any other
            // name is loaded from the stored user layouts.
            if (igd_name != "" && igd_name != this.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myAl = m_StiUserReportDA.GetByReportName("InvoiceD", igd_name);

                // The layout was saved as this machine's choice but no longer exists in storage,
                // so a message is shown and nothing is printed.
                if (myAl == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();

                myReport.ReportName = this.Text;
                // Loads the layout from the stream stored with the user report record.
                myReport.Load(myAl.StiReportFileStream);
                



                // The printer name is set before Compile and Render, so the printer settings are
                // already in place for the page layout.
                if (this.checkEdit_DirectPrint.Checked)
                {
                    myReport.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                }

                // Order matters: Compile, then RegData, then Render. Data is registered under the
                // same name the built-in report's data source uses.
                myReport.Compile();

                myReport.RegData("جدول اطلاعات فاکتور", myDs);
                myReport.Render();

                myReport.Dictionary.Synchronize();

                if (this.checkEdit_DirectPrint.Checked)
                {
                    // Prints without a dialog, using the copy count from the spin editor.
                    myReport.Print(false, Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                }
                else
                {
                    myReport.Show();
                }
            }
            else
            {
                // The built-in report comes from the designer resources and is reused on every
                // click. Unlike the user-layout branch, this branch is wrapped in a try.
                this.stiReport_SpeedInvoiceD.ReportName = this.Text;               


                try
                {
                    if (this.checkEdit_DirectPrint.Checked)
                    {
                        this.stiReport_SpeedInvoiceD.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                    }

                    this.stiReport_SpeedInvoiceD.Compile();
                    this.stiReport_SpeedInvoiceD.RegData("جدول اطلاعات فاکتور", myDs);
                    this.stiReport_SpeedInvoiceD.Render();
                    this.stiReport_SpeedInvoiceD.Dictionary.Synchronize();

                    if (this.checkEdit_DirectPrint.Checked)
                    {
                        this.stiReport_SpeedInvoiceD.Print(false, Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        this.stiReport_SpeedInvoiceD.Show();
                    }
                }
                catch (Exception ex)
                {
                    // On any compile, render or print error, the message is shown and the whole
                    // form closes.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Fills the typed dataset for one invoice and derives the computed columns. It returns
        /// null if any of the three queries throws, after showing the error. The invoice must have
        /// a header row and a customer row, because both are read at Rows[0].
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet GetInvoiceDGridDtos(int SpeedInvoiceId)
        {
            Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet myDs = new Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet();

            #region اطلاعات سربرگ.
            // Each section opens its own connection from SplashForm.ConStr, disposed by the using
            // block when the section ends.
            using (SqlConnection myConn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = myConn;
                    mySqlCommand.CommandType = CommandType.Text;
                    // TotalPrice is returned with SumMaliat and SumAvarez already added.
                    // TotalBarcode and Kalam come back as empty placeholders, filled in after the
                    // query.
                    mySqlCommand.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                                                      dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                                                      dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, 
                                                      dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                                                      dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, dbo.SpeedInvoice.DeskNumber, 
                                                      dbo.SpeedInvoice.FewGuest, ISNULL(Peik.FullName, '') AS PeikName, ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName, '' AS TotalBarcode, '' AS Kalam
                                                      FROM dbo.SpeedInvoice INNER JOIN
                                                      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId LEFT OUTER JOIN
                                                      dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN
                                                      dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId LEFT OUTER JOIN
                                                      dbo.Customer AS Peik ON dbo.SpeedInvoiceVaseteh.VasetehId = Peik.CustomerId 
                                                      WHERE (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
                    mySqlCommand.Parameters.Clear();
                    // The invoice id is passed as a parameter rather than concatenated into the
                    // SQL text.
                    mySqlCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        myConn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(mySqlCommand))
                        {
                            da.SelectCommand = mySqlCommand;
                            // A CommandTimeout of 0 means ADO.NET waits with no time limit.
                            da.SelectCommand.CommandTimeout = 0;

                            // Fills the typed table by name, so the column names selected must
                            // match the typed dataset's table.
                            da.Fill(myDs, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            #endregion اطلاعات سربرگ.

            #region بارکد فاکتور..
            // Header fields are read from the first row only; the query filters on a single
            // invoice id.
            DateTime myDate = Convert.ToDateTime(myDs.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string startTiame = Convert.ToString(myDs.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            // MiladiToShamsi is expected to return a string with a 4-digit year at positions 0–3
            // and 2-digit month and day at positions 5 and 8. Shorter results make Substring
            // throw.
            string sh_Date = this.m_CommonDA.MiladiToShamsi(myDate);
            string year = sh_Date.Substring(0, 4);
            string month = sh_Date.Substring(5, 2);
            string day = sh_Date.Substring(8, 2);
            string speedInvoiceId_ = SpeedInvoiceId.ToString();
            // StartTime is expected as "HH:mm:ss"; for example "14:05:30" gives "14", "05" and
            // "30", joined as "140530".
            string H = startTiame.Substring(0, 2);
            string m = startTiame.Substring(3, 2);
            string s = startTiame.Substring(6, 2);
            string time = H + m + s;

            // Barcode text is year, month, day, time and invoice id concatenated with no
            // separators. Time "140530" with id 57 ends in "14053057", so the total length grows
            // with the id.
            string namberF = year + month + day + time + speedInvoiceId_;
            myDs.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = namberF;

            string kalam = m_KalamDA.GetKalam();
            myDs.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = kalam;

            #endregion بارکد فاکتور.

            // The customer id from the header row drives the counterparty query and the balance
            // lookup.
            int CustomerId = Convert.ToInt32(myDs.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            #region اطلاعات طرف حساب.
            using (SqlConnection myConn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = myConn;
                    mySqlCommand.CommandType = CommandType.Text;
                    // Mandeh is selected as a 0.0 placeholder so the column exists with a decimal
                    // type. It is overwritten just after the fill.
                    mySqlCommand.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                                                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                                                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
                                                      FROM dbo.Customer LEFT OUTER JOIN 
                                                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
                                                      WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        myConn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(mySqlCommand))
                        {
                            da.SelectCommand = mySqlCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDs, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // The balance comes from CustomerDA rather than SQL and is written into the first
            // counterparty row.
            decimal myMandeh = this.m_CustomerDA.RetMandehHesab(CustomerId);
            myDs.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = myMandeh;
            #endregion اطلاعات طرف حساب..

            #region اطلاعات اقلام..
            using (SqlConnection myConn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = myConn;
                    mySqlCommand.CommandType = CommandType.Text;
                    // FirstTime and EndTime use ISNULL to become empty strings, which the time
                    // loop treats as "no interval". TimeWork, JozPrice, UnitMoadel and
                    // UnitPriceAfterDiscount are placeholders filled per row below.
                    mySqlCommand.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
                   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
                   dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork, 
                   0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount , 
                   dbo.Product.PlaceId, dbo.Product.KitchenId
                   FROM  dbo.SpeedInvoiceItem INNER JOIN
                   dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                   dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
                   INNER JOIN
                   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                   dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                   dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId 
                   Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        myConn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(mySqlCommand))
                        {
                            da.SelectCommand = mySqlCommand;
                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(myDs, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Derives the per-row computed columns from the quantities and prices just loaded.
            for (int i = 0; i < myDs.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal _few = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                decimal FewInUOM = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string BaseUOMName = Convert.ToString(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal DiscountValue = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal Maliat = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal Avarez = Convert.ToDecimal(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // The total in base units is the quantity times the units per UOM; for example Few
                // 2 and FewInUOM 12 give "24" followed by the base unit name.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = this.m_CommonDA.FixedMyNumber(Convert.ToString(_few * FewInUOM)) + " " + BaseUOMName;
                // Per-base-unit price: Price 120000 with FewInUOM 12 gives 10000. A FewInUOM of 0
                // makes decimal division throw.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = price / FewInUOM;
                // The row discount is spread over the quantity: Price 120000, DiscountValue 6000
                // and Few 2 give 117000. A Few of 0 makes decimal division throw.
                myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = price - (DiscountValue / _few);

                // Time columns are computed only when "ShahreBazi" appears in SplashForm._Kit at
                // an index above zero.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string ft = Convert.ToString(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]); 
                    string et = Convert.ToString(myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);

                    // A missing start or end time leaves TimeWork empty and skips to the next row.
                    if (ft == "" || et == "")
                    {
                        myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";
                        continue;
                    }

                    // Both times are parsed as TimeSpan, so "10:00" and "11:30" give a 1.5-hour
                    // difference. With Few 2 this stores 60 × 2 × 1.5 = 180.
                    TimeSpan time1 = TimeSpan.Parse(ft);
                    TimeSpan time2 = TimeSpan.Parse(et);
                    TimeSpan totalTime = time2 - time1;
                    string timework = m_CommonDA.FixedMyNumber(
                        ((decimal)60 * _few * (decimal)totalTime.TotalHours).ToString());
                    myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = timework;


                    // When the end is earlier than the start, the interval crosses midnight and
                    // the negative value stored above is replaced. For example, start "23:00" and
                    // end "01:00" are placed on today and tomorrow, giving 2 hours, so with Few 1
                    // this stores 120.
                    if (time2 < time1)
                    {
                        DateTime dt = DateTime.Now;
                        DateTime dtnw = dt.AddDays(1);
                        // Hours and minutes are taken from positions 0–1 and 3–4, so this path
                        // needs "HH:mm" text. Seconds are dropped.
                        DateTime _time1 = new DateTime(dt.Year, dt.Month, dt.Day, Convert.ToInt32(ft.Substring(0, 2)), Convert.ToInt32(ft.Substring(3, 2)), 0);
                        DateTime _time2 = new DateTime(dtnw.Year, dtnw.Month, dtnw.Day, Convert.ToInt32(et.Substring(0, 2)), Convert.ToInt32(et.Substring(3, 2)), 0);
                        timework = m_CommonDA.FixedMyNumber(((decimal)60 * _few * (decimal)_time2.Subtract(_time1).TotalHours).ToString());

                        myDs.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = timework;
                        continue;
                    }
                }
            }

            #endregion اطلاعات اقلام...

            #region اضافات و کسورات..
            // The adjustment table always gets exactly one row, holding the three summed amounts
            // for this invoice.
            DataRow myAc;
            myAc = myDs.Tables["اضافات و کسورات فاکتور"].NewRow();

            // Model numbers 1, 2 and 3 are stored in the Service, Afzoodeh and Discount columns in
            // that order.
            decimal mySrvc = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            decimal myAfzd = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            decimal myDiscount = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);

            myAc["SpeedInvoiceId"] = SpeedInvoiceId;
            myAc["Service"] = mySrvc;
            myAc["Afzoodeh"] = myAfzd;
            myAc["Discount"] = myDiscount;
            myDs.Tables["اضافات و کسورات فاکتور"].Rows.Add(myAc);

            #endregion اضافات و کسورات..

            // The dataset returned here has every table filled, with the computed columns already
            // set.
            return myDs;          
        }

        /// <summary>
        /// Opens the layout manager for this report key modally, then reloads the picker to include
        /// any added or removed layouts.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (Welvevik.WinUI.Forms.StiUserReport.SpeedInvoiceD_stiUserReportForm myNewFrom = new Welvevik.WinUI.Forms.StiUserReport.SpeedInvoiceD_stiUserReportForm(reportKey))
                myNewFrom.ShowDialog();
            this.RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_SpeedInvoicePrintCustomerMandeh_CheckedChanged(object sender, EventArgs e)
        {
            // Stored per user, matching the read in the constructor.
            this.m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh", this.checkEdit_SpeedInvoicePrintCustomerMandeh.Checked);
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings form is opened modally; any exception it raises is shown as a
                // message instead of reaching the caller.
                using (Welvevik.WinUI.Forms.Rest_SettingForm myForm = new Rest_SettingForm())
                    myForm.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the direct-print choice for this machine under the key read in the
            // constructor.
            this.m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, this.checkEdit_DirectPrint.Checked);
        }


        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The classic print dialog is used with network printers listed.
            this.printDialog1.UseEXDialog = false;
            this.printDialog1.ShowNetwork = true;

            if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.textEdit_PrinterName.EditValue = this.printDialog1.PrinterSettings.PrinterName;
                // The printer is saved under the form-specific key, which the constructor reads
                // before falling back to the general one.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, this.printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Regenerates the dropdown columns from the data source on each popup, then hides all
        /// columns except ReportName. Every column name hidden here must exist in "stiUserReportDT"
        /// or the indexer lookup fails.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["ReportKey"].Visible = false;
                editor.Properties.Columns["StiReportFileStream"].Visible = false;
                editor.Properties.Columns["CreateDate"].Visible = false;
                editor.Properties.Columns["CreateTime"].Visible = false;
                editor.Properties.Columns["Description"].Visible = false;
                editor.Properties.Columns["UserName"].Visible = false;
                editor.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the chosen layout name per machine; the confirm handler reads it back under
            // the same key to pick the layout.
            this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", this.SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the copy count per machine; the constructor treats a stored 0 as 1.
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), myFewPrintKey, Convert.ToInt32(this.spinEdit_FewPrint.EditValue));
        }
        #endregion Events..
    }
}
