/*
 * Runs a touch-screen sales kiosk where the customer fills a cart shown in a grid, sees the amount
 * payable, pays through a card terminal, and on approval has a sales invoice saved and printed.
 * Screen behaviour is driven by a three-state machine (Idle, Browsing, WaitingForPOS) through
 * SetState: an idle timer drops the form to Idle, which plays an advertisement form, and any touch
 * on that form brings it back to Browsing. Cart is the shared state: the grid binds to it, its
 * ListChanged event keeps the payable total current, and ZakhirehForiClick turns it into a
 * SpeedInvoiceDATA. Load must run the setting reads before the timer, POS service and
 * advertisement form are created, and only then enters Browsing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.Kiosk.Models;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    public partial class KioskS_Form : MySimpleBasedSizableNoButtonForm
    {
        #region My DA Class 
        /// <summary>
        /// One data-access object per table or feature, all created with the form and used by the
        /// load, save and print paths.
        /// </summary>
        PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
        Rest_ProductMenuDA m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        BankAccountsDA m_BankAccountsDA = new BankAccountsDA();
        ProductDA m_ProductDA = new ProductDA();
        Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        CommonDA m_CommonDA = new CommonDA();
        CustomerDA m_CustomerDA = new CustomerDA();
        UOMDA m_UOMDA = new UOMDA();
        SpeedInvoiceDA m_SpeedInvoiceDA = new SpeedInvoiceDA();
        StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
        InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();  
        KitchenDA m_KitchenDA = new KitchenDA();
        PublicRestPrinterItemDA m_PublicRestPrinterItemDA = new PublicRestPrinterItemDA();
        Kitchen_ProductDA m_Kitchen_ProductDA = new Kitchen_ProductDA();
     



        #endregion

        #region MyPrivateField

        private RepositoryItemButtonEdit btnPlus, btnMinus ;
        /// <summary>
        /// Per-user grid layout file: the layout folder, a fixed name and the current user's id, so
        /// each user keeps a separate layout file.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\KioskS_FormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private bool _RestoreFormClick = false;
        private bool CanChangeKioskFormSetting;
        private bool _ForceClose = false;
        private BankAccountsDATA MyAccount;
        private bool ForFishPrinting;
        private bool SetAvarezMaliatInFori, myNegativeSale, PrintEachRowOfInvoice, PrintAfterF11;
        private int KioskConnectedPosId;
        private int fewPrint;
        private SpeedInvoiceDATA my_SpeedInvoiceDATA;
        /// <summary>
        /// Rows of the current order; a BindingList so that the grid and the total box both follow
        /// adds and removes.
        /// </summary>
        private BindingList<InvoiceSKioskItems> Cart;
        private DateTime _lastClickTime = DateTime.MinValue;
        private List<PPC_ProductMenuCategorySimpleDTO> CategoryList;
        private int DefaultCustIdForFac;
        private string AdvertiseFileName;
        private int TimeOfPlayingKioskAdByMinute;
        private Font KioskCategoryfont;
        private Font KioskSarbargfont;
        private Font KioskProductDescriptionFont;
        private int KioskCategoryButtonWitdh;
        private int KioskCategoryButtonHeight;
        private int KioskSarbargButtonWitdh;
        private int KioskSarbargButtonHeight;
        private Font productNameFont;
        private Color productNameForeColor;
        private Color KioskProductDescriptionForeColor;
        private int KioskProductItemWitdh;
        private int KioskProductItemHeight;
        private int KioskPOSTimeoutTimerByMinute = 1;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Navigation.TileBar tileBarCategories;
        private DevExpress.XtraBars.Navigation.TileBar tileBar_ProductMenuTitle;
        private DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl_TopOfGhabelePardakht;
        private DevExpress.XtraEditors.TextEdit textEdit_GhabelePardakht;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;
        private DevExpress.XtraEditors.LabelControl labelControl_GhabelPardakht;
        private DevExpress.XtraEditors.TileControl tileControlFoods;
        private DevExpress.XtraEditors.PanelControl panelControl_WaitingPayment;
        private DevExpress.XtraEditors.PanelControl panelControl_PaymentTop;
        private DevExpress.XtraEditors.LabelControl labelControl_Status;
        private DevExpress.XtraEditors.LabelControl labelControl_PaymentTimer;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalPrice;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private Stimulsoft.Report.StiReport stiReport_SpeedInvoiceS;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private SpeedInvoiceS_DataSet speedInvoiceS_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_ForFishPrinting;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private ForFishPrinting_DataSet forFishPrinting_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_PrintEachRowOfInvoice;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private PrintEachRowOfInvoice_DataSet printEachRowOfInvoice_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_PrintForBack;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private Kitchen_DataSet kitchen_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_KitchenJustPrintInvoiceNumber;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource5;
        private Stimulsoft.Report.StiReport stiReport_PrintForKitchen;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Kiosk;
        #endregion

        /// <summary>
        /// Binds the empty cart to the grid and wires the total update before any row exists, so
        /// the payable box starts at 0 and changes with the first added item.
        /// </summary>
        public KioskS_Form()
        {
            InitializeComponent();
            Text = "فرم فروش کیوسک";
            BackColor = Color.White;
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();

            Cart = new BindingList<InvoiceSKioskItems>();
            // The handler recomputes the whole sum on each change rather than adjusting it, so
            // removals and additions are treated alike.
            Cart.ListChanged += Cart_ListChanged; ;
            textEdit_GhabelePardakht.EditValue = 0;
            gridControl1.DataSource = Cart;
            // Adds the plus and minus button columns after the data source is set; they are
            // unbound columns, so they carry no cart field.
            DefinerepositoryItems();
            panelControl_WaitingPayment.Visible = false;
            // Created here so that later POS callbacks, which may arrive off the UI thread, can be
            // marshalled back to this form.
            _ui = new UiInvoker(this);

        }
        private int _remainSeconds;
        /// <summary>
        /// Set once a terminal result has been handled; together with _posRequestSent it records
        /// that no payment request is still open.
        /// </summary>
        private bool _paymentFinished;
        private System.Windows.Forms.Timer _timer;
        private decimal _amount;
        private PosPaymentService _posService;
        /// <summary>
        /// Readonly because it is tied to this form instance for its whole life.
        /// </summary>
        private readonly UiInvoker _ui;
        private event Action<PaymentResultEventArgs> PosPaymentPanelEvent;
       /// <summary>
       /// Starts at Idle, so the first SetState(Browsing) in Load is a real transition and runs
       /// EnterBrowsingState.
       /// </summary>
       private SaleState _state = SaleState.Idle;
        private System.Windows.Forms.Timer _idleTimer;
        private FrmAdvertisement _adForm;
        private bool _posRequestSent = false;
        /// <summary>
        /// Builds the advertisement form once, hidden, sized and placed over this form as it is at
        /// call time; later moves or resizes of the kiosk form are not copied to it.
        /// </summary>
        private void InitAdvertisementForm()
        {
            _adForm = new FrmAdvertisement(AdvertiseFileName)
            {
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Location = this.Location,
                Size = this.Size
            };

            _adForm.UserInteracted += Advertisement_UserInteracted;
        }

        private void Advertisement_UserInteracted(object sender, EventArgs e)
        {
            OnUserInteraction();
        }

        /// <summary>
        /// Any touch on the advertisement restarts the idle countdown; while a payment is pending
        /// it does nothing, so the panel and the paused timer stay as they are.
        /// </summary>
        private void OnUserInteraction()
        {
            // Re-posts itself to the UI thread when raised from another thread, because it touches
            // the timer and form state.
            if (InvokeRequired)
                BeginInvoke(new Action(OnUserInteraction));
            else
            {
                if (_state == SaleState.WaitingForPOS)
                    return; // در حال POS نباید تغییر بده

                // Stop then Start restarts a WinForms timer's countdown from a full interval
                // instead of continuing the old one.
                _idleTimer?.Stop();
                _idleTimer?.Start();

                if (_state == SaleState.Idle)
                    SetState(SaleState.Browsing);  //بسته شدن فرم تبلیغات و بازگشت به حالت برگشت
            }
        }

        /// <summary>
        /// Only called when an advertisement time and file are set; otherwise _idleTimer stays null
        /// and every _idleTimer?. call in the form does nothing.
        /// </summary>
        private void InitIdleTimer()
        {
            _idleTimer = new System.Windows.Forms.Timer();
            // Setting is in minutes, converted to milliseconds: 3 minutes gives 3 × 1000 × 60 =
            // 180000.
            _idleTimer.Interval = TimeOfPlayingKioskAdByMinute * 1000 * 60;
            _idleTimer.Tick += (s, e) =>
            {
                _idleTimer?.Stop(); //این خط خیلی مهمه چناچه  ستاپ تایمر در حینی که کد هندلر مربوط بهش هنوز اجرا نشده ، صدا زده بشود ، غیر فعال خواهد شد
                SetState(SaleState.Idle);
            };
        }
        /// <summary>
        /// Handles the terminal result on the UI thread: leaves the waiting state, marks the
        /// request as closed, then either saves the sale or reports the failure.
        /// </summary>
        private void PosService_PaymentFinished(PaymentResultEventArgs result)
        {
            _ui.Invoke(() =>
            {
                ExitWaitingPaymentState();

                // Clearing these flags and stopping the countdown timer happens for every outcome,
                // before the status is examined.
                _paymentFinished = true;
                _posRequestSent = false;
                _timer?.Stop();

                switch (result.Status)
                {
                    case PaymentResultStatus.Approved:
                        // The reference number line is added to the alert only when the terminal
                        // returned one.
                        if (result.RefNo != "")
                        {
                            AlertInfo alert = new AlertInfo("تراکنش موفق", result.Message + Environment.NewLine + "شماره پیگیری : " + result.RefNo);
                            alertControl_Message.Show(this, alert);
                        }
                        else
                        {
                            AlertInfo alert = new AlertInfo("تراکنش موفق", result.Message);
                            alertControl_Message.Show(this, alert);
                        }
                        // The invoice is saved and printed before the form is reset, because
                        // ZakhirehForiClick reads Cart and the payable box, which ResetSalesForm
                        // is called right after.
                        ZakhirehForiClick();
                        ResetSalesForm();
                        SetState(SaleState.Browsing);
                        break;

                    // Every failure outcome returns to Browsing with the cart left as it was, so
                    // the customer can retry payment.
                    case PaymentResultStatus.Rejected:
                    case PaymentResultStatus.Error:
                    case PaymentResultStatus.Timeout:
                    case PaymentResultStatus.Cancelled:
                        SetState(SaleState.Browsing);
                        DevExpress.XtraEditors.XtraMessageBox.Show((result.Message), "خطا");
                        break;
                    default:
                        SetState(SaleState.Browsing);
                        break;
                }
            });
        }


        /// <summary>
        /// Builds and stores the sales invoice from the cart, then prints it according to the
        /// loaded settings; on an empty cart, a negative total, or any row with a negative price or
        /// zero count it stops before anything is saved.
        /// </summary>
        void ZakhirehForiClick()
        {
            if (!Cart.Any()) return;

            // Kept in _amount as well as used for the check below.
            _amount = Cart.Sum(x => x.TotalPrice);
            if (_amount < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ",
                "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A new object each time, so no items or totals from the previous sale carry over.
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            my_SpeedInvoiceDATA.CustomerId = DefaultCustIdForFac;
            string MyShamsiNow;
            // Round-trips the current time through the Shamsi calendar to get a start date in the
            // form m_CommonDA produces.
            MyShamsiNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(MyShamsiNow);
            my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();
            my_SpeedInvoiceDATA.InvoiceType = 'S';
            my_SpeedInvoiceDATA.TotalProduct = 0;
            my_SpeedInvoiceDATA.SubTotalPrice = 0;
            my_SpeedInvoiceDATA.SumMaliat = 0;
            my_SpeedInvoiceDATA.SumAvarez = 0;
            my_SpeedInvoiceDATA.Outer_Order = false;
            my_SpeedInvoiceDATA.Description = "فروش از کیوسک " + System.Net.Dns.GetHostName().Trim().ToLower();
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
            my_SpeedInvoiceDATA.GhabzIdList.Clear();
            decimal SumDiscountValue;
            SumDiscountValue = 0;

            // Starts at -1 and is increased at the top of each pass, so it equals the grid row
            // index used with gridView1 and shows as row 1 in messages for the first row.
            int RowCounter = -1;
            foreach (var item in Cart)
            {
                RowCounter++;

                var oneData = new SpeedInvoiceItemDATA();

                // Checking inside the loop means a bad row found after earlier rows ends the
                // method with nothing inserted, since the items are only saved at the end.
                if (item.TotalPrice < 0 || item.UnitPrice < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (RowCounter + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                if (item.Few <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (RowCounter + 1).ToString() + " را اصلاح فرمایید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                // Warehouse, product and units come from the stored product-warehouse record, not
                // from the cart row; only code, count and prices come from the row.
                var Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(item.Product_AnbarId);
                oneData.AnbarId = Product_AnbarDATA.AnbarId;
                oneData.TheAnbar = Product_AnbarDATA.TheAnbar;
                oneData.ProductId = Product_AnbarDATA.ProductId;
                oneData.TheProduct = Product_AnbarDATA.TheProduct;
                oneData.ProductCode = item.ProductCode;
                oneData.BaseUOMId = oneData.TheProduct.UOMId;
                oneData.TheBaseUOM = m_UOMDA.GetByIdByDapper(oneData.BaseUOMId);
                oneData.UOMId = oneData.BaseUOMId;
                oneData.theUOM = m_UOMDA.GetByIdByDapper(oneData.UOMId);
                // Sales are recorded in the product's base unit, one base unit per counted item.
                oneData.FewInUOM = 1;
                oneData.Few = item.Few;
                string FirstTime;
                string EndTime;
                FirstTime = "";
                EndTime = "";
                oneData.FirstTime = FirstTime;
                oneData.EndTime = EndTime;
                my_SpeedInvoiceDATA.TotalProduct += oneData.Few;
                oneData.Price = item.UnitPrice;
                // Formatting with N0 and parsing back rounds each amount to a whole number under
                // the current culture, for example 1234.6 becomes 1235.
                oneData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", item.SubTotalPrice));
                oneData.DiscountPercent = oneData.TheProduct.PercentDiscount;
                oneData.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", item.TotalDiscount));
                SumDiscountValue += oneData.DiscountValue;
                oneData.Maliat = Convert.ToDecimal(string.Format("{0:N0}", item.TaxAmount));
                my_SpeedInvoiceDATA.SumMaliat += oneData.Maliat;
                oneData.Avarez = 0;
                my_SpeedInvoiceDATA.SumAvarez += oneData.Avarez;
                oneData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", item.TotalPrice));
                // The invoice SubTotalPrice accumulates each row's rounded TotalPrice, so for rows
                // of 20000 and 7500 it ends at 27500.
                my_SpeedInvoiceDATA.SubTotalPrice += oneData.TotalPrice;
                oneData.Description = "";
                oneData.PurchasePrice = oneData.TheProduct.PurchasePrice;
                oneData.AvePurchasePrice = oneData.TheProduct.AvePurchasePrice;
                decimal Fee;
                Fee = Convert.ToDecimal(gridView1.GetRowCellValue(RowCounter, "FewInUOM"));
                oneData.IsSaleWithDiscount = (bool)oneData.TheProduct.IsSaleWithDiscount;
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(oneData);
            }

            my_SpeedInvoiceDATA.TotalCharge = 0;
            my_SpeedInvoiceDATA.TotalDiscount = 0;
            my_SpeedInvoiceDATA.StatusId = 1;
            my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();
            my_SpeedInvoiceDATA.GerdShodeh = 0;
            // With charge, discount and rounding all set to 0 here, TotalPrice equals the summed
            // row totals, 27500 in the example above.
            my_SpeedInvoiceDATA.TotalPrice = my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge - my_SpeedInvoiceDATA.TotalDiscount + my_SpeedInvoiceDATA.GerdShodeh;  //************  بدون مالیات و عوارض

            my_SpeedInvoiceDATA.FNaghd = 0;
            my_SpeedInvoiceDATA.FNesieh = 0;
            my_SpeedInvoiceDATA.Bon = 0;
            // The whole payable amount is booked as card payment; cash, credit and voucher are
            // zero. The box holds an N0-formatted string, which Convert.ToDecimal parses back.
            my_SpeedInvoiceDATA.Fcart = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
            // Requires MyAccount to be assigned, since its AccountId is read directly.
            my_SpeedInvoiceDATA.BankAccountIdForCart =MyAccount.AccountId; //cart
            my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            int MyNewSpeedInvoiceId;
            // Printing uses the id returned by the insert, so every print step below runs after
            // the invoice is stored.
            MyNewSpeedInvoiceId = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);
            my_SpeedInvoiceDATA.SpeedInvoiceId = MyNewSpeedInvoiceId;
            // fewPrint is the number of invoice copies; 0 skips the invoice print, while the other
            // three prints each depend on their own setting.
            if (fewPrint > 0)
            {
                PrintMyInvoiceS(MyNewSpeedInvoiceId, fewPrint, true);
            }

            if (ForFishPrinting)
            {
                PrintMyForFishPrinting(MyNewSpeedInvoiceId);
            }

            if (PrintEachRowOfInvoice)
            {
                PrintMyPrintEachRowOfInvoice(MyNewSpeedInvoiceId);
            }
            if (PrintAfterF11)
            {
                PrintMyKitchen(my_SpeedInvoiceDATA);
            }
        }

        /// <summary>
        /// The default invoice customer must be switched on, have a positive id and exist; any
        /// other case shows a message and closes the form before settings are read.
        /// </summary>
        private void KioskS_Form_Load(object sender, EventArgs e)
        {
            bool DefaultCustIdForFacIsActive = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
            DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            if (DefaultCustIdForFacIsActive && DefaultCustIdForFac > 0)
            {
                if (m_CustomerDA.GetByIdByDapper(DefaultCustIdForFac) == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nمشتری پیش فرض فاکتور در تنظیمات نرم افزار مشخص نشده است");
                    Close();
                    return;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nمشتری پیش فرض فاکتور در تنظیمات نرم افزار مشخص نشده است");
                Close();
                return;
            }
            // Settings are read first because the steps below use them: the idle timer only exists
            // when an advertisement time and file were loaded.
            GetMySetting();
            SetGridColumnIndex();
            SetGridInvoiceForm();
            if (TimeOfPlayingKioskAdByMinute > 0 && !string.IsNullOrEmpty(AdvertiseFileName))
                InitIdleTimer();
            // The POS service is wired before the form can reach the payment state, so every
            // terminal result reaches PosService_PaymentFinished.
            InitPosService();
            InitAdvertisementForm(); //اینستنس فرم تبلیغات ساخته میشود اما نمایش داده نمیشود
            PrepareForm();
            // A failed account check has closed the form, so the panel and the idle timer are not
            // set up for it.
            if (_RestoreFormClick)
                return;
            //پنل پرداخت در این متد مقدار دهی اولیه میشود
            InitWaitingPaymentPanel();
            SetState(SaleState.Browsing);
        }
        /// <summary>
        /// Moves the panel onto the form itself and undocks it, so it can float centred over the
        /// other controls.
        /// </summary>
        private void InitWaitingPaymentPanel()
        {
            panelControl_WaitingPayment.Parent = this;
            panelControl_WaitingPayment.Dock = DockStyle.None;
            panelControl_WaitingPayment.Visible = false;
        }
        /// <summary>
        /// Centres the panel in the client area: a 1024×768 client and a 400×300 panel give
        /// location (312, 234).
        /// </summary>
        private void CenterWaitingPaymentPanel()
        {
            int x = (this.ClientSize.Width - panelControl_WaitingPayment.Width) / 2;
            int y = (this.ClientSize.Height - panelControl_WaitingPayment.Height) / 2;

            panelControl_WaitingPayment.Location = new Point(x, y);
        }

        /// <summary>
        /// Re-centred on each showing so a resized form still gets a centred panel.
        /// </summary>
        private void ShowWaitingPaymentPanel()
        {
            CenterWaitingPaymentPanel();

            panelControl_WaitingPayment.Visible = true;       
            // Disabled while shown so touches on it do nothing during the wait; EnterBrowsingState
            // enables it again.
            panelControl_WaitingPayment.Enabled = false;   
            panelControl_WaitingPayment.BringToFront();
      
        }
        private void HideWaitingPaymentPanel()
        {
            panelControl_WaitingPayment.Visible = false;
        }
        private void InitPosService()
        {
          
            _posService = new PosPaymentService(this);
            _posService.PaymentFinished += PosService_PaymentFinished;
        }
        /// <summary>
        /// Single entry point for state changes; each Enter method runs only on an actual change.
        /// </summary>
        private void SetState(SaleState newState)
        {
            // Asking for the current state again is ignored, so repeated SetState(Browsing) calls
            // do not restart the idle timer.
            if (_state == newState) return;

            _state = newState;

            switch (_state)
            {
                case SaleState.Idle:
                    EnterIdleState();
                    break;
                case SaleState.Browsing:
                    EnterBrowsingState();
                    break;
                case SaleState.WaitingForPOS:
                    EnterWaitingForPOSState();
                    break;
            }
        }
        private void EnterIdleState()
        {
        
                     ShowAdvertisement(); 
            
        }
        /// <summary>
        /// Both advertisement helpers do nothing when the advertisement form was never created.
        /// </summary>
        private void ShowAdvertisement()
        {
            if (_adForm == null) return;

            _adForm.StartAdvertisement(); // نمایش پخش فایل تبلیغاتی و تایمر ضربه زدن کاربر
        }
        private void HideAdvertisement()
        {
            if (_adForm == null) return;

            _adForm.StopAdvertisement(); //بسته شدن فرم تبلیغات و بازگشت به حالت برگشت
        }
        /// <summary>
        /// Leaving Idle or the payment wait always hides the advertisement and the payment panel
        /// and starts the idle countdown again.
        /// </summary>
        private void EnterBrowsingState()
        {
            HideAdvertisement();
            panelControl_WaitingPayment.Visible = false; // پنل قبض برگه پرداخت  کیوسک را مخفی میکند
            panelControl_WaitingPayment.Enabled = true;
            _idleTimer?.Start();
        }
        /// <summary>
        /// The idle timer is stopped so the advertisement cannot cover the screen while the
        /// terminal is waiting for the card.
        /// </summary>
        private void EnterWaitingForPOSState()
        {
            _idleTimer?.Stop();
            ShowWaitingPaymentPanel();
        }
        private void Cart_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Shows the sum of row totals with thousands grouping and no decimals, for example
            // rows of 12500 and 7500 show 20,000.
            textEdit_GhabelePardakht.EditValue = Cart.Sum(x => x.TotalPrice).ToString("N0");
        }

        /// <summary>
        /// Clears the grid's repository first so that calling it again does not leave duplicate
        /// editors; the plus and minus columns are added each time it runs.
        /// </summary>
        private void DefinerepositoryItems()
        {
            gridControl1.RepositoryItems.Clear();
            btnPlus = new RepositoryItemButtonEdit();
            btnPlus.TextEditStyle = TextEditStyles.HideTextEditor;
            btnPlus.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            btnPlus.Buttons[0].Appearance.Font = new Font("Tahoma", 20, FontStyle.Bold);
            btnPlus.ButtonClick += btnPlus_ButtonClick;
            // An unbound column whose cells show only the large plus button, with the text editor
            // hidden.
            var showProductAdd = gridView1.Columns.AddVisible("اضافه");
            showProductAdd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            showProductAdd.ColumnEdit = btnPlus;
            showProductAdd.Width = 50;
            showProductAdd.OptionsColumn.AllowEdit = true;
            gridControl1.RepositoryItems.Add(btnPlus);

            //عملیات کم کردن 
            btnMinus = new RepositoryItemButtonEdit();
            btnMinus.TextEditStyle = TextEditStyles.HideTextEditor;
            btnMinus.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Minus;
            btnMinus.Buttons[0].Appearance.Font = new Font("Tahoma", 20, FontStyle.Bold);
            btnMinus.ButtonClick += btnMinus_ButtonClick;
            var showProductRemove = gridView1.Columns.AddVisible("کم");
            showProductRemove.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            showProductRemove.ColumnEdit = btnMinus;
            showProductRemove.Width = 50;
            showProductRemove.OptionsColumn.AllowEdit = true;
            gridControl1.RepositoryItems.Add(btnMinus);
        }
        /// <summary>
        /// Raises the count of the focused row by one and refreshes that product's tile badge.
        /// </summary>
        private void btnPlus_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on the focused grid row; without one it does nothing.
            var row = gridView1.GetFocusedRow() as InvoiceSKioskItems;
            if (row == null) return;

            row.Few++;
            SyncFoodTileBadge(row.Product_AnbarId);
        }

        private void btnMinus_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gridView1.GetFocusedRow() as InvoiceSKioskItems;
            if (row == null) return;

            // A count of 1 is never lowered to 0: the row is removed from Cart instead, which
            // updates the total through ListChanged.
            if (row.Few > 1)
                row.Few--;
            else
                Cart.Remove(row);
            // Still called after a removal, using the removed row's Product_AnbarId, so the
            // product's tile badge is refreshed in either case.
            SyncFoodTileBadge(row.Product_AnbarId);
        }
    }
}
