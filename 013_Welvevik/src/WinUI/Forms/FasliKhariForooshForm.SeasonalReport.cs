/*
 * Handlers for a seasonal purchase and sales report form: they restrict input boxes, sync the city
 * code with the chosen state and city, and switch labels by taxpayer type. The report button is
 * the main path. It validates the header fields, builds SQL filter fragments from the filter
 * controls and asks m_InvoiceDA for grouped invoice rows. Each row becomes a detail object filled
 * from a per-row customer lookup, then a row in a typed report DataSet shown in a preview dialog.
 * On the sales side, rows priced under a user-entered threshold are merged into one summary row
 * for non-returns and one for returns before the DataSet is built.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DATA.TTMSDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    //K = خرید , X = برگشتی از خرید , F=فروش , R= برگشت از فروش
    public partial class FasliKhariForooshForm : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// Lets through only characters that Char.IsNumber accepts, plus Backspace. Char.IsNumber
        /// also accepts numeric symbols such as fractions. Pasted text is not filtered here, so the
        /// report code strips non-digits again with OnlyDigits.
        /// </summary>
        private void textEdit_BarKharidOrBarForoshFromNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Same key filter for the upper bound of the return invoice number range.
        /// </summary>
        private void textEdit_BarKharidOrBarForoshToNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// The two total-price boxes are usable only while the checkbox is ticked, and the report
        /// adds its HAVING clause under the same condition. Moving focus to the lower bound lets
        /// the user type straight away.
        /// </summary>
        private void checkEdit_TotalPrice_CheckedChanged(object sender, EventArgs e)
        {   
            textEdit_TotalPriceFrom.Enabled = checkEdit_TotalPrice.Checked;
            textEdit_TotalPriceTo.Enabled = checkEdit_TotalPrice.Checked;
            if (checkEdit_TotalPrice.Checked == true)
                textEdit_TotalPriceFrom.Select();
        }

        /// <summary>
        /// Same digit-only key filter for the lower bound of the total-price range.
        /// </summary>
        private void textEdit_TotalPriceFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-only key filter for the upper bound of the total-price range.
        /// </summary>
        private void textEdit_TotalPriceTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// The dialog is seeded with the current text so it opens at the path already chosen. The
        /// text box changes only when the user confirms with OK; cancelling leaves the old path.
        /// </summary>
        private void simpleButton_TTMSFilePath_Click(object sender, EventArgs e)
        {
            this.xtraFolderBrowserDialog1.SelectedPath = this.textEdit_TTMSFilePath.Text;
            this.xtraFolderBrowserDialog1.Description = "انتخاب مسیر ذخیره ";
            this.xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            if (this.xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
                this.textEdit_TTMSFilePath.Text = this.xtraFolderBrowserDialog1.SelectedPath;
        }

        private void barButtonItem_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the city list each time the state changes and skips the reload when the state is
        /// cleared to null.
        /// </summary>
        private void lookUpEdit_State_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookUpEdit_State.EditValue != null)
            {
                int iState = Convert.ToInt32(this.lookUpEdit_State.EditValue);
                List<CityDTO> lstCities = m_CityDA.FindAllCityOfStateByDapper(iState);
                this.lookUpEdit_City.Properties.DataSource = lstCities;
                this.lookUpEdit_City.Properties.DisplayMember = "CityName";
                this.lookUpEdit_City.Properties.ValueMember = "CityCode";
                // Setting EditValue raises the city edit's EditValueChanged, which copies the code
                // into textEdit_ShahrCode. If the state has no cities, the city edit keeps its
                // previous value.
                if (lstCities.Count > 0)
                    this.lookUpEdit_City.EditValue = lstCities[0].CityCode;
            }
        }

        /// <summary>
        /// Mirrors the selected city code into the city tax code box. Clearing the city empties
        /// that box, so the report's city-code check then stops the report.
        /// </summary>
        private void lookUpEdit_City_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookUpEdit_City.EditValue != null)
                this.textEdit_ShahrCode.EditValue = lookUpEdit_City.EditValue;
            else
                this.textEdit_ShahrCode.EditValue = "";
        }

        /// <summary>
        /// Only index 0 and index 1 change the caption. Any other index leaves the current caption
        /// as it is.
        /// </summary>
        private void comboBoxEdit_SabteNam_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_SabteNam.SelectedIndex)
            {
                case 0:
                    labelControl_UserName.Text = "نام کاربری :";
                    break;
                case 1:
                    labelControl_UserName.Text = "کد رهگیری :";
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Index 0 shows the Band radio group and the individual captions. Indexes 1 and 2 share
        /// one layout that hides the group and shows the company captions. The report's validation
        /// messages follow the same split of 0 versus 1 and 2.
        /// </summary>
        private void comboBoxEdit_TaxPayerTypeField_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
            {
                case 0:
                    labelControl_Band.Visible = true;
                    radioGroup_Band.Visible = true;
                    labelControl_Tabeiyat.Text = "تابعیت :";                    
                    labelControl_NationalCodeField.Text = "کد ملی :";
                    labelControl_CompanyNameField.Text = "نام بنگاه اقتصادی(مغازه) :";
                    labelControl_MoadyName.Text = "نام و نام خانوادگی مؤدی اصلی :";
                    break;
                case 1:
                case 2:
                    labelControl_Band.Visible = false;
                    radioGroup_Band.Visible = false;
                    labelControl_Tabeiyat.Text = "نوع شرکت :";                    
                    labelControl_NationalCodeField.Text = "شناسه ملی :";
                    labelControl_CompanyNameField.Text = "نام شخص حقوقی(شرکت) :";
                    labelControl_MoadyName.Text = "نام و نام خانوادگی مدیر عامل :";
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Keeps only the characters char.IsDigit accepts, so every value pasted into the SQL
        /// fragments below is a run of digits. For example, "12a-3" gives "123". A null value gives
        /// an empty string, because Convert.ToString returns an empty string for null.
        /// </summary>
        private static string OnlyDigits(object value)
        {
            return new string(Convert.ToString(value).Where(char.IsDigit).ToArray());
        }

        //K = خرید , X = برگشتی از خرید , F=فروش , R= برگشت از فروش
        private void barButtonItem_ReportFasli_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Message is filled by whichever validation check fails first. The checks run in a
            // fixed order: company name, then city tax code, then taxpayer name. The first failure
            // shows its message and returns before any database work.
            string Message = "";
            // Index 0 of the report type builds the purchase report. Every other index falls
            // through to the sales report.
            if (comboBoxEdit_ReportType.SelectedIndex == 0)
            {
                #region خرید
                // The wording depends on the taxpayer type index, matching the captions set in
                // comboBoxEdit_TaxPayerTypeField_SelectedIndexChanged.
                if (Convert.ToString(this.textEdit_CompanyNameField.EditValue).Trim() == "")
                {
                    switch (this.comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                    {
                        case 0:
                            Message = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                            break;
                        case 1:
                        case 2:
                            Message = "لطفا نام شرکت را وارد نمایید";
                            break;
                        default:
                            break;
                    }
                    XtraMessageBox.Show(Message);
                    return;
                }

                // textEdit_ShahrCode is normally filled by the city lookup, so this fails when no
                // city is selected.
                if (Convert.ToString(this.textEdit_ShahrCode.EditValue).Trim() == "")
                {
                    Message = "لطفا کد مالیاتی شهر را وارد نمایید";
                    XtraMessageBox.Show(Message);
                    return;
                }

                if (Convert.ToString(this.textEdit_MoadyName.EditValue).Trim() == "")
                {
                    switch (this.comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                    {
                        case 0:
                            Message = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                            break;
                        case 1:
                        case 2:
                            Message = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                            break;
                        default:
                            break;
                    }
                    XtraMessageBox.Show(Message);
                    return;
                }

                // The date range comes from the date edits' text, converted by
                // m_CommonDA.ShamsiToMiladi. Both bounds are passed to the invoice query
                // unchanged.
                DateTime FromDate = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                DateTime ToDate = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
                // Two separate WHERE fragments are kept so the invoice-number range for the main
                // invoices and the one for returns can differ. Each starts with " AND" so it can
                // be appended after an existing condition. Having stays empty unless the
                // total-price filter is on.
                string where_KharidOrForosh = "";
                string where_BarOrBarForosh = "";
                string Having = "";
                if (checkEdit_KharidOrForosh.Checked == true)
                {
                    // Each invoice number bound goes through OnlyDigits before it is concatenated
                    // into the SQL text.
                    where_KharidOrForosh = " AND (dbo.Invoice.InvoiceNumber >=" + OnlyDigits(this.textEdit_KharidOrForoshFromNumber.EditValue) + ") AND (dbo.Invoice.InvoiceNumber <=" + OnlyDigits(this.textEdit_KharidOrForoshToNumber.EditValue) + ")";
                }
                if (checkEdit_BarKharidOrBarForosh.Checked == true)
                {
                    where_BarOrBarForosh = " AND (dbo.Invoice.InvoiceNumber >=" + OnlyDigits(this.textEdit_BarKharidOrBarForoshFromNumber.EditValue) + ") AND (dbo.Invoice.InvoiceNumber <=" + OnlyDigits(this.textEdit_BarKharidOrBarForoshToNumber.EditValue) + ")";
                }
                // This condition and the customer filter below are appended to both fragments, so
                // they apply to the main invoices and the returns alike.
                if (checkEdit_DontTransforWithoutMelliCode.Checked == true)
                {
                    where_KharidOrForosh += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                    where_BarOrBarForosh += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                }
                if (checkEdit_Customer.Checked == true && this.lookUpEdit_Customer.EditValue != null)
                {
                    where_KharidOrForosh += "  AND (dbo.Invoice.CustomerId =" + OnlyDigits(this.lookUpEdit_Customer.EditValue) + ") ";
                    where_BarOrBarForosh += "  AND (dbo.Invoice.CustomerId =" + OnlyDigits(this.lookUpEdit_Customer.EditValue) + ") ";
                }
                // The HAVING clause filters on the group total of price plus SumMaliat plus
                // SumAvarez. For example, with bounds 1000 and 5000, a group with sums 3000, 270
                // and 30 (total 3300) is kept.
                if(checkEdit_TotalPrice.Checked == true)
                {
                    Having = " HAVING (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) >= " + OnlyDigits(this.textEdit_TotalPriceFrom.EditValue) + ") AND         (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) <= " + OnlyDigits(this.textEdit_TotalPriceTo.EditValue) + ") ";
                }
               
                // The result must contain a table named "Invoice" with the columns InvoiceType,
                // TotalPrice, SumMaliat, SumAvarez and CustomerId, because every later step reads
                // them by name.
                DataSet dsKharidForoshOfFasli = m_InvoiceDA.FindKXInvoiceOfFasli(FromDate, ToDate, where_KharidOrForosh, where_BarOrBarForosh, Having);

                if (dsKharidForoshOfFasli.Tables["Invoice"].Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "اطلاعاتی برای نمایش یافت نشد");
                    return;
                }

                // Each result row becomes one Kharid_DetailDATA. The goods description and
                // KalaCode are fixed values for every row.
                List<MODEL.DATA.TTMSDATA.Kharid_DetailDATA> LstgsdrMinh = new List<MODEL.DATA.TTMSDATA.Kharid_DetailDATA>();
                for (int i = 0; i < dsKharidForoshOfFasli.Tables["Invoice"].Rows.Count; i++)
                {
                    MODEL.DATA.TTMSDATA.Kharid_DetailDATA gsdrTem = new MODEL.DATA.TTMSDATA.Kharid_DetailDATA();
                    gsdrTem.KalaKhadamatName = "شرح کالا";
                    gsdrTem.KalaCode = 123;
                    // Only type "K" is marked as a non-return. Any other type, such as "X", sets
                    // BargashtType to true.
                    if (Convert.ToString(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["InvoiceType"]).Equals("K"))
                    {
                        gsdrTem.BargashtType = false;
                    }
                    else
                    {
                        gsdrTem.BargashtType = true;
                    }
                    gsdrTem.Price = Convert.ToDecimal(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["TotalPrice"]);
                    gsdrTem.MaliatArzeshAfzoodeh = Convert.ToDecimal(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["SumMaliat"]);
                    gsdrTem.AvarezArzeshAfzoodeh = Convert.ToDecimal(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["SumAvarez"]);

                    // One customer lookup runs per result row. The customer's details fill the
                    // seller fields, and the TheCity navigation must be loaded because StateCode
                    // is read from it.
                    CustomerData CustomerDataTem = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["CustomerId"]));
                    gsdrTem.ForoushandePostCode = CustomerDataTem.CodePosti;
                    gsdrTem.ForoushandePerCityCode = "";
                    gsdrTem.ForoushandeTell = CustomerDataTem.OfficeTel;
                    gsdrTem.ForoushandeAddress = CustomerDataTem.Address;
                    // ForoushandeName is cut to its first 50 characters.
                    // ForoushandeLastNameSherkatName keeps the full name, and that full name is
                    // what the report shows.
                    if (CustomerDataTem.FullName.Length > 50)
                        gsdrTem.ForoushandeName = CustomerDataTem.FullName.Substring(0, 50);
                    else
                        gsdrTem.ForoushandeName = CustomerDataTem.FullName;
                    gsdrTem.ForoushandeLastNameSherkatName = CustomerDataTem.FullName;
                    gsdrTem.ForoushandeEconomicNO = CustomerDataTem.EconomicCode;
                    gsdrTem.ForoushandeNationalCode = CustomerDataTem.NationCode;
                    // The stored customer type is shifted up by one. For example, 0 becomes code
                    // 1. The same shift applies to ForoshandehType below.
                    gsdrTem.HCForoushandeTypeCode = CustomerDataTem.ShakhsType + 1;
                    gsdrTem.StateCode = CustomerDataTem.TheCity.StateCode;
                    gsdrTem.CityCode = CustomerDataTem.CityCode;
                    gsdrTem.HCForoushandeType1Code = CustomerDataTem.ForoshandehType + 1;
                    gsdrTem.Sarjam = true;
                    gsdrTem.Takhfif = false;
                    LstgsdrMinh.Add(gsdrTem);
                }
                if (LstgsdrMinh.Count == 0)
                {
                    XtraMessageBox.Show(this, "هیچ داده ای برای نمایش یافت نشد ");
                    return;
                }

                // Rows go into the typed report DataSet's purchase table. A new CityDA resolves
                // each row's city code to a name.
                stiDataSet.KharidFasli_DataSet ds_KharidFasli = new stiDataSet.KharidFasli_DataSet();
                CityDA cityDATemp = new CityDA();

                for (int i = 0; i < LstgsdrMinh.Count; i++)
                {
                    DataRow drow = ds_KharidFasli.Tables["اطلاعات خرید"].NewRow();
                    drow["FullName"] = LstgsdrMinh[i].ForoushandeLastNameSherkatName;
                    drow["NationCode"] = LstgsdrMinh[i].ForoushandeNationalCode;
                    // Returns null when the code has no city, and the City column is then left
                    // empty.
                    CityDATA cityTem = cityDATemp.GetByCityCodeByDapper(LstgsdrMinh[i].CityCode);
                    if (cityTem != null)
                        drow["City"] = cityTem.CityName;
                    else
                        drow["City"] = "";
                    drow["Address"] = LstgsdrMinh[i].ForoushandeAddress;
                    drow["Tel"] = LstgsdrMinh[i].ForoushandeTell;
                    // The CityCode column is always written empty, whatever the row's code is.
                    drow["CityCode"] = "";
                    drow["PostalCode"] = LstgsdrMinh[i].ForoushandePostCode;
                    drow["SharheKala"] = LstgsdrMinh[i].KalaKhadamatName;
                    drow["IranCode"] = LstgsdrMinh[i].KalaCode;
                    // The return flag maps back to a letter: true gives "X" and false gives "K".
                    if (LstgsdrMinh[i].BargashtType)
                        drow["Bargashti"] = "X";
                    else
                        drow["Bargashti"] = "K";
                    drow["TotalPrice"] = LstgsdrMinh[i].Price;
                    drow["SumMaliat"] = LstgsdrMinh[i].MaliatArzeshAfzoodeh;
                    drow["SumAvarez"] = LstgsdrMinh[i].AvarezArzeshAfzoodeh;                    
                    // JameKol is the row total. For example, a price of 1,000,000 with SumMaliat
                    // 60,000 and SumAvarez 30,000 gives 1,090,000.
                    drow["JameKol"] = LstgsdrMinh[i].Price + LstgsdrMinh[i].MaliatArzeshAfzoodeh + LstgsdrMinh[i].AvarezArzeshAfzoodeh;
                    ds_KharidFasli.Tables["اطلاعات خرید"].Rows.Add(drow);
                }

                // The preview receives the DataSet, _FaslNumber and the trimmed header fields,
                // plus the flag for colouring returns red. The using block disposes the form once
                // the modal dialog closes.
                using (PreviewReport.KharidFasli_PreviewReport frmKharidFasli_PreviewReport = new PreviewReport.KharidFasli_PreviewReport(
                        ds_KharidFasli,
                        _FaslNumber,
                        Convert.ToString(textEdit_PostalCodeField.EditValue).Trim(),
                        Convert.ToString(textEdit_Address.EditValue).Trim(),
                        Convert.ToString(textEdit_TelNoField.EditValue).Trim(),
                        Convert.ToString(textEdit_RegistrationNoField.EditValue).Trim(),
                        Convert.ToString(textEdit_OldEconomicNoField.EditValue).Trim(),
                        Convert.ToString(textEdit_NewEconomicNoField.EditValue).Trim(),
                        Convert.ToString(textEdit_CompanyNameField.EditValue).Trim(),
                        Convert.ToString(textEdit_AmalkardYear.EditValue).Trim(),
                        checkEdit_RedColorForBargashti.Checked
                        ))
                    frmKharidFasli_PreviewReport.ShowDialog();
                #endregion
            }
            else
            {
                #region فروش
                // The same three header checks as the purchase branch, in the same order and with
                // the same messages.
                if (Convert.ToString(this.textEdit_CompanyNameField.EditValue).Trim() == "")
                {
                    switch (this.comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                    {
                        case 0:
                            Message = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                            break;
                        case 1:
                        case 2:
                            Message = "لطفا نام شرکت را وارد نمایید";
                            break;
                        default:
                            break;
                    }
                    XtraMessageBox.Show(Message);
                    return;
                }

                if (Convert.ToString(this.textEdit_ShahrCode.EditValue).Trim() == "")
                {
                    Message = "لطفا کد مالیاتی شهر را وارد نمایید";
                    XtraMessageBox.Show(Message);
                    return;
                }

                if (Convert.ToString(this.textEdit_MoadyName.EditValue).Trim() == "")
                {
                    switch (this.comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                    {
                        case 0:
                            Message = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                            break;
                        case 1:
                        case 2:
                            Message = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                            break;
                        default:
                            break;
                    }
                    XtraMessageBox.Show(Message);
                    return;
                }

                // The filter fragments are built exactly as in the purchase branch. Only the query
                // method differs.
                DateTime FromDate = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
                DateTime ToDate = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
                string where_KharidOrForosh = "";
                string where_BarOrBarForosh = "";
                string Having = "";
                if (checkEdit_KharidOrForosh.Checked == true)
                {
                    where_KharidOrForosh = " AND (dbo.Invoice.InvoiceNumber >=" + OnlyDigits(this.textEdit_KharidOrForoshFromNumber.EditValue) + ") AND (dbo.Invoice.InvoiceNumber <=" + OnlyDigits(this.textEdit_KharidOrForoshToNumber.EditValue) + ")";
                }
                if (checkEdit_BarKharidOrBarForosh.Checked == true)
                {
                    where_BarOrBarForosh = " AND (dbo.Invoice.InvoiceNumber >=" + OnlyDigits(this.textEdit_BarKharidOrBarForoshFromNumber.EditValue) + ") AND (dbo.Invoice.InvoiceNumber <=" + OnlyDigits(this.textEdit_BarKharidOrBarForoshToNumber.EditValue) + ")";
                }
                if (checkEdit_DontTransforWithoutMelliCode.Checked == true)
                {
                    where_KharidOrForosh += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                    where_BarOrBarForosh += "  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                }
                if (checkEdit_Customer.Checked == true && this.lookUpEdit_Customer.EditValue != null)
                {
                    where_KharidOrForosh += "  AND (dbo.Invoice.CustomerId =" + OnlyDigits(this.lookUpEdit_Customer.EditValue) + ") ";
                    where_BarOrBarForosh += "  AND (dbo.Invoice.CustomerId =" + OnlyDigits(this.lookUpEdit_Customer.EditValue) + ") ";
                }
                if (checkEdit_TotalPrice.Checked == true)
                {
                    Having = " HAVING (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) >= " + OnlyDigits(this.textEdit_TotalPriceFrom.EditValue) + ") AND         (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) <= " + OnlyDigits(this.textEdit_TotalPriceTo.EditValue) + ") ";
                }
                // FindFRYInvoiceOfFasli must return an "Invoice" table with the same columns the
                // purchase branch reads.
                DataSet dsKharidForoshOfFasli = m_InvoiceDA.FindFRYInvoiceOfFasli(FromDate, ToDate, where_KharidOrForosh, where_BarOrBarForosh,Having);

                if (dsKharidForoshOfFasli.Tables["Invoice"].Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "اطلاعاتی برای نمایش یافت نشد");
                    return;
                }

                // Each sales row becomes one Foroush_DetailDATA, with the customer filling the
                // buyer fields.
                List<MODEL.DATA.TTMSDATA.Foroush_DetailDATA> LstgsdrMinh = new List<MODEL.DATA.TTMSDATA.Foroush_DetailDATA>();
                for (int i = 0; i < dsKharidForoshOfFasli.Tables["Invoice"].Rows.Count; i++)
                {
                    MODEL.DATA.TTMSDATA.Foroush_DetailDATA gsdrTem = new MODEL.DATA.TTMSDATA.Foroush_DetailDATA();
                    gsdrTem.KalaKhadamatName = "شرح کالا";
                    gsdrTem.KalaCode = 123;
                    // Types "F" and "R" are both treated as non-returns. Every other type sets
                    // BargashtType to true.
                    if (Convert.ToString(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["InvoiceType"]).Equals("F") || Convert.ToString(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["InvoiceType"]).Equals("R"))
                    {
                        gsdrTem.BargashtType = false;
                    }
                    else
                    {
                        gsdrTem.BargashtType = true;
                    }
                    gsdrTem.Price = Convert.ToDecimal(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["TotalPrice"]);
                    gsdrTem.MaliatArzeshAfzoodeh = Convert.ToDecimal(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["SumMaliat"]);
                    gsdrTem.AvarezArzeshAfzoodeh = Convert.ToDecimal(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["SumAvarez"]);

                    CustomerData CustomerDataTem = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(dsKharidForoshOfFasli.Tables["Invoice"].Rows[i]["CustomerId"]));
                    // The stored buyer type is shifted up by one, as in the purchase branch.
                    // HCKharidarType1Code below is fixed at 1 for every row.
                    gsdrTem.HCKharidarTypeCode = CustomerDataTem.KharidarType + 1;
                    gsdrTem.KharidarPostCode = CustomerDataTem.CodePosti;
                    gsdrTem.KharidarPerCityCode = "";
                    gsdrTem.KharidarTell = CustomerDataTem.OfficeTel;
                    gsdrTem.KharidarAddress = CustomerDataTem.Address;
                    if (CustomerDataTem.FullName.Length > 50)
                        gsdrTem.KharidarName = CustomerDataTem.FullName.Substring(0, 50);
                    else
                        gsdrTem.KharidarName = CustomerDataTem.FullName;
                    gsdrTem.KharidarLastNameSherkatName = CustomerDataTem.FullName;
                    gsdrTem.KharidarEconomicNO = CustomerDataTem.EconomicCode;
                    gsdrTem.KharidarNationalCode = CustomerDataTem.NationCode;
                    gsdrTem.HCKharidarType1Code = 1;
                    gsdrTem.StateCode = CustomerDataTem.TheCity.StateCode;
                    gsdrTem.CityCode = CustomerDataTem.CityCode;
                    // Sarjam is false for rows taken from a single result row. Only the merged
                    // summary rows built below set it to true.
                    gsdrTem.Sarjam = false;
                    gsdrTem.Takhfif = false;
                    LstgsdrMinh.Add(gsdrTem);
                }

                // This is the threshold under which rows are merged. A null value converts to 0,
                // and then only rows with a negative price are merged.
                decimal maxPriceDolati = Convert.ToDecimal(this.textEdit_HadeNesabDolati.EditValue);
                decimal totalPrice_lessThan10Percent = 0;
                decimal totalMaliat_lessThan10Percent = 0;
                decimal totalAvarez_lessThan10Percent = 0;
                decimal tempPrice = 0;
                // First pass, for non-returns only. Each row priced strictly below the threshold
                // adds its amounts to the running totals and is removed from the list. For
                // example, with a threshold of 1,000,000 and prices 400,000, 700,000 and
                // 2,000,000, the first two are merged into 1,100,000 and the third stays.
                for (int j = 0; j < LstgsdrMinh.Count; j++)
                {
                    if (LstgsdrMinh[j].BargashtType == false)
                    {
                        tempPrice = Convert.ToDecimal(LstgsdrMinh[j].Price);
                        if (tempPrice < maxPriceDolati)
                        {
                            totalPrice_lessThan10Percent += tempPrice;
                            totalMaliat_lessThan10Percent += Convert.ToDecimal(LstgsdrMinh[j].MaliatArzeshAfzoodeh);
                            totalAvarez_lessThan10Percent += Convert.ToDecimal(LstgsdrMinh[j].AvarezArzeshAfzoodeh);
                            LstgsdrMinh.RemoveAt(j);
                            // RemoveAt shifts the following rows down by one. Stepping j back
                            // makes the next iteration read the row that moved into the freed slot
                            // instead of skipping it.
                            j--;
                        }
                    }
                }
                // A summary row is added only when the merged price total is positive. If the
                // merged rows summed to zero or less, they are dropped without a replacement row.
                if (totalPrice_lessThan10Percent > 0)
                {
                    // The summary row has no buyer details and uses a fixed name for the merged
                    // transactions. It goes at the end of the list, and its BargashtType is false,
                    // so the returns pass below skips it.
                    MODEL.DATA.TTMSDATA.Foroush_DetailDATA newForooshDetailDATA = new MODEL.DATA.TTMSDATA.Foroush_DetailDATA();
                    newForooshDetailDATA.KalaKhadamatName = "شرح کالا";
                    newForooshDetailDATA.KalaCode = 123;
                    newForooshDetailDATA.BargashtType = false;
                    newForooshDetailDATA.Price = totalPrice_lessThan10Percent;
                    newForooshDetailDATA.MaliatArzeshAfzoodeh = totalMaliat_lessThan10Percent;
                    newForooshDetailDATA.AvarezArzeshAfzoodeh = totalAvarez_lessThan10Percent;
                    newForooshDetailDATA.HCKharidarTypeCode = 1;                    
                    newForooshDetailDATA.KharidarPostCode = "";
                    newForooshDetailDATA.KharidarPerCityCode = "";
                    newForooshDetailDATA.KharidarTell = "";
                    newForooshDetailDATA.KharidarAddress = "";
                    newForooshDetailDATA.KharidarName = "معاملات کمتر از 10 درصد";
                    newForooshDetailDATA.KharidarLastNameSherkatName = "معاملات کمتر از 10 درصد";
                    newForooshDetailDATA.KharidarEconomicNO = "";
                    newForooshDetailDATA.KharidarNationalCode = "";
                    newForooshDetailDATA.HCKharidarType1Code = 1;
                    // StateCode and CityCode are 0 for the summary row. The city lookup in the
                    // DataSet loop then fills City with a name only if code 0 exists.
                    newForooshDetailDATA.StateCode = 0;
                    newForooshDetailDATA.CityCode = 0;
                    newForooshDetailDATA.Sarjam = true;
                    newForooshDetailDATA.Takhfif = false;
                    LstgsdrMinh.Add(newForooshDetailDATA);
                }

                // Second pass, for returns. The tax and levy totals are reset to 0 so the sums
                // from the non-return pass do not carry into the returns summary row.
                decimal totalPrice_lessThan10Percent_Bargashti = 0;
                totalMaliat_lessThan10Percent = 0;
                totalAvarez_lessThan10Percent = 0;
                tempPrice = 0;
                // Uses the same RemoveAt-and-step-back pattern and the same strict "below
                // threshold" test as the first pass.
                for (int j = 0; j < LstgsdrMinh.Count; j++)
                {
                    if (LstgsdrMinh[j].BargashtType == true)
                    {
                        tempPrice = Convert.ToDecimal(LstgsdrMinh[j].Price);
                        if (tempPrice < maxPriceDolati)
                        {
                            totalPrice_lessThan10Percent_Bargashti += tempPrice;
                            totalMaliat_lessThan10Percent += Convert.ToDecimal(LstgsdrMinh[j].MaliatArzeshAfzoodeh);
                            totalAvarez_lessThan10Percent += Convert.ToDecimal(LstgsdrMinh[j].AvarezArzeshAfzoodeh);
                            LstgsdrMinh.RemoveAt(j);
                            j--;
                        }
                    }
                }
                // Builds the returns summary row, marked as a return, under the same
                // positive-total rule as the non-return summary row.
                if (totalPrice_lessThan10Percent_Bargashti > 0)
                {
                    MODEL.DATA.TTMSDATA.Foroush_DetailDATA newForooshDetailDATA = new MODEL.DATA.TTMSDATA.Foroush_DetailDATA();
                    newForooshDetailDATA.KalaKhadamatName = "شرح کالا";
                    newForooshDetailDATA.KalaCode = 123;
                    newForooshDetailDATA.BargashtType = true;
                    newForooshDetailDATA.Price = totalPrice_lessThan10Percent_Bargashti;
                    newForooshDetailDATA.MaliatArzeshAfzoodeh = totalMaliat_lessThan10Percent;
                    newForooshDetailDATA.AvarezArzeshAfzoodeh = totalAvarez_lessThan10Percent;
                    newForooshDetailDATA.HCKharidarTypeCode = 1;                    
                    newForooshDetailDATA.KharidarPostCode = "";
                    newForooshDetailDATA.KharidarPerCityCode = "";
                    newForooshDetailDATA.KharidarTell = "";
                    newForooshDetailDATA.KharidarAddress = "";
                    newForooshDetailDATA.KharidarName = "معاملات کمتر از 10 درصد";
                    newForooshDetailDATA.KharidarLastNameSherkatName = "معاملات کمتر از 10 درصد";
                    newForooshDetailDATA.KharidarEconomicNO = "";
                    newForooshDetailDATA.KharidarNationalCode = "";
                    newForooshDetailDATA.HCKharidarType1Code = 1;
                    newForooshDetailDATA.StateCode = 0;
                    newForooshDetailDATA.CityCode = 0;
                    newForooshDetailDATA.Sarjam = true;
                    newForooshDetailDATA.Takhfif = false;
                    LstgsdrMinh.Add(newForooshDetailDATA);
                }

                // The list can be empty at this point if every row was merged and neither summary
                // total was positive.
                if (LstgsdrMinh.Count == 0)
                {
                    XtraMessageBox.Show(this, "هیچ داده ای برای نمایش یافت نشد ");
                    return;
                }



                // The rows are copied into the sales table of the typed report DataSet. The city
                // name is resolved per row, as in the purchase branch.
                stiDataSet.ForooshFasli_DataSet ds_ForooshFasli = new stiDataSet.ForooshFasli_DataSet();
                CityDA cityDATemp = new CityDA();
                for (int i = 0; i < LstgsdrMinh.Count; i++)
                {
                    DataRow drow = ds_ForooshFasli.Tables["اطلاعات فروش"].NewRow();
                    drow["FullName"] = LstgsdrMinh[i].KharidarLastNameSherkatName;
                    drow["NationCode"] = LstgsdrMinh[i].KharidarNationalCode;
                    CityDATA cityTem = cityDATemp.GetByCityCodeByDapper(LstgsdrMinh[i].CityCode);
                    if (cityTem != null)
                        drow["City"] = cityTem.CityName;
                    else
                        drow["City"] = "";
                    drow["Address"] = LstgsdrMinh[i].KharidarAddress;
                    drow["Tel"] = LstgsdrMinh[i].KharidarTell;
                    drow["CityCode"] = "";
                    drow["PostalCode"] = LstgsdrMinh[i].KharidarPostCode;
                    drow["SharheKala"] = LstgsdrMinh[i].KalaKhadamatName;
                    drow["IranCode"] = LstgsdrMinh[i].KalaCode;
                    // In the sales report, true maps to "X" and false maps to "F".
                    if (LstgsdrMinh[i].BargashtType)
                        drow["Bargashti"] = "X";
                    else
                        drow["Bargashti"] = "F";
                    drow["TotalPrice"] = LstgsdrMinh[i].Price;
                    drow["SumMaliat"] = LstgsdrMinh[i].MaliatArzeshAfzoodeh;
                    drow["SumAvarez"] = LstgsdrMinh[i].AvarezArzeshAfzoodeh;
                    // JameKol is price plus tax plus levy, the same sum that the HAVING filter
                    // tests per group.
                    drow["JameKol"] = LstgsdrMinh[i].Price + LstgsdrMinh[i].MaliatArzeshAfzoodeh + LstgsdrMinh[i].AvarezArzeshAfzoodeh;
                    ds_ForooshFasli.Tables["اطلاعات فروش"].Rows.Add(drow);
                }

                // The sales preview takes the same header arguments as the purchase preview and is
                // disposed when its modal dialog closes.
                using (PreviewReport.ForooshFasli_PreviewReport frmForooshFasli_PreviewReport = new PreviewReport.ForooshFasli_PreviewReport(
                        ds_ForooshFasli,
                        _FaslNumber,
                        Convert.ToString(textEdit_PostalCodeField.EditValue).Trim(),
                        Convert.ToString(textEdit_Address.EditValue).Trim(),
                        Convert.ToString(textEdit_TelNoField.EditValue).Trim(),
                        Convert.ToString(textEdit_RegistrationNoField.EditValue).Trim(),
                        Convert.ToString(textEdit_OldEconomicNoField.EditValue).Trim(),
                        Convert.ToString(textEdit_NewEconomicNoField.EditValue).Trim(),
                        Convert.ToString(textEdit_CompanyNameField.EditValue).Trim(),
                        Convert.ToString(textEdit_AmalkardYear.EditValue).Trim(),
                        checkEdit_RedColorForBargashti.Checked
                        ))
                    frmForooshFasli_PreviewReport.ShowDialog();
                #endregion
            }
        }
    }
}
