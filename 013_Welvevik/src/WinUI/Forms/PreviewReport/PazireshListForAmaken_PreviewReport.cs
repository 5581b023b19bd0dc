/*
 * Collects report filters, builds a SQL SELECT over reception rows and their companion rows, fills
 * a DataSet and opens PazireshListForAmaken_previewReportResultForm with it. The filters are the
 * settlement state, a date mode with a check-out or check-in range, and optionally one customer.
 * The constructor seeds the editors and reads per-machine print settings, keyed by the trimmed,
 * lowercased host name, plus a copy count from InvoicePrintSettingDA; the change handlers write
 * those values back under the same keys. The _ForPrintKolli flag, fixed at construction, chooses
 * between two queries. One fills table "HotelReportForAmakenDT" with a shorter column set. The
 * other fills "PazireshDT" with a wider set and then adds derived columns and placeholders for
 * blank cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.List;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class PazireshListForAmaken_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    {

       
        /// <summary>
        /// Data-access helpers created once here and reused by the handlers; m_CommonDA converts
        /// the Shamsi text of the date editors to Gregorian dates for the WHERE clause.
        /// </summary>
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Setting names assigned in the constructor, which reads the stored values with them; the
        /// change handlers write back under the same names, so a value saved in one session is read
        /// in the next.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Set once by the constructor argument; it picks the query branch in
        /// simpleButton_ShowListi_Click and is passed on to the result form.
        /// </summary>
        private bool _ForPrintKolli;
        public PazireshListForAmaken_PreviewReport(bool ForPrintKolli)
        {
            // Must run first, because every following line touches controls that the designer code
            // creates.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA=new InvoicePrintSettingDA();
            Text = "لیست مسافران";
            // Starts disabled to match the unchecked checkEdit_Customer;
            // checkEdit_Customer_CheckedChanged enables it later.
            lookUpEdit_Customer.Enabled = false;
            _ForPrintKolli = ForPrintKolli;
            // All four date editors start at today, so choosing a date mode without editing yields
            // a one-day range with both bounds equal.
            dateEdit_CheckOutFrom.EditValue = DateTime.Now;
            dateEdit_CheckOutTo.EditValue = DateTime.Now;
            dateEdit_CheckInFrom.EditValue = DateTime.Now;
            dateEdit_CheckInTo.EditValue = DateTime.Now;
            // Index 0 adds no date clause in the show-list handler;
            // radioGroup_Date_SelectedIndexChanged enables a date pair only for index 1 or 2.
            radioGroup_Date.SelectedIndex = 0;
            // Index 0 selects receptions whose TasviyehShodeh is 0 or NULL; index 1 selects those
            // equal to 1.
            radioGroup_TasviyehType.SelectedIndex = 0;
            myDirectPrintKey = "PazireshListForAmakenDirectPrint";
            // If this changes Checked, checkEdit_DirectPrint_CheckedChanged runs and stores the
            // same value again under the same host-name key.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer selection panel is shown only while direct print is on.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            // Chooses the same caption that checkEdit_DirectPrint_CheckedChanged sets, so the
            // start state and later toggles agree.
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultPazireshListForAmakenPrinterName";
            // A printer name saved for this form wins; when that lookup returns an empty string,
            // the machine's general "DefaultPrinterName" setting is used instead.
            string temp = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (temp == "")
                temp = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = temp;
            myFewPrintKey = "PazireshListForAmakenFewPrint";
            // The copy count is read by setting name; a stored 0 is shown as 1, so the spinner
            // never starts at zero copies.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        private void PazireshListForAmaken_PreviewReport_Load(object sender, EventArgs e)
        {
            // Makes the form topmost when "TopMost" occurs in SplashForm._Kit at an index greater
            // than 0; an occurrence at the very start (index 0) does not count.
            if ((SplashForm._Kit).IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;

        }


        /// <summary>
        /// Mode 1 enables only the check-out pair, mode 2 only the check-in pair, and mode 0
        /// disables all four; the same indexes decide which date clause the show-list handler adds.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_CheckOutFrom.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_CheckOutTo.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_CheckInFrom.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_CheckInTo.Enabled = radioGroup_Date.SelectedIndex == 2;
        }


        /// <summary>
        /// Checking the box loads all customers and preselects the first one. Unchecking it clears
        /// EditValue, and the show-list handler's null test then drops the customer filter.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked)
            {

                List<CustomerSimpleDTO> _Customer = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = _Customer;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // With an empty list nothing is preselected, so EditValue stays as it was.
                if (_Customer.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = _Customer[0].CustomerId;
                }
            }
            else
                lookUpEdit_Customer.EditValue = null;
        }

        /// <summary>
        /// Enter (character 13) passes through untouched; any other key is swallowed and opens the
        /// customer list dialog instead of typing into the editor.
        /// </summary>
        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            e.Handled = true;


            using (CustomersList frm = new CustomersList(true, false))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded after the dialog closes, so customers created in the dialog
                // can be shown; the one picked there is selected only when myCustomerData is set.
                List<CustomerSimpleDTO> _Customer = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = _Customer;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (frm.myCustomerData !=null)
                {
                 lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
                }
            }
            else
            {
                // On cancel the list is still reloaded, and the first customer is selected when
                // there is one.
                List<CustomerSimpleDTO> _Customer = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = _Customer;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (_Customer.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = _Customer[0].CustomerId;
                }
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
        }
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Columns are rebuilt from the data source on every popup, then CustomerId is hidden
            // and CustomerName gets a caption; both indexers rely on the CustomerSimpleDTO
            // property names set as display and value members.
            var editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["CustomerId"].Visible = false;
                editor.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            // Both branches build the same three filter fragments; they differ in the selected
            // columns, the joins, the table name and the post-processing.
            if(!_ForPrintKolli)
            {
            string stringCustomer = "";
            if (checkEdit_Customer.Checked && lookUpEdit_Customer.EditValue != null)
            {
                // Added only when the box is checked and a customer is selected; the id passes
                // through Convert.ToInt32 before it goes into the SQL text.
                stringCustomer = " AND (dbo.Room_Customer.CustomerId=" + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ")";
            }
            // This fragment carries the WHERE keyword, so the date and customer fragments, which
            // begin with AND, must be appended after it. ISNULL treats a NULL TasviyehShodeh as 0.
            string  whereTasviyeh = " where (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            if (radioGroup_TasviyehType.SelectedIndex == 1)
            {
                whereTasviyeh = " where (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }

            string stringDate = "";
            // Editor text is converted from Shamsi to Gregorian and formatted as yyyy/MM/dd with
            // the invariant culture, so the literal does not depend on the machine culture; both
            // bounds are inclusive.
            if (radioGroup_Date.SelectedIndex == 2)
            {
                stringDate = " AND (dbo.Room_Customer.CheckInDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_CheckInFrom.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' )" +
                    "  AND (dbo.Room_Customer.CheckInDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_CheckInTo.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' ) ";
            }
            else if (radioGroup_Date.SelectedIndex == 1)
            {
                stringDate = " AND (dbo.Room_Customer.CheckOutDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_CheckOutFrom.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' )" +
                    "  AND (dbo.Room_Customer.CheckOutDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_CheckOutTo.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' ) ";
            }
            DataSet dSt = new DataSet();
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;

                    // The first SELECT returns main guest rows and the second returns companion
                    // rows from Room_Customer_Hamrah, and the same filters are appended to both
                    // halves. UNION drops duplicate rows, and the final ORDER BY groups each
                    // reception's rows by Room_CustomerId, then RowIndex. Country and Room are
                    // inner joins, so rows without a matching country or room are left out.
                    // RoomPazireshType is a left join, so a missing type gives a NULL name.
                    command.CommandText = " SELECT     dbo.Room_Customer.Room_CustomerId, dbo.Room_Customer.RowIndex, dbo.Customer.FullName AS CustomerName,CASE WHEN dbo.Room_Customer.Sex = 0 THEN 'مرد' ELSE 'زن' END AS Sex " +
","+"  dbo.Country.CountryName, dbo.Room_Customer.GozarnamehNumber, dbo.Room_Customer.GozarnamehType, " +
"   dbo.Room_Customer.GozarnamehExpireDate, dbo.Room_Customer.VisaNumber, dbo.Room_Customer.VisaType, " +
"   dbo.Room_Customer.VisaExpireDate, dbo.Room_Customer.FewEghamat, dbo.Room_Customer.CheckInDate, dbo.Room_Customer.CheckOutDate, " +
"   dbo.Room_Customer.KhodroPelak, dbo.Room_Customer.CountryId, dbo.RoomPazireshType.RoomPazireshTypeName, " +
"   dbo.Room_Customer.Description, dbo.Room_Customer.PazireshNumber , dbo.Room.RoomNumber  " +
"  FROM         dbo.Room_Customer INNER JOIN " +
"  dbo.Customer ON dbo.Room_Customer.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
"  dbo.Country ON dbo.Room_Customer.CountryId = dbo.Country.CountryId INNER JOIN " +
"  dbo.Room ON dbo.Room_Customer.RoomNumber = dbo.Room.RoomNumber LEFT OUTER JOIN " +
"  dbo.RoomPazireshType ON dbo.Room_Customer.RoomPazireshTypeId = dbo.RoomPazireshType.RoomPazireshTypeId " +
    whereTasviyeh +stringDate + stringCustomer +
    
" union " +

" SELECT     TOP (100) PERCENT dbo.Room_Customer.Room_CustomerId, dbo.Room_Customer_Hamrah.RowIndex, dbo.Room_Customer_Hamrah.CustomerName, " +
" CASE WHEN dbo.Room_Customer_Hamrah.Sex = 0 THEN 'مرد' ELSE 'زن' END AS Sex " + " , dbo.Country.CountryName, dbo.Room_Customer_Hamrah.GozarnamehNumber, " +
"  dbo.Room_Customer_Hamrah.GozarnamehType, dbo.Room_Customer_Hamrah.GozarnamehExpireDate, dbo.Room_Customer_Hamrah.VisaNumber, " +
"  dbo.Room_Customer_Hamrah.VisaType, dbo.Room_Customer_Hamrah.VisaExpireDate, dbo.Room_Customer.FewEghamat, " +
"  dbo.Room_Customer.CheckInDate, dbo.Room_Customer.CheckOutDate, dbo.Room_Customer_Hamrah.KhodroPelak, " +
"  dbo.Room_Customer_Hamrah.CountryId, dbo.RoomPazireshType.RoomPazireshTypeName, dbo.Room_Customer.Description,  " +
"  dbo.Room_Customer.PazireshNumber  , dbo.Room.RoomNumber FROM         dbo.Room_Customer INNER JOIN " +
 "dbo.Room_Customer_Hamrah ON dbo.Room_Customer.Room_CustomerId = dbo.Room_Customer_Hamrah.Room_CustomerId INNER JOIN " +
 "dbo.Country ON dbo.Room_Customer_Hamrah.CountryId = dbo.Country.CountryId INNER JOIN " +
 "dbo.Room ON dbo.Room_Customer.RoomNumber = dbo.Room.RoomNumber LEFT OUTER JOIN " +
 "dbo.RoomPazireshType ON dbo.Room_Customer.RoomPazireshTypeId = dbo.RoomPazireshType.RoomPazireshTypeId "+ whereTasviyeh+stringDate + stringCustomer +
 " order by Room_CustomerId,RowIndex ";

                    command.Parameters.Clear();
                    try
                    {
                        conn.Open();

                        using (SqlDataAdapter adpt = new SqlDataAdapter(command))
                        {
                            adpt.SelectCommand = command;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            adpt.SelectCommand.CommandTimeout = 0;
                            // The table name given here is the one the row-count check below looks
                            // up.
                            adpt.Fill(dSt, "HotelReportForAmakenDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while opening or filling shows the message and returns
                        // before the result form opens.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

            }
            // If the query threw, the handler has already returned after the error box, so the
            // table exists here.
            if (dSt.Tables["HotelReportForAmakenDT"].Rows.Count == 0)
            {
                // An empty result shows a message and opens no result form.
                XtraMessageBox.Show(this, "هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // The result form is shown modally and disposed when it closes.
            using (PazireshListForAmaken_previewReportResultForm frm = new PazireshListForAmaken_previewReportResultForm(dSt, _ForPrintKolli))
                frm.ShowDialog();
        }else
            {
            string stringCustomer = "";
            if (checkEdit_Customer.Checked && lookUpEdit_Customer.EditValue != null)
            {
                stringCustomer = " AND (dbo.Room_Customer.CustomerId=" + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ")";
            }
            string  whereTasviyeh = " where (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            if (radioGroup_TasviyehType.SelectedIndex == 1)
            {
                whereTasviyeh = " where (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }
            string stringDate = "";
            if (radioGroup_Date.SelectedIndex == 2)
            {
                stringDate = " AND (dbo.Room_Customer.CheckInDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_CheckInFrom.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' )" +
                    "  AND (dbo.Room_Customer.CheckInDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_CheckInTo.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' ) ";
            }
            else if (radioGroup_Date.SelectedIndex == 1)
            {
                stringDate = " AND (dbo.Room_Customer.CheckOutDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_CheckOutFrom.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' )" +
                    "  AND (dbo.Room_Customer.CheckOutDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_CheckOutTo.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' ) ";
            }
            DataSet dSt = new DataSet();
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;

                    // The wider query. Its second half fills companion rows, with FewHamrah fixed
                    // at 0, and UNION ALL keeps duplicate rows. Here RoomPazireshType and Users
                    // are inner joins in both halves, and the companion half also inner-joins
                    // Nesbat, so rows without a match in those tables are left out.
                    command.CommandText = " SELECT     dbo.Room_Customer.Room_CustomerId,  dbo.Room_Customer.RowIndex, dbo.Room_Customer.PazireshDate, dbo.Room_Customer.PazireshNumber, " +
"  dbo.RoomPazireshType.RoomPazireshTypeName, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
"  dbo.Room_Customer.FatherName, CASE WHEN dbo.Room_Customer.Sex = 0 THEN 'مرد' ELSE 'زن' END AS Sex " +",  dbo.Room_Customer.SodoorLocation, dbo.Room_Customer.MosaferType, dbo.Room_Customer.BirthDay, dbo.Room_Customer.ReasonToTravel, " +
"  dbo.Room_Customer.Mabda, dbo.Room_Customer.Maghsad, dbo.Country.CountryName, dbo.Room_Customer.RoomNumber, " +
"  dbo.Room_Customer.FewHamrah, dbo.Room_Customer.FewEghamat, dbo.Room_Customer.RoomPriceInOneDay, dbo.Room_Customer.CheckInDate, " +
"  dbo.Room_Customer.CheckOutDate, dbo.Room_Customer.GozarNameh, dbo.Room_Customer.Shenasnameh, dbo.Room_Customer.Govahinameh, " +
"  dbo.Room_Customer.CarteMelli, dbo.Room_Customer.Sayer, dbo.Room_Customer.SayerText, dbo.Room_Customer.KhodroType, " +
"  dbo.Room_Customer.KhodroColor, dbo.Room_Customer.KhodroPelak, dbo.Room_Customer.GozarnamehNumber, " +
"  dbo.Room_Customer.GozarnamehType, dbo.Room_Customer.GozarnamehExpireDate, dbo.Room_Customer.VisaNumber, " +
" dbo.Room_Customer.VisaType, dbo.Room_Customer.VisaExpireDate, dbo.Room_Customer.FNaghd, dbo.Room_Customer.FCart, " +
"  dbo.Room_Customer.FNesieh, dbo.Room_Customer.Description, dbo.Users.UserName, dbo.Room_Customer.Discount " +
 " FROM         dbo.Room_Customer INNER JOIN " +
 "  dbo.Customer ON dbo.Room_Customer.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
 " dbo.RoomPazireshType ON dbo.Room_Customer.RoomPazireshTypeId = dbo.RoomPazireshType.RoomPazireshTypeId INNER JOIN " +
"  dbo.Country ON dbo.Room_Customer.CountryId = dbo.Country.CountryId INNER JOIN " +
"  dbo.Users ON dbo.Room_Customer.UserId = dbo.Users.UserId " +
 whereTasviyeh+stringDate + stringCustomer +
" union all " +

" SELECT     dbo.Room_Customer.Room_CustomerId, dbo.Room_Customer_Hamrah.RowIndex, dbo.Room_Customer.PazireshDate, dbo.Room_Customer.PazireshNumber, " +
" dbo.RoomPazireshType.RoomPazireshTypeName, dbo.Room_Customer_Hamrah.CustomerName AS FullName, " +
" dbo.Room_Customer_Hamrah.Tel AS OfficeTel, dbo.Room_Customer_Hamrah.Mobile AS OfficeMobile, dbo.Room_Customer_Hamrah.FatherName, " + " CASE WHEN dbo.Room_Customer_Hamrah.Sex = 0 THEN 'مرد' ELSE 'زن' END AS Sex" + ", dbo.Room_Customer_Hamrah.SodoorLocation, " +
" dbo.Room_Customer_Hamrah.MosaferType, dbo.Room_Customer_Hamrah.BirthDay, dbo.Room_Customer.ReasonToTravel, " +

" dbo.Room_Customer.Mabda, dbo.Room_Customer.Maghsad, dbo.Country.CountryName, dbo.Room_Customer.RoomNumber, " +
" 0 AS FewHamrah, dbo.Room_Customer.FewEghamat, dbo.Room_Customer.RoomPriceInOneDay, dbo.Room_Customer.CheckInDate, " +
" dbo.Room_Customer.CheckOutDate, dbo.Room_Customer_Hamrah.GozarNameh, dbo.Room_Customer_Hamrah.Shenasnameh, " +
" dbo.Room_Customer_Hamrah.Govahinameh, dbo.Room_Customer_Hamrah.CarteMelli, dbo.Room_Customer_Hamrah.Sayer, " +
" dbo.Room_Customer_Hamrah.SayerText, dbo.Room_Customer_Hamrah.KhodroType, dbo.Room_Customer_Hamrah.KhodroColor, " +
" dbo.Room_Customer_Hamrah.KhodroPelak, dbo.Room_Customer_Hamrah.GozarnamehNumber, dbo.Room_Customer_Hamrah.GozarnamehType, " +
" dbo.Room_Customer_Hamrah.GozarnamehExpireDate, dbo.Room_Customer_Hamrah.VisaNumber, dbo.Room_Customer_Hamrah.VisaType, " +
" dbo.Room_Customer_Hamrah.VisaExpireDate, dbo.Room_Customer.FNaghd, dbo.Room_Customer.FCart, dbo.Room_Customer.FNesieh, " +
" dbo.Room_Customer_Hamrah.Description, dbo.Users.UserName, dbo.Room_Customer.Discount " +

" FROM         dbo.Room_Customer INNER JOIN " +
"  dbo.Room_Customer_Hamrah ON dbo.Room_Customer.Room_CustomerId = dbo.Room_Customer_Hamrah.Room_CustomerId INNER JOIN " +
" dbo.RoomPazireshType ON dbo.Room_Customer.RoomPazireshTypeId = dbo.RoomPazireshType.RoomPazireshTypeId INNER JOIN " +
" dbo.Users ON dbo.Room_Customer.UserId = dbo.Users.UserId INNER JOIN " +
"  dbo.Nesbat ON dbo.Room_Customer_Hamrah.NesbatId = dbo.Nesbat.NesbatId INNER JOIN " +
" dbo.Country ON dbo.Room_Customer_Hamrah.CountryId = dbo.Country.CountryId " +

" " +whereTasviyeh+stringDate  + stringCustomer +
" order by Room_CustomerId,RowIndex";

                    command.Parameters.Clear();
                    try
                    {
                        conn.Open();

                        using (SqlDataAdapter adpt = new SqlDataAdapter(command))
                        {
                            adpt.SelectCommand = command;
                            adpt.SelectCommand.CommandTimeout = 0;
                            adpt.Fill(dSt, "PazireshDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            if (dSt.Tables["PazireshDT"].Rows.Count == 0)
            {
                XtraMessageBox.Show(this, "هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Madarek and TotalPrice are not selected by the query, so they are added before the
            // loop fills them.
            if (!dSt.Tables["PazireshDT"].Columns.Contains("Madarek"))
            {
                dSt.Tables["PazireshDT"].Columns.Add("Madarek", typeof(string));
            }
            if (!dSt.Tables["PazireshDT"].Columns.Contains("TotalPrice"))
            {
                dSt.Tables["PazireshDT"].Columns.Add("TotalPrice", typeof(decimal));
            }
            for (int i = 0; i < dSt.Tables["PazireshDT"].Rows.Count; i++)
            {
                // Convert.ToBoolean throws on a DBNull cell, so these four flags must hold values
                // in every row.
                bool _GozarNameh = Convert.ToBoolean(dSt.Tables["PazireshDT"].Rows[i]["GozarNameh"]);
                bool _Shenasnameh = Convert.ToBoolean(dSt.Tables["PazireshDT"].Rows[i]["Shenasnameh"]);
                bool _Govahinameh = Convert.ToBoolean(dSt.Tables["PazireshDT"].Rows[i]["Govahinameh"]);
                bool _CarteMelli = Convert.ToBoolean(dSt.Tables["PazireshDT"].Rows[i]["CarteMelli"]);
                // Each set flag appends its document name followed by " - ".
                string _Madarek = "";
                if (_GozarNameh)
                {
                    _Madarek = _Madarek + "گذرنامه - ";
                }
                if (_Shenasnameh)
                {
                    _Madarek = _Madarek + "شناسنامه - ";
                }
                if (_Govahinameh)
                {
                    _Madarek = _Madarek + "گواهینامه - ";
                }
                if (_CarteMelli)
                {
                    _Madarek = _Madarek + "کارت ملی - ";
                }
                if (_Madarek.Length > 0)
                {
                    // Removes the trailing " - ". Example: with GozarNameh and CarteMelli true,
                    // the text is "A - B - " and trimming the last three characters leaves "A -
                    // B".
                    _Madarek = _Madarek.Substring(0, _Madarek.Length - 3);
                }
                dSt.Tables["PazireshDT"].Rows[i]["Madarek"] = _Madarek;
                decimal _FNaghd = Convert.ToDecimal(dSt.Tables["PazireshDT"].Rows[i]["FNaghd"]);
                decimal _FCart = Convert.ToDecimal(dSt.Tables["PazireshDT"].Rows[i]["FCart"]);
                decimal _FNesieh = Convert.ToDecimal(dSt.Tables["PazireshDT"].Rows[i]["FNesieh"]);
                decimal _Discount = Convert.ToDecimal(dSt.Tables["PazireshDT"].Rows[i]["Discount"]);
                // TotalPrice is the sum of the four amounts, for example 100 + 50 + 0 + 10 = 160,
                // with Discount added like the others.
                dSt.Tables["PazireshDT"].Rows[i]["TotalPrice"] = _FNaghd + _FCart + _FNesieh + _Discount;
            }
            // Runs after the derived columns are filled, so an empty Madarek also gets the
            // placeholder. A NULL cell converts to an empty string, so NULLs count as blank too.
            for (int i = 0; i < dSt.Tables["PazireshDT"].Rows.Count; i++)
            {
                for (int j = 0; j < dSt.Tables["PazireshDT"].Columns.Count; j++)
                {
                    if (dSt.Tables["PazireshDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        // Blank string cells become "---" and blank decimal or Int32 cells become
                        // 0; columns of other types, such as dates, are left as they are.
                        if (dSt.Tables["PazireshDT"].Columns[j].DataType == typeof(System.String))
                        {
                            dSt.Tables["PazireshDT"].Rows[i][j] = "---";
                        }
                        if (dSt.Tables["PazireshDT"].Columns[j].DataType == typeof(System.Decimal))
                        {
                            dSt.Tables["PazireshDT"].Rows[i][j] = 0;
                        }
                        if (dSt.Tables["PazireshDT"].Columns[j].DataType == typeof(System.Int32))
                        {
                            dSt.Tables["PazireshDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // The flag is passed on together with the data set.
            using (PazireshListForAmaken_previewReportResultForm frm = new PazireshListForAmaken_previewReportResultForm(dSt, _ForPrintKolli))
                frm.ShowDialog();
        }}

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The new value is stored at once under the host-name key that the constructor reads.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // On OK the chosen name is shown and stored under the form-specific key, which the
            // constructor checks before the general default.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change to the copy count is written back under the name the constructor reads.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
