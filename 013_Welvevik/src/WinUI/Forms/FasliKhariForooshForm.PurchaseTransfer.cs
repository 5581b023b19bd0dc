/*
 * Exports invoice data in two ways. One is a monthly report of F, R and Y invoices whose customer
 * has no economic code. The other copies invoice totals and counterparty details into the Kharid
 * and Kharid_Detail tables of a TTMS.mdb Access file. The transfer first checks the required
 * header fields, then builds SQL filter fragments from the form's check boxes and loads invoice
 * rows through m_InvoiceDA. It turns each row and its customer record into one Kharid_DetailDATA.
 * Only after that list is built and the Access file is found does it write one Kharid row and then
 * the detail rows, each writer opening its own connection. ToSqlNumberText formats every numeric
 * filter value so that user-typed numbers reach the SQL text in invariant form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DATA.TTMSDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class FasliKhariForooshForm : MySimpleBasedFixedNoButtonForm
    {
        #region *****Event Handlers*****

        /// <summary>
        /// Runs only when the month dialog returns OK. The chosen month index sets a Solar Hijri
        /// range inside the year typed in textEdit_AmalkardYear, and that range, converted to
        /// Gregorian, filters the report rows.
        /// </summary>
        private void barButtonItem_ReportCustomerNoEconomicCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            EmtenaeMonthSelectForm myEmtenaeMonthSelectForm = new EmtenaeMonthSelectForm();

            // نمایش فرم و بررسی انتخاب
            if (myEmtenaeMonthSelectForm.ShowDialog() == DialogResult.OK)
            {
                // گرفتن شماره ماه انتخاب ‌شده
                int number = myEmtenaeMonthSelectForm._SelectMonthIndex;

                // شروع و پایان تاریخ
                string fromDate = "";
                string toDate = "";
                string monthName = "";

                var dateFrom = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                var dateTo = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);

                // تنظیم تاریخ بر اساس ماه انتخاب‌شده
                switch (number)
                {
                    // Months 1 to 6 end on day 31 and months 7 to 11 end on day 30, following the
                    // Solar Hijri calendar; for year text Y and month 1, the range is "Y/01/01" to
                    // "Y/01/31", built by plain string concatenation.
                    case 1: // فروردین
                        monthName = "فروردین";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/01/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/01/31";
                        break;

                    case 2: // اردیبهشت
                        monthName = "اردیبهشت";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/02/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/02/31";
                        break;

                    case 3: // خرداد
                        monthName = "خرداد";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/03/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/03/31";
                        break;

                    case 4: // تیر
                        monthName = "تیر";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/04/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/04/31";
                        break;
                    case 5: // مرداد
                        monthName = "مرداد";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/05/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/05/31";
                        break;
                    case 6: // شهریور
                        monthName = "شهریور";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/06/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/06/31";
                        break;
                    case 7: // مهر
                        monthName = "مهر";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/07/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/07/30";
                        break;
                    case 8: // آبان
                        monthName = "آبان";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/08/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/08/30";
                        break;
                    case 9: // آذر
                        monthName = "آذر";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/09/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/09/30";
                        break;
                    case 10: // دی
                        monthName = "دی";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/10/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/10/30";
                        break;
                    case 11: // بهمن
                        monthName = "بهمن";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/11/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/11/30";
                        break;
                    case 12: // اسفند
                        monthName = "اسفند";
                        fromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/12/01";
                        toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/12/30";
                        // Esfand has a 30th day only in leap years, so when ShamsiDateIsTrue
                        // rejects "Y/12/30" the end of the range falls back to "Y/12/29".
                        if (!m_CommonDA.ShamsiDateIsTrue(toDate))
                        {
                            toDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/12/29";
                        }
                        break;
                }

                // The month strings, not the form's date editors, decide the range here. Both ends
                // are written as yyyy/MM/dd text into a filter that keeps F, R and Y invoices
                // inside the month, inclusive at both ends, whose customer economic code is null
                // or empty. The result set, the month name and the company header fields feed the
                // preview, which is disposed when its modal dialog closes.
                dateFrom = m_CommonDA.ShamsiToMiladi(fromDate);
                dateTo = m_CommonDA.ShamsiToMiladi(toDate);
                // ساخت WHERE query برای SQL
                string whereClause = " WHERE     (ISNULL(dbo.Customer.EconomicCode, '') = '') AND  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' OR dbo.Invoice.InvoiceType = 'Y') AND (dbo.Invoice.InvoiceDate >= '" + dateFrom.ToString("yyyy/MM/dd") + "') AND (dbo.Invoice.InvoiceDate <= '" + dateTo.ToString("yyyy/MM/dd") + "') ";

                // باز کردن فرم جدید برای نمایش گزارش
                using (PreviewReport.EmtenaeFasli_PreviewReport myEmtenaeFasli_PreviewReport =
                   new PreviewReport.EmtenaeFasli_PreviewReport(m_InvoiceDA.FindEmtenaeFasliDS(whereClause), monthName,
                   Convert.ToString(textEdit_AmalkardYear.EditValue).Trim(),
                Convert.ToString(textEdit_CompanyNameField.EditValue).Trim(),
                Convert.ToString(textEdit_Address.EditValue).Trim(), Convert.ToString(textEdit_PostalCodeField.EditValue).Trim(),
                Convert.ToString(textEdit_OldEconomicNoField.EditValue).Trim(), Convert.ToString(textEdit_NewEconomicNoField.EditValue).Trim(),
                Convert.ToString(textEdit_RegistrationNoField.EditValue).Trim(), Convert.ToString(textEdit_TelNoField.EditValue).Trim()))
                    myEmtenaeFasli_PreviewReport.ShowDialog();
            }
        }

        /// <summary>
        /// Only forwards to TransferKharidProc, keeping the transfer logic apart from the toolbar
        /// event.
        /// </summary>
        private void barButtonItem_TransferKharid_ItemClick(object sender, ItemClickEventArgs e)
        {
            TransferKharidProc();
        }

        /// <summary>
        /// Validation stops at the first missing header field, shows a message and touches no
        /// database. The wording follows the taxpayer type combo: index 0 asks for the enterprise
        /// and principal taxpayer names, and 1 or 2 ask for the company and managing director
        /// names. Any other index leaves the message empty, so a blank box appears before the
        /// return.
        /// </summary>
        private void TransferKharidProc()
        {
            string message = "";

            if (Convert.ToString(textEdit_CompanyNameField.EditValue).Trim() == "")
            {
                switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        message = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        message = "لطفا نام شرکت را وارد نمایید";
                        break;
                }
                XtraMessageBox.Show(message);
                return;
            }
            // The city tax code is required for every taxpayer type, so it needs no switch.
            if (Convert.ToString(textEdit_ShahrCode.EditValue).Trim() == "")
            {
                message = "لطفا کد مالیاتی شهر را وارد نمایید";
                XtraMessageBox.Show(message);
                return;
            }
            if (Convert.ToString(textEdit_MoadyName.EditValue).Trim() == "")
            {
                switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        message = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        message = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                XtraMessageBox.Show(message);
                return;
            }


            //خریدها
            KharidDATA k = new KharidDATA();

            // The header record carries only the period number from _FaslNumber and the year;
            // Convert.ToInt32 throws if the year box does not hold a whole number.
            k.HCFaslTypeCode = _FaslNumber;
            k.HCYearCode = Convert.ToInt32(textEdit_AmalkardYear.EditValue);

            // This range comes from the form's date editors, unlike the monthly report, which
            // derives its range from the chosen month.
            var fromDateMiladi = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
            var toDateMiladi = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);

            // ساخت whereQuery
            string foroshWhereQuery = "";
            string barForoshWhereQuery = "";
            string havingQuery = "";

            // فیلتر محدوده فاکتور فروش
            if (checkEdit_KharidOrForosh.Checked)
            {

                // Each fragment starts with AND so FindKXInvoiceOfFasli can append it after its
                // own conditions; the invoice and return ranges travel as separate fragments.
                // ToSqlNumberText turns a blank bound into NULL, and InvoiceNumber >= NULL is
                // never true, so a checked box with a blank bound matches no rows.
                foroshWhereQuery = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumberText(textEdit_KharidOrForoshFromNumber.EditValue) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumberText(textEdit_KharidOrForoshToNumber.EditValue) + ")";

            }

            // فیلتر محدوده فاکتور برگشتی
            if (checkEdit_BarKharidOrBarForosh.Checked)
            {
                barForoshWhereQuery = " AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumberText(textEdit_BarKharidOrBarForoshFromNumber.EditValue) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumberText(textEdit_BarKharidOrBarForoshToNumber.EditValue) + ")";
            }

            // فیلتر ارسال فاکتور مشتری بدون کد اقتصادی
            if (checkEdit_DontTransforWithoutMelliCode.Checked)
            {
                // The economic-code condition is added to both fragments, so invoices and returns
                // are filtered the same way.
                foroshWhereQuery = foroshWhereQuery + "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                barForoshWhereQuery = barForoshWhereQuery + "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
            }

            // فیلتر مشتری
            if (checkEdit_Customer.Checked == true && lookUpEdit_Customer.EditValue != null)
            {
                // Applied only when the box is checked and a customer is selected; the id is
                // concatenated as text into both fragments.
                foroshWhereQuery = foroshWhereQuery + "  AND (dbo.Invoice.CustomerId =" + Convert.ToString(lookUpEdit_Customer.EditValue) + ") ";
                barForoshWhereQuery = barForoshWhereQuery + "  AND (dbo.Invoice.CustomerId =" + Convert.ToString(lookUpEdit_Customer.EditValue) + ") ";
            }

            if (checkEdit_TotalPrice.Checked)
            {
                // The HAVING clause tests the sum of TotalPrice, SumMaliat and SumAvarez for each
                // group; for example, 1,000,000 + 90,000 + 0 = 1,090,000 passes a range of
                // 1,000,000 to 2,000,000.
                havingQuery = " HAVING (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) >= " + ToSqlNumberText(textEdit_TotalPriceFrom.EditValue) + ") AND         (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) <= " + ToSqlNumberText(textEdit_TotalPriceTo.EditValue) + ") ";
            }

            DataSet myInvoiceDS = m_InvoiceDA.FindKXInvoiceOfFasli(fromDateMiladi, toDateMiladi,
                foroshWhereQuery, barForoshWhereQuery, havingQuery);

            // With no rows the user gets a message, and the Access file is neither checked nor
            // opened.
            if (myInvoiceDS.Tables["Invoice"].Rows.Count == 0)
            {
                XtraMessageBox.Show(this, "اطلاعاتی برای نمایش یافت نشد");

                return;
            }

            List<Kharid_DetailDATA> myKharid_DetailList = new List<Kharid_DetailDATA>();

            // Builds one detail record for each returned row, in the query's row order.
            for (int i = 0; i < myInvoiceDS.Tables["Invoice"].Rows.Count; i++)
            {
                Kharid_DetailDATA k_D = new Kharid_DetailDATA();

                // Every detail record gets the same fixed description text and KalaCode, whatever
                // the invoice holds.
                k_D.KalaKhadamatName = "شرح کالا";
                k_D.KalaCode = 123;

                // Only InvoiceType "K" counts as a non-return; any other type returned by the
                // query is flagged as a return.
                if (Convert.ToString(myInvoiceDS.Tables["Invoice"].Rows[i]["InvoiceType"]) == "K")
                {
                    k_D.BargashtType = false;
                }
                else
                {
                    k_D.BargashtType = true;
                }

                k_D.Price = Convert.ToDecimal(myInvoiceDS.Tables["Invoice"].Rows[i]["TotalPrice"]);
                k_D.MaliatArzeshAfzoodeh = Convert.ToDecimal(myInvoiceDS.Tables["Invoice"].Rows[i]["SumMaliat"]);
                k_D.AvarezArzeshAfzoodeh = Convert.ToDecimal(myInvoiceDS.Tables["Invoice"].Rows[i]["SumAvarez"]);

                // Each row triggers its own customer lookup, so a large result set means as many
                // separate reads.
                var myCustomer = m_CustomerDA.GetByIdByDapper(
                   Convert.ToInt32(myInvoiceDS.Tables["Invoice"].Rows[i]["CustomerId"]));

                k_D.ForoushandePostCode = myCustomer.CodePosti;
                k_D.ForoushandePerCityCode = "";
                k_D.ForoushandeTell = myCustomer.OfficeTel;
                k_D.ForoushandeAddress = myCustomer.Address;
                // ForoushandeName is capped at 50 characters, so a 62-character name keeps its
                // first 50. ForoushandeLastNameSherkatName still receives the full name.
                if (myCustomer.FullName.Length > 50)
                {
                    k_D.ForoushandeName = myCustomer.FullName.Substring(0, 50);
                }
                else
                {
                    k_D.ForoushandeName = myCustomer.FullName;
                }
                k_D.ForoushandeLastNameSherkatName = myCustomer.FullName;
                k_D.ForoushandeEconomicNO = myCustomer.EconomicCode;
                k_D.ForoushandeNationalCode = myCustomer.NationCode;
                // ShakhsType and ForoshandehType are each shifted up by one before storage, so a
                // stored 0 becomes code 1.
                k_D.HCForoushandeTypeCode = myCustomer.ShakhsType + 1;
                k_D.StateCode = myCustomer.TheCity.StateCode;
                k_D.CityCode = myCustomer.CityCode;
                k_D.HCForoushandeType1Code = myCustomer.ForoshandehType + 1;
                k_D.Sarjam = false;
                k_D.Takhfif = false;

                myKharid_DetailList.Add(k_D);
            }


            // Drops the dataset reference once the detail list holds everything the writes need.
            myInvoiceDS = null;


            // The same folder-plus-TTMS.mdb path is rebuilt in AddmyKharid and AddmyKharid_Detail,
            // so all three must stay in step. The existence check comes after the invoice query,
            // so a missing file is reported only after loading.
            string fullpath = Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb";

            if (!System.IO.File.Exists(fullpath))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nفایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \nلطفا مسیر فایل مربوطه را مشخص نمایید");
                return;
            }

            try
            {
                // The header goes in before the details. Each insert commits on its own, with no
                // shared transaction, so an exception partway leaves the rows already written in
                // the file; the catch only shows ex.Message.
                AddmyKharid(k);
                AddmyKharid_Detail(myKharid_DetailList);
                XtraMessageBox.Show(this, "عملیات انتقال اطلاعات فاکتورهای خرید و برگشت از خرید با موفقیت ثبت شد");


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "عملیات انتقال اطلاعات فاکتورهای خرید و برگشت از خرید ثبت نشد\n" + ex.Message);
            }
        }

        /// <summary>
        /// Parses with the current culture's number style, which allows group separators, a decimal
        /// point and a sign, then re-emits the value in invariant form. Under en-US, "1,500.5"
        /// becomes 1500.5. A null value converts to an empty string, fails the parse and yields the
        /// literal NULL.
        /// </summary>
        private static string ToSqlNumberText(object value)
        {
            decimal number;
            if (decimal.TryParse(Convert.ToString(value).Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Opens the Access file through the Jet OLE DB provider and inserts one Kharid row whose
        /// Code is a freshly generated Guid.
        /// </summary>
        private void AddmyKharid(KharidDATA myKharid)
        {
            string fullpath = Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb";

            // ایجاد اتصال به دیتابیس Access
            string connectionString = string.Format("Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}", "Microsoft.Jet.OLEDB.4.0", fullpath, 5);
            using (OleDbConnection myAccessConnection = new OleDbConnection(connectionString))
            {
                myAccessConnection.Open();

                // دستور SQL برای درج داده‌ها با استفاده از پارامترها
                string insertStatement = "INSERT INTO Kharid " +
                                       " ([Code],[HCFaslTypeCode],[HCYearCode] ) " +
                                       " VALUES " +
                                       " (@Code,@HCFaslTypeCode,@HCYearCode );";


                // ایجاد دستور SQL برای درج داده‌ها
                using (OleDbCommand myInsertCommand = new OleDbCommand(insertStatement, myAccessConnection))
                {
                    // افزودن پارامترها به دستور SQL
                    myInsertCommand.Parameters.AddWithValue("@Code", System.Guid.NewGuid());
                    // OLE DB binds parameters by position, not by name, so the order of these
                    // calls must match the VALUES list.
                    myInsertCommand.Parameters.AddWithValue("@HCFaslTypeCode", myKharid.HCFaslTypeCode);
                    myInsertCommand.Parameters.AddWithValue("@HCYearCode", myKharid.HCYearCode);

                    // اجرای دستور SQL
                    myInsertCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Uses one connection for all detail rows and a new command for each row. The loop stops
        /// at the first failing insert, and the exception propagates to the caller's catch.
        /// </summary>
        private void AddmyKharid_Detail(List<Kharid_DetailDATA> myKharid_DetailList)
        {
            string fullpath = Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb";

            // ایجاد اتصال به دیتابیس Access
            string connectionString = string.Format("Provider={0}; Data Source={1}; Jet OLEDB:Engine Type={2}", "Microsoft.Jet.OLEDB.4.0", fullpath, 5);
            using (var myAccessConnection = new OleDbConnection(connectionString))
            {
                myAccessConnection.Open();

                for (int i = 0; i < myKharid_DetailList.Count; i++)
                {

                    // دستور SQL برای درج داده‌ها با استفاده از پارامترها
                    string insertStatement = "INSERT INTO Kharid_Detail " +
                                           " ([KalaKhadamatName],[KalaCode],[BargashtType],[Price], " +
                                           " [MaliatArzeshAfzoodeh],[AvarezArzeshAfzoodeh],[ForoushandePostCode],[ForoushandePerCityCode], " +
                                           " [ForoushandeTell],[ForoushandeAddress],[ForoushandeName],[ForoushandeLastNameSherkatName],[ForoushandeEconomicNO], " +
                                           " [ForoushandeNationalCode],[HCForoushandeTypeCode],[StateCode],[CityCode],[HCForoushandeType1Code],[Sarjam],[Takhfif] ) " +
                                           " VALUES " +
                                           " (@KalaKhadamatName,@KalaCode,@BargashtType,@Price, " +
                                           " @MaliatArzeshAfzoodeh,@AvarezArzeshAfzoodeh,@ForoushandePostCode,@ForoushandePerCityCode, " +
                                           " @ForoushandeTell,@ForoushandeAddress,@ForoushandeName,@ForoushandeLastNameSherkatName,@ForoushandeEconomicNO, " +
                                           " @ForoushandeNationalCode,@HCForoushandeTypeCode,@StateCode,@CityCode,@HCForoushandeType1Code,@Sarjam,@Takhfif);";

                    // ایجاد دستور SQL برای درج داده‌ها
                    using (var myInsertCommand = new OleDbCommand(insertStatement, myAccessConnection))
                    {
                        // افزودن پارامترها به دستور SQL
                        myInsertCommand.Parameters.AddWithValue("@KalaKhadamatName", myKharid_DetailList[i].KalaKhadamatName);
                        // The twenty parameters are bound by position, so their order must match
                        // the column and VALUES lists above; moving or adding one here requires
                        // the same change in both lists.
                        myInsertCommand.Parameters.AddWithValue("@KalaCode", myKharid_DetailList[i].KalaCode);
                        myInsertCommand.Parameters.AddWithValue("@BargashtType", myKharid_DetailList[i].BargashtType);
                        myInsertCommand.Parameters.AddWithValue("@Price", myKharid_DetailList[i].Price);
                        myInsertCommand.Parameters.AddWithValue("@MaliatArzeshAfzoodeh", myKharid_DetailList[i].MaliatArzeshAfzoodeh);
                        myInsertCommand.Parameters.AddWithValue("@AvarezArzeshAfzoodeh", myKharid_DetailList[i].AvarezArzeshAfzoodeh);
                        myInsertCommand.Parameters.AddWithValue("@ForoushandePostCode", myKharid_DetailList[i].ForoushandePostCode);
                        myInsertCommand.Parameters.AddWithValue("@ForoushandePerCityCode", myKharid_DetailList[i].ForoushandePerCityCode);
                        myInsertCommand.Parameters.AddWithValue("@ForoushandeTell", myKharid_DetailList[i].ForoushandeTell);
                        myInsertCommand.Parameters.AddWithValue("@ForoushandeAddress", myKharid_DetailList[i].ForoushandeAddress);
                        myInsertCommand.Parameters.AddWithValue("@ForoushandeName", myKharid_DetailList[i].ForoushandeName);
                        myInsertCommand.Parameters.AddWithValue("@ForoushandeLastNameSherkatName", myKharid_DetailList[i].ForoushandeLastNameSherkatName);
                        myInsertCommand.Parameters.AddWithValue("@ForoushandeEconomicNO", myKharid_DetailList[i].ForoushandeEconomicNO);
                        myInsertCommand.Parameters.AddWithValue("@ForoushandeNationalCode", myKharid_DetailList[i].ForoushandeNationalCode);
                        myInsertCommand.Parameters.AddWithValue("@HCForoushandeTypeCode", myKharid_DetailList[i].HCForoushandeTypeCode);
                        myInsertCommand.Parameters.AddWithValue("@StateCode", myKharid_DetailList[i].StateCode);
                        myInsertCommand.Parameters.AddWithValue("@CityCode", myKharid_DetailList[i].CityCode);
                        myInsertCommand.Parameters.AddWithValue("@HCForoushandeType1Code", myKharid_DetailList[i].HCForoushandeType1Code);
                        myInsertCommand.Parameters.AddWithValue("@Sarjam", myKharid_DetailList[i].Sarjam);
                        myInsertCommand.Parameters.AddWithValue("@Takhfif", myKharid_DetailList[i].Takhfif);

                        // اجرای دستور SQL
                        myInsertCommand.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Only forwards to TransferForoshProc, mirroring the purchase transfer button.
        /// </summary>
        private void barButtonItem__TransferForoosh_ItemClick(object sender, ItemClickEventArgs e)
        {
            TransferForoshProc();
        }
        #endregion
    }
}
