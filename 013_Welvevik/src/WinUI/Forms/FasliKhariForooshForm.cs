/*
 * Sets up a quarterly purchase and sales report or transfer from the current Shamsi (Persian
 * calendar) quarter. The constructor picks that quarter and fills in the year, the date range,
 * default number and amount ranges and the state and city look-ups, and it disables each optional
 * filter editor until its check box is ticked. The quarter number in _FaslNumber is shared state.
 * The quarter radio group and the year editor's Validated handler both rebuild the Shamsi From/To
 * strings from it and the year, then pass them through CommonDA.ShamsiToMiladi into the two date
 * editors. The report type combo decides whether the customer look-up lists active buyers or
 * sellers and relabels the two number-range check boxes to match.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class FasliKhariForooshForm : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// The constructor creates these data-access helpers once and every handler reuses them;
        /// CommonDA supplies the Shamsi/Gregorian conversions and the Shamsi date check used by the
        /// quarter logic.
        /// </summary>
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;

        private CityDA m_CityDA;

        private InvoiceDA m_InvoiceDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Quarter now selected, from 1 to 4. The constructor and
        /// radioGroup_Fasl_SelectedIndexChanged set it, and textEdit_AmalkardYear_Validated reads
        /// it so that editing the year keeps the same quarter.
        /// </summary>
        private int _FaslNumber;

        private System.ComponentModel.IContainer components;
        private RadioGroup radioGroup_Fasl;
        private GroupControl groupControl_DorehName;
        private LabelControl labelControl_AmalkardYear;
        private TextEdit textEdit_AmalkardYear;
        private CheckEdit checkEdit_Customer;
        private LookUpEdit lookUpEdit_Customer;
        private ComboBoxEdit comboBoxEdit_ReportType;
        private LabelControl labelControl_ReportType;
        private CheckEdit checkEdit_BarKharidOrBarForosh;
        private CheckEdit checkEdit_KharidOrForosh;
        private CheckEdit checkEdit_TotalPrice;
        private CheckEdit checkEdit_InvoiceDate;
        private DateEdit dateEdit_FromDate;
        private LabelControl labelControl_FromDate;
        private DateEdit dateEdit_ToDate;
        private LabelControl labelControl_ToDate;
        private TextEdit textEdit_TotalPriceFrom;
        private TextEdit textEdit_TotalPriceTo;
        private LabelControl labelControl_TotalPriceTo;
        private LabelControl labelControl_TotalPriceFrom;
        private TextEdit textEdit_KharidOrForoshFromNumber;
        private TextEdit textEdit_KharidOrForoshToNumber;
        private TextEdit textEdit_BarKharidOrBarForoshFromNumber;
        private TextEdit textEdit_BarKharidOrBarForoshToNumber;
        private LabelControl labelControl_BarKharidOrBarForoshToNumber;
        private LabelControl labelControl_KharidOrForoshToNumber;
        private LabelControl labelControl_BarKharidOrBarForoshFromNumber;
        private LabelControl labelControl_KharidOrForoshFromNumber;
        private CheckEdit checkEdit_DontTransforWithoutMelliCode;
        private CheckEdit checkEdit_RedColorForBargashti;
        private LabelControl labelControl_HadeNesabDolati;
        private TextEdit textEdit_HadeNesabDolati;
        private GroupControl groupControl1;
        private LabelControl labelControl_Tabeiyat;
        private LabelControl labelControl_TaxPayerTypeField;
        private ComboBoxEdit comboBoxEdit_Tabeiyat;
        private ComboBoxEdit comboBoxEdit_TaxPayerTypeField;
        private TextEdit textEdit_FaxNoField;
        private LabelControl labelControl17;
        private LabelControl labelControl_Band;
        private RadioGroup radioGroup_Band;
        private TextEdit textEdit_MobileNo;
        private LabelControl labelControl15;
        private TextEdit textEdit_NationalCodeField;
        private LabelControl labelControl_NationalCodeField;
        private TextEdit textEdit_RegistrationNoField;
        private LabelControl labelControl13;
        private TextEdit textEdit_MoadyName;
        private LabelControl labelControl_MoadyName;
        private TextEdit textEdit_CompanyNameField;
        private LabelControl labelControl_CompanyNameField;
        private TextEdit textEdit_ShahrCode;
        private LabelControl labelControl_ShahrCode;
        private LookUpEdit lookUpEdit_City;
        private LookUpEdit lookUpEdit_State;
        private LabelControl labelControl_City;
        private LabelControl labelControl_State;
        private LabelControl labelControl25;
        private LabelControl labelControl_SabteNam;
        private ComboBoxEdit comboBoxEdit_SabteNam;
        private TextEdit textEdit_OldEconomicNoField;
        private LabelControl labelControl23;
        private TextEdit textEdit_UserName;
        private LabelControl labelControl_UserName;
        private TextEdit textEdit_NewEconomicNoField;
        private LabelControl labelControl21;
        private TextEdit textEdit_TelNoField;
        private LabelControl labelControl20;
        private TextEdit textEdit_PostalCodeField;
        private LabelControl labelControl19;
        private LabelControl labelControl_Address;
        private TextEdit textEdit_Address;
        private LabelControl labelControl26;
        private SimpleButton simpleButton_TTMSFilePath;
        private TextEdit textEdit_TTMSFilePath;
        private LabelControl labelControl_TTMSFilePath;
        private BarManager barManager1;
        private Bar bar2;
        private BarSubItem barSubItem_Report;
        private BarButtonItem barButtonItem_ReportFasli;
        private BarButtonItem barButtonItem_ReportCustomerNoEconomicCode;
        private BarSubItem barSubItem_Transfer;
        private BarButtonItem barButtonItem_TransferKharid;
        private BarButtonItem barButtonItem__TransferForoosh;
        private BarButtonItem barButtonItem_TransferCustomerNoEconomicCode;
        private BarButtonItem barButtonItem_TransferSahebeNarmafzar;
        private BarButtonItem barButtonItem_TransferAllInformation;
        private BarButtonItem barButtonItem_Exit;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private LabelControl labelControl27;
        private XtraFolderBrowserDialog xtraFolderBrowserDialog1;

        public FasliKhariForooshForm()
        {
            // The designer controls must exist before any of the assignments below touch them.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_CityDA = new CityDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceDA = new InvoiceDA();

            // The title reads "quarterly purchase and sales report".
            this.Text = "گزارش فصلی خرید و فروش";

            // Starting folder shown in the TTMS path editor.
            textEdit_TTMSFilePath.EditValue = "C:\\";
            // The Shamsi string is read by position: characters 0-3 are the year and 5-6 the
            // month, so a yyyy/MM/... layout is assumed. For example, 1402/08/15 gives the year
            // text 1402 and the month 8.
            string CurrentShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            textEdit_AmalkardYear.EditValue = CurrentShamsi.Substring(0, 4);

            int MonthNumber = Convert.ToInt32(CurrentShamsi.Substring(5, 2));
            string FromDate = "";
            string ToDate = "";
            // Maps the month to a quarter: months 1-3 to quarter 1 (index 0), 4-6 to 2, 7-9 to 3
            // and 10-12 to 4. For example, month 8 selects index 2 and the range 1402/07/01 to
            // 1402/09/30. Shamsi months 1-6 have 31 days and 7-11 have 30, so the second quarter
            // ends on 06/31 and the third on 09/30.
            switch (MonthNumber)
            {
                case 1:
                case 2:
                case 3:
                    radioGroup_Fasl.SelectedIndex = 0;
                    _FaslNumber = 1;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/01/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/03/31";
                    break;
                case 4:
                case 5:
                case 6:
                    radioGroup_Fasl.SelectedIndex = 1;
                    _FaslNumber = 2;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/04/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/06/31";
                    break;
                case 7:
                case 8:
                case 9:
                    radioGroup_Fasl.SelectedIndex = 2;
                    _FaslNumber = 3;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/07/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/09/30";
                    break;
                case 10:
                case 11:
                case 12:
                    radioGroup_Fasl.SelectedIndex = 3;
                    _FaslNumber = 4;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/10/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/12/30";
                    // Esfand, the twelfth month, has 30 days only in a leap year. 12/30 is tried
                    // first and is replaced by 12/29 when ShamsiDateIsTrue rejects it.
                    if(m_CommonDA.ShamsiDateIsTrue(ToDate)==false)
                    {
                        ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/12/29";
                    }
                    break;
                // A month outside 1-12 falls back to the first quarter.
                default:
                    radioGroup_Fasl.SelectedIndex = 0;
                    _FaslNumber = 1;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/01/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/03/31";
                    break;
            }
            // The date editors hold Gregorian values, so the Shamsi bounds are converted before
            // they are assigned.
            dateEdit_FromDate.EditValue = m_CommonDA.ShamsiToMiladi(FromDate);
            dateEdit_ToDate.EditValue = m_CommonDA.ShamsiToMiladi(ToDate);
            comboBoxEdit_ReportType.SelectedIndex = 0;
            // Every optional filter starts disabled. The matching CheckedChanged handlers below
            // enable each editor pair together with its check box.
            lookUpEdit_Customer.Enabled = false;

            dateEdit_FromDate.Enabled = false;
            dateEdit_ToDate.Enabled = false;

            textEdit_KharidOrForoshFromNumber.Enabled = false;
            textEdit_KharidOrForoshToNumber.Enabled= false;

            textEdit_BarKharidOrBarForoshFromNumber.Enabled= false;
            textEdit_BarKharidOrBarForoshToNumber.Enabled= false;

            textEdit_TotalPriceFrom.Enabled= false;
            textEdit_TotalPriceTo.Enabled = false;
            textEdit_HadeNesabDolati.EditValue = 8800000;
           

            // The defaults are written into the editors while they are still disabled, so a range
            // is ready the moment its filter is ticked: invoice numbers 1 to 100 and totals 0 to
            // 0.
            textEdit_KharidOrForoshFromNumber.EditValue = 1;
            textEdit_KharidOrForoshToNumber.EditValue = 100;

            textEdit_BarKharidOrBarForoshFromNumber.EditValue = 1;
            textEdit_BarKharidOrBarForoshToNumber.EditValue =100;

            textEdit_TotalPriceFrom.EditValue = 0;
            textEdit_TotalPriceTo.EditValue = 0;

            comboBoxEdit_Tabeiyat.SelectedIndex = 0;
            comboBoxEdit_TaxPayerTypeField.SelectedIndex = 0;


            // The state look-up is bound on StateCode and the first state is preselected only when
            // the list is not empty. Otherwise EditValue stays null and the whole city block below
            // is skipped.
            List<StateDTO> lstState = m_CityDA.FindAllStateByDapper();
            lookUpEdit_State.Properties.DataSource = lstState;
            lookUpEdit_State.Properties.DisplayMember = "StateName";
            lookUpEdit_State.Properties.ValueMember = "StateCode";

            if (lstState.Count > 0)
            {
                lookUpEdit_State.EditValue = lstState[0].StateCode;
            }

            List<CityDTO> lstCity = new List<CityDTO>();
            if (lookUpEdit_State.EditValue != null)
            {
                int StateCode = Convert.ToInt32(lookUpEdit_State.EditValue);
                lstCity = m_CityDA.FindAllCityOfStateByDapper(StateCode);

                lookUpEdit_City.Properties.DataSource = lstCity;
                lookUpEdit_City.Properties.DisplayMember = "CityName";
                lookUpEdit_City.Properties.ValueMember = "CityCode";

                // The stored MyCityCode setting decides which state and city are shown. A result
                // of 0 is treated as not set, and the fixed state 12 and city 1218400 are used
                // instead, with the city list reloaded for state 12.
                int CityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (CityCode == 0)
                {

                   lookUpEdit_State.EditValue = 12;
                    CityCode = 1218400;
                    lstCity = m_CityDA.FindAllCityOfStateByDapper(12);
                    lookUpEdit_City.Properties.DataSource = lstCity;
                    lookUpEdit_City.Properties.DisplayMember = "CityName";
                    lookUpEdit_City.Properties.ValueMember = "CityCode";

                    lookUpEdit_City.EditValue = CityCode;
                    textEdit_ShahrCode.EditValue = CityCode;
                }
                else
                {
                    // The state comes from the stored city's record, and the city list is reloaded
                    // for that state so the look-up can show the chosen CityCode. This replaces
                    // the list loaded above for the first state. The city code is also copied into
                    // textEdit_ShahrCode.
                    CityDATA _CityDATA = m_CityDA.GetByCityCodeByDapper(CityCode);
                    lookUpEdit_State.EditValue = _CityDATA.StateCode;

                    lstCity = m_CityDA.FindAllCityOfStateByDapper(_CityDATA.StateCode);
                    lookUpEdit_City.Properties.DataSource = lstCity;
                    lookUpEdit_City.Properties.DisplayMember = "CityName";
                    lookUpEdit_City.Properties.ValueMember = "CityCode";

                    lookUpEdit_City.EditValue = CityCode;
                    textEdit_ShahrCode.EditValue = CityCode;
                }

                lstCity = null;
            }

            comboBoxEdit_SabteNam.SelectedIndex = 0;
            labelControl_UserName.Text = "نام کاربری :";

            lstCity = null;
        }

        private void FasliKhariForooshForm_Load(object sender, EventArgs e)
        {
            // The form is kept above other windows when IndexOf finds "TopMost" in SplashForm._Kit
            // at a position greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;

            }
        }

        /// <summary>
        /// Only characters accepted by Char.IsNumber, plus backspace (code 8), get through. Any
        /// other key is marked handled and never reaches the editor. Char.IsNumber also accepts
        /// non-Latin digits such as Persian ones.
        /// </summary>
        private void textEdit_AmalkardYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Records the chosen quarter in _FaslNumber and rebuilds its Shamsi range from the current
        /// year text, using the same month boundaries as the constructor. Both bounds are then
        /// converted into the Gregorian date editors.
        /// </summary>
        private void radioGroup_Fasl_SelectedIndexChanged(object sender, EventArgs e)
        {
            string FromDate = "";
            string ToDate = "";
            switch (radioGroup_Fasl.SelectedIndex)
            {
                case 0:
                    _FaslNumber = 1;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/01/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/03/31";
                    break;
                case 1:
                    _FaslNumber= 2;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/04/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/06/31";
                    break;
                case 2:
                    _FaslNumber = 3;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/07/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/09/30";
                    break;
                case 3:
                    _FaslNumber = 4;
                    FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/10/01";
                    ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/12/30";
                    // Same leap-year check as in the constructor: 12/30 becomes 12/29 when it is
                    // not a valid date in that year.
                    if (m_CommonDA.ShamsiDateIsTrue(ToDate) == false)
                    {
                        ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue) + "/12/29";
                    }
                    break;

            }
            dateEdit_FromDate.EditValue = m_CommonDA.ShamsiToMiladi(FromDate);
            dateEdit_ToDate.EditValue = m_CommonDA.ShamsiToMiladi(ToDate);
        }

        /// <summary>
        /// Runs when the year editor loses focus. An empty year is refilled from the first four
        /// characters of the From date editor's displayed text. A year that is still not exactly
        /// four characters long brings up a message, puts focus back on the editor and sets
        /// e.Cancel, which also keeps the Validated handler from running.
        /// </summary>
        private void textEdit_AmalkardYear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
         
              if (Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() == "")
            {

                textEdit_AmalkardYear.EditValue = dateEdit_FromDate.Text.Substring(0, 4);

            }

          

            if (Convert.ToString(textEdit_AmalkardYear.EditValue).Trim().Length != 4)
            {
                   XtraMessageBox.Show(this, "لطفا سال عملکرد را بطور صحیح وارد کنید");
                textEdit_AmalkardYear.Select();
                e.Cancel = true;
            }

           


        }

        /// <summary>
        /// Runs only after validation has passed. It rebuilds both dates for the same quarter in
        /// the new year; for example, quarter 3 with the year 1403 gives 1403/07/01 to 1403/09/30.
        /// An unexpected quarter number falls back to the first quarter.
        /// </summary>
        private void textEdit_AmalkardYear_Validated(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_AmalkardYear.EditValue).Trim().Length == 4)
            {
                string FromDate = "";
                string ToDate = "";
                switch (_FaslNumber)
                {
                    case 1:
                        FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/01/01";
                        ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/03/31";
                        break;
                    case 2:
                        FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/04/01";
                        ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/06/31";
                        break;
                    case 3:
                        FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/07/01";
                        ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/09/30";
                        break;
                    case 4:
                        FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/10/01";
                        ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/12/30";
                        if (m_CommonDA.ShamsiDateIsTrue(ToDate) == false)
                        {
                            ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/12/29";
                        }
                        break;
                    default:
                        FromDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/01/01";
                        ToDate = Convert.ToString(textEdit_AmalkardYear.EditValue).Trim() + "/03/31";
                        break;
                }
                dateEdit_FromDate.EditValue = m_CommonDA.ShamsiToMiladi(FromDate);
                dateEdit_ToDate.EditValue = m_CommonDA.ShamsiToMiladi(ToDate);

            }
        }

        /// <summary>
        /// Ticking enables the customer look-up and loads active customers flagged for purchase
        /// (report type 0) or sale (type 1), preselecting the first one when there are any.
        /// Unticking clears the data source. The filter text goes to FindAllCustomerByDapper as a
        /// WHERE clause.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Customer.Enabled= checkEdit_Customer.Checked;
            if(checkEdit_Customer.Checked)
            {
                int ReportType = comboBoxEdit_ReportType.SelectedIndex;
                List<CustomerSimpleDTO> lstCustomer;
                switch (ReportType)
                {
                    case 0:
                        lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                        lookUpEdit_Customer.Properties.DataSource = lstCustomer;
                        lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                        if (lstCustomer.Count > 0)
                        {
                            lookUpEdit_Customer.EditValue = lstCustomer[0].CustomerId;
                        }
                        break;
                    case 1:
                        lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
                        lookUpEdit_Customer.Properties.DataSource = lstCustomer;
                        lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                        if (lstCustomer.Count > 0)
                        {
                            lookUpEdit_Customer.EditValue = lstCustomer[0].CustomerId;
                        }
                        break;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }              
            
        }

        /// <summary>
        /// Columns are regenerated from the bound DTO each time the drop-down opens, then the id
        /// column is hidden and the code and name columns are sized. The Count check skips this
        /// tuning when no columns were produced, for example when there is no data source.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {

                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerCode"].Width = 50;
                    lookUpEdit.Properties.Columns["CustomerName"].Width = 150;
                }


            }

        }

        private void comboBoxEdit_ReportType_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Relabels the two number-range check boxes as purchase / purchase return for type 0 or
        /// sale / sale return for type 1. When the customer filter is ticked, the customer list is
        /// then reloaded the same way as in checkEdit_Customer_CheckedChanged, so the offered
        /// customers match the new report type.
        /// </summary>
        private void comboBoxEdit_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (comboBoxEdit_ReportType.SelectedIndex)
            {
                case 0:
                    checkEdit_KharidOrForosh.Text = "خرید";
                    checkEdit_BarKharidOrBarForosh.Text = "برگشت از خرید";
                    
                    break;
                case 1:
                    checkEdit_KharidOrForosh.Text = "فروش";
                    checkEdit_BarKharidOrBarForosh.Text = "برگشت از فروش";
                   
                    break;
            }

            if (checkEdit_Customer.Checked)
            {

                List<CustomerSimpleDTO> lstCustomer;
                switch (comboBoxEdit_ReportType.SelectedIndex)
                {
                    case 0:
                        lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                        lookUpEdit_Customer.Properties.DataSource = lstCustomer;
                        lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                        if (lstCustomer.Count > 0)
                        {
                            lookUpEdit_Customer.EditValue = lstCustomer[0].CustomerId;
                        }
                        break;
                    case 1:
                        lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
                        lookUpEdit_Customer.Properties.DataSource = lstCustomer;
                        lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                        if (lstCustomer.Count > 0)
                        {
                            lookUpEdit_Customer.EditValue = lstCustomer[0].CustomerId;
                        }
                        break;
                }
            }



        }

        /// <summary>
        /// The date range editors follow the check box, and ticking it also moves focus to the From
        /// date.
        /// </summary>
        private void checkEdit_InvoiceDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_FromDate.Enabled = checkEdit_InvoiceDate.Checked;
            dateEdit_ToDate.Enabled=checkEdit_InvoiceDate.Checked;
            if (checkEdit_InvoiceDate.Checked)
            {
                dateEdit_FromDate.Select();
            }
        }

        /// <summary>
        /// The purchase or sale number range is enabled together with its check box, and focus
        /// moves to the lower bound when it is ticked.
        /// </summary>
        private void checkEdit_KharidOrForosh_CheckedChanged(object sender, EventArgs e)
        {
            textEdit_KharidOrForoshFromNumber.Enabled = checkEdit_KharidOrForosh.Checked;
            textEdit_KharidOrForoshToNumber.Enabled= checkEdit_KharidOrForosh.Checked;
            if (checkEdit_KharidOrForosh.Checked)
            {
                textEdit_KharidOrForoshFromNumber.Select();
            }
        }

        /// <summary>
        /// The return number range is enabled together with its check box, and focus moves to the
        /// lower bound when it is ticked.
        /// </summary>
        private void checkEdit_BarKharidOrBarForosh_CheckedChanged(object sender, EventArgs e)
        {
            textEdit_BarKharidOrBarForoshFromNumber.Enabled = checkEdit_BarKharidOrBarForosh.Checked;
            textEdit_BarKharidOrBarForoshToNumber.Enabled = checkEdit_BarKharidOrBarForosh.Checked;
            if (checkEdit_BarKharidOrBarForosh.Checked)
            {
                textEdit_BarKharidOrBarForoshFromNumber.Select();
            }
        }

        /// <summary>
        /// Same digit-and-backspace key filter as the year editor, applied to the lower invoice
        /// number.
        /// </summary>
        private void textEdit_KharidOrForoshFromNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace key filter, applied to the upper invoice number.
        /// </summary>
        private void textEdit_KharidOrForoshToNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
    }
}
