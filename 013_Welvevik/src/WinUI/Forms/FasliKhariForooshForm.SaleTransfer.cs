/*
 * Copies invoice totals from the application's own database into an Access file named TTMS.mdb,
 * which must sit in the folder typed into textEdit_TTMSFilePath. It produces two reports: a
 * seasonal sales-and-returns report, and a monthly list of invoices returned by
 * FindFRYInvoiceOfCustomerNoEconomicCode. Each procedure checks the same three form fields,
 * queries invoices for a date range, builds one header object and a list of detail objects, and
 * looks up each invoice's customer by id. It then calls a pair of insert methods, header first and
 * details second, each opening its own OLE DB connection. The seasonal path merges every sale or
 * return whose price is below the threshold in textEdit_HadeNesabDolati into one summary row per
 * kind, while the monthly path only relabels such rows.
 */
#region using

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DATA.TTMSDATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class FasliKhariForooshForm : MySimpleBasedFixedNoButtonForm
    {
        #region Method
        /// <summary>
        /// Turns a control's value into a numeric literal for the filter text built in
        /// TransferForoshProc. The text is trimmed and parsed as a decimal under the current
        /// culture, then written back with the invariant culture. The result therefore holds only
        /// digits, an optional minus sign and a '.' separator. Null, blank or non-numeric input
        /// gives "0", so an unfilled range bound becomes zero.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            decimal _Number;
            if (decimal.TryParse(Convert.ToString(value).Trim(), out _Number))
            {
                return _Number.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }

        /// <summary>
        /// Builds and writes the seasonal report. Nothing is written if a required field is blank,
        /// the query returns no rows, or TTMS.mdb is missing; each case shows a message and
        /// returns. The field checks run before any database work, and the Access file is checked
        /// only after all detail rows are built.
        /// </summary>
        private void TransferForoshProc()
        {

            string _TempString = "";
            // Company name is required; the prompt wording depends on the taxpayer type chosen in
            // the combo box, index 0 versus 1 or 2.
            if (Convert.ToString(textEdit_CompanyNameField.EditValue).Trim() == "")
            {

                switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:                       
                        _TempString = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        _TempString = "لطفا نام شرکت را وارد نمایید";
                        break;
                }
                XtraMessageBox.Show(_TempString);
                return;
            }

            // The city tax code is required before anything is queried.
            if (Convert.ToString(textEdit_ShahrCode.EditValue).Trim() == "")
            {
                _TempString = "لطفا کد مالیاتی شهر را وارد نمایید";
                XtraMessageBox.Show(_TempString);
                return;
            }
            // The taxpayer or manager name is required, with the same index-based wording as the
            // company name check.
            if (Convert.ToString(textEdit_MoadyName.EditValue).Trim() == "")
            {
                switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        _TempString = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        _TempString = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                XtraMessageBox.Show(_TempString);
                return;
            }            

            // The header takes the season number from the _FaslNumber field and the year from the
            // year box. A year that Convert.ToInt32 cannot parse throws here, outside the try
            // block further down.
            ForoushDATA _ForoushData = new ForoushDATA();
            _ForoushData.HCFaslTypeCode = _FaslNumber;
            _ForoushData.HCYearCode = Convert.ToInt32(textEdit_AmalkardYear.EditValue);
            // The date boxes hold Shamsi dates as text; they are converted to Gregorian DateTime
            // values for the query.
            DateTime _FromDate = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
            DateTime _ToDate = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);            
            // Three SQL fragments are handed to the query. The first two are parallel condition
            // strings fed by separate invoice-number ranges and kept in step by the later filters.
            // The third is a HAVING clause. An empty string adds no condition.
            string _TypeFilter = "";
            string _BargashtFilter = "";
            string _AmountFilter = "";
            if (checkEdit_KharidOrForosh.Checked)
            {
                // Inclusive InvoiceNumber range. Each bound passes through ToSqlNumber, so an
                // empty box contributes 0: From empty and To 250 gives InvoiceNumber >=0 AND
                // InvoiceNumber <=250.
                _TypeFilter = @" AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textEdit_KharidOrForoshFromNumber.EditValue) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textEdit_KharidOrForoshToNumber.EditValue) + ")";
            }
            if (checkEdit_BarKharidOrBarForosh.Checked)
            {                
                _BargashtFilter = @" AND (dbo.Invoice.InvoiceNumber >=" + ToSqlNumber(textEdit_BarKharidOrBarForoshFromNumber.EditValue) + ") AND (dbo.Invoice.InvoiceNumber <=" + ToSqlNumber(textEdit_BarKharidOrBarForoshToNumber.EditValue) + ")";
            }
            // Appended to both strings after any range, so it also applies when no range is
            // checked. ISNULL makes a NULL EconomicCode count as empty, and such customers are
            // excluded.
            if (checkEdit_DontTransforWithoutMelliCode.Checked)
            {
                _TypeFilter += @"  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
                _BargashtFilter += @"  AND (ISNULL(dbo.Customer.EconomicCode, '')<> '')";
            }
            // The customer condition is added only when the box is checked and a customer is
            // selected; a non-numeric key would become 0 through ToSqlNumber.
            if (checkEdit_Customer.Checked && lookUpEdit_Customer.EditValue != null)
            {
                _TypeFilter = _TypeFilter + @"  AND (dbo.Invoice.CustomerId =" + ToSqlNumber(lookUpEdit_Customer.EditValue) + @") ";
                _BargashtFilter = _BargashtFilter + @"  AND (dbo.Invoice.CustomerId =" + ToSqlNumber(lookUpEdit_Customer.EditValue) + @") ";
            }
            if (checkEdit_TotalPrice.Checked)
            {
                // Limits grouped sums: TotalPrice + SumMaliat + SumAvarez must fall inside the
                // inclusive range, so 900 + 81 + 9 = 990 passes a 0 to 1000 range. The threshold
                // test further down compares TotalPrice alone, without tax or levy.
                _AmountFilter = @" HAVING (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) >= " + ToSqlNumber(textEdit_TotalPriceFrom.EditValue) + ") AND         (SUM(dbo.Invoice.TotalPrice) + SUM(dbo.Invoice.SumMaliat) + SUM(dbo.Invoice.SumAvarez) <= " + ToSqlNumber(textEdit_TotalPriceTo.EditValue) + @") ";
            }          
            // The result must contain a table named Invoice whose rows carry InvoiceType,
            // TotalPrice, SumMaliat, SumAvarez and CustomerId, all read below.
            DataSet _dataSet = m_InvoiceDA.FindFRYInvoiceOfFasli(_FromDate, _ToDate, _TypeFilter, _BargashtFilter, _AmountFilter);
            if (_dataSet.Tables["Invoice"].Rows.Count == 0)
            {
                XtraMessageBox.Show(this, "اطلاعاتی برای نمایش یافت نشد");
                return;
            }
            // One detail per result row, each with the same fixed goods description and code.
            List<Foroush_DetailDATA> _Foroush_DetailDATAList = new List<Foroush_DetailDATA>();
            for (int i = 0; i < _dataSet.Tables["Invoice"].Rows.Count; i++)
            {               
                Foroush_DetailDATA _Foroush_DetailDATA = new Foroush_DetailDATA();
                _Foroush_DetailDATA.KalaKhadamatName = "شرح کالا";
                _Foroush_DetailDATA.KalaCode = 123;
                // Invoice type F or R marks a sale (BargashtType false). Every other value,
                // including an empty or DBNull column, is treated as a return.
                if (Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["InvoiceType"]) == "F" || Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["InvoiceType"]) == "R")
                {
                    _Foroush_DetailDATA.BargashtType = false;
                }
                else
                { _Foroush_DetailDATA.BargashtType = true; }
                
                _Foroush_DetailDATA.Price = Convert.ToDecimal(_dataSet.Tables["Invoice"].Rows[i]["TotalPrice"]);
                _Foroush_DetailDATA.MaliatArzeshAfzoodeh = Convert.ToDecimal(_dataSet.Tables["Invoice"].Rows[i]["SumMaliat"]);
                _Foroush_DetailDATA.AvarezArzeshAfzoodeh = Convert.ToDecimal(_dataSet.Tables["Invoice"].Rows[i]["SumAvarez"]);
                // One customer lookup per row. The following lines read its fields and its TheCity
                // object without null checks.
                CustomerData _CustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(_dataSet.Tables["Invoice"].Rows[i]["CustomerId"]));
                // The buyer type code is the customer's KharidarType plus one, so 0 becomes 1.
                _Foroush_DetailDATA.HCKharidarTypeCode = _CustomerData.KharidarType + 1;
                _Foroush_DetailDATA.KharidarPostCode = _CustomerData.CodePosti;
                
                _Foroush_DetailDATA.KharidarPerCityCode = "";
                _Foroush_DetailDATA.KharidarTell = _CustomerData.OfficeTel;
                _Foroush_DetailDATA.KharidarAddress = _CustomerData.Address;
                // KharidarName keeps at most the first 50 characters, so a 62-character name is
                // cut to 50. KharidarLastNameSherkatName below gets the full name.
                if (_CustomerData.FullName.Length > 50)
                {
                    _Foroush_DetailDATA.KharidarName = _CustomerData.FullName.Substring(0, 50);
                }
                else
                {
                    _Foroush_DetailDATA.KharidarName = _CustomerData.FullName;
                }
                
                _Foroush_DetailDATA.KharidarLastNameSherkatName = _CustomerData.FullName;
                _Foroush_DetailDATA.KharidarEconomicNO = _CustomerData.EconomicCode;
                _Foroush_DetailDATA.KharidarNationalCode = _CustomerData.NationCode;
                _Foroush_DetailDATA.HCKharidarType1Code = 1;
                _Foroush_DetailDATA.StateCode = _CustomerData.TheCity.StateCode;
                _Foroush_DetailDATA.CityCode = _CustomerData.CityCode;
                // Rows taken from invoices are not summaries; only the threshold summaries built
                // below set Sarjam to true.
                _Foroush_DetailDATA.Sarjam = false;
                _Foroush_DetailDATA.Takhfif = false;

                _Foroush_DetailDATAList.Add(_Foroush_DetailDATA);
            }
            // The threshold for both merging passes: an invoice counts as small when its
            // TotalPrice is strictly below this value, so a price equal to it is kept.
            decimal _HadeNesabDolati = Convert.ToDecimal(textEdit_HadeNesabDolati.EditValue);
            decimal TotalPrice = 0m;
            decimal _TotalMaliat = 0m;
            decimal _SumPrice = 0m;
            decimal _AvarezTotal = 0m;
            // First pass, sales only: each small sale is added to the running sums and removed
            // from the list. After RemoveAt the next item slides into index i, so i is stepped
            // back to examine it. Trace with threshold 1000 and sales A 500, B 2000, C 300: A is
            // removed at index 0, B is kept, C is removed. That leaves B in the list and 800 in
            // TotalPrice, plus A's and C's tax and levy.
            for (int i = 0; i < _Foroush_DetailDATAList.Count; i++)
            {
                if (_Foroush_DetailDATAList[i].BargashtType==false)
                {
                    _SumPrice = Convert.ToDecimal(_Foroush_DetailDATAList[i].Price);

                    if (_SumPrice < _HadeNesabDolati)
                    {
                        TotalPrice = TotalPrice + _SumPrice;
                        _TotalMaliat = _TotalMaliat + Convert.ToDecimal(_Foroush_DetailDATAList[i].MaliatArzeshAfzoodeh);
                        _AvarezTotal = _AvarezTotal + Convert.ToDecimal(_Foroush_DetailDATAList[i].AvarezArzeshAfzoodeh);
                        _Foroush_DetailDATAList.RemoveAt(i);
                        i--;
                    }
                }
            }
            // One summary sale row stands in for all removed sales, with Sarjam true, placeholder
            // names and blank buyer fields. If the removed prices add up to zero or less, no
            // summary row is added and those sales are not written at all.
            if (TotalPrice > 0)
            {
                Foroush_DetailDATA _Foroush_DetailDATA = new Foroush_DetailDATA();
                _Foroush_DetailDATA.KalaKhadamatName = "شرح کالا";
                _Foroush_DetailDATA.KalaCode = 123;
                _Foroush_DetailDATA.BargashtType = false;
                _Foroush_DetailDATA.Price = TotalPrice;
                _Foroush_DetailDATA.MaliatArzeshAfzoodeh = _TotalMaliat;
                _Foroush_DetailDATA.AvarezArzeshAfzoodeh = _AvarezTotal;
                _Foroush_DetailDATA.HCKharidarTypeCode = 1;
                _Foroush_DetailDATA.KharidarPostCode = "";
                _Foroush_DetailDATA.KharidarPerCityCode = "";
                _Foroush_DetailDATA.KharidarTell = "";
                _Foroush_DetailDATA.KharidarAddress = "";
                _Foroush_DetailDATA.KharidarName = "معاملات کمتر از 10 درصد";
                _Foroush_DetailDATA.KharidarLastNameSherkatName = "معاملات کمتر از 10 درصد";
                _Foroush_DetailDATA.KharidarEconomicNO = "";
                _Foroush_DetailDATA.KharidarNationalCode = "";
                _Foroush_DetailDATA.HCKharidarType1Code = 1;
                _Foroush_DetailDATA.StateCode = 0;
                _Foroush_DetailDATA.CityCode = 0;
                _Foroush_DetailDATA.Sarjam = true;
                _Foroush_DetailDATA.Takhfif = false;
                _Foroush_DetailDATAList.Add(_Foroush_DetailDATA);
            }
            // The second pass does the same for returns. It runs after the sales summary is
            // appended, and skips that summary because its BargashtType is false. The sums are
            // reset so the return summary holds only returns.
            decimal TotalPrice2 = 0m;
            _TotalMaliat = 0m;
            _SumPrice = 0m;
            _AvarezTotal = 0m;
            for (int i = 0; i < _Foroush_DetailDATAList.Count; i++)
            {
                if (_Foroush_DetailDATAList[i].BargashtType)
                {
                    _SumPrice = Convert.ToDecimal(_Foroush_DetailDATAList[i].Price);

                    if (_SumPrice < _HadeNesabDolati)
                    {
                        TotalPrice2 = TotalPrice2 + _SumPrice;
                        _TotalMaliat = _TotalMaliat + Convert.ToDecimal(_Foroush_DetailDATAList[i].MaliatArzeshAfzoodeh);
                        _AvarezTotal = _AvarezTotal + Convert.ToDecimal(_Foroush_DetailDATAList[i].AvarezArzeshAfzoodeh);
                        _Foroush_DetailDATAList.RemoveAt(i);
                        i--;
                    }
                }
            }
            // The return summary is built like the sales summary but with BargashtType true; it
            // appears only when the removed return prices add up to more than zero.
            if (TotalPrice2 > 0)
            {
                Foroush_DetailDATA _Foroush_DetailDATA = new Foroush_DetailDATA();                
                _Foroush_DetailDATA.KalaKhadamatName = "شرح کالا";
                _Foroush_DetailDATA.KalaCode = 123;
                _Foroush_DetailDATA.BargashtType = true;

                _Foroush_DetailDATA.Price = TotalPrice2;

                _Foroush_DetailDATA.MaliatArzeshAfzoodeh = _TotalMaliat;
                _Foroush_DetailDATA.AvarezArzeshAfzoodeh = _AvarezTotal;

                _Foroush_DetailDATA.HCKharidarTypeCode = 1;
                _Foroush_DetailDATA.KharidarPostCode = "";
                _Foroush_DetailDATA.KharidarPerCityCode = "";
                _Foroush_DetailDATA.KharidarTell = "";
                _Foroush_DetailDATA.KharidarAddress = "";
                _Foroush_DetailDATA.KharidarName = "معاملات کمتر از 10 درصد";
                _Foroush_DetailDATA.KharidarLastNameSherkatName = "معاملات کمتر از 10 درصد";
                _Foroush_DetailDATA.KharidarEconomicNO = "";
                _Foroush_DetailDATA.KharidarNationalCode = "";
                _Foroush_DetailDATA.HCKharidarType1Code = 1;
                _Foroush_DetailDATA.StateCode = 0;
                _Foroush_DetailDATA.CityCode = 0;
                _Foroush_DetailDATA.Sarjam = true;
                _Foroush_DetailDATA.Takhfif = false;
                _Foroush_DetailDATAList.Add(_Foroush_DetailDATA);
            }

            // The query result is not used after this point.
            _dataSet = null;    
            // TTMS.mdb must already exist in the chosen folder. The insert methods build the same
            // path and append rows to its tables.
            if (!File.Exists(Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb"))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nفایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \nلطفا مسیر فایل مربوطه را مشخص نمایید");
                return;
            }
            try
            {
                // Header first, then details. They use separate connections and no transaction, so
                // if a detail insert throws, the header and any detail rows already inserted stay
                // in the file and only the error text is shown.
                AddmyForoush(_ForoushData);
                AddmyForoush_Detail(_Foroush_DetailDATAList);
                XtraMessageBox.Show(this, "عملیات انتقال اطلاعات فروش و برگشت از فروش با موفقیت ثبت شد");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, "عملیات انتقال اطلاعات فروش و برگشت از فروش ثبت نشد\n" + ex.Message);
            }
        }
        /// <summary>
        /// Inserts one header row into the Foroush table with a fresh Guid as Code. The Guid is
        /// created here and is not returned to the caller.
        /// </summary>
        private void AddmyForoush(ForoushDATA myForoush)
        {
            // Connection string for the Access file in the folder from textEdit_TTMSFilePath; each
            // insert method builds the same string.
            string strAccessConn = "Provider=" + "Microsoft.Jet.OLEDB.4.0" + "; Data Source=" + Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb" + "; Jet OLEDB:Engine Type=" + 5;
            using (OleDbConnection thisConnection = new OleDbConnection(strAccessConn))
            {
                thisConnection.Open();
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO Foroush " +
              " ([Code]" +
              ",[HCFaslTypeCode]" +
              ",[HCYearCode] " +
              " )" +
              " VALUES " +
              " (@Code" +
              ",@HCFaslTypeCode" +
             "," +
              " @HCYearCode " +
              ");", thisConnection))                
                {
                    // OLE DB text commands bind parameters by position, not by name, so values
                    // must be added in the same order as the placeholders in VALUES.
                    cmd.Parameters.AddWithValue("@Code", Guid.NewGuid());
                    cmd.Parameters.AddWithValue("@HCFaslTypeCode", myForoush.HCFaslTypeCode);
                    cmd.Parameters.AddWithValue("@HCYearCode", myForoush.HCYearCode);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Inserts each detail, in list order, into Foroush_Detail over one open connection, one
        /// INSERT per item. An exception stops the loop and leaves earlier rows inserted; an empty
        /// list opens the connection and inserts nothing.
        /// </summary>
        private void AddmyForoush_Detail(List<Foroush_DetailDATA> myForoush_DetailList)
        {
            string strAccessConn = "Provider=" + "Microsoft.Jet.OLEDB.4.0" + "; Data Source=" + Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb" + "; Jet OLEDB:Engine Type=" + 5;
            using (OleDbConnection thisConnection = new OleDbConnection(strAccessConn))
            {
                thisConnection.Open();
                for (int i = 0; i < myForoush_DetailList.Count; i++)
                {
                    using (OleDbCommand cmd = new OleDbCommand("INSERT INTO Foroush_Detail " +
                  " ([KalaKhadamatName]" +
                  ",[KalaCode]" +
                  ",[BargashtType]" +
                  ",[Price]" +
                  ",[MaliatArzeshAfzoodeh]" +
                  ",[AvarezArzeshAfzoodeh]" +
                  ",[HCKharidarTypeCode]" +
                  ",[KharidarPostCode]" +
                  ",[KharidarPerCityCode]" +
                  ",[KharidarTell]" +
                  ",[KharidarAddress]" +
                  ",[KharidarName]" +
                  ",[KharidarLastNameSherkatName]" +
                  ",[KharidarEconomicNO]" +
                  ",[KharidarNationalCode]" +
                  ",[HCKharidarType1Code]" +
                  ",[StateCode]" +
                  ",[CityCode]" +
                  ",[Sarjam]" +
                  ",[Takhfif] " +
                  " )" +
                  " VALUES " +
                  " (@KalaKhadamatName" +
                  ",@KalaCode" +
                  ",@BargashtType" +
                  ",@Price" +
                  ",@MaliatArzeshAfzoodeh" +
                  ",@AvarezArzeshAfzoodeh" +
                  ",@HCKharidarTypeCode" +
                  ",@KharidarPostCode" +
                  ",@KharidarPerCityCode" +
                  ",@KharidarTell" +
                  ",@KharidarAddress" +
                  ",@KharidarName" +
                  ",@KharidarLastNameSherkatName" +
                  ",@KharidarEconomicNO" +
                  ",@KharidarNationalCode" +
                  ",@HCKharidarType1Code" +
                  ",@StateCode" +
                  ",@CityCode" +
                  ",@Sarjam" +
                  ",@Takhfif" +
                  ");", thisConnection))
                    {
                        // The parameter order follows the column list above. Adding or moving a
                        // column means changing the column list, the VALUES list and these calls
                        // at the same position.
                        cmd.Parameters.AddWithValue("@KalaKhadamatName", myForoush_DetailList[i].KalaKhadamatName);
                        cmd.Parameters.AddWithValue("@KalaCode", myForoush_DetailList[i].KalaCode);
                        cmd.Parameters.AddWithValue("@BargashtType", myForoush_DetailList[i].BargashtType);
                        cmd.Parameters.AddWithValue("@Price", myForoush_DetailList[i].Price);
                        cmd.Parameters.AddWithValue("@MaliatArzeshAfzoodeh", myForoush_DetailList[i].MaliatArzeshAfzoodeh);
                        cmd.Parameters.AddWithValue("@AvarezArzeshAfzoodeh", myForoush_DetailList[i].AvarezArzeshAfzoodeh);
                        cmd.Parameters.AddWithValue("@HCKharidarTypeCode", myForoush_DetailList[i].HCKharidarTypeCode);
                        cmd.Parameters.AddWithValue("@KharidarPostCode", myForoush_DetailList[i].KharidarPostCode);
                        cmd.Parameters.AddWithValue("@KharidarPerCityCode", myForoush_DetailList[i].KharidarPerCityCode);
                        cmd.Parameters.AddWithValue("@KharidarTell", myForoush_DetailList[i].KharidarTell);
                        cmd.Parameters.AddWithValue("@KharidarAddress", myForoush_DetailList[i].KharidarAddress);
                        cmd.Parameters.AddWithValue("@KharidarName", myForoush_DetailList[i].KharidarName);
                        cmd.Parameters.AddWithValue("@KharidarLastNameSherkatName", myForoush_DetailList[i].KharidarLastNameSherkatName);
                        cmd.Parameters.AddWithValue("@KharidarEconomicNO", myForoush_DetailList[i].KharidarEconomicNO);
                        cmd.Parameters.AddWithValue("@KharidarNationalCode", myForoush_DetailList[i].KharidarNationalCode);
                        cmd.Parameters.AddWithValue("@HCKharidarType1Code", myForoush_DetailList[i].HCKharidarType1Code);
                        cmd.Parameters.AddWithValue("@StateCode", myForoush_DetailList[i].StateCode);
                        cmd.Parameters.AddWithValue("@CityCode", myForoush_DetailList[i].CityCode);
                        cmd.Parameters.AddWithValue("@Sarjam", myForoush_DetailList[i].Sarjam);
                        cmd.Parameters.AddWithValue("@Takhfif", myForoush_DetailList[i].Takhfif);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

        }
        #endregion

        #region Event

        /// <summary>
        /// Toolbar handler that runs the monthly transfer.
        /// </summary>
        private void barButtonItem_TransferCustomerNoEconomicCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            TransferCustomerNoEconomicCodeProc();
        }

        /// <summary>
        /// Builds and writes the monthly list after the same three field checks as the seasonal
        /// transfer. A dialog supplies the month, the date range is built from it, and each
        /// returned invoice becomes one detail. Small invoices are relabeled, not merged.
        /// Cancelling the dialog ends the method without a message.
        /// </summary>
        private void TransferCustomerNoEconomicCodeProc()
        {
            string _TempString = "";
            if (Convert.ToString(textEdit_CompanyNameField.EditValue).Trim() == "")
            {

                switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        _TempString = "لطفا نام بنگاه اقتصادی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        _TempString = "لطفا نام شرکت را وارد نمایید";
                        break;
                }
                XtraMessageBox.Show(_TempString);
                return;
            }

            if (Convert.ToString(textEdit_ShahrCode.EditValue).Trim() == "")
            {
                _TempString = "لطفا کد مالیاتی شهر را وارد نمایید";
                XtraMessageBox.Show(_TempString);
                return;
            }
            if (Convert.ToString(textEdit_MoadyName.EditValue).Trim() == "")
            {
                switch (comboBoxEdit_TaxPayerTypeField.SelectedIndex)
                {
                    case 0:
                        _TempString = "لطفا نام و نام خانوادگی مؤدی اصلی را وارد نمایید";
                        break;
                    case 1:
                    case 2:
                        _TempString = "لطفا نام و نام خانوادگی مدیر عامل را وارد نمایید";
                        break;
                }
                XtraMessageBox.Show(_TempString);
                return;
            }

            // _SelectMonthIndex is read only when the dialog returns OK; the switch below handles
            // 1 through 12.
            EmtenaeMonthSelectForm _EmtenaeMonthSelectForm = new EmtenaeMonthSelectForm();
            if (_EmtenaeMonthSelectForm.ShowDialog() == DialogResult.OK)
            {
                int _MonthIndex = _EmtenaeMonthSelectForm._SelectMonthIndex;
                #region Date from/to
                string _FromDateString = "";
                string _ToDateString = "";
                // Range strings use year/month/day text from the typed year. Months 1 to 6 end on
                // day 31 and months 7 to 11 on day 30, so for year Y, month 3 gives Y/03/01 to
                // Y/03/31.
                switch (_MonthIndex)
                {
                    case 1:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/01/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/01/31";
                        break;
                    case 2:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/02/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/02/31";
                        break;
                    case 3:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/03/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/03/31";
                        break;
                    case 4:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/04/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/04/31";
                        break;
                    case 5:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/05/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/05/31";
                        break;
                    case 6:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/06/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/06/31";
                        break;
                    case 7:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/07/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/07/30";
                        break;
                    case 8:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/08/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/08/30";
                        break;
                    case 9:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/09/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/09/30";
                        break;
                    case 10:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/10/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/10/30";
                        break;
                    case 11:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/11/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/11/30";
                        break;
                    case 12:
                        _FromDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/12/01";
                        _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/12/30";
                        // Month 12 ends on day 30 only when ShamsiDateIsTrue accepts that date for
                        // the typed year; otherwise day 29 is used.
                        if (!m_CommonDA.ShamsiDateIsTrue(_ToDateString))
                        {
                            _ToDateString = Convert.ToString(textEdit_AmalkardYear.EditValue) + @"/12/29";
                        }
                        break;
                }
                #endregion
                // The header holds the month index and the year; as in the seasonal path, the year
                // must parse as an integer.
                EmtenaeDATA _EmtenaeData = new EmtenaeDATA();
                _EmtenaeData.HCMounthTypeCode = _MonthIndex;
                _EmtenaeData.HCYearCode = Convert.ToInt32(textEdit_AmalkardYear.EditValue);
                DateTime _FromDate = m_CommonDA.ShamsiToMiladi(_FromDateString);
                DateTime _ToDate = m_CommonDA.ShamsiToMiladi(_ToDateString);                
                DataSet _dataSet = m_InvoiceDA.FindFRYInvoiceOfCustomerNoEconomicCode(_FromDate, _ToDate);
                if (_dataSet.Tables["Invoice"].Rows.Count == 0)
                {
                    XtraMessageBox.Show(this, "اطلاعاتی برای نمایش یافت نشد");
                    return;
                }

                decimal _HadeNesabDolati = Convert.ToDecimal(textEdit_HadeNesabDolati.EditValue);
                // Small invoices, with TotalPrice strictly below the threshold, keep their own
                // rows but get the summary label instead of the customer name. This edits only the
                // in-memory DataSet, and it must run before the next loop, which reads FullName.
                for (int i = 0; i < _dataSet.Tables["Invoice"].Rows.Count; i++)
                {
                    if (Convert.ToDecimal(_dataSet.Tables["Invoice"].Rows[i]["TotalPrice"]) < _HadeNesabDolati)
                    {
                        _dataSet.Tables["Invoice"].Rows[i]["FullName"] = "معاملات کمتر از 10 درصد";
                    }
                }

                List<Emtenae_DetailDATA> _Emtenae_DetailDATAList = new List<Emtenae_DetailDATA>();
                for (int i = 0; i < _dataSet.Tables["Invoice"].Rows.Count; i++)
                {
                    Emtenae_DetailDATA _Emtenae_DetailDATA = new Emtenae_DetailDATA();
                    _Emtenae_DetailDATA.KharidarName = Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["FullName"]);
                    _Emtenae_DetailDATA.KharidarAddress = Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["Address"]);
                    _Emtenae_DetailDATA.KalaKhadamatName = "شرح کالا";
                    // InvoiceDate is converted back to a Shamsi string for the Access file.
                    string str = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(_dataSet.Tables["Invoice"].Rows[i]["InvoiceDate"]));
                    _Emtenae_DetailDATA.KharidDate = str;
                    // Amounts are stored as text through Convert.ToString, so their format follows
                    // the current culture.
                    _Emtenae_DetailDATA.KharidPrice = Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["TotalPrice"]);
                    // The same F or R rule as the seasonal path decides between sale and return.
                    if (Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["InvoiceType"]) == "F" || Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["InvoiceType"]) == "R")
                    {
                        _Emtenae_DetailDATA.BargashtType = false;
                    }
                    else
                    {_Emtenae_DetailDATA.BargashtType = true;}                    
                    _Emtenae_DetailDATA.MaliatArzeshAfzoodeh = Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["SumMaliat"]);
                    _Emtenae_DetailDATA.AvarezArzeshAfzoodeh = Convert.ToString(_dataSet.Tables["Invoice"].Rows[i]["SumAvarez"]);
                    // One customer lookup per row. The buyer type here is ShakhsType plus one,
                    // while the seasonal path uses KharidarType.
                    CustomerData _CustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(_dataSet.Tables["Invoice"].Rows[i]["CustomerId"]));
                    _Emtenae_DetailDATA.StateCode = _CustomerData.TheCity.StateCode;
                    _Emtenae_DetailDATA.CityCode = _CustomerData.CityCode;
                    _Emtenae_DetailDATA.HCKharidarTypeCode = _CustomerData.ShakhsType+1;
                    _Emtenae_DetailDATA.Takhfif = false;
                    _Emtenae_DetailDATAList.Add(_Emtenae_DetailDATA);
                }
                _dataSet = null;       
                if (!File.Exists(Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb"))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nفایل اکسس اداره دارایی در مسیر مشخص شده یافت نشد \nلطفا مسیر فایل مربوطه را مشخص نمایید");
                    return;
                }
                // Header first, then details; as in the seasonal path, no transaction joins the
                // two inserts.
                try
                {
                    AddmyEmtenae(_EmtenaeData);
                    AddmyEmtenae_Detail(_Emtenae_DetailDATAList);
                    XtraMessageBox.Show(this, "عملیات انتقال اطلاعات لیست امتناع با موفقیت ثبت شد");
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, "عملیات انتقال اطلاعات لیست امتناع ثبت نشد\n" + ex.Message);
                }
            }

        }

        /// <summary>
        /// Inserts one header into Emtenae with a new Guid as Code, the month index and the year.
        /// </summary>
        private void AddmyEmtenae(EmtenaeDATA myEmtenae)
        {
            string strAccessConn = "Provider=" + "Microsoft.Jet.OLEDB.4.0" + "; Data Source=" + Convert.ToString(textEdit_TTMSFilePath.EditValue).Trim() + "\\TTMS.mdb" + "; Jet OLEDB:Engine Type=" + 5;
            using (OleDbConnection thisConnection = new OleDbConnection(strAccessConn))
            {
                thisConnection.Open();
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO Emtenae " +
              " ([Code]" +
              ",[HCMounthTypeCode]" +              
              ",[HCYearCode] " +
              " )" +
              " VALUES " +
              " (@Code" +
              ",@HCMounthTypeCode" +              
              "," +
              " @HCYearCode " +
              ");", thisConnection))                
                {
                    // Binding is positional, so the third value added fills the HCYearCode
                    // placeholder whatever its parameter name.
                    cmd.Parameters.AddWithValue("@Code", Guid.NewGuid());
                    cmd.Parameters.AddWithValue("@HCMounthTypeCode", myEmtenae.HCMounthTypeCode);                    
                    cmd.Parameters.AddWithValue("@KharidarAddress", myEmtenae.HCYearCode);
                    cmd.ExecuteNonQuery();
                }
            }
        }        
        #endregion
    }
}
