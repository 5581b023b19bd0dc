/*
 * Runs the payment dialog for a speed invoice. The constructor reads per-PC flags and adjustment
 * records, computes service, surcharge, discount and the rounded payable amount from the invoice
 * items, and puts that amount into one payment field chosen by a software setting. The Load event
 * then creates the PC-POS factory and the Parsian POS object and starts the timer. KeyPress
 * handlers limit what can be typed into the amount and percent editors. The percent editors are
 * clamped to 100 when validated, and a change to the service percent recomputes the service amount
 * from the total.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Mask;
using Intek.PcPosLibrary;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Kiccc.Ing.PcPos.Serial;
using Kiccc.Ing.PcPos.Tcp;
using PcPosClassLibrary;
using PcPosDll;
using PosInterface;
using SadrPosScale;
using SSP1126.PcPos.BaseClasses;

namespace Welvevik.WinUI.Forms;

public partial class InvoiceS2MaliForm : MySimpleBasedFixedNoButtonForm
{
    public decimal mynaghd;

    public decimal mynesiyeh;

    public decimal mycart;

    public decimal mydiscount;

    public int myButtonClickedNumber;

    public string myCartBankName = "";

    /// <summary>
    /// Starts as true and changes only when an adjustment record is found, so a disabled or missing
    /// service adjustment still counts as percent-based when the constructor computes amounts.
    /// </summary>
    private bool ServiceIsByPercent = true;

    private bool DiscountIsByPercent = true;

    private bool AfzoodehIsPercent = true;

    private CommonDA m_CommonDA;

    private MyPcDefaultDA m_MyPcDefaultDA;

    private SoftwareSettingDA m_SoftwareSettingDA;

    private AdjustmentDA m_AdjustmentDA;

    private BankAccountsDA m_BankAccountsDA;

    private CustomerDA m_CustomerDA;

    private CheckDA m_CheckDA;

    private SpeedInvoiceDA m_SpeedInvoiceDA;

    private bool ForiService;

    private bool ForiAfzoodeh;

    private bool ForiTakhfif;

    /// <summary>
    /// The three adjustment ids stay 0 until GetMySetting loads them from software settings by
    /// name.
    /// </summary>
    private int ForiServiceAdjustmentId = 0;

    private int ForiAfzoodehAdjustmentId = 0;

    private int ForiTakhfifAdjustmentId = 0;

    /// <summary>
    /// Loaded in GetMySetting. The constructor uses it to choose which payment editor receives the
    /// payable amount: 0 for Naghd, 1 for Nesiyeh, 2 for Pos. Any other value leaves all three
    /// empty.
    /// </summary>
    private int afterForoshOk;

    private bool ParsianFinished = false;

    private bool AutoZakhirehAfterCompletedPos = false;

    private bool PrintingQestionAfterF12 = false;

    private bool ShowSpeedInvoiceId = false;

    private bool ShowSpeedInvoiceIdMovaghat = false;

    private bool SendFromF12;

    private SpeedInvoiceDATA my_SpeedInvoiceDATA;

    private PcPosClassLibrary.PCPOS PasargadPos;

    private SerialIngenico _IranKishPos_Serial;

    private TcpIngenico _IranKishPos_TCP;

    private readonly TextBox txt_raw_resp = new TextBox();

    private readonly TextBox txt_resp = new TextBox();

    private string errMsg = "";

    private SSP1126.PcPos.Infrastructure.MediaType _mediaType;

    private PcPosFactory _PcPosFactory;

    private bool FANAVA_BoleanInit = false;

    private PcPosBusiness SedadPcPos;

    private PCPos AsanPardakhtPos;

    private Intek.PcPosLibrary.PCPOS Parsian_PCPOS;

    private Thread tReader;

    private TcpClient client;

    private SerialPort serialPort;

    private IContainer components;

    private DevExpress.XtraEditors.TextEdit textEdit_TotalPrice;

    private DevExpress.XtraEditors.LabelControl labelControl_TotalPrice;

    private DevExpress.XtraEditors.TextEdit textEdit_Service;

    private DevExpress.XtraEditors.TextEdit textEdit_Afzoodeh;

    private DevExpress.XtraEditors.TextEdit textEdit_Discount;

    private DevExpress.XtraEditors.TextEdit textEdit_GerdShodeh;

    private DevExpress.XtraEditors.TextEdit textEdit_GhabelePardakht;

    private DevExpress.XtraEditors.TextEdit textEdit_ServiceDarsad;

    private DevExpress.XtraEditors.TextEdit textEdit_AfzoodehDarsad;

    private DevExpress.XtraEditors.TextEdit textEdit_DiscountDarsad;

    private DevExpress.XtraEditors.LabelControl labelControl_Discount;

    private DevExpress.XtraEditors.LabelControl labelControl_Afzoodeh;

    private DevExpress.XtraEditors.LabelControl labelControl_Service;

    private DevExpress.XtraEditors.LabelControl labelControl4;

    private DevExpress.XtraEditors.LabelControl labelControl_GhabelePardakht;

    private DevExpress.XtraEditors.LabelControl labelControl_ServiceDarsad;

    private DevExpress.XtraEditors.LabelControl labelControl_AfzoodehDarsad;

    private DevExpress.XtraEditors.LabelControl labelControl_DiscountDarsad;

    private DevExpress.XtraEditors.TextEdit textEdit_Naghd;

    private DevExpress.XtraEditors.TextEdit textEdit_Nesiyeh;

    private DevExpress.XtraEditors.TextEdit textEdit_Pos;

    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CartBank;

    private DevExpress.XtraEditors.LabelControl labelControl_Pos;

    private DevExpress.XtraEditors.LabelControl labelControl_Nesiyeh;

    private DevExpress.XtraEditors.LabelControl labelControl_Naghd;

    private DevExpress.XtraEditors.LabelControl labelControl_CartBank;

    private DevExpress.XtraEditors.SimpleButton simpleButton_SendToPos;

    private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToCart;

    private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToNesiyeh;

    private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToNaghd;

    private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToCart;

    private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalVajheNesiyeh;

    private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToNaghd;

    private DevExpress.XtraEditors.SimpleButton simpleButton_DiscountCode;

    private DevExpress.XtraEditors.SimpleButton simpleButton_ZakhirehForiNoPrint;

    private DevExpress.XtraEditors.SimpleButton simpleButton_ZakhirehFori;

    private DevExpress.XtraEditors.SeparatorControl separatorControl1;

    private DevExpress.XtraEditors.SeparatorControl separatorControl2;

    private DevExpress.XtraEditors.SimpleButton simpleButton_Enseraf;

    private AlertControl alertControl_Message;

    private System.Windows.Forms.Timer ParsianTimer;

    private DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;

    private DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;

    private DevExpress.XtraEditors.TextEdit textEdit_Address;

    private DevExpress.XtraEditors.LabelControl labelControl_Address;

    private DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;

    private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;

    private DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;

    private DevExpress.XtraEditors.LabelControl labelControl_OfficeTel;

    private DevExpress.XtraEditors.LabelControl labelControl_Customer;

    private DevExpress.XtraEditors.SeparatorControl separatorControl3;

    private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;

    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;

    /// <summary>
    /// The order of steps matters. The data-access objects must exist before the customer lookup
    /// and GetMySetting. The flags and ids from GetMySetting must be set before the adjustment
    /// blocks. Total, service and discount must be known before the surcharge and the payable
    /// amount.
    /// </summary>
    public InvoiceS2MaliForm(SpeedInvoiceDATA _SpeedInvoiceDATA)
    {
        InitializeComponent();
        m_CommonDA = new CommonDA();
        m_MyPcDefaultDA = new MyPcDefaultDA();
        m_SoftwareSettingDA = new SoftwareSettingDA();
        m_AdjustmentDA = new AdjustmentDA();
        m_BankAccountsDA = new BankAccountsDA();
        m_CustomerDA = new CustomerDA();
        m_CheckDA = new CheckDA();
        m_SpeedInvoiceDA = new SpeedInvoiceDA();
        Text = "امور مالی فروش فوری";
        my_SpeedInvoiceDATA = _SpeedInvoiceDATA;
        // Only customers with Kharid = 1 and IsActive = 1 are offered. Setting EditValue to the
        // invoice's CustomerId selects that customer through ValueMember.
        var customers = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
        lookUpEdit_Customer.Properties.DataSource = customers;
        lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
        lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
        lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;
        // IndexOf returns -1 when the kit string has no "DiscountCode" substring. In that case the
        // discount-code button is both hidden and disabled.
        if (SplashForm._Kit.IndexOf("DiscountCode") < 0)
        {
            simpleButton_DiscountCode.Visible = false;
            simpleButton_DiscountCode.Enabled = false;
        }

        // Must run before the three blocks below, because they read the Fori flags and the
        // adjustment ids that this call sets.
        GetMySetting();
        AdjustmentDATA adjustmentData = new AdjustmentDATA();
        // When service is on and the adjustment exists, IsPercent decides whether BaseValue is
        // shown as a percent or as a fixed amount. When service is off or the adjustment is
        // missing, both editors are disabled and the amount is set to 0.
        if (ForiService)
        {
            adjustmentData = m_AdjustmentDA.GetByIdByDapper(ForiServiceAdjustmentId);
            if (adjustmentData != null)
            {
                ServiceIsByPercent = adjustmentData.IsPercent;
                if (ServiceIsByPercent)
                {
                    // BaseValue is stored as a fraction, so it is multiplied by 100 for display.
                    // For example, 0.1 becomes 10. The string then passes through
                    // FixedMyNumber_Dot.
                    textEdit_ServiceDarsad.EditValue =
                        m_CommonDA.FixedMyNumber_Dot(Convert.ToString(adjustmentData.BaseValue * 100));
                }
                else
                {
                    textEdit_Service.EditValue = adjustmentData.BaseValue;
                    // Formatting with N0 and parsing the string back rounds the value to a whole
                    // number. For example, 12345.6 becomes "12,346" and then 12346.
                    textEdit_Service.EditValue =
                        Convert.ToDecimal(string.Format("{0:N0}", adjustmentData.BaseValue));
                }
            }
            else
            {
                textEdit_ServiceDarsad.Enabled = false;
                textEdit_Service.Enabled = false;
                textEdit_Service.EditValue = 0;
            }
        }
        else
        {
            textEdit_ServiceDarsad.Enabled = false;
            textEdit_Service.Enabled = false;
            textEdit_Service.EditValue = 0;
        }

        // Same pattern as the service block, applied to the surcharge editors and
        // AfzoodehIsPercent.
        if (ForiAfzoodeh)
        {
            adjustmentData = m_AdjustmentDA.GetByIdByDapper(ForiAfzoodehAdjustmentId);
            if (adjustmentData != null)
            {
                AfzoodehIsPercent = adjustmentData.IsPercent;
                if (AfzoodehIsPercent)
                {
                    textEdit_AfzoodehDarsad.EditValue =
                        m_CommonDA.FixedMyNumber_Dot(Convert.ToString(adjustmentData.BaseValue * 100));
                }
                else
                {
                    textEdit_Afzoodeh.EditValue = adjustmentData.BaseValue;
                    textEdit_Afzoodeh.EditValue =
                        Convert.ToDecimal(string.Format("{0:N0}", adjustmentData.BaseValue));
                }
            }
            else
            {
                textEdit_AfzoodehDarsad.Enabled = false;
                textEdit_Afzoodeh.Enabled = false;
                textEdit_Afzoodeh.EditValue = 0;
            }
        }
        else
        {
            textEdit_AfzoodehDarsad.Enabled = false;
            textEdit_Afzoodeh.Enabled = false;
            textEdit_Afzoodeh.EditValue = 0;
        }

        // Same pattern for the discount, except that a percent-based discount can take its percent
        // from the customer instead of the adjustment.
        if (ForiTakhfif)
        {
            adjustmentData = m_AdjustmentDA.GetByIdByDapper(ForiTakhfifAdjustmentId);
            if (adjustmentData != null)
            {
                DiscountIsByPercent = adjustmentData.IsPercent;
                if (DiscountIsByPercent)
                {
                    // The customer's TakhfifPersent is already a percent and is used as it is. For
                    // example, 5 shows as 5, while an adjustment BaseValue of 0.05 would also show
                    // as 5.
                    if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0m)
                    {
                        textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(
                            Convert.ToString(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
                    }
                    else
                    {
                        textEdit_DiscountDarsad.EditValue =
                            m_CommonDA.FixedMyNumber_Dot(Convert.ToString(adjustmentData.BaseValue * 100));
                    }
                }
                else
                {
                    textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", adjustmentData.BaseValue));
                }
            }
            else
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
                textEdit_Discount.EditValue = 0;
            }
        }
        else
        {
            textEdit_DiscountDarsad.Enabled = false;
            textEdit_Discount.Enabled = false;
            textEdit_Discount.EditValue = 0;
        }

        // Runs whatever ForiTakhfif says. A customer with a positive TakhfifPersent therefore
        // fills the percent editor even when that editor was disabled above.
        if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0m)
        {
            textEdit_DiscountDarsad.EditValue =
                m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
        }

        DataSet dataSet = new DataSet();
        // Single quotes in the host name are doubled because the name is spliced into a SQL string
        // literal below. For example, ab'c becomes ab''c.
        string hostName = Dns.GetHostName().Trim().ToLower().Replace("'", "''");
        // Only bank accounts that meet all of these conditions are listed: CustomerId 0,
        // POS-connected, active, online, and registered for this PC's name.
        dataSet = m_BankAccountsDA.FindAllPosBankInForoshFori(
            " where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" +
            hostName + "')");
        lookUpEdit_CartBank.Properties.DataSource = dataSet.Tables["BankAccounts"];
        lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
        lookUpEdit_CartBank.Properties.ValueMember = "AccountId";
        // The first account is preselected. With no rows, the POS amount editor and the
        // send-to-POS button are disabled, which also keeps case 2 of the switch below from
        // filling Pos.
        if (dataSet.Tables["BankAccounts"].Rows.Count > 0)
        {
            lookUpEdit_CartBank.EditValue = dataSet.Tables["BankAccounts"].Rows[0]["AccountId"];
        }
        else
        {
            textEdit_Pos.Enabled = false;
            simpleButton_SendToPos.Enabled = false;
        }

        // The sum of the item TotalPrice values. An empty item list gives 0.
        decimal sum =
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Sum(
                (InvoiceSItemGrid_DapperDATA item) => item.TotalPrice);
        textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}", sum));
        // Service is computed from the percent only for non-outer orders. Example: 10 × 250,000 /
        // 100 = 25,000. Outer orders keep the fixed amount or the 0 set above.
        if (ServiceIsByPercent && !my_SpeedInvoiceDATA.Outer_Order)
        {
            textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) *
                                         Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100m;
            textEdit_Service.EditValue =
                Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
        }

        // When "RFID" is found after the first character of the kit string, the discount is always
        // computed from the percent editor, even if the discount adjustment is a fixed amount.
        if (SplashForm._Kit.IndexOf("RFID") > 0)
        {
            textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) *
                                          Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100m;
        }
        else if (DiscountIsByPercent)
        {
            // With no customer percent, the percent editor's value is used. Otherwise the
            // customer's percent is used directly. Example: 5 × 250,000 / 100 = 12,500.
            if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent == 0m)
            {
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) *
                                              Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100m;
            }
            else
            {
                textEdit_Discount.EditValue = my_SpeedInvoiceDATA.theCustomer.TakhfifPersent *
                                              Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100m;
            }
        }

        // Rounds the discount to a whole number in every branch, including the fixed-amount case.
        textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
        // A percent surcharge applies to the total minus the discount, without the service.
        // Example: 9 × (250,000 − 12,500) / 100 = 21,375.
        if (AfzoodehIsPercent)
        {
            textEdit_Afzoodeh.EditValue =
                Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) *
                (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) /
                100m;
            textEdit_Afzoodeh.EditValue =
                Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
        }
        else
        {
            // Payable = total + service + surcharge − discount. Example: 250,000 + 25,000 + 5,000
            // − 12,500 = 267,500.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                                                 Convert.ToDecimal(textEdit_Service.EditValue) +
                                                 Convert.ToDecimal(textEdit_Afzoodeh.EditValue) -
                                                 Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        // For a positive payable amount, Gerdkardan's result replaces the payable value, and
        // GerdShodeh stores the new value minus the old one. For example, if Gerdkardan turned
        // 267,500 into 268,000, GerdShodeh would be 500.
        if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) > 0m)
        {
            long theNumber = Convert.ToInt64(textEdit_GhabelePardakht.EditValue);
            textEdit_GhabelePardakht.EditValue = m_CommonDA.Gerdkardan(theNumber);
            textEdit_GerdShodeh.EditValue = Convert.ToInt64(textEdit_GhabelePardakht.EditValue) -
                                            theNumber;
        }
        else
        {
            // A payable amount of zero or less is left unchanged, and the rounding difference is
            // 0.
            textEdit_GerdShodeh.EditValue = 0;
        }

        // For an outer order with a positive InvoiceVasetehId, the whole payable amount goes to
        // Nesiyeh and the other two fields are set to 0. Other outer orders follow the same switch
        // as normal orders.
        if (my_SpeedInvoiceDATA.Outer_Order)
        {
            if (my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
            {
                textEdit_Naghd.EditValue = 0;
                textEdit_Pos.EditValue = 0;
                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
            }
            else
            {
                // Case 0 fills Naghd only when the invoice's FNesieh is 0. Case 1 fills Nesiyeh
                // only when FNaghd is 0. Case 2 fills Pos only when a bank account is selected.
                switch (afterForoshOk)
                {
                    case 0:
                        if (my_SpeedInvoiceDATA.FNesieh == 0m)
                        {
                            textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                        }

                        break;
                    case 1:
                        if (my_SpeedInvoiceDATA.FNaghd == 0m)
                        {
                            textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                        }

                        break;
                    case 2:
                        if (lookUpEdit_CartBank.EditValue != null)
                        {
                            textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                        }

                        break;
                }
            }
        }
        else
        {
            switch (afterForoshOk)
            {
                case 0:
                    if (my_SpeedInvoiceDATA.FNesieh == 0m)
                    {
                        textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                    }

                    break;
                case 1:
                    if (my_SpeedInvoiceDATA.FNaghd == 0m)
                    {
                        textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                    }

                    break;
                case 2:
                    if (lookUpEdit_CartBank.EditValue != null)
                    {
                        textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                    }

                    break;
            }
        }
    }

    /// <summary>
    /// Subscribes to PosResultReceived as soon as the factory is created, so POS results raised
    /// later reach the handler. Enabling the timer here starts it once the form loads.
    /// </summary>
    private void InvoiceS2MaliForm_Load(object sender, EventArgs e)
    {
        _PcPosFactory = new PcPosFactory();
        _PcPosFactory.PosResultReceived += _PcPosFactory_PosResultReceived;
        Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
        ParsianTimer.Enabled = true;
    }

    /// <summary>
    /// The boolean flags are per-PC values keyed by the trimmed, lowercased host name. The
    /// adjustment ids and AfterForoshOk come from software-wide settings looked up by name.
    /// </summary>
    private void GetMySetting()
    {
        ForiService = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
        ForiAfzoodeh = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
        ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
        ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
        ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
        ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
        ShowSpeedInvoiceIdMovaghat =
            m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat");
        ShowSpeedInvoiceId = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId");
        PrintingQestionAfterF12 =
            m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintingQestionAfterF12");
        AutoZakhirehAfterCompletedPos = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),
            "AutoZakhirehAfterCompletedPos");
        afterForoshOk = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
    }

    /// <summary>
    /// Columns are regenerated from the data source each time the popup opens. Because of that,
    /// hiding AccountId and renaming the AccountNumber caption must be repeated here every time.
    /// </summary>
    private void lookUpEdit_CartBank_QueryPopUp(object sender, CancelEventArgs e)
    {
        DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
        if (lookUpEdit != null)
        {
            lookUpEdit.Properties.PopulateColumns();
            if (lookUpEdit.Properties.Columns.Count > 0)
            {
                // Indexing the columns by name requires that the data source has AccountId and
                // AccountNumber columns whenever it has any columns at all.
                lookUpEdit.Properties.Columns["AccountId"].Visible = false;
                lookUpEdit.Properties.Columns["AccountNumber"].Caption = "حساب بانکی";
            }
        }
    }

    /// <summary>
    /// Setting Handled to true drops the key. Only characters that char.IsNumber accepts, plus
    /// backspace, reach the amount editor.
    /// </summary>
    private void textEdit_Service_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Same digits-and-backspace filter as the service amount editor.
    /// </summary>
    private void textEdit_Afzoodeh_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Same digits-and-backspace filter as the service amount editor.
    /// </summary>
    private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Percent editors also accept '.', so decimal percents such as 12.5 can be typed. Nothing here
    /// limits how many dots are entered. An unparsable result is caught later by the Validating
    /// handler.
    /// </summary>
    private void textEdit_ServiceDarsad_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Same filter as the service percent editor: digits, '.', and backspace.
    /// </summary>
    private void textEdit_AfzoodehDarsad_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Same filter as the service percent editor: digits, '.', and backspace.
    /// </summary>
    private void textEdit_DiscountDarsad_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Values above 100 are clamped, so 150 becomes 100. When the value cannot be converted,
    /// validation is cancelled and focus stays in the editor until the value is corrected.
    /// </summary>
    private void textEdit_ServiceDarsad_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) > 100m)
            {
                textEdit_ServiceDarsad.EditValue = 100;
            }
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Runs only after Validating succeeds. It normalizes the accepted value through
    /// FixedMyNumber_Dot.
    /// </summary>
    private void textEdit_ServiceDarsad_Validated(object sender, EventArgs e)
    {
        textEdit_ServiceDarsad.EditValue =
            m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_ServiceDarsad.EditValue));
    }

    /// <summary>
    /// Recomputes the service amount as percent × total / 100, rounded to a whole number. Example:
    /// 12.5 × 80,000 / 100 = 10,000. Replacing an empty value with 0 raises this event again, and
    /// that nested call performs the recomputation with 0. Conversion errors are swallowed, which
    /// leaves the previous service amount in place.
    /// </summary>
    private void textEdit_ServiceDarsad_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (Convert.ToString(textEdit_ServiceDarsad.EditValue) == "")
            {
                textEdit_ServiceDarsad.EditValue = 0;
            }

            textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) *
                                         Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100m;
            textEdit_Service.EditValue =
                Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Same clamp-to-100 rule as the service percent. An unconvertible value cancels validation and
    /// keeps focus in the editor.
    /// </summary>
    private void textEdit_AfzoodehDarsad_Validating(object sender, CancelEventArgs e)
    {
        try
        {
            if (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) > 100m)
            {
                textEdit_AfzoodehDarsad.EditValue = 100;
            }
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Normalizes the accepted surcharge percent through FixedMyNumber_Dot once validation has
    /// passed.
    /// </summary>
    private void textEdit_AfzoodehDarsad_Validated(object sender, EventArgs e)
    {
        textEdit_AfzoodehDarsad.EditValue =
            m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_AfzoodehDarsad.EditValue));
    }
}
