/*
 * Prints or previews the payment receipt for an invoice with Stimulsoft, and also holds several
 * form handlers: the expense-center toggle, the surplus/shortage calculation for item rows, the
 * close confirmation and the caller-ID line buttons. PrintMyInvoiceResid reads per-machine
 * settings and gets the cheque rows from GetInvoiceFResidGridDtos. It then fills either a stored
 * user layout or the form's built-in receipt report with the same variables and data.
 * CheckMazadKasriColumn compares a row's quantity with its linked product order and reads the
 * customer's running surplus/shortage balance. The five line buttons load the customer stored for
 * a phone line into the caller-ID text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Net.NetworkInformation;
using System.Net;
using Stimulsoft.Report;
using System.IO.Compression;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        #region فرستادن فاکتور به چاپگر
        /// <summary>
        /// Both branches below run the same steps: compile, assign variables, register the cheque
        /// dataset, render, then print or preview. Keep the two branches in step when adding a
        /// report variable.
        /// </summary>
        private void PrintMyInvoiceResid(InvoiceData myInvoicePrint)
        {
            // Removing the handler before adding it keeps exactly one subscription to this static
            // Stimulsoft event from this form, so repeated prints do not run StiPage_PagePainting
            // several times per page.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);

            // The cheque grid is queried before any layout is chosen, so the database round trip
            // happens even if the method later returns early.
            Welvevik.WinUI.Forms.stiDataSet.InvoiceFResid_DataSet dsGrid = GetInvoiceFResidGridDtos(myInvoicePrint);
            // Per-machine settings are keyed by the host name, trimmed and lower-cased, so every
            // workstation can keep its own layout, printer and print mode.
            string SelectedUserRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFResid_RepDefaultName");

            // This is a static Stimulsoft setting, so it applies to every report designer opened
            // in the process, not only this receipt.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            bool DirectPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFResidDirectPrint");
            // The copy count is a shared print setting rather than a per-host one.
            int FewPrint = m_InvoicePrintSettingDA.GetIdByName("DefaultInvoiceFResidFewPrint");
            // A missing or zero setting falls back to one copy. A value above 32767 would make
            // Convert.ToInt16 throw when printing.
            if (FewPrint == 0)
            {
                FewPrint = 1;
            }

            string NameOfPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceFResidPrinterName"); // تنظیمات مربوط به چاپگر پیش فرض فاکتور رسید برای کامپیوتر مورد نظر
            // When no receipt printer is set for this host, the host's general default printer is
            // used instead.
            if (NameOfPrinter == "")
            {
                NameOfPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName"); // اگر نام چاپگر پیش فرض گزارشات برای رسید در بخش تنظیمات درون فاکتور نبود ،  نام چاپگر دیگر گزارشات بخش دیگر امر را دوباره استفاده می نماید
            }

            #region اگر کاربر گزارشات گرداننده خود را تنظیم نموده است

            // A stored layout is used only when a name is configured and it differs from the value
            // SafeFarsiStr returns for the default-layout label. Otherwise the built-in
            // stiReport_InvoiceFResid component is used.
            if (SelectedUserRepDefaultName != "" && SelectedUserRepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA my_StiUserReportData = m_StiUserReportDA.GetByReportName("InvoiceFResid", SelectedUserRepDefaultName);
                // The layout may have been deleted from another workstation. The form is
                // re-enabled before returning, so it is not left unusable.
                if (my_StiUserReportData == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A fresh StiReport is built on every call in this branch, so no state from
                // earlier prints carries over.
                StiReport myreport; myreport = new StiReport();

                // Document number format: with SanadNumber1 = 125 and SanadNumber2 = 3 the result
                // is "125/3". With SanadNumber2 = 0 it is just "125".
                string SanadNumber; SanadNumber = myInvoicePrint.theSanad.SanadNumber1.ToString();
                if (myInvoicePrint.theSanad.SanadNumber2 > 0)
                    SanadNumber = SanadNumber + "/" + myInvoicePrint.theSanad.SanadNumber2.ToString();

                myreport.ReportName = this.Text + "- سند شماره " + SanadNumber;
                // This branch has no try/catch, so a corrupt stored layout or a compile error here
                // goes up to the caller.
                myreport.Load(my_StiUserReportData.StiReportFileStream);
                // The printer name is applied only for direct printing. The preview keeps whatever
                // printer the layout already holds.
                if (DirectPrint == true)
                    myreport.PrinterSettings.PrinterName = NameOfPrinter;

                // Variables are assigned only after Compile, so the order Compile, assign,
                // RegData, Render has to be kept.
                myreport.Compile();

                myreport["SanadNumber"] = SanadNumber;
                myreport["SanadDate"] = m_CommonDA.MiladiToShamsi(myInvoicePrint.theSanad.SanadDate);
                myreport["SanadTime"] = myInvoicePrint.theSanad.SanadTime;

                myreport["Comment"] = myInvoicePrint.theSanad.Comment;
                myreport["Naghd"] = myInvoicePrint.FNaghd;
                myreport["Cart"] = myInvoicePrint.FCart;
                // The report gets a single cheque figure: the two cheque amounts are added
                // together.
                myreport["Check"] = myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                myreport["Takhfif"] = myInvoicePrint.TotalDiscount;
                myreport["Ezafat"] = myInvoicePrint.TotalCharge;

                // The receipt total adds cash, Bon, card and both cheque amounts. For example,
                // 500000 + 0 + 200000 + 300000 + 0 = 1000000. Bon is counted in the total but is
                // not passed as its own variable.
                decimal AmonalMablagh = myInvoicePrint.FNaghd + myInvoicePrint.Bon + myInvoicePrint.FCart + myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                string Matn;
                // The total is turned into a string with the invariant culture, so the decimal
                // separator is always "." before FixedMyNumber formats it.
                Matn = "مبلغ " + m_CommonDA.FixedMyNumber(AmonalMablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
                // The wording depends on the invoice type. For F (sale), X (purchase return) and R
                // (restaurant sale) the amount is received from the customer. For K (purchase) and
                // Y (sales return) it is paid to the customer. Any other type leaves only the
                // amount and unit.
                switch (myInvoicePrint.InvoiceType)
                {
                    case 'F':
                        Matn += "از ";
                        Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Matn += " ";
                        Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        Matn += "بابت فاکتور فروش شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                        break;




                    case 'X':
                        Matn += "از ";
                        Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Matn += " ";
                        Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        Matn += "بابت فاکتور برگشت از خرید شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                        break;

                    case 'K':
                        Matn += "به ";
                        Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Matn += " ";
                        Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        Matn += "بابت فاکتور خرید شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";
                        break;

                    case 'Y':
                        Matn += "به ";
                        Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Matn += " ";
                        Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        Matn += "بابت فاکتور برگشت از فروش شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";
                        break;

                    case 'R':
                        Matn += "از ";
                        Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                        Matn += " ";
                        Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                        Matn += "بابت فاکتور فروش رستوران شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                        break;



                }
                // Comment is assigned a second time here with the same value it received above.
                myreport["Sharh"] = Matn;
                myreport["Comment"] = myInvoicePrint.theSanad.Comment;


                // This setting is global rather than per host, and it is stored in the form field
                // showMandehInResid, which this method overwrites on every print.
                showMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                myreport["ShowMandehInResid"] = showMandehInResid;

                if (showMandehInResid)
                {
                    decimal MandehHesab = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);
                    string MabalageqMandehHesab;
                    MabalageqMandehHesab = "مانده حساب ";
                    // A zero or positive balance is worded as a debt of the customer. A negative
                    // balance is worded as a credit and shown without its sign, so -150000 prints
                    // as 150000.
                    if (MandehHesab >= 0)
                        MabalageqMandehHesab = MabalageqMandehHesab + "بدهکاری شما مبلغ " + m_CommonDA.FixedMyNumber(MandehHesab.ToString(System.Globalization.CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                    else
                        MabalageqMandehHesab = MabalageqMandehHesab + "بستانکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Math.Abs(MandehHesab).ToString(System.Globalization.CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                    myreport["Mandeh"] = MabalageqMandehHesab;
                }
                else
                {
                    myreport["Mandeh"] = "";
                }
                myreport["UserName"] = myInvoicePrint.theUsers.UserName;



                // The data source name has to match the one used inside the report layouts, or the
                // cheque band stays empty.
                myreport.RegData("اطلاعات رسید", dsGrid);

                myreport.Render();
                myreport.Dictionary.Synchronize();
                // Print(false, n) prints without showing a print dialog. Otherwise the rendered
                // report opens in the Stimulsoft viewer.
                if (DirectPrint == true)
                    myreport.Print(false, Convert.ToInt16(FewPrint));
                else
                    myreport.Show(true);

            }
            #endregion

            #region اگر کاربر گزارشات گرداننده خود را تنظیم نکرده است
            else
            {
                string SanadNumber1; SanadNumber1 = myInvoicePrint.theSanad.SanadNumber1.ToString();
                if (myInvoicePrint.theSanad.SanadNumber2 > 0)
                    SanadNumber1 = SanadNumber1 + "/" + myInvoicePrint.theSanad.SanadNumber2.ToString();
                // This branch reuses the form's designer-created report component, so its printer
                // and variables persist between calls until they are overwritten.
                stiReport_InvoiceFResid.ReportName = this.Text + "- سند شماره " + SanadNumber1;

                // Unlike the stored-layout branch, any failure here is reported to the user and
                // then closes the whole invoice form.
                try
                {
                    if (DirectPrint == true)
                        stiReport_InvoiceFResid.PrinterSettings.PrinterName = NameOfPrinter;
                    stiReport_InvoiceFResid.Compile();

                    stiReport_InvoiceFResid["SanadNumber"] = SanadNumber1;
                    stiReport_InvoiceFResid["SanadDate"] = m_CommonDA.MiladiToShamsi(myInvoicePrint.theSanad.SanadDate);
                    stiReport_InvoiceFResid["SanadTime"] = myInvoicePrint.theSanad.SanadTime;
                    stiReport_InvoiceFResid["Comment"] = myInvoicePrint.theSanad.Comment;
                    stiReport_InvoiceFResid["Naghd"] = myInvoicePrint.FNaghd;
                    stiReport_InvoiceFResid["Cart"] = myInvoicePrint.FCart;
                    stiReport_InvoiceFResid["Check"] = myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                    stiReport_InvoiceFResid["Takhfif"] = myInvoicePrint.TotalDiscount;
                    stiReport_InvoiceFResid["Ezafat"] = myInvoicePrint.TotalCharge;


                    // Same total and wording as the stored-layout branch. A change to either copy
                    // must be made in both.
                    decimal AmonalMablagh = myInvoicePrint.FNaghd + myInvoicePrint.Bon + myInvoicePrint.FCart + myInvoicePrint.FCheck + myInvoicePrint.FCheckKharji;
                    string Matn;
                    Matn = "مبلغ " + m_CommonDA.FixedMyNumber(AmonalMablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
                    switch (myInvoicePrint.InvoiceType)
                    {
                        case 'F':
                            Matn += "از ";
                            Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn += " ";
                            Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            Matn += "بابت فاکتور فروش شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                            break;

                        case 'X':
                            Matn += "از ";
                            Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn += " ";
                            Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            Matn += "بابت فاکتور برگشت از خرید شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                            break;

                        case 'K':
                            Matn += "به ";
                            Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn += " ";
                            Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            Matn += "بابت فاکتور خرید شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";
                            break;

                        case 'Y':
                            Matn += "به ";
                            Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn += " ";
                            Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            Matn += "بابت فاکتور برگشت از فروش شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر پرداخت شد";
                            break;

                        case 'R':
                            Matn += "از ";
                            Matn += m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
                            Matn += " ";
                            Matn += myInvoicePrint.theCustomer.FirstName + " " + myInvoicePrint.theCustomer.LastName;
                            Matn += "بابت فاکتور فروش رستوران شماره " + myInvoicePrint.InvoiceNumber.ToString() + " به شرح زیر دریافت شد";
                            break;

                    }
                    stiReport_InvoiceFResid["Sharh"] = Matn;
                    stiReport_InvoiceFResid["Comment"] = myInvoicePrint.theSanad.Comment;

                    // Same balance logic as the stored-layout branch, including the sign handling
                    // for credit balances.
                    showMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
                    stiReport_InvoiceFResid["ShowMandehInResid"] = showMandehInResid;
                    if (showMandehInResid)
                    {
                        decimal MandehHesab = m_CustomerDA.RetMandehHesab(myInvoicePrint.CustomerId);
                        string MabalageqMandehHesab;
                        MabalageqMandehHesab = "مانده حساب ";
                        if (MandehHesab >= 0)
                            MabalageqMandehHesab = MabalageqMandehHesab + "بدهکاری شما مبلغ " + m_CommonDA.FixedMyNumber(MandehHesab.ToString(System.Globalization.CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                        else
                            MabalageqMandehHesab = MabalageqMandehHesab + "بستانکاری شما مبلغ " + m_CommonDA.FixedMyNumber(Math.Abs(MandehHesab).ToString(System.Globalization.CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " می باشد .";
                        stiReport_InvoiceFResid["Mandeh"] = MabalageqMandehHesab;
                    }
                    else
                    {
                        stiReport_InvoiceFResid["Mandeh"] = "";
                    }
                    stiReport_InvoiceFResid["UserName"] = myInvoicePrint.theUsers.UserName;

                    stiReport_InvoiceFResid.RegData("اطلاعات رسید", dsGrid);


                    stiReport_InvoiceFResid.Render();
                    stiReport_InvoiceFResid.Dictionary.Synchronize();
                    if (DirectPrint == true)
                        stiReport_InvoiceFResid.Print(false, Convert.ToInt16(FewPrint));
                    else
                        stiReport_InvoiceFResid.Show(true);
                }
                catch (Exception ex)
                {

                    // The form closes after the error, so any unsaved state on it is lost when the
                    // receipt fails.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }


            }
            #endregion

        }

        /// <summary>
        /// Loads the cheques attached to the invoice's document (SanadId) into the typed receipt
        /// dataset, in the table the receipt layouts read.
        /// </summary>
        private stiDataSet.InvoiceFResid_DataSet GetInvoiceFResidGridDtos(InvoiceData myInvoicePrint)
        {
            Welvevik.WinUI.Forms.stiDataSet.InvoiceFResid_DataSet tas = new stiDataSet.InvoiceFResid_DataSet();
            // The connection string comes from SplashForm.ConStr. The using blocks dispose the
            // connection and command even if Fill throws.
            using (System.Data.SqlClient.SqlConnection cnGrid = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand cmGrid = new System.Data.SqlClient.SqlCommand())
                {
                    cmGrid.Connection = cnGrid;
                    cmGrid.CommandType = CommandType.Text;
                    // The left joins to Check and Banks are narrowed by CheckId > 0, so only index
                    // lines that carry a cheque produce rows. If the cheque's BankId has no match
                    // in Banks, BankName comes back null.
                    cmGrid.CommandText = "SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber,  " +
                                         "dbo.[Check].BranchName,dbo.[Check].BranchNumber,dbo.[Check].CheckNumber, dbo.[Check].SarresidDate,  " +
                                         "dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].CheckId  " +
                                         "FROM         dbo.Sanad INNER JOIN   dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN   " +
                                         "dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN   dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN   " +
                                         "dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId   WHERE     (dbo.Sanad.SanadId = @SanadId)" +
                                         " AND (dbo.SanadIndex.CheckId > 0) ";

                    cmGrid.Parameters.Clear();
                    // SanadId is sent as a parameter rather than concatenated into the SQL text.
                    cmGrid.Parameters.AddWithValue("@SanadId", myInvoicePrint.SanadId);
                    try
                    {

                        cnGrid.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(cmGrid))
                        {
                            sda.SelectCommand = cmGrid;
                            // A CommandTimeout of 0 lets the query wait without a time limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            // The table name must match the cheque table in the typed dataset and
                            // in the report layouts.
                            sda.Fill(tas, "جدول چک");
                        }


                    }
                    catch (Exception exg)
                    {
                        // On a failure the error is shown and the dataset is still returned,
                        // holding whatever was filled, possibly nothing.
                        XtraMessageBox.Show(this, exg.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }



            return tas;
        }
        #endregion




        /// <summary>
        /// Turning the expense-center option on loads all centers, selects the first one and sets
        /// the customer lookup from that center's linked customer. Turning it off hides the lookup
        /// and drops its data source.
        /// </summary>
        private void checkEdit_Mhazineh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Mhazineh.Visible = checkEdit_Mhazineh.Checked;
            if (checkEdit_Mhazineh.Checked)
            {
                DataSet ds;
                ds = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");
                lookUpEdit_Mhazineh.Properties.DataSource = ds.Tables["ExpenseCenter"];
                lookUpEdit_Mhazineh.Properties.DisplayMember = "ExpenseCenterName";
                lookUpEdit_Mhazineh.Properties.ValueMember = "ExpenseCenterId";
                // With no centers, no default is chosen and EditValue keeps its earlier value.
                if (ds.Tables["ExpenseCenter"].Rows.Count > 0)
                {
                    lookUpEdit_Mhazineh.EditValue = ds.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"];
                }
                ds = null;

                if (lookUpEdit_Mhazineh.EditValue != null)
                {
                    ExpenseCenterDATA expenseCenterData = m_ExpenseCenterDA.GetById(Convert.ToInt32(lookUpEdit_Mhazineh.EditValue));

                    // The center's customer is copied to the invoice only when it exists and is
                    // flagged as a buyer (Kharid). In both other cases a warning is shown and the
                    // customer lookup is cleared.
                    if (expenseCenterData.Thecustomer != null)
                    {
                        if (expenseCenterData.Thecustomer.Kharid)
                        {
                            lookUpEdit_Customer.EditValue = expenseCenterData.Thecustomer.CustomerId;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \nبعلت اینک طرف حساب نسبت داده شده به این مرکز هزینه جزء خریداران نمی باشد\nلذا نمی توانید برای این مرکز هزینه ، فاکتور فروش صادر نمایید", " ",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            lookUpEdit_Customer.EditValue = null;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \nبه مرکز هزینه انتخاب شده ، هیچ طرف حسابی معرفی نکرده اید\n", " ",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        lookUpEdit_Customer.EditValue = null;
                    }
                }


            }
            else
            {
                // Only the data source is cleared. EditValue keeps the last selected center id.
                lookUpEdit_Mhazineh.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Runs each time the expense-center list is about to open, rebuilding the popup columns
        /// from the current data source.
        /// </summary>
        private void lookUpEdit_Mhazineh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                // The column count check avoids indexing columns when the data source is null, for
                // example after the option was turned off.
                if (edit.Properties.Columns.Count > 0)
                {
                    // The id stays the ValueMember but is hidden, so users see only the center
                    // name under a Persian caption.
                    edit.Properties.Columns["ExpenseCenterId"].Visible = false;

                    edit.Properties.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";
                }
            }
        }
        /// <summary>
        /// این متد جهت تعیین مغایر بودن تعداد اصلاحیه محصول می باشد
        /// در این صورت اگر تعداد سفارش محصول به صورت مزاد یا کسری باشد  
        /// به ستون های مقدار مجازی دترمینه می شوند
        /// </summary>
        private InvoiceFItemGrid_DapperDATA CheckMazadKasriColumn(InvoiceFItemGrid_DapperDATA _myrow)
        {
            // Fills Mazad, Kasri and MandehOfMazadKasri on the row and returns it. When the
            // feature is off or the row lacks a store or product, the row is returned unchanged.
            InvoiceFItemGrid_DapperDATA myrow = _myrow;

            // The calculation runs only when IndexOf on SplashForm._Kit returns a position greater
            // than zero.
            if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
            {
                if (myrow.AnbarId > 0 && myrow.ProductId > 0)
                {
                    if (myrow.ProductOrderId > 0)
                    {
                        ProductOrderDATA myProductOrderData = m_ProductOrderDA.GetProductOrderSimpleById(myrow.ProductOrderId);
                        decimal FewProductOrderItem = 0;
                        // Ordered quantity is summed in base units over every order line for the
                        // same product, so a product split over several lines counts once in
                        // total.
                        for (int i = 0; i < myProductOrderData.TheProductOrderItemGrid_Dapper.Count; i++)
                        {
                            if (myrow.ProductId == myProductOrderData.TheProductOrderItemGrid_Dapper[i].ProductId)
                            {
                                FewProductOrderItem = FewProductOrderItem + myProductOrderData.TheProductOrderItemGrid_Dapper[i].Few * myProductOrderData.TheProductOrderItemGrid_Dapper[i].FewInUOM;
                            }
                        }
                        // Worked example: the row has Few 3 × FewInUOM 12 = 36, and the order has
                        // 2×12 + 5×1 = 29. The result is 7, giving Mazad 7 and Kasri 0. A row of
                        // 24 would give -5, so Kasri 5.
                        decimal MazadKasri = (myrow.Few * myrow.FewInUOM) - FewProductOrderItem;
                        if (MazadKasri > 0)
                        {
                            myrow.Mazad = MazadKasri;
                            myrow.Kasri = 0;
                        }
                        else if (MazadKasri < 0)
                        {
                            myrow.Mazad = 0;
                            myrow.Kasri = Math.Abs(MazadKasri);
                        }
                        else
                        {
                            myrow.Mazad = 0;
                            myrow.Kasri = 0;
                        }
                    }
                    else
                    {
                        // A row with no linked order counts its whole base-unit quantity as
                        // surplus.
                        decimal FewProductOrderItem = 0;
                        decimal MazadKasri = (myrow.Few * myrow.FewInUOM) - FewProductOrderItem;
                        myrow.Mazad = MazadKasri;
                        myrow.Kasri = 0;
                    }
                    // The balance lookup uses the invoice's customer held in my_InvoiceDATA, not a
                    // value on the row. Without a customer the balance is set to 0.
                    if (my_InvoiceDATA.theCustomer != null)
                    {
                        int CustomerId = my_InvoiceDATA.CustomerId;
                        decimal MandehOfMazadKasri = m_ProductDA.RetMandehOfMazadKasri(CustomerId, myrow.ProductId);
                        myrow.MandehOfMazadKasri = MandehOfMazadKasri;
                    }
                    else
                    {
                        myrow.MandehOfMazadKasri = 0;
                    }
                }
            }
            return myrow;
        }

        /// <summary>
        /// The prompt appears only for a new invoice when the close was not started by a restore
        /// click or a forced close from myLockForm. In every other case the form closes without
        /// asking.
        /// </summary>
        private void InvoiceFForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_RestoreFormClick)
            {
                if (!myLockForm.forceclose)
                {
                    if (NewMode)
                    {
                        if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            e.Cancel = false;

                            // Confirming the close discards the auto-saved draft and resets the id
                            // to 0, so the same draft is not deleted twice or restored later.
                            m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                            InvoiceAutoSaveId = 0;
                        }
                        else
                        {
                            // Answering No keeps the form open and leaves the auto-save record in
                            // place.
                            e.Cancel = true;

                        }
                    }
                }
            }
        }

        private void simpleButton_Line1_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the line has at least one recorded call and a matched
            // customer.
            if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
            {
                // The active log id is set before the customer lookup, so it stays changed even
                // when the lookup finds no customer.
                _ActiveCallerIdLodId = Line1CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                // A null result means the customer was deleted from another workstation.
                // TelCustomer is left null in that case.
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                // The text is built in three steps: caller name, then address, then subscription
                // code, each appended on a new line to the current EditValue.
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line2_Click(object sender, EventArgs e)
        {
            if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line2CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;

            }

        }

        private void simpleButton_Line3_Click(object sender, EventArgs e)
        {
            if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line3CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line4_Click(object sender, EventArgs e)
        {
            if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line4CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }

        }

        private void simpleButton_Line5_Click(object sender, EventArgs e)
        {
            if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line5CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue = textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }

        }
    }
}
