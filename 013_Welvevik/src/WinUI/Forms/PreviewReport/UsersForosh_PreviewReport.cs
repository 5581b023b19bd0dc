/*
 * Builds and outputs a report of items sold on users' invoices, filtered by a WHERE clause the
 * caller passes in. The constructor stores that filter and the report variables, then sets the
 * option checkboxes and the per-machine print settings. The confirm button runs DoWork. DoWork
 * calls GetGridDtos, which runs up to four SQL queries into one typed DataSet: the item rows
 * always, and the Ezafat, Kosorat and Bedehkaran tables only when their checkbox is ticked. DoWork
 * then computes invoice totals, scales them by a per-user percentage when one applies, and renders
 * either a user-saved report or the designer-built one, to a printer or a preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraDialogs.Native;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class UsersForosh_PreviewReport : MyBase_PreviewReport
    {
        #region " تعاریف اولیه "


        /// <summary>
        /// Text of the SQL WHERE clause. Every query in GetGridDtos pastes it between its joins and
        /// its GROUP BY, and the Ezafat and Kosorat queries add " AND ..." after it. It must
        /// therefore be a complete WHERE clause that ends in a condition.
        /// </summary>
        private string myWhereSTR;
        /// <summary>
        /// Name of the per-machine setting that stores the direct-print choice. It is filled in by
        /// the constructor.
        /// </summary>
        private string myDirectPrintKey = "";
        /// <summary>
        /// Name of the per-machine setting that stores the printer for this report. The constructor
        /// falls back to the general "DefaultPrinterName" setting when this one is empty.
        /// </summary>
        private string mydefaultPrinterName = "";
        /// <summary>
        /// Name of the print setting that holds the default number of copies.
        /// </summary>
        private string myFewPrintKey = "";


        /// <summary>
        /// Text appended to the window title and passed to the report as its InvoiceType variable.
        /// </summary>
        private string myInvoiceType = "";
        /// <summary>
        /// Passed through unchanged to the report's myCondition variable.
        /// </summary>
        private string myCondition = "";
        /// <summary>
        /// When true, the constructor disables all three extra-table checkboxes, so only item rows
        /// are reported.
        /// </summary>
        private bool myZayeaatOrMasrafi = false;
        /// <summary>
        /// Data-access objects are created once in the constructor and reused for every run.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;


        private CityDA m_CityDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private InvoiceDA m_InvoiceDA;

        private MyPcDefaultDA m_MyPcDefaultDA;
        private StiUserReportDA m_StiUserReportDA;

        #endregion
        /// <summary>
        /// _myWhereSTR must not be null, because IndexOf is called on it right away. useAllProduct
        /// and _ZayeaatOrMasrafi only ever switch options off. A later check can never turn back on
        /// a checkbox that an earlier one disabled, so the order of the three checks does not
        /// matter.
        /// </summary>
        public UsersForosh_PreviewReport(string _myWhereSTR, bool useAllProduct, string _InvoiceType, bool _ZayeaatOrMasrafi, string _myCondition)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();

            myWhereSTR = _myWhereSTR;
            myInvoiceType = _InvoiceType;
            myZayeaatOrMasrafi = _ZayeaatOrMasrafi;
            myCondition = _myCondition;

            // The title becomes the report name in DoWork and is also passed to the list form.
            Text = "گزارش فاکتور کاربران " + myInvoiceType;



            // Without all products, only the Ezafat and Kosorat tables are blocked; Bedehkaran
            // stays available.
            if (!useAllProduct)
            {
                checkEdit_ShowEzafat.Checked = false;
                checkEdit_ShowKosorat.Checked = false;
                checkEdit_ShowEzafat.Enabled = false;
                checkEdit_ShowKosorat.Enabled = false;
            }

            if (myZayeaatOrMasrafi)
            {
                checkEdit_ShowEzafat.Checked = false;
                checkEdit_ShowKosorat.Checked = false;
                checkEdit_ShowEzafat.Enabled = false;
                checkEdit_ShowKosorat.Enabled = false;

                checkEdit_ShowBedehkaran.Checked = false;
                checkEdit_ShowBedehkaran.Enabled = false;
            }

            // Only a match after the first character counts, because the test is > 0. For example,
            // a clause like "WHERE dbo.Product.ProductId = 5" matches at a later position and
            // disables all three extra tables. DoWork repeats the same test to decide whether to
            // compute totals.
            if ((myWhereSTR.IndexOf("ProductMainGroupId", StringComparison.Ordinal) > 0) ||
                (myWhereSTR.IndexOf("ProductSubGroupId", StringComparison.Ordinal) > 0) ||
                (myWhereSTR.IndexOf("ProductId", StringComparison.Ordinal) > 0))
            {
                checkEdit_ShowEzafat.Checked = false;
                checkEdit_ShowKosorat.Checked = false;
                checkEdit_ShowEzafat.Enabled = false;
                checkEdit_ShowKosorat.Enabled = false;

                checkEdit_ShowBedehkaran.Checked = false;
                checkEdit_ShowBedehkaran.Enabled = false;
            }





            // Per-machine settings are keyed by the host name, trimmed and lower-cased, so each PC
            // keeps its own print choices.
            myDirectPrintKey = "UsersForoshDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // Matches the state that checkEdit_DirectPrint_CheckedChanged keeps later: the printer
            // panel and the "print" caption show only in direct-print mode.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = @"چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = @"پیش نمایش  F3";
            }



            mydefaultPrinterName = "DefaultUsersForoshPrinterName";
            // An empty result means this machine has no printer saved for this report, so the
            // general default printer is tried next.
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (defaultPrinterName == "")
            {
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = defaultPrinterName;


            myFewPrintKey = "UsersForoshFewPrint";
            // The copy count comes from the shared invoice print settings, not from the
            // per-machine defaults.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);

            // A stored 0, or no stored value, becomes 1, so a direct print always sends at least
            // one copy. For example, GetIdByName returns 0, which becomes 1.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }



        }


        #region " Function & Procedures "



        /// <summary>
        /// _Kit is a global string. The form stays on top only if "TopMost" appears after its first
        /// character.
        /// </summary>
        private void UsersForosh_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        /// <summary>
        /// Disables the whole form while it works. Every exit path below turns it back on: a data
        /// failure, a missing saved report, and the normal end.
        /// </summary>
        private async void DoWork()
        {
            Enabled = false;
            // This empty instance is replaced by the result of GetGridDtos.
            UserForoosh_DataSet userForoosh_DataSet = new UserForoosh_DataSet();
            try
            {
                // GetGridDtos has already shown the SQL error before it rethrows, so this catch
                // only re-enables the form and stops.
                userForoosh_DataSet = GetGridDtos();
            }
            catch (Exception)
            {
                Enabled = true;
                return;
            }

            // All totals start at 0 and stay 0 when the filter mentions product columns, because
            // in that case the block below is skipped.
            decimal SumEzafat = 0;
            decimal SumKosorat = 0;
            decimal SumNaghd = 0;
            decimal SumCart = 0;
            decimal SumCheck = 0;
            decimal SumNesieh = 0;
            int SumCountCustomer = 0;
            decimal SumTakhfif = 0;
            bool DarsadForosh = false;
            // 100 means the totals are not scaled unless a matching row is found.
            decimal DarsadForoshValue = 100;
            // The list has three columns, so Length / 3 is its row count; for example, 30 cells
            // give 10 rows. Column 0 holds a serial, column 1 a user id and column 2 a percentage.
            // The scan stops at the first row whose serial is null, or at the first row that
            // matches this installation's serial and the current user.
            for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
            {
                if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                {
                    break;
                }
                if (SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] &&
                    HomePageForm.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1]))
                {
                    DarsadForosh = true;
                    DarsadForoshValue = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                    break;
                }
            }
            // This is the inverse of the constructor's product-column test. Invoice-level sums are
            // fetched only when the filter names no product group, subgroup or product.
            if ((myWhereSTR.IndexOf("ProductMainGroupId", StringComparison.Ordinal) <= 0) &&
                (myWhereSTR.IndexOf("ProductSubGroupId", StringComparison.Ordinal) <= 0) &&
                (myWhereSTR.IndexOf("ProductId", StringComparison.Ordinal) <= 0))
            {
                SumEzafat = m_InvoiceDA.SumEzafatOfUsersForosh(myWhereSTR);
                SumKosorat = m_InvoiceDA.SumKosoratOfUsersForosh(myWhereSTR);
                SumNaghd = m_InvoiceDA.SumNaghdOfUsersForosh(myWhereSTR);
                SumCart = m_InvoiceDA.SumCartOfUsersForosh(myWhereSTR);
                SumCheck = m_InvoiceDA.SumCheckOfUsersForosh(myWhereSTR);
                SumNesieh = m_InvoiceDA.SumNesiehOfUsersForosh(myWhereSTR);
                // This is the only total that the percentage never scales.
                SumCountCustomer = m_InvoiceDA.SumFewGuest(myWhereSTR);
                SumTakhfif = m_InvoiceDA.SumGerdShodehOfUsersForosh(myWhereSTR);
                // Each money total becomes total × percent / 100. For example, SumNaghd 1,000,000
                // at 40 becomes 400,000. GetGridDtos applies the same percentage to its Ezafat and
                // Kosorat rows inside SQL.
                if (DarsadForosh)
                {
                    SumEzafat = SumEzafat * DarsadForoshValue / 100;
                    SumKosorat = SumKosorat * DarsadForoshValue / 100;
                    SumNaghd = SumNaghd * DarsadForoshValue / 100;
                    SumCart = SumCart * DarsadForoshValue / 100;
                    SumCheck = SumCheck * DarsadForoshValue / 100;
                    SumNesieh = SumNesieh * DarsadForoshValue / 100;
                    SumTakhfif = SumTakhfif * DarsadForoshValue / 100;
                }


            }
            // The name of the report design chosen for this machine. An empty value, or the
            // built-in default name, sends the run to the designer-built report in the else
            // branch.
            string defaultUserReport_RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "UsersForosh_RepDefaultName");
            // Static Stimulsoft flag that stops the designer from asking to save changes.
            StiDesigner.DontAskSaveReport = true;
            if (defaultUserReport_RepName != "" && defaultUserReport_RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Saved designs are stored under the "UsersForosh" key, the same key the advanced
                // form is opened with.
                StiUserReportDATA myDA = m_StiUserReportDA.GetByReportName("UsersForosh", defaultUserReport_RepName);
                if (myDA == null)
                {
                    XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                // A new report is built from the saved stream on every run, so nothing carries
                // over between runs.
                StiReport stiReport2 = new StiReport();
                stiReport2.Load(myDA.StiReportFileStream);
                stiReport2.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    // The printer is set before Compile, and only for direct printing. A preview
                    // keeps the report's own printer settings.
                    stiReport2.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // The report must be compiled before its variables can be set through the indexer.
                stiReport2.Compile();
                stiReport2["myCondition"] = myCondition;
                stiReport2["InvoiceType"] = myInvoiceType;
                stiReport2["ShowEzafat"] = checkEdit_ShowEzafat.Checked;
                stiReport2["ShowKosoorat"] = checkEdit_ShowKosorat.Checked;
                stiReport2["ShowBedehkaran"] = checkEdit_ShowBedehkaran.Checked;
                stiReport2["TotalEzafat"] = SumEzafat;
                stiReport2["TotalKosorat"] = SumKosorat;
                stiReport2["Naghd"] = SumNaghd;
                stiReport2["Cart"] = SumCart;
                stiReport2["Check"] = SumCheck;
                stiReport2["Nesieh"] = SumNesieh;
                stiReport2["SumFewGuest"] = SumCountCustomer;
                stiReport2["SumGerdShodeh"] = SumTakhfif;
                // Registers the data under the same name as the designer's data source, so the
                // saved layout's bindings resolve to these tables.
                stiReport2.RegData("اطلاعات فاکتور", userForoosh_DataSet);
                stiReport2.Render();
                stiReport2.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // false suppresses the print dialog. The copy count is the spin editor's
                    // value.
                    stiReport2.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport2.Show();
                }
                }
                catch (Exception ex)
                {
                    // A failure here is shown, but the form stays open; the designer-built path
                    // closes it instead.
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The designer-built report is a field of the form, so the same instance is
                // compiled and filled again on each click.
                stiReport_UsersForosh.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_UsersForosh.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_UsersForosh.Compile();
                    stiReport_UsersForosh["myCondition"] = myCondition;
                    stiReport_UsersForosh["InvoiceType"] = myInvoiceType;
                    stiReport_UsersForosh["ShowEzafat"] = checkEdit_ShowEzafat.Checked;
                    stiReport_UsersForosh["ShowKosoorat"] = checkEdit_ShowKosorat.Checked;
                    stiReport_UsersForosh["ShowBedehkaran"] = checkEdit_ShowBedehkaran.Checked;
                    stiReport_UsersForosh["TotalEzafat"] = SumEzafat;
                    stiReport_UsersForosh["TotalKosorat"] = SumKosorat;
                    stiReport_UsersForosh["Naghd"] = SumNaghd;
                    stiReport_UsersForosh["Cart"] = SumCart;
                    stiReport_UsersForosh["Check"] = SumCheck;
                    stiReport_UsersForosh["Nesieh"] = SumNesieh;
                    stiReport_UsersForosh["SumFewGuest"] = SumCountCustomer;
                    stiReport_UsersForosh["SumGerdShodeh"] = SumTakhfif;
                    stiReport_UsersForosh.RegData("اطلاعات فاکتور", userForoosh_DataSet);
                    stiReport_UsersForosh.Render();
                    stiReport_UsersForosh.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_UsersForosh.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_UsersForosh.Show();
                    }
                }
                catch (Exception ex)
                {
                    // After a failed render the form closes. The Enabled = true below still runs
                    // on the disposed form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
            Enabled = true;
        }
        /// <summary>
        /// Shows the same filter as a list in a modal form. The form is disposed when it closes.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            using (UserForoosh_previewReportResultForm myfrm = new UserForoosh_previewReportResultForm(Text, myWhereSTR))
                myfrm.ShowDialog();
        }

        /// <summary>
        /// Opens the designer for saved "UsersForosh" report layouts. A design saved there can be
        /// picked up by DoWork through the per-machine default name.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            try
            {

                using (UsersForosh_stiUserReportForm frmUsersForosh = new UsersForosh_stiUserReportForm("UsersForosh"))
                    frmUsersForosh.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }



        #endregion

        /// <summary>
        /// Keeps the printer panel and the confirm caption in step with the checkbox after the
        /// constructor's first setup.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {

        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Returns a typed DataSet with an item table, plus the Ezafat, Kosorat and Bedehkaran
        /// tables when their checkboxes are ticked. Each query opens its own connection. On a SQL
        /// failure, each query shows the message and rethrows to DoWork, and later queries do not
        /// run.
        /// </summary>
        private UserForoosh_DataSet GetGridDtos()
        {

            UserForoosh_DataSet myDataTable = new UserForoosh_DataSet();
            bool PrintWeight = false;

            //تعریف دیتاست اقلام فاکتور
            using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
            {

                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;






                    // Rows are grouped by warehouse, product, unit, price and discount percent, so
                    // the same product sold at two prices gives two rows. TotalPrice = SUM(Few) ×
                    // Price − SUM(DiscountValue) + SUM(Maliat) + SUM(Avarez). For example,
                    // quantities 2 and 3 at 1,000 with discount 200, Maliat 450 and Avarez 0 give
                    // 5,000 − 200 + 450 + 0 = 5,250. The Model column becomes one of two fixed
                    // labels, chosen by the marker value in Product.Model.
                    myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,"
                        + "   dbo.InvoiceItem.ProductCode,"
                        + " dbo.Product.ProductFanniCode, dbo.Product.ProductName, ISNULL( dbo.Product.Shenaseh,'') AS Shenaseh ,  "
                        + "   CASE WHEN dbo.Product.Model = '#*Not_Article*#' THEN 'کار خدماتی' ELSE 'کالا' END AS Model ,"
                        + "  dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price,  "
                        + "  SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price ) AS SumPrice , dbo.InvoiceItem.DiscountPercent, "
                        + " SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue , "
                        + "  SUM(dbo.InvoiceItem.Maliat) AS Maliat,"
                        + "  SUM(dbo.InvoiceItem.Avarez) AS Avarez,"
                        + "  SUM(dbo.InvoiceItem.Few) * dbo.InvoiceItem.Price - SUM(dbo.InvoiceItem.DiscountValue) + "
                        + " SUM(dbo.InvoiceItem.Maliat) + " + " SUM(dbo.InvoiceItem.Avarez) AS TotalPrice , "

                        + "ISNULL(SUM(dbo.InvoiceItem.Vazn), 0.0) AS SumVazn   "
                        + "FROM         dbo.Invoice INNER JOIN "
                        + "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN "
                        + "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                        + "  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                        + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                        + "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                        + "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN "
                        + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                        + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // The caller's filter goes between the joins and GROUP BY, so it can refer to
                    // any joined table.
                    myCmd.CommandText = myCmd.CommandText + myWhereSTR + " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                        " dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, " +
                                        " dbo.Product.ProductName, dbo.Product.Shenaseh, dbo.Product.Model, dbo.UOM.UOMName, dbo.InvoiceItem.Price , dbo.InvoiceItem.DiscountPercent ";




                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            // A timeout of 0 lets ADO.NET wait with no time limit on large date
                            // ranges.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill creates or fills the named table inside the typed DataSet. The
                            // report binds its item rows to this table name.
                            da.Fill(myDataTable, "اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        throw;
                    }
                }
            }



            if (PrintWeight)
            {
                for (int i = 0; i < myDataTable.Tables["اقلام فاکتور"].Rows.Count; i++)
                {
                    bool PriceFromCount = Convert.ToBoolean(myDataTable.Tables["اقلام فاکتور"].Rows[i]["Tarazoee"]);

                    int WeightUnit = Convert.ToInt32(myDataTable.Tables["اقلام فاکتور"].Rows[i]["WeightUnit"]);
                    if (PriceFromCount && WeightUnit == 1)
                    {
                        //مبلغ  و تعدادو مالیات و عوارض و تخفیف را حساب شده ارسال میکنیم

                        decimal Few = Convert.ToDecimal(myDataTable.Tables["اقلام فاکتور"].Rows[i]["SumFew"]);
                        decimal price = Convert.ToDecimal(myDataTable.Tables["اقلام فاکتور"].Rows[i]["Price"]);
                        decimal DiscountValue = Convert.ToDecimal(myDataTable.Tables["اقلام فاکتور"].Rows[i]["DiscountValue"]);
                        decimal Maliat = Convert.ToDecimal(myDataTable.Tables["اقلام فاکتور"].Rows[i]["Maliat"]);
                        decimal Avarez = Convert.ToDecimal(myDataTable.Tables["اقلام فاکتور"].Rows[i]["Avarez"]);

                        Few = Convert.ToDecimal(string.Format("{0:N0}", Few));
                        if (Few < 1)
                        {
                            Few = 1;
                        }

                        decimal SumPrice = Few * price;
                        decimal TotalPrice = SumPrice - DiscountValue + Maliat + Avarez;

                        myDataTable.Tables["اقلام فاکتور"].Rows[i]["SumFew"] = Few;
                        myDataTable.Tables["اقلام فاکتور"].Rows[i]["SumPrice"] = SumPrice;
                        myDataTable.Tables["اقلام فاکتور"].Rows[i]["TotalPrice"] = TotalPrice;
                    }

                }
            }


            //اضافات
            if (checkEdit_ShowEzafat.Checked)
            {
                using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand myCmd = new SqlCommand())
                    {
                        myCmd.Connection = myCon;
                        myCmd.CommandType = CommandType.Text;
                        PrintWeight = false;
                        // The same serial and user scan as in DoWork, repeated here. A match
                        // switches to the query that scales each adjustment sum by the percentage.
                        decimal DarsadForoshValue = 100;
                        for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
                        {
                            if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                            {
                                break;
                            }
                            if (SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] &&
                                HomePageForm.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1]))
                            {
                                PrintWeight = true;
                                DarsadForoshValue = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                                break;
                            }
                        }
                        if (PrintWeight)
                        {
                            // Scaling happens in SQL through a parameter. For example, a sum of
                            // 500,000 at 40 gives (500,000 × 40) / 100 = 200,000.
                            myCmd.CommandText =
                                "SELECT    TOP (100) PERCENT dbo.Adjustment.AdjustmentName, " +
                                "( SUM(dbo.InvoiceAdjustment.Amount)* @DarsadForoshValue)/100 AS SumEzafatPrice" +
                                "     FROM         dbo.Invoice INNER JOIN " +
                                "  dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                "  dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                        }
                        else
                        {
                            myCmd.CommandText =
                                "SELECT    TOP (100) PERCENT dbo.Adjustment.AdjustmentName, " +
                                " SUM(dbo.InvoiceAdjustment.Amount) AS SumEzafatPrice" +
                                "     FROM         dbo.Invoice INNER JOIN " +
                                "  dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                "  dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                        }

                        // AdjustmentTypeId 1 selects the rows for this table. The Kosorat query
                        // below uses 2 with the same grouping.
                        myCmd.CommandText = myCmd.CommandText + myWhereSTR + " AND (dbo.Adjustment.AdjustmentTypeId = 1) ";

                        myCmd.CommandText = myCmd.CommandText + "    GROUP BY dbo.Adjustment.AdjustmentName " +
                                            "     ORDER BY dbo.Adjustment.AdjustmentName";


                        myCmd.Parameters.Clear();
                        // The parameter is added in both branches; only the scaled query text
                        // refers to it.
                        myCmd.Parameters.AddWithValue("@DarsadForoshValue", DarsadForoshValue);
                        try
                        {
                            myCon.Open();
                            using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                            {
                                da.SelectCommand = myCmd;
                                da.SelectCommand.CommandTimeout = 0;
                                // One row per adjustment name, sorted by name.
                                da.Fill(myDataTable, "اضافات");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            throw;
                        }
                    }
                }
            }

            // کسورات 
            if (checkEdit_ShowKosorat.Checked)
            {
                using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand myCmd = new SqlCommand())
                    {
                        myCmd.Connection = myCon;
                        myCmd.CommandType = CommandType.Text;
                        PrintWeight = false;
                        // The same percentage lookup as for Ezafat, done again for this query.
                        decimal DarsadForoshValue = 100;
                        for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
                        {
                            if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                            {
                                break;
                            }
                            if (SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] &&
                                HomePageForm.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1]))
                            {
                                PrintWeight = true;
                                DarsadForoshValue = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                                break;
                            }
                        }
                        if (PrintWeight)
                        {
                            myCmd.CommandText =
                                "SELECT    TOP (100) PERCENT dbo.Adjustment.AdjustmentName, " +
                                "(SUM(dbo.InvoiceAdjustment.Amount)* @DarsadForoshValue)/100 AS SumKosoratPrice" +
                                "     FROM         dbo.Invoice INNER JOIN " +
                                "  dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                "  dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                        }
                        else
                        {
                            myCmd.CommandText =
                                "SELECT    TOP (100) PERCENT dbo.Adjustment.AdjustmentName, " +
                                " SUM(dbo.InvoiceAdjustment.Amount) AS SumKosoratPrice" +
                                "     FROM         dbo.Invoice INNER JOIN " +
                                "  dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                "  dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                        }

                        // Same query shape as Ezafat, but it selects AdjustmentTypeId 2 and
                        // returns its column as SumKosoratPrice.
                        myCmd.CommandText = myCmd.CommandText + myWhereSTR + " AND (dbo.Adjustment.AdjustmentTypeId = 2) ";

                        myCmd.CommandText = myCmd.CommandText + "    GROUP BY dbo.Adjustment.AdjustmentName " +
                                            "     ORDER BY dbo.Adjustment.AdjustmentName";

                        myCmd.Parameters.Clear();
                        myCmd.Parameters.AddWithValue("@DarsadForoshValue", DarsadForoshValue);
                        try
                        {
                            myCon.Open();
                            using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                            {
                                da.SelectCommand = myCmd;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(myDataTable, "کسورات");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            throw;
                        }
                    }
                }
            }


            // بدهکاران
            if (checkEdit_ShowBedehkaran.Checked)
            {
                using (SqlConnection myCon = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand myCmd = new SqlCommand())
                    {
                        myCmd.Connection = myCon;
                        myCmd.CommandType = CommandType.Text;
                        // One row per customer whose FNesieh sum is above 0, sorted from the
                        // smallest to the largest sum. This table is not scaled by the percentage.
                        myCmd.CommandText = "SELECT  TOP (100) PERCENT   " +
                                            "  dbo.Invoice.CustomerId, dbo.Customer.FullName, SUM(dbo.Invoice.FNesieh) AS SumNesieh " +
                                            "  FROM         dbo.Invoice INNER JOIN " +
                                            "  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                        myCmd.CommandText = myCmd.CommandText + myWhereSTR + " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName " +
                                                "  HAVING      (SUM(dbo.Invoice.FNesieh) > 0) ";


                        myCmd.CommandText = myCmd.CommandText + " ORDER BY SumNesieh ";

                        myCmd.Parameters.Clear();
                        try
                        {
                            myCon.Open();
                            using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                            {
                                da.SelectCommand = myCmd;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(myDataTable, "بدهکاران");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            throw;
                        }
                    }
                }
            }

            // Tables for unticked options are left out of the DataSet.
            return myDataTable;
        }


    }
}
