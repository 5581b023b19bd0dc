/*
 * Runs a touch kiosk sales screen. At load it checks the card-reader bank account, then reads
 * active categories, their product menus and menu items into memory once and shows them as three
 * tile levels: category, menu and product. Tapping a product adds it to a BindingList cart that
 * the grid displays, and the cart's ListChanged event keeps the payable total current; grid plus
 * and minus buttons change quantities. The pay button passes the cart total to a
 * PaymentPanelResponsive, whose success, failure, cancel and timeout events each hide the panel,
 * clear the busy flags and re-enable the controls; success first saves the sale as a speed invoice
 * and empties the cart. A separate waiting state with a one-second countdown locks the tiles and
 * grid until cancel or expiry, and per-machine settings are read from MyPcDefaultDA under the
 * lower-cased host name.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.Kiosk.Models;
using Welvevik.WinUI.Forms.Kiosk.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    /// <summary>
    /// Holds both the form's logic and its designer members. The constructor must run before Load,
    /// because Load relies on the cart, the data-access objects and the grid button columns created
    /// there.
    /// </summary>
    public class KioskS_WithTileControlForm : MySimpleBasedSizableNoButtonForm
    {
       
        #region PaymentPanel  

        /// <summary>
        /// Created by InitPaymentPanel from the constructor with this form as owner; it reports how
        /// a payment ended only through its four events.
        /// </summary>
        private PaymentPanelResponsive paymentPanel;
        /// <summary>
        /// Set by the pay button just before StartPayment and cleared by every payment outcome
        /// handler; it is a second guard beside _isProcessingPayment.
        /// </summary>
        private bool isPaying = false;
        private bool _isPaymentInProgress = false;
        /// <summary>
        /// Blocks product taps, the grid plus and minus buttons and the pay button while a card
        /// payment runs. It is set in simpleButton_Taeed_Click and cleared by each of the four
        /// payment outcome handlers.
        /// </summary>
        private bool _isProcessingPayment = false;
       
        /// <summary>
        /// Product taps and the pay button act only in Selling. EnterWaitingPaymentState switches
        /// to WaitingPayment and ExitWaitingPaymentState switches back.
        /// </summary>
        private KioskState _state = KioskState.Selling;
        /// <summary>
        /// One-second countdown for the waiting panel. It is created in Load by
        /// InitPaymentTimeoutTimer, so StartPaymentTimeout and StopPaymentTimeout need Load to have
        /// run first.
        /// </summary>
        private System.Windows.Forms.Timer _paymentTimeoutTimer;
        /// <summary>
        /// Seconds left in the countdown; reset to _paymentTimeoutSeconds on start and lowered by
        /// one on each tick.
        /// </summary>
        private int _remainingSeconds;
        /// <summary>
        /// Time of the last accepted product tap; starting at MinValue makes the first tap always
        /// pass IsFastDoubleClick.
        /// </summary>
        private DateTime _lastClickTime = DateTime.MinValue;
        /// <summary>
        /// Countdown length; with the 1000 ms timer interval, 30 gives about 30 seconds of waiting.
        /// </summary>
        private int _paymentTimeoutSeconds = 30; 

        /// <summary>
        /// Its handler, attached in Load, runs OnPaymentSuccess, which prints, resets the sale and
        /// leaves the waiting state.
        /// </summary>
        public event EventHandler PaymentSucceeded_Event;

        private void InitPaymentPanel()
        {
            // The handlers are attached right after creation, before any payment can start. Each
            // handler below undoes what the pay button locked, so a payment whose outcome event
            // never arrives leaves the pay and exit buttons disabled.
            paymentPanel = new PaymentPanelResponsive(this);

            // اتصال Eventها
            paymentPanel.PaymentSucceeded += PaymentSucceeded;
            paymentPanel.PaymentFailed += PaymentFailed;
            paymentPanel.PaymentCanceled += PaymentCanceled;
            paymentPanel.PaymentTimeout += PaymentTimeout;
        }

        // هندلرها
        private void PaymentSucceeded(object sender, EventArgs e)
        {
            // SaveSpeedInvoice must run first: it reads the cart rows and the payable total in the
            // text box, and ResetInvoice and ResetSalesForm empty both right after.
            SaveSpeedInvoice();
            MessageBox.Show("پرداخت با موفقیت انجام شد");
            ResetInvoice();
            ResetSalesForm();
            paymentPanel.HidePanel();
            isPaying = false;
            _isProcessingPayment = false;
            ExitWaitingPaymentState();
        }

        /// <summary>
        /// A failure keeps the cart so the customer can try again; only the panel, the busy flags
        /// and the control lock are undone.
        /// </summary>
        private void PaymentFailed(object sender, EventArgs e)
        {
            MessageBox.Show("پرداخت ناموفق بود");
            paymentPanel.HidePanel();
            isPaying = false;
            _isProcessingPayment = false;
            ExitWaitingPaymentState();
        }

        /// <summary>
        /// A cancel closes the panel without a message and keeps the cart, unlike success.
        /// </summary>
        private void PaymentCanceled(object sender, EventArgs e)
        {
            paymentPanel.HidePanel();
            isPaying = false;
            _isProcessingPayment = false;
            ExitWaitingPaymentState();
        }

        /// <summary>
        /// Raised by the payment panel itself and handled like a failure, with its own message; the
        /// cart is kept.
        /// </summary>
        private void PaymentTimeout(object sender, EventArgs e)
        {
            MessageBox.Show("زمان پرداخت به پایان رسید");
            paymentPanel.HidePanel();
            isPaying = false;
            _isProcessingPayment = false;
            ExitWaitingPaymentState();
        }

        /// <summary>
        /// Rejects a tap that comes less than 500 ms after the last accepted one. Only accepted
        /// taps move _lastClickTime, so fast taps cannot keep pushing the window forward. With taps
        /// at 0, 300 and 600 ms, the first is accepted, the second is rejected because 300 &lt;
        /// 500, and the third is accepted because 600 ms have passed since 0.
        /// </summary>
        private bool IsFastDoubleClick()
        {
            if ((DateTime.Now - _lastClickTime).TotalMilliseconds < 500)
                return true;

            _lastClickTime = DateTime.Now;
            return false;
        }

        #endregion

      
            
        /// <summary>
        /// Order matters here. The cart must exist before its ListChanged handler is attached and
        /// before the grid is bound to it. The plus and minus columns are created before Load so
        /// that SetGridColumnIndex can restyle their buttons later.
        /// </summary>
        public KioskS_WithTileControlForm()
        {
            InitializeComponent();

            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();

            this.Text = "فرم فروش کیوسک";
            this.BackColor = Color.White;

            // Type code stored on every saved sale; SaveSpeedInvoice copies it into InvoiceType.
            myInvoiceType = 'S';

            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            Cart = new BindingList<InvoiceSKioskItems>();
            // BindingList raises ListChanged for adds, removes and Clear, so the payable total is
            // recomputed on every cart change made through the list.
            Cart.ListChanged += Cart_ListChanged;

            textEdit_GhabelePardakht.EditValue = 0;

            SendingToPOS = false;

            // Per-machine flag; SetGridInvoiceForm uses it to decide whether the visible grid
            // columns can be moved and resized.
            CanChangeKioskFormSetting = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CanChangeKioskFormSetting");

            // Starts with the pay button in its ready look and SendingToPOS cleared.
            PullCart_UnVisible();

            // The grid is bound to the cart object itself, so cart changes appear in the grid
            // without rebinding.
            gridControl1.DataSource = Cart;

            DefinerepositoryItems();
            InitPaymentPanel();
        }

        /// <summary>
        /// Sets the payable amount to the sum of every cart row's TotalPrice, as text with
        /// thousands separators and no decimals; an empty cart gives 0. Only changes that the
        /// BindingList reports reach this handler.
        /// </summary>
        private void Cart_ListChanged(object sender, ListChangedEventArgs e)
        {
            textEdit_GhabelePardakht.EditValue = Cart.Sum(x => x.TotalPrice).ToString("N0");
        }

        /// <summary>
        /// Returns the pay button to its ready state (enabled, dark blue, white text) and clears
        /// SendingToPOS, which unblocks the repository row buttons.
        /// </summary>
        private void PullCart_UnVisible()
        {
            // Control properties must be set on the UI thread, so a call from another thread is
            // marshalled through Invoke and the same steps run there.
            if (simpleButton_Taeed.InvokeRequired)
                simpleButton_Taeed.Invoke((MethodInvoker)delegate
                {
                    simpleButton_Taeed.Text = "تایید و پرداخت";
                    simpleButton_Taeed.Appearance.BackColor = Color.MidnightBlue;
                    simpleButton_Taeed.Appearance.ForeColor = Color.White;
                    simpleButton_Taeed.Enabled = true;
                    SendingToPOS = false;
                    simpleButton_Taeed.Update();
                });
            else
            {
                simpleButton_Taeed.Text = "تایید و پرداخت";
                simpleButton_Taeed.Appearance.BackColor = Color.MidnightBlue;
                simpleButton_Taeed.Appearance.ForeColor = Color.White;
                simpleButton_Taeed.Enabled = true;
                SendingToPOS = false;
                simpleButton_Taeed.Update();
            }
        }

        /// <summary>
        /// Shows the pay button as busy, yellow and disabled, while a card is expected. Unlike
        /// PullCart_UnVisible it leaves SendingToPOS untouched.
        /// </summary>
        private void PullCart_Visible()
        {
            if (simpleButton_Taeed.InvokeRequired)
                simpleButton_Taeed.Invoke((MethodInvoker)delegate
                {
                    simpleButton_Taeed.Text = "لطفا کارت بکشید ... ";
                    simpleButton_Taeed.Appearance.BackColor = Color.Yellow;
                    simpleButton_Taeed.Appearance.ForeColor = Color.Black;
                    simpleButton_Taeed.Enabled = false;
                    simpleButton_Taeed.Update();
                });
            else
            {
                simpleButton_Taeed.Text = "لطفا کارت بکشید ... ";
                simpleButton_Taeed.Appearance.BackColor = Color.Yellow;
                simpleButton_Taeed.Appearance.ForeColor = Color.Black;
                simpleButton_Taeed.Enabled = false;
                simpleButton_Taeed.Update();
            }
        }

        /// <summary>
        /// Load order matters. The waiting panel is hidden and the countdown timer is created
        /// first, and settings are read before the grid setup and account checks use them.
        /// PrepareForm may close the form, and in that case no categories are loaded.
        /// </summary>
        private void KioskS_WithTileControlForm_Load(object sender, EventArgs e)
        {
            PaymentSucceeded_Event += KioskS_WithTileControlForm_PaymentSucceeded_Event;

            panelItems();
            
            InitPaymentTimeoutTimer();
            GetMySetting();
            SetGridColumnIndex();
            SetGridInvoiceForm();
            PrepareForm();
            
            // The media timer starts only after setup; the repository row handlers and the delete
            // handler switch it off, and CalcTotalPrice switches it back on.
            timer_PlayMedia.Enabled=true;
        }

        /// <summary>
        /// Forwards PaymentSucceeded_Event to OnPaymentSuccess.
        /// </summary>
        private void KioskS_WithTileControlForm_PaymentSucceeded_Event(object sender, EventArgs e)
        {
            OnPaymentSuccess();
        }

        /// <summary>
        /// Clearing the cart raises ListChanged, which sets the displayed total to 0.
        /// </summary>
        private void ResetInvoice()
        {
            Cart.Clear();
           
        }

        /// <summary>
        /// Gives the countdown label a fixed size and a large font so the changing text never
        /// resizes it. The waiting panel stays hidden until EnterWaitingPaymentState shows it.
        /// </summary>
        private void panelItems()
        {
            panelControl_WaitingPayment.Visible = false;
            labelControl_PaymentTimer.AutoSize = false;
            labelControl_PaymentTimer.Size = new Size(400, 80);
            labelControl_PaymentTimer.Font = new Font("Tahoma", 20, FontStyle.Bold);
            labelControl_PaymentTimer.ForeColor = Color.DarkRed;
            labelControl_PaymentTimer.BackColor = Color.Transparent;
        }
      
        /// <summary>
        /// Shows the label in red for the last five seconds and green before that: at 6 it is
        /// green, at 5 red.
        /// </summary>
        private void UpdatePaymentTimerText()
        {
            if (_remainingSeconds <= 5)
                labelControl_PaymentTimer.ForeColor = Color.Red;
            else
                labelControl_PaymentTimer.ForeColor = Color.DarkGreen;
         
            labelControl_PaymentTimer.Text = $"زمان باقی\u200Cمانده: {_remainingSeconds} ثانیه";
        }

        /// <summary>
        /// Must follow InitPaymentTimeoutTimer. The counter is reset before the timer starts, so a
        /// restarted countdown always begins at the full length, and the label updates at once
        /// instead of after the first tick.
        /// </summary>
        private void StartPaymentTimeout()
        {
            _remainingSeconds = _paymentTimeoutSeconds;
            UpdatePaymentTimerText();
            _paymentTimeoutTimer.Start();
        }

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the tick handler can touch
        /// controls directly.
        /// </summary>
        private void InitPaymentTimeoutTimer()
        {
            _paymentTimeoutTimer = new System.Windows.Forms.Timer();
            _paymentTimeoutTimer.Interval = 1000;
            _paymentTimeoutTimer.Tick += PaymentTimeoutTimer_Tick;
        }

        /// <summary>
        /// The timer is stopped before expiry is handled, so no further ticks arrive while the
        /// message box is open. Starting from 30, the thirtieth tick brings the counter to 0 and
        /// ends the wait.
        /// </summary>
        private void PaymentTimeoutTimer_Tick(object sender, EventArgs e)
        {
            _remainingSeconds--;
            UpdatePaymentTimerText();

            if (_remainingSeconds <= 0)
            {
                _paymentTimeoutTimer.Stop();
                OnPaymentTimeout();
            }
        }

        /// <summary>
        /// When the form's own countdown expires, a message is shown and the wait ends like a
        /// cancel: timer stopped, panel hidden, controls re-enabled. The cart is kept.
        /// </summary>
        private void OnPaymentTimeout()
        {
            MessageBox.Show("زمان پرداخت به پایان رسید", "پایان زمان", MessageBoxButtons.OK, MessageBoxIcon.Information);
            CancelPayment(); 
        }

        #region Design Controls
        /// <summary>
        /// Centres the category bar horizontally by setting Left to half the spare width: a
        /// 1000-wide panel and an 800-wide bar give 100. Each call subscribes one more Resize
        /// handler that keeps the bar centred.
        /// </summary>
        private void designControls()
        {
            tileBarCategories.Location = new Point((panelControl_Category.Width - tileBarCategories.Width) / 2, 0);
            panelControl_Category.Resize += (s, e) =>
            {
                tileBarCategories.Left = (panelControl_Category.Width - tileBarCategories.Width) / 2;
            };

        }

        #endregion

        #region Set Grid

        /// <summary>
        /// Machine-specific flags are read from MyPcDefaultDA under the lower-cased host name,
        /// while SetAvarezMaliatInFori and EshantionText are software-wide settings. An empty gift
        /// text falls back to a built-in label, which CallFewChanged writes into the description of
        /// zero-price rows.
        /// </summary>
        private void GetMySetting()
        {
            ForFishPrinting = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
            PrintAfterF11 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAfterF11");
            NoRepeatProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");
            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
            SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            KioskConnectedPosId = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskConnectedPosId");
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "")
                _EshantionText = "اشانتیون";
        }

        /// <summary>
        /// A saved per-user layout takes precedence over the default column order. The hide list
        /// after this branch runs in both cases.
        /// </summary>
        private void SetGridColumnIndex()
        {
            int myPanel = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceSKioskForm_productMenu_SplitterPosition");

            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            else
            {
                int myi = 0;
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = myi++;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = myi++;
                gridView1.Columns["ProductCode"].VisibleIndex = myi++;
                gridView1.Columns["ProductName"].VisibleIndex = myi++;
                gridView1.Columns["Few"].VisibleIndex = myi++;
                gridView1.Columns["BaseUOMName"].VisibleIndex = myi++;
                gridView1.Columns["UnitPrice"].VisibleIndex = myi++;
                gridView1.Columns["SubTotalPrice"].VisibleIndex = myi++;
                gridView1.Columns["UnitDiscount"].VisibleIndex = myi++;
                gridView1.Columns["TotalDiscount"].VisibleIndex = myi++;
                gridView1.Columns["AfterDiscountAmount"].VisibleIndex = myi++;
                gridView1.Columns["TaxAmount"].VisibleIndex = myi++;
                gridView1.Columns["TotalPrice"].VisibleIndex = myi++;
                gridView1.Columns["Description"].VisibleIndex = myi++;
            }
            // A VisibleIndex of -1 hides a column. These ten columns are hidden after either
            // branch, so whatever the saved layout says, only ProductName, Few, UnitPrice and
            // TotalPrice stay visible from the data columns.
            gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
            gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
            gridView1.Columns["ProductCode"].VisibleIndex = -1;
            
            gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
            gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
            gridView1.Columns["UnitDiscount"].VisibleIndex = -1;
            gridView1.Columns["TotalDiscount"].VisibleIndex = -1;
            gridView1.Columns["AfterDiscountAmount"].VisibleIndex = -1;
            gridView1.Columns["TaxAmount"].VisibleIndex = -1;
            gridView1.Columns["Description"].VisibleIndex = -1;

            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
         
            gridView1.RowHeight = 60;

            gridView1.Appearance.Row.Font = new Font("Tahoma", 13, FontStyle.Regular);
            gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 12, FontStyle.Bold);

            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;

            gridView1.Columns["Few"].AppearanceCell.Font = new Font("Tahoma", 14,FontStyle.Bold);
            gridView1.Columns["TotalPrice"].AppearanceCell.Font = new Font("Tahoma", 14, FontStyle.Bold);

            gridView1.Appearance.Row.BackColor = Color.White;
            gridView1.Appearance.Row.BackColor2 = Color.FromArgb(245, 248, 250);
            gridView1.Appearance.Row.Options.UseBackColor = true;

            gridView1.OptionsView.ShowGroupPanel = false; 
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;

            gridView1.Appearance.Row.Font = new Font("Tahoma", 13, FontStyle.Regular);

            // Load runs after the constructor, so these 16-point fonts replace the 14-point fonts
            // DefinerepositoryItems gave the plus and minus buttons.
            btnPlus.Buttons[0].Appearance.Font = new Font("Tahoma", 16, FontStyle.Bold);
            btnMinus.Buttons[0].Appearance.Font = new Font("Tahoma", 16, FontStyle.Bold);

            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false; 
            gridView1.FocusRectStyle = DrawFocusRectStyle.None;

        }

        /// <summary>
        /// Adds one to the focused cart row's quantity. Clicks are ignored while SendingToPOS is
        /// set or when no row is focused, and every accepted click stops the media timer.
        /// </summary>
        private void repositoryItemButtonEdit_PlusRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (SendingToPOS)
                return;
            timer_PlayMedia.Enabled = false;

            var grid = gridView1;

            InvoiceSKioskItems focusedItem = grid.GetFocusedRow() as InvoiceSKioskItems;
            if (focusedItem == null)
                return;

            focusedItem.Few += 1; ;
        }
        /// <summary>
        /// Lowers the focused row's quantity by one and removes the row when it is at 1: Few 3
        /// becomes 2, while a row with Few 1 leaves the cart.
        /// </summary>
        private void repositoryItemButtonEdit_MinusRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (SendingToPOS)
                return;
            timer_PlayMedia.Enabled = false;
            var grid = gridView1;

            InvoiceSKioskItems focusedItem = grid.GetFocusedRow() as InvoiceSKioskItems;
            if (focusedItem == null)
                return;

            if (focusedItem.Few > 1)
            {
                focusedItem.Few -= 1;
            }
            else
            {
                // Removing through the BindingList raises ListChanged, so the total updates.
                Cart.Remove(focusedItem);
            }
        }

        /// <summary>
        /// Sums TotalPrice over the grid's current data source, then rounds it to a whole number by
        /// formatting with N0 and parsing back: 1234.6 becomes "1,235" and then 1235. Afterwards
        /// the media timer is switched back on.
        /// </summary>
        private void CalcTotalPrice()
        {
            decimal SumTotalPriceRowGrid = (from item
                                                in (gridControl1.DataSource as IEnumerable<InvoiceSKioskItemGrid_DapperDATA>).ToList()
                                            select item.TotalPrice).Sum();
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(string.Format("{0:N0}", SumTotalPriceRowGrid));

            timer_PlayMedia.Enabled = true;
        }

        /// <summary>
        /// Deletes the focused data row after ruling out int.MinValue, the auto-filter row and
        /// non-data handles. The per-machine QuestionBeforDel flag decides whether a Yes/No
        /// confirmation comes first, and the total is recalculated only when a row is actually
        /// deleted.
        /// </summary>
        private void repositoryItemButtonEdit_DelRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (SendingToPOS)
                return;
            timer_PlayMedia.Enabled = false;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != int.MinValue && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        myDellOneRow(rowHandle);
                        CalcTotalPrice();
                    }
                }
                else
                {
                    myDellOneRow(rowHandle);
                    CalcTotalPrice();
                }
            }
        }

        /// <summary>
        /// Builds a new data source without the row: the grid's rows are copied to a new list, the
        /// entry at rowHandle is removed, and the list is stored in the invoice and bound to the
        /// grid. Using the handle as a list index relies on sorting and grouping being off in this
        /// form, so handles follow list order. Focus then returns to the same handle, which now
        /// points at the following row.
        /// </summary>
        private void myDellOneRow(int rowHandle)
        {
            List<InvoiceSKioskItemGrid_DapperDATA> myList = (gridControl1.DataSource as IEnumerable<InvoiceSKioskItemGrid_DapperDATA>).ToList();

            InvoiceSKioskItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoiceSKioskItemGrid_DapperDATA;

            myList.RemoveAt(rowHandle);

            my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper = myList;
            gridControl1.DataSource = myList;
            gridControl1.ForceInitialize();
            gridView1.FocusedRowHandle = rowHandle;
            gridView1.SelectRow(rowHandle);
        }

        /// <summary>
        /// Recomputes one row from a new quantity in a fixed order (subtotal, discount, amount
        /// before tax, the two taxes, total, description), writing each value to the grid as it
        /// goes. Example: Few 3 and Price 10,000 give SubTotalPrice 30,000. A 10 percent discount
        /// by percent gives 3,000, leaving 27,000 before tax. Maliat 9 and Avarez 1 then give 2,430
        /// and 270, so TotalPrice is 29,700.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal few = myvalue;

            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
            {
                // The question is asked once. Answering No refuses the quantity and leaves the row
                // as it was.
                if(DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes )
                {
                    // The open quantity cell goes back to the row's quantity, so the grid does not
                    // post the refused value.
                    if (gridView1.GetRow(rowHandle) is InvoiceSKioskItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Few")
                        gridView1.ActiveEditor.EditValue = _oldRow.Few;
                    return;
                }

            }

            InvoiceSKioskItemGrid_DapperDATA _gridRecord = gridView1.GetRow(rowHandle) as InvoiceSKioskItemGrid_DapperDATA;
            if (_gridRecord == null)
            {
                return;
            }

            _gridRecord.Few = few;
            gridView1.SetRowCellValue(rowHandle, "Few", _gridRecord.Few);

            decimal tempConvertRate = 1;
            // The conversion rate is fixed at 1, so the subtotal is quantity times price.
            _gridRecord.SubTotalPrice = tempConvertRate * _gridRecord.Few * _gridRecord.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", _gridRecord.SubTotalPrice);

            // Tax rates and the discount mode come from the product record. When the record is
            // missing, the row keeps its new quantity and subtotal, but the later values are not
            // recalculated.
            ProductInRowInvoiceFDATA productData = m_ProductDA.GetProductInRowInvoiceF(_gridRecord.ProductId);
            if (productData == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // When DiscountPercent is 0, the previous DiscountValue is left as it is. The fixed
            // per-unit discount applies only when the row is in the base unit and the product
            // forces discount by value: 3 units with DiscountValue 1,000 give 3,000.
            if (_gridRecord.DiscountPercent > 0)
            {
                if (_gridRecord.UOMId == _gridRecord.BaseUOMId)
                {
                    if (productData.ForceDiscountByValue)
                    {
                        _gridRecord.DiscountValue = few * productData.DiscountValue;
                    }
                    else
                    {
                        _gridRecord.DiscountValue = _gridRecord.SubTotalPrice * _gridRecord.DiscountPercent / 100;
                    }
                }
                else
                {
                    _gridRecord.DiscountValue = _gridRecord.SubTotalPrice * _gridRecord.DiscountPercent / 100;
                }
            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", _gridRecord.DiscountValue);

            _gridRecord.TotalBeforMaliatAvarez = _gridRecord.SubTotalPrice - _gridRecord.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _gridRecord.TotalBeforMaliatAvarez);

            // Both taxes are reset to 0 first, so a product without Include_MaliatAvarez ends with
            // no tax even if the row had some before.
            _gridRecord.Maliat = 0;
            _gridRecord.Avarez = 0;
            if (productData.Include_MaliatAvarez)
            {
                _gridRecord.Maliat = productData.Maliat * _gridRecord.TotalBeforMaliatAvarez / 100;
                _gridRecord.Avarez = productData.Avarez * _gridRecord.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", _gridRecord.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", _gridRecord.Avarez);

            _gridRecord.TotalPrice = _gridRecord.TotalBeforMaliatAvarez + _gridRecord.Maliat + _gridRecord.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _gridRecord.TotalPrice);

            // A zero price marks the row as a gift with the configured text. Once the row is
            // priced again, a description containing that text is cleared entirely.
            if (_gridRecord.Price == 0)
                _gridRecord.Description = _EshantionText;
            else
                if (_gridRecord.Description.IndexOf(_EshantionText) >= 0)
                _gridRecord.Description = "";

            gridView1.SetRowCellValue(rowHandle, "Description", _gridRecord.Description);
        }

        #endregion

        #region Set Form
        /// <summary>
        /// Hides the id and tax-rate columns both from view and from the column chooser, and makes
        /// every data column read-only and unfocusable. The plus and minus button columns are
        /// therefore the only editable cells. Moving and resizing the four shown columns is allowed
        /// only on machines with CanChangeKioskFormSetting.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            gridView1.ClearSorting();

            gridView1.Columns["SpeedInvoiceItemId"].Visible = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["Product_AnbarId"].Visible = false;
            gridView1.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            // مالیات قابل رویت باشد یا خیر
            gridView1.Columns["TaxRate"].Visible = false;
            gridView1.Columns["TaxRate"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TaxRate"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductName"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["Few"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["UnitPrice"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["TotalPrice"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductCode"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["Few"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Few"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Few"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["UnitDiscount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UnitDiscount"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UnitDiscount"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalDiscount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalDiscount"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalDiscount"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TaxAmount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TaxAmount"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TaxAmount"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["AfterDiscountAmount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["AfterDiscountAmount"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["AfterDiscountAmount"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UnitPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UnitPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            if (!CanChangeKioskFormSetting)
            {
                gridView1.Columns["ProductName"].OptionsColumn.AllowMove = false;
                gridView1.Columns["ProductName"].OptionsColumn.AllowSize = false;

                gridView1.Columns["Few"].OptionsColumn.AllowMove = false;
                gridView1.Columns["Few"].OptionsColumn.AllowSize = false;

                gridView1.Columns["UnitPrice"].OptionsColumn.AllowMove = false;
                gridView1.Columns["UnitPrice"].OptionsColumn.AllowSize = false;

                gridView1.Columns["TotalPrice"].OptionsColumn.AllowMove = false;
                gridView1.Columns["TotalPrice"].OptionsColumn.AllowSize = false;

            }
            else
            {
                gridView1.Columns["ProductName"].OptionsColumn.AllowMove = true;
                gridView1.Columns["ProductName"].OptionsColumn.AllowSize = true;

                gridView1.Columns["Few"].OptionsColumn.AllowMove = true;
                gridView1.Columns["Few"].OptionsColumn.AllowSize = true;

                gridView1.Columns["UnitPrice"].OptionsColumn.AllowMove = true;
                gridView1.Columns["UnitPrice"].OptionsColumn.AllowSize = true;

                gridView1.Columns["TotalPrice"].OptionsColumn.AllowMove = true;
                gridView1.Columns["TotalPrice"].OptionsColumn.AllowSize = true;

            }

            // The row indicator width is a software-wide setting.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }

        /// <summary>
        /// Accepts the form only when the kiosk's POS id is positive and names an existing, active
        /// bank account whose POS record is marked online. The checks run in that order, and the
        /// first failure shows its message, sets _RestoreFormClick and closes the form. Categories
        /// are loaded only when every check passes; for example, an id of 0 gives the
        /// not-configured message without any database lookup.
        /// </summary>
        private void PrepareForm()
        {
       
            if (KioskConnectedPosId > 0)
            {
                // The account kept here is the one SaveSpeedInvoice later books card payments to.
                MyAccount = m_BankAccountsDA.GetById(Convert.ToInt32(KioskConnectedPosId));

                if (MyAccount == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                    _RestoreFormClick = true;
                    Close();
                }
                else if (MyAccount.IsActive == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nحساب بانکی متصل به کیوسک ، غیر فعال است");
                    _RestoreFormClick = true;
                    Close();
                }
                else if (MyAccount.TheBankAccount_Pos.IsOnline == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر مشخصات حساب بانکی متصل به کیوسک ، گزینه آنلاین علامت نخورده است \nلطفا تنظیمات PCPOS را به درستی انجام دهید.");
                    _RestoreFormClick = true;
                    Close();
                }
                    
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                _RestoreFormClick = true;
                Close();
            }
            if (!_RestoreFormClick)
                LoadCategoriesFromDB();
        }

        /// <summary>
        /// Loads the whole menu tree up front: active categories by CategoryOrder, each category's
        /// menus by TabOrder, and each menu's items by ButtonNo. The image caches are filled for
        /// every menu and item during this pass, so later tile clicks only rebind lists already in
        /// memory and read images from the caches.
        /// </summary>
        private void LoadCategoriesFromDB()
        {
            if (KioskConnectedPosId > 0)
            {
                MyAccount = m_BankAccountsDA.GetById(Convert.ToInt32(KioskConnectedPosId));

                if (MyAccount == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                    _RestoreFormClick = true;
                    Close();
                }
                else if (MyAccount.IsActive == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nحساب بانکی متصل به کیوسک ، غیر فعال است");
                    _RestoreFormClick = true;
                    Close();
                }
                else if (MyAccount.TheBankAccount_Pos.IsOnline == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر مشخصات حساب بانکی متصل به کیوسک ، گزینه آنلاین علامت نخورده است \nلطفا تنظیمات PCPOS را به درستی انجام دهید.");
                    _RestoreFormClick = true;
                    Close();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                _RestoreFormClick = true;
                Close();
            }


            // PrepareForm calls this only when its own checks passed, so the checks above show no
            // second message.
            CategoryList = m_PPC_ProductMenuCategoryDA.FindAllCategory(" Where (IsActive=1) ", " Order By CategoryOrder ");

            foreach (var item in CategoryList)
            {
                item.Rest_ProductMenues = m_Rest_ProductMenuDA.FindAllRest_ProductMenuByCategoryId(item.PPC_ProductMenuCategoryId, " Order By M.TabOrder ");

                foreach (var rest_ProductMenuItem in item.Rest_ProductMenues)
                {
                    // Called here only to fill the cache; LoadProductMenu reads the image from it
                    // later.
                    RestProductMenuImageCache.GetImage(rest_ProductMenuItem.Rest_ProductMenuId, rest_ProductMenuItem.Picture);
                    List<Rest_ProductMenuItemSimpleDTO> productMenuItems = m_Rest_ProductMenuItemDA.FindAllRest_ProductMenuItemSimpleByRest_ProductMenuId(rest_ProductMenuItem.Rest_ProductMenuId, " Order By R.ButtonNo ");

                    rest_ProductMenuItem.Rest_ProductMenuItems = productMenuItems;

                    foreach (var productMenuItem in rest_ProductMenuItem.Rest_ProductMenuItems)
                    {

                        RestProductMenuItemImageCache.GetImage(productMenuItem.ProductId, productMenuItem.Picture);
                    }

                }

            }

            
            // LoadCategories also selects the first category, which cascades to its first menu and
            // that menu's products.
            LoadCategories(CategoryList);
        }

        /// <summary>
        /// Data-access objects created once in the constructor and reused for every lookup.
        /// </summary>
        private PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        private Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private BankAccountsDA m_BankAccountsDA;
        private ProductDA m_ProductDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private CommonDA m_CommonDA;
        
        /// <summary>
        /// Set by PrepareForm and LoadCategoriesFromDB; SaveSpeedInvoice reads its AccountId.
        /// </summary>
        private BankAccountsDATA MyAccount;


        /// <summary>
        /// Per-user layout file that SetGridColumnIndex restores when present. The path is built
        /// when the form is constructed, so the current user must already be set by then.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\KioskS_WithTileControlFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string connectionString = SplashForm.ConStr;

        /// <summary>
        /// Rebuilds the category bar from scratch: one group with one tile per category, each tile
        /// carrying its category in Tag. With exactly one category the bar is hidden. When there is
        /// any category, the first one is selected by calling Category_Click directly, which loads
        /// its menus; an empty list leaves the menu and product areas as they were.
        /// </summary>
        private void LoadCategories(List<PPC_ProductMenuCategorySimpleDTO> categories)
        {
            tileBarCategories.Groups.Clear();
            tileBarCategories.Orientation = Orientation.Horizontal;
            tileBarCategories.Padding = new Padding(10);
            tileBarCategories.ItemPadding = new Padding(8);
            tileBarCategories.AllowDrag = false;
            tileBarCategories.AllowSelectedItem = true;
            tileBarCategories.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;

            var categoryGroup = new TileBarGroup();

            foreach (var category in categories)
            {
                var tile = new TileBarItem();
                tile.Tag = category;
                tile.ItemSize = TileBarItemSize.Medium;

                var text = new TileItemElement
                {
                    Text = category.CategoryName,
                    TextAlignment = TileItemContentAlignment.MiddleCenter,
                    Appearance =
                    {
                        Normal =
                        {
                            Font = new Font("Tahoma", 16, FontStyle.Bold),
                            ForeColor = Color.Black
                        }
                    }
                };

                tile.Elements.Add(text);
                tile.ItemClick += Category_Click;

                categoryGroup.Items.Add(tile);
            }

            tileBarCategories.Groups.Add(categoryGroup);

            // اگر فقط یکی بود، نواری نمایش داده نشه
            if (categories.Count == 1)
            {
                panelControl_Category.Visible = false;
            }

            if(categoryGroup.Items.Count>0)
            {
                Category_Click(categoryGroup.Items[0], null);
            }
        }

        /// <summary>
        /// Takes the tile from sender when called directly with null event args, and from e.Item
        /// otherwise. It loads the category's menus first, then clears every tile's highlight and
        /// marks this one orange, so exactly one category is highlighted. Groups[0] exists because
        /// LoadCategories always adds one group.
        /// </summary>
        private void Category_Click(object sender, TileItemEventArgs e)
        {
            var tile = sender as TileBarItem ?? e.Item;

            var category = tile.Tag as PPC_ProductMenuCategorySimpleDTO;

            if (category == null)
                return;

            LoadProductMenu(category.Rest_ProductMenues);

            foreach (TileBarItem item in tileBarCategories.Groups[0].Items)
            {
                item.AppearanceItem.Normal.BackColor = Color.Transparent;
            }

            tile.AppearanceItem.Normal.BackColor = Color.Orange;
        }

        /// <summary>
        /// Rebuilds the menu bar with one tile per menu, showing its cached 64-pixel image above
        /// its tab name, and selects the first menu, which loads its products. An empty menu list
        /// leaves the product area unchanged.
        /// </summary>
        private void LoadProductMenu(List<Rest_ProductMenuSimpleDTO> productMenues)
        {
            tileBar_ProductMenuTitle.Groups.Clear();
            tileBar_ProductMenuTitle.Height = 200;
            tileBar_ProductMenuTitle.ItemSize = 120;
            tileBar_ProductMenuTitle.WideTileWidth = 240;
            tileBar_ProductMenuTitle.Padding = new Padding(10);
            tileBar_ProductMenuTitle.ItemPadding = new Padding(8);
            tileBar_ProductMenuTitle.AllowDrag = false;
            tileBar_ProductMenuTitle.AllowSelectedItem = true;
            tileBar_ProductMenuTitle.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;


            var categoryGroup = new TileBarGroup();

            foreach (var category in productMenues)
            {
                var tile = new TileBarItem();
                tile.Tag = category;
                tile.ItemSize = TileBarItemSize.Medium;

                tile.AppearanceItem.Normal.BackColor = Color.White;
                tile.AppearanceItem.Normal.BorderColor = Color.LightGray;
                tile.AppearanceItem.Normal.Options.UseBackColor = true;
                tile.AppearanceItem.Normal.Options.UseBorderColor = true;
                tile.ImageOptions.Image = null;
                tile.BackgroundImage = null;

                tile.Elements.Clear();

                var imageElement = new TileItemElement
                {
                    Image = RestProductMenuImageCache.GetImage(category.Rest_ProductMenuId, category.Picture),
                    ImageAlignment = TileItemContentAlignment.TopCenter,
                    ImageSize = new Size(64, 64),
                    ImageScaleMode = TileItemImageScaleMode.ZoomInside,
                    Text = string.Empty
                };
                tile.Elements.Add(imageElement);

                var textElement = new TileItemElement
                {
                    Text = category.TabName,
                    TextAlignment = TileItemContentAlignment.BottomCenter,
                    Appearance =
                    {
                        Normal =
                        {
                            Font = new Font("Tahoma", 16, FontStyle.Bold),
                            ForeColor = Color.Black
                        }
                    }
                };
                tile.Elements.Add(textElement);

                tile.ItemClick += ProductMenu_Click;

                categoryGroup.Items.Add(tile);
            }

            tileBar_ProductMenuTitle.Groups.Add(categoryGroup);

            if (categoryGroup.Items.Count > 0)
            {
                ProductMenu_Click(categoryGroup.Items[0], null);
            }
        }

        /// <summary>
        /// Follows the same pattern as Category_Click for the menu bar: the tile comes from sender
        /// or e.Item, its Tag must be a menu, the menu's products are loaded, and only this tile is
        /// shown orange.
        /// </summary>
        private void ProductMenu_Click(object sender, TileItemEventArgs e)
        {

            var tile = sender as TileItem ?? e.Item;

            var category = tile.Tag as Rest_ProductMenuSimpleDTO;

            if (category == null)
                return;

            LoadProducts(category.Rest_ProductMenuItems);

            foreach (TileItem item in tileBar_ProductMenuTitle.Groups[0].Items)
            {
                item.Appearance.BackColor = Color.Transparent;
            }

            tile.Appearance.BackColor = Color.Orange;
        }

        /// <summary>
        /// Replaces all product tiles with one group of new tiles for the given items; every call
        /// creates fresh tiles with fresh click handlers.
        /// </summary>
        private void LoadProducts(List<Rest_ProductMenuItemSimpleDTO> productList)
        {
            tileControlFoods.Groups.Clear();
            tileControlFoods.ItemSize = 220;
            tileControlFoods.Padding = new Padding(10);
            tileControlFoods.ItemPadding = new Padding(8);
            tileControlFoods.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            tileControlFoods.AllowDrag = false;
            tileControlFoods.AllowSelectedItem = true;
            

            var group = new TileGroup();
            foreach (var product in productList)
            {
                group.Items.Add(CreateFoodTile(product));
            }
            tileControlFoods.Groups.Add(group);
        }

        /// <summary>
        /// Builds a wide product tile from image, name, price and badge elements. The badge is
        /// added last and is the only TopRight element, which is how UpdateTileCount and
        /// UpdateFoodBadge find it. Without a discount the price shows once in green; otherwise the
        /// old price appears struck through in red beside the new one in green, so SalePrice 50,000
        /// with 45,000 after discount shows both.
        /// </summary>
        private TileItem CreateFoodTile(Rest_ProductMenuItemSimpleDTO product)
        {
            var item = new TileItem
            {
                Tag = product,// هر آبجکت دلخواه
                ItemSize = TileItemSize.Wide
            };

            // ===== استایل کلی تایل =====
            item.AppearanceItem.Normal.BackColor = Color.White;
            item.AppearanceItem.Normal.Options.UseBackColor = true;

            item.AppearanceItem.Hovered.BackColor = Color.FromArgb(245, 248, 250);
            item.AppearanceItem.Hovered.Options.UseBackColor = true;

            item.AppearanceItem.Selected.BackColor = Color.FromArgb(227, 242, 253);
            item.AppearanceItem.Selected.Options.UseBackColor = true;

            item.ImageOptions.Image = null;
            item.BackgroundImage = null;
            item.Elements.Clear();

            // تصویر
            var imageElement = new TileItemElement
            {
                Image = RestProductMenuItemImageCache.GetImage(product.ProductId, product.Picture),
                ImageAlignment=TileItemContentAlignment.TopCenter,
                ImageSize = new Size(100, 100),
                ImageScaleMode = TileItemImageScaleMode.ZoomInside,
                ImageBorder = TileItemElementImageBorderMode.Rectangle,
                Text = string.Empty
            };
            item.Elements.Add(imageElement);

            // نام آیتم
            var nameElement = new TileItemElement
            {
                Text = product.ProductMinName,
                TextAlignment = TileItemContentAlignment.MiddleCenter,
                Appearance =
                {
                    Normal =
                    {
                        Font = new Font("Tahoma", 14, FontStyle.Bold),
                        ForeColor = Color.Black
                    }
                }
            };
            item.Elements.Add(nameElement);


            // قیمت : تعیین نحوه نمایش متن
            if (product.SalePrice==product.SalePriceAfterDiscount)
            {
                var price = new TileItemElement
                {
                    Text = $"{product.SalePrice:N0} ریال",
                    TextAlignment = TileItemContentAlignment.BottomCenter,
                    Appearance =
                       {
                           Normal =
                           {
                               Font = new Font("Tahoma", 14, FontStyle.Bold),
                               ForeColor = Color.DarkGreen
                           }
                       }
                };
                item.Elements.Add(price);

            }

            else // نمایش دو متن
            {
                var priceOld = new TileItemElement
                {
                    Text = $"{product.SalePrice:N0} ریال",
                    TextAlignment = TileItemContentAlignment.BottomRight,
                    Appearance =
                       {
                           Normal =
                           {
                               Font = new Font("Tahoma", 16, FontStyle.Bold|FontStyle.Strikeout),
                               ForeColor = Color.DarkRed
                           }
                       }
                };
                item.Elements.Add(priceOld);

                var priceNew = new TileItemElement
                {
                    Text = $"{product.SalePriceAfterDiscount:N0} ریال",
                    TextAlignment = TileItemContentAlignment.BottomLeft,
                    Appearance =
                       {
                           Normal =
                           {
                               Font = new Font("Tahoma", 14, FontStyle.Bold),
                               ForeColor = Color.DarkGreen
                           }
                       }
                };
                item.Elements.Add(priceNew);
            }

            // The badge shows the item's Count, so a product tapped earlier keeps its number when
            // its menu's tiles are rebuilt; a count of 0 shows no text.
            var badgeElement = new TileItemElement
            {
                Text = product.Count > 0 ? product.Count.ToString() : string.Empty,
                TextAlignment = TileItemContentAlignment.TopRight,
                Appearance =
                  {
                      Normal =
                      {
                          BackColor = Color.Red,
                          ForeColor = Color.White,
                          Font = new Font("Tahoma", 14, FontStyle.Bold)
                      }
                  }
            };

            badgeElement.Appearance.Normal.Options.UseBackColor = true;
            badgeElement.Appearance.Normal.Options.UseForeColor = true;


            item.Elements.Add(badgeElement);

            // A tap is ignored outside the Selling state, during a payment, or within 500 ms of
            // the last accepted tap. Otherwise the item is added to the cart and its Count, kept
            // on the item object in CategoryList, goes up by one. Count only rises here and
            // returns to 0 in ResetSalesForm.
            item.ItemClick += (s, e) =>
            {
                if (_state != KioskState.Selling)
                    return;

                if (_isProcessingPayment)
                    return;

                if (IsFastDoubleClick())
                    return;

                var food = (Rest_ProductMenuItemSimpleDTO)e.Item.Tag;

                AddToCart(food);
                product.Count++;

                // ✅ تایل فعلی را آپدیت کن
                UpdateTileCount(item, product.Count);

                // ✅ جلوه انتخاب
                AnimateTileSelection(item);
            };
            return item;
        }

        /// <summary>
        /// Relies on the badge being the tile's last element, as CreateFoodTile adds it.
        /// </summary>
        private void UpdateFoodBadge(TileItem item, int qty)
        {
            // آخرین المنت بج است
            var badge = item.Elements.Last();
            badge.Text = qty > 0 ? qty.ToString() : string.Empty;
        }

        /// <summary>
        /// Flashes the tile light blue for 180 ms with a one-shot timer that stops and disposes
        /// itself on its first tick, then restores the color saved before the flash. Accepted taps
        /// are at least 500 ms apart, so one flash has normally ended before the next starts and
        /// the saved color is the real one.
        /// </summary>
        private void AnimateTileSelection(TileItem item)
        {
            var originalColor = item.AppearanceItem.Normal.BackColor;

            item.AppearanceItem.Normal.BackColor = Color.FromArgb(220, 240, 255);

            var t = new System.Windows.Forms.Timer { Interval = 180 };
            t.Tick += (s, e) =>
            {
                t.Stop();
                t.Dispose();
                item.AppearanceItem.Normal.BackColor = originalColor;
            };
            t.Start();
        }
        /// <summary>
        /// For data rows only, decimal cells are shown through CommonDA.FixedMyNumber, and a
        /// DateTime equal to DateTime.MinValue shows as blank. Other cells keep the grid's own
        /// text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                if (e.Column.ColumnType == typeof(DateTime) && Convert.ToString(e.Value) != "" && Convert.ToDateTime(e.Value) == DateTime.MinValue)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Builds the footer text as a label for the summary type followed by the value. Decimal
        /// values go through FixedMyNumber, a null value shows as an empty string, and an unlisted
        /// summary type gets no label.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string text = "";

            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    text = "میانگین = ";
                    break;

                case DevExpress.Data.SummaryItemType.Count:
                    text = "تعداد = ";
                    break;

                case DevExpress.Data.SummaryItemType.Max:
                    text = "حداکثر = ";
                    break;

                case DevExpress.Data.SummaryItemType.Min:
                    text = "حداقل = ";
                    break;

                case DevExpress.Data.SummaryItemType.Sum:
                    text = "جمع = ";
                    break;

                default:
                    break;
            }

            if (e.Info.Value == null)
                e.Info.Value = "";

            string temp = e.Info.Value.ToString();            

            var tempConvertedNumber = temp;
            if (e.Column.ColumnType == typeof(decimal))
            {
                tempConvertedNumber = m_CommonDA.FixedMyNumber(temp);
            }

            string temp2 = string.Format("{0} {1}", text, tempConvertedNumber);
            e.Info.DisplayText = temp2;

        }

        /// <summary>
        /// Numbers data rows from 1 in the row indicator, so handle 0 shows "1". Negative handles,
        /// used for group and special rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView view))
                return;

            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;

            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }



        #endregion

        #region Search Box
        /// <summary>
        /// Finds the badge by its TopRight alignment and shows the count, or no text for 0.
        /// </summary>
        private void UpdateTileCount(TileItem item, int count)
        {
            var badgeElement = item.Elements.FirstOrDefault(e => e.TextAlignment == TileItemContentAlignment.TopRight);
            if (badgeElement != null)
            {
                badgeElement.Text = count > 0 ? count.ToString() : string.Empty;
            }
        }



        #endregion

        #region Cart
        /// <summary>
        /// Merges by Product_AnbarId: a product already in the cart gets Few raised by one,
        /// otherwise a new row with Few 1 is added. Names and tax come from the stock record, while
        /// price and discount come from the tile item. For example, SalePrice 50,000 and 45,000
        /// after discount give UnitDiscount 5,000, and Maliat 10 with taxes included gives TaxRate
        /// 0.10. The stock record is fetched on every tap, even when the row already exists.
        /// </summary>
        private void AddToCart(Rest_ProductMenuItemSimpleDTO food)
        {
            var product = m_Product_AnbarDA.GetKioskCartItem(food.Product_AnbarId);
            var item = Cart.FirstOrDefault(x => x.Product_AnbarId == food.Product_AnbarId);
            if (item == null)
                Cart.Add(new InvoiceSKioskItems
                {
                    Product_AnbarId = food.Product_AnbarId,
                    ProductMainGroupName = product.ProductMainGroupName,
                    ProductSubGroupName = product.ProductSubGroupName,
                    ProductCode = product.ProductCode,
                    ProductName = product.ProductName,
                    BaseUOMName = product.BaseUOMName,
                    UnitPrice = food.SalePrice,
                    UnitDiscount = food.SalePrice - food.SalePriceAfterDiscount,
                    TaxRate = product.Include_MaliatAvarez ? product.Maliat / 100 : 0,
                    Few = 1
                });
            else 
                item.Few+=1;
        }

        #endregion

        /// <summary>
        /// Replaced by a new object in SaveSpeedInvoice for each sale.
        /// </summary>
        private Welvevik.MODEL.DATA.SpeedInvoiceDATA my_SpeedInvoiceDATA;

        /// <summary>
        /// The sale's rows: the grid, the payable total and the saved invoice all read from this
        /// list.
        /// </summary>
        private BindingList<InvoiceSKioskItems> Cart;

        private char myInvoiceType;
        private bool CanChangeKioskFormSetting;

        /// <summary>
        /// While set, the repositoryItemButtonEdit row handlers and the delete handler ignore
        /// clicks; in this form only PullCart_UnVisible clears it.
        /// </summary>
        private bool SendingToPOS;
        private bool myNegativeSale;

        private bool SetAvarezMaliatInFori;
        private bool GotoLastRowInSpeedInvoice;

        private bool NoRepeatProduct;
        private bool PrintAfterF11;
        private bool ForFishPrinting;
        private int KioskConnectedPosId;

        private int ForiDefaultAnbarId;

        private string _EshantionText;

        /// <summary>
        /// The in-memory menu tree from LoadCategoriesFromDB; the Count values on its items drive
        /// the tile badges until ResetSalesForm zeroes them.
        /// </summary>
        private List<PPC_ProductMenuCategorySimpleDTO> CategoryList;

        /// <summary>
        /// Set when PrepareForm or LoadCategoriesFromDB rejects the bank account setup and closes
        /// the form; it stops PrepareForm from loading categories.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// The guards run before anything changes: a payment in progress, a state other than
        /// Selling, or an empty cart makes the click do nothing. After that, the pay and exit
        /// buttons stay disabled until the payment panel raises one of its outcome events, whose
        /// handlers re-enable them through ExitWaitingPaymentState.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (_isProcessingPayment)
                return;

            if (_state != KioskState.Selling)
                return;

            if (Cart.Count == 0)
            {
                return;
            }

            _isProcessingPayment = true;
            simpleButton_Taeed.Enabled = false;
            simpleButton_Exit.Enabled = false;

            if (isPaying) return;
            isPaying = true;

            // The amount sent to the panel is summed from the cart rows, not read from the text
            // box.
            var total = Cart.Sum(x => x.TotalPrice);
            paymentPanel.StartPayment(total);
        }

        /// <summary>
        /// Stops the countdown and hides the waiting panel before printing and resetting, so no
        /// tick can expire a sale that is already paid.
        /// </summary>
        private void OnPaymentSuccess()
        {
            StopPaymentTimeout();
            panelControl_WaitingPayment.Visible = false;
            PrintInvoice();
            ResetSalesForm();
            ExitWaitingPaymentState();
        }

        /// <summary>
        /// Keeps the cart, as the payment panel's failure handler does.
        /// </summary>
        private void OnPaymentFailed()
        {
            StopPaymentTimeout();
            panelControl_WaitingPayment.Visible = false;
            MessageBox.Show("پرداخت انجام نشد");
            ExitWaitingPaymentState();
        }

        /// <summary>
        /// Undoes the control lock set by EnterWaitingPaymentState. The countdown and the waiting
        /// panel are not touched here; the callers stop and hide them themselves.
        /// </summary>
        private void ExitWaitingPaymentState()
        {
            _state = KioskState.Selling;
            tileBarCategories.Enabled = true;
            tileBar_ProductMenuTitle.Enabled = true;
            tileControlFoods.Enabled = true;
            gridControl1.Enabled = true;
            simpleButton_Taeed.Enabled = true;
            simpleButton_Exit.Enabled = true;
        }

        /// <summary>
        /// Returns the kiosk to a fresh sale: the cart is emptied, the total zeroed, the product
        /// selection cleared, and every cached item's Count set to 0. Rebuilding the category tiles
        /// afterwards recreates the menu and product tiles, so every badge shows empty. The forced
        /// collection then reclaims the discarded tiles.
        /// </summary>
        private void ResetSalesForm()
        {
            Cart.Clear();

            gridControl1.RefreshDataSource();

            textEdit_GhabelePardakht.EditValue = 0;

            tileControlFoods.SelectedItem = null;

            foreach (var category in CategoryList)
            {
                foreach (var restProductMenu in category.Rest_ProductMenues)
                {
                    foreach (var rest_ProductMenuItem in restProductMenu.Rest_ProductMenuItems)
                    {
                        rest_ProductMenuItem.Count = 0;
                    }
                }
             }

            LoadCategories(CategoryList);

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void PrintInvoice()
        {
        }

        /// <summary>
        /// The approved sale is saved as KioskS_Form saves its own (ZakhirehForiClick): a quick sale of the cart's rows,
        /// under the invoices' default customer, paid in full by card on the kiosk's bank account.
        /// </summary>
        private void SaveSpeedInvoice()
        {
            // Rounds to a whole number by formatting with N0 and parsing back: 12,345.5 becomes
            // 12,346.
            Func<decimal, decimal> whole = x => Convert.ToDecimal(string.Format("{0:N0}", x));
            var uomDA = new UOMDA();
            // The header uses the default invoice customer and the current date passed through
            // CommonDA's calendar conversions, plus the current time. It records the whole payable
            // amount as a card payment on MyAccount, under the current user.
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA
            {
                CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac"),
                StartDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now)),
                StartTime = m_CommonDA.CurrentTimeLong(),
                InvoiceType = myInvoiceType,
                Description = "فروش از کیوسک " + Dns.GetHostName().Trim().ToLower(),
                StatusId = 1,
                Fcart = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue),
                BankAccountIdForCart = MyAccount.AccountId,
                UserId = HomePageForm.CurrentUser_Data.UserId
            };
            // Each cart row becomes an invoice row in the product's own unit with FewInUOM 1 and
            // rounded money amounts; stock and product details come from the Product_AnbarId
            // record. Header totals add up as it goes: rows with Few 3 and 1 and totals 29,700 and
            // 10,000 give TotalProduct 4 and SubTotalPrice 39,700, which also becomes TotalPrice.
            foreach (var item in Cart)
            {
                var stock = m_Product_AnbarDA.GetByIdByDapper(item.Product_AnbarId);
                var row = new SpeedInvoiceItemDATA
                {
                    AnbarId = stock.AnbarId, TheAnbar = stock.TheAnbar, ProductId = stock.ProductId, TheProduct = stock.TheProduct, ProductCode = item.ProductCode,
                    BaseUOMId = stock.TheProduct.UOMId, UOMId = stock.TheProduct.UOMId, FewInUOM = 1, Few = item.Few, FirstTime = "", EndTime = "",
                    Price = item.UnitPrice, SubTotalPrice = whole(item.SubTotalPrice), DiscountPercent = stock.TheProduct.PercentDiscount,
                    DiscountValue = whole(item.TotalDiscount), Maliat = whole(item.TaxAmount), TotalPrice = whole(item.TotalPrice), Description = "",
                    PurchasePrice = stock.TheProduct.PurchasePrice, AvePurchasePrice = stock.TheProduct.AvePurchasePrice,
                    IsSaleWithDiscount = (bool)stock.TheProduct.IsSaleWithDiscount
                };
                // One unit object serves as both the base unit and the sale unit.
                row.TheBaseUOM = row.theUOM = uomDA.GetByIdByDapper(row.UOMId);
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(row);
                my_SpeedInvoiceDATA.TotalProduct += row.Few;
                my_SpeedInvoiceDATA.SumMaliat += row.Maliat;
                my_SpeedInvoiceDATA.SubTotalPrice += row.TotalPrice;
            }
            my_SpeedInvoiceDATA.TotalPrice = my_SpeedInvoiceDATA.SubTotalPrice;
            // The invoice is inserted only after all its rows are added.
            new SpeedInvoiceDA().Insert(my_SpeedInvoiceDATA);
        }

        private void simpleButton_CancelPayment_Click(object sender, EventArgs e)
        {
            CancelPayment();
        }

        /// <summary>
        /// Stops the countdown, hides the waiting panel and re-enables the sale controls; the cart
        /// stays.
        /// </summary>
        private void CancelPayment()
        {
            StopPaymentTimeout(); 
            panelControl_WaitingPayment.Visible = false;
            ExitWaitingPaymentState();
        }

        /// <summary>
        /// Stop is called only while the timer is running.
        /// </summary>
        private void StopPaymentTimeout()
        {
            if (_paymentTimeoutTimer.Enabled)
            {
                _paymentTimeoutTimer.Stop();
            }
        }

        /// <summary>
        /// Closing the form raises FormClosing, which clears the menu image cache.
        /// </summary>
        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Locks the tiles, the grid and both buttons, shows the waiting panel on top, and starts
        /// the countdown from the full length. The paths out of this state (CancelPayment,
        /// OnPaymentSuccess and OnPaymentFailed) stop the timer and hide the panel before calling
        /// ExitWaitingPaymentState.
        /// </summary>
        private void EnterWaitingPaymentState()
        {
            _state = KioskState.WaitingPayment;

            tileBarCategories.Enabled = false;
            tileBar_ProductMenuTitle.Enabled = false;
            tileControlFoods.Enabled = false;
            gridControl1.Enabled = false;

            simpleButton_Taeed.Enabled = false;
            simpleButton_Exit.Enabled = false;

            panelControl_WaitingPayment.Visible = true;
            panelControl_WaitingPayment.BringToFront();

            StartPaymentTimeout();
        }

        /// <summary>
        /// Waits 30 seconds and returns true; it returns false only if the wait throws.
        /// </summary>
        private async Task<bool> StartPaymentProcessAsync()
        {
            try
            {
                // شبیه‌سازی پرداخت
                await Task.Delay(30000);

                return true; // موفق
            }
            catch
            {
                return false; // خطا
            }
        }


        /// <summary>
        /// Releases the menu image cache when the form closes.
        /// </summary>
        private void KioskD_WithTileControlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RestProductMenuImageCache.Clear();
        }

        /// <summary>
        /// Created in DefinerepositoryItems; SetGridColumnIndex later changes their button fonts.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPlus;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnMinus;

        /// <summary>
        /// Replaces all grid repository items with two unbound button columns, one with an up arrow
        /// and one with a down arrow, each 50 pixels wide. The text editor is disabled so each cell
        /// shows only its button. AllowEdit stays on for these two columns, and they remain the
        /// only editable cells once SetGridInvoiceForm locks the data columns.
        /// </summary>
        private void DefinerepositoryItems()
        {
            //delete exist repositoryItems
            gridControl1.RepositoryItems.Clear();

            btnPlus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnPlus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnPlus.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Up;
            btnPlus.Buttons[0].Appearance.Font = new Font("Tahoma", 14, FontStyle.Bold);

            var allPlus = gridView1.Columns.AddVisible("اضافه");
            allPlus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            allPlus.ColumnEdit = btnPlus;
            allPlus.Width = 50;

            btnPlus.ButtonClick += BtnPlus_ButtonClick;
            gridControl1.RepositoryItems.Add(btnPlus);

            btnMinus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnMinus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnMinus.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Down;
            btnMinus.Buttons[0].Appearance.Font = new Font("Tahoma", 14, FontStyle.Bold);

            var allMinus = gridView1.Columns.AddVisible("کم");
            allMinus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            allMinus.ColumnEdit = btnMinus;
            allMinus.Width = 50;


            btnMinus.ButtonClick += BtnMinus_ButtonClick;
            gridControl1.RepositoryItems.Add(btnMinus);

            allPlus.OptionsColumn.AllowEdit = true;
            allMinus.OptionsColumn.AllowEdit = true;

        }

        /// <summary>
        /// Adds one to the focused row's quantity. Unlike the repository plus handler, it is
        /// guarded by _isProcessingPayment instead of SendingToPOS and does not touch the media
        /// timer.
        /// </summary>
        private void BtnPlus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (_isProcessingPayment)
                return;
            var grid = gridView1;

            InvoiceSKioskItems focusedItem = grid.GetFocusedRow() as InvoiceSKioskItems;
            if (focusedItem == null)
                return;

            focusedItem.Few += 1; ;
        }

        /// <summary>
        /// Lowers the focused row's quantity by one, or removes the row at 1; it is blocked while a
        /// payment is in progress.
        /// </summary>
        private void BtnMinus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (_isProcessingPayment)
                return;
            var grid = gridView1;

            InvoiceSKioskItems focusedItem = grid.GetFocusedRow() as InvoiceSKioskItems;
            if (focusedItem == null)
                return;

            if (focusedItem.Few > 1)
            {
                focusedItem.Few -= 1;
            }
            else
            {
                Cart.Remove(focusedItem);
            }
            return;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called from Dispose, then disposes the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the designer controls. The category panel and product menu bar dock at the top,
        /// the product tiles fill the middle, and the bottom panel holds the total, exit and pay
        /// buttons above the cart grid. The waiting panel is added to the form first, so it sits in
        /// front whenever it is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KioskS_WithTileControlForm));
            this.tileBarCategories = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileControlFoods = new DevExpress.XtraEditors.TileControl();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl_TopOfGhabelePardakht = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_GhabelePardakht = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_GhabelPardakht = new DevExpress.XtraEditors.LabelControl();
            this.timer_PlayMedia = new System.Windows.Forms.Timer(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.tileBar_ProductMenuTitle = new DevExpress.XtraBars.Navigation.TileBar();
            this.panelControl_Category = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_WaitingPayment = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PaymentTimer = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_CancelPayment = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_TopOfGhabelePardakht)).BeginInit();
            this.panelControl_TopOfGhabelePardakht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Category)).BeginInit();
            this.panelControl_Category.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_WaitingPayment)).BeginInit();
            this.panelControl_WaitingPayment.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileBarCategories
            // 
            this.tileBarCategories.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tileBarCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileBarCategories.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarCategories.Location = new System.Drawing.Point(2, 2);
            this.tileBarCategories.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tileBarCategories.Name = "tileBarCategories";
            this.tileBarCategories.Padding = new System.Windows.Forms.Padding(18, 7, 18, 7);
            this.tileBarCategories.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarCategories.Size = new System.Drawing.Size(805, 96);
            this.tileBarCategories.TabIndex = 0;
            this.tileBarCategories.Text = "tileBar1";
            // 
            // tileControlFoods
            // 
            this.tileControlFoods.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tileControlFoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlFoods.Location = new System.Drawing.Point(0, 240);
            this.tileControlFoods.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tileControlFoods.Name = "tileControlFoods";
            this.tileControlFoods.Padding = new System.Windows.Forms.Padding(14, 18, 14, 18);
            this.tileControlFoods.Size = new System.Drawing.Size(809, 111);
            this.tileControlFoods.TabIndex = 2;
            this.tileControlFoods.Text = "tileControl1";
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.gridControl1);
            this.panelControl_Bottom.Controls.Add(this.panelControl_TopOfGhabelePardakht);
            this.panelControl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 351);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new System.Drawing.Size(809, 387);
            this.panelControl_Bottom.TabIndex = 4;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridControl1.Location = new System.Drawing.Point(2, 149);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(805, 236);
            this.gridControl1.TabIndex = 26;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowFooterItem = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 60;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // panelControl_TopOfGhabelePardakht
            // 
            this.panelControl_TopOfGhabelePardakht.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl_TopOfGhabelePardakht.Appearance.Options.UseBackColor = true;
            this.panelControl_TopOfGhabelePardakht.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.textEdit_GhabelePardakht);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.simpleButton_Exit);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.labelControl_GhabelPardakht);
            this.panelControl_TopOfGhabelePardakht.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_TopOfGhabelePardakht.Location = new System.Drawing.Point(2, 2);
            this.panelControl_TopOfGhabelePardakht.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl_TopOfGhabelePardakht.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl_TopOfGhabelePardakht.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelControl_TopOfGhabelePardakht.Name = "panelControl_TopOfGhabelePardakht";
            this.panelControl_TopOfGhabelePardakht.Size = new System.Drawing.Size(805, 147);
            this.panelControl_TopOfGhabelePardakht.TabIndex = 0;
            // 
            // textEdit_GhabelePardakht
            // 
            this.textEdit_GhabelePardakht.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_GhabelePardakht.EditValue = "0";
            this.textEdit_GhabelePardakht.Enabled = false;
            this.textEdit_GhabelePardakht.Location = new System.Drawing.Point(3, 3);
            this.textEdit_GhabelePardakht.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_GhabelePardakht.Name = "textEdit_GhabelePardakht";
            this.textEdit_GhabelePardakht.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_GhabelePardakht.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.BeepOnError = true;
            this.textEdit_GhabelePardakht.Properties.Mask.EditMask = "N0";
            this.textEdit_GhabelePardakht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_GhabelePardakht.Properties.MaxLength = 13;
            this.textEdit_GhabelePardakht.Properties.ReadOnly = true;
            this.textEdit_GhabelePardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GhabelePardakht.Size = new System.Drawing.Size(664, 54);
            this.textEdit_GhabelePardakht.TabIndex = 14;
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Appearance.BackColor = System.Drawing.Color.Red;
            this.simpleButton_Exit.Appearance.Font = new System.Drawing.Font("B Titr", 36F, System.Drawing.FontStyle.Bold);
            this.simpleButton_Exit.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_Exit.Appearance.Options.UseBackColor = true;
            this.simpleButton_Exit.Appearance.Options.UseFont = true;
            this.simpleButton_Exit.Appearance.Options.UseForeColor = true;
            this.simpleButton_Exit.Appearance.Options.UseTextOptions = true;
            this.simpleButton_Exit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton_Exit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.simpleButton_Exit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton_Exit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.ImageOptions.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(3, 63);
            this.simpleButton_Exit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Exit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Exit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(139, 84);
            this.simpleButton_Exit.TabIndex = 0;
            this.simpleButton_Exit.Text = "خروج";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Taeed.Appearance.BackColor = System.Drawing.Color.MidnightBlue;
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("B Titr", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Taeed.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_Taeed.Appearance.Options.UseBackColor = true;
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.Appearance.Options.UseForeColor = true;
            this.simpleButton_Taeed.Appearance.Options.UseTextOptions = true;
            this.simpleButton_Taeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton_Taeed.AutoWidthInLayoutControl = true;
            this.simpleButton_Taeed.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(144, 63);
            this.simpleButton_Taeed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Taeed.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new System.Drawing.Size(654, 84);
            this.simpleButton_Taeed.TabIndex = 1;
            this.simpleButton_Taeed.Text = "تایید و پرداخت";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_GhabelPardakht
            // 
            this.labelControl_GhabelPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_GhabelPardakht.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl_GhabelPardakht.Appearance.Font = new System.Drawing.Font("B Titr", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_GhabelPardakht.Appearance.Options.UseBackColor = true;
            this.labelControl_GhabelPardakht.Appearance.Options.UseFont = true;
            this.labelControl_GhabelPardakht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_GhabelPardakht.Location = new System.Drawing.Point(672, 3);
            this.labelControl_GhabelPardakht.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl_GhabelPardakht.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.labelControl_GhabelPardakht.Name = "labelControl_GhabelPardakht";
            this.labelControl_GhabelPardakht.Size = new System.Drawing.Size(129, 54);
            this.labelControl_GhabelPardakht.TabIndex = 0;
            this.labelControl_GhabelPardakht.Text = "قابل پرداخت :";
            // 
            // timer_PlayMedia
            // 
            this.timer_PlayMedia.Interval = 120000;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 2;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.barDockControlTop.Size = new System.Drawing.Size(809, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 738);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.barDockControlBottom.Size = new System.Drawing.Size(809, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 738);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(809, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 738);
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            this.alertControl_Message.ShowPinButton = false;
            // 
            // tileBar_ProductMenuTitle
            // 
            this.tileBar_ProductMenuTitle.BackColor = System.Drawing.Color.White;
            this.tileBar_ProductMenuTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tileBar_ProductMenuTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBar_ProductMenuTitle.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar_ProductMenuTitle.Location = new System.Drawing.Point(0, 100);
            this.tileBar_ProductMenuTitle.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tileBar_ProductMenuTitle.Name = "tileBar_ProductMenuTitle";
            this.tileBar_ProductMenuTitle.Padding = new System.Windows.Forms.Padding(18, 7, 18, 7);
            this.tileBar_ProductMenuTitle.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar_ProductMenuTitle.Size = new System.Drawing.Size(809, 140);
            this.tileBar_ProductMenuTitle.TabIndex = 9;
            this.tileBar_ProductMenuTitle.Text = "tileBar1";
            // 
            // panelControl_Category
            // 
            this.panelControl_Category.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl_Category.Appearance.Options.UseBackColor = true;
            this.panelControl_Category.Controls.Add(this.tileBarCategories);
            this.panelControl_Category.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Category.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Category.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelControl_Category.Name = "panelControl_Category";
            this.panelControl_Category.Size = new System.Drawing.Size(809, 100);
            this.panelControl_Category.TabIndex = 14;
            // 
            // panelControl_WaitingPayment
            // 
            this.panelControl_WaitingPayment.Controls.Add(this.labelControl1);
            this.panelControl_WaitingPayment.Controls.Add(this.labelControl_PaymentTimer);
            this.panelControl_WaitingPayment.Controls.Add(this.simpleButton_CancelPayment);
            this.panelControl_WaitingPayment.Location = new System.Drawing.Point(146, 138);
            this.panelControl_WaitingPayment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_WaitingPayment.Name = "panelControl_WaitingPayment";
            this.panelControl_WaitingPayment.Size = new System.Drawing.Size(562, 313);
            this.panelControl_WaitingPayment.TabIndex = 19;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("B Titr", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(202, 15);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 51);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "لطفا کارت بکشید";
            // 
            // labelControl_PaymentTimer
            // 
            this.labelControl_PaymentTimer.Location = new System.Drawing.Point(202, 89);
            this.labelControl_PaymentTimer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_PaymentTimer.Name = "labelControl_PaymentTimer";
            this.labelControl_PaymentTimer.Size = new System.Drawing.Size(63, 13);
            this.labelControl_PaymentTimer.TabIndex = 1;
            this.labelControl_PaymentTimer.Text = "labelControl1";
            // 
            // simpleButton_CancelPayment
            // 
            this.simpleButton_CancelPayment.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.simpleButton_CancelPayment.Appearance.Font = new System.Drawing.Font("B Titr", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_CancelPayment.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_CancelPayment.Appearance.Options.UseBackColor = true;
            this.simpleButton_CancelPayment.Appearance.Options.UseFont = true;
            this.simpleButton_CancelPayment.Appearance.Options.UseForeColor = true;
            this.simpleButton_CancelPayment.Location = new System.Drawing.Point(16, 235);
            this.simpleButton_CancelPayment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.simpleButton_CancelPayment.Name = "simpleButton_CancelPayment";
            this.simpleButton_CancelPayment.Size = new System.Drawing.Size(200, 63);
            this.simpleButton_CancelPayment.TabIndex = 0;
            this.simpleButton_CancelPayment.Text = "لغو پرداخت";
            this.simpleButton_CancelPayment.Click += new System.EventHandler(this.simpleButton_CancelPayment_Click);
            // 
            // KioskS_WithTileControlForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 738);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl_WaitingPayment);
            this.Controls.Add(this.tileControlFoods);
            this.Controls.Add(this.tileBar_ProductMenuTitle);
            this.Controls.Add(this.panelControl_Category);
            this.Controls.Add(this.panelControl_Bottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(1, 4, 1, 4);
            this.Name = "KioskS_WithTileControlForm";
            this.Text = "KioskD_WithTileControlForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KioskD_WithTileControlForm_FormClosing);
            this.Load += new System.EventHandler(this.KioskS_WithTileControlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_TopOfGhabelePardakht)).EndInit();
            this.panelControl_TopOfGhabelePardakht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Category)).EndInit();
            this.panelControl_Category.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_WaitingPayment)).EndInit();
            this.panelControl_WaitingPayment.ResumeLayout(false);
            this.panelControl_WaitingPayment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TileBar tileBarCategories;
        private DevExpress.XtraEditors.TileControl tileControlFoods;
        private DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        /// <summary>
        /// Protected, so derived forms can reach the grid.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl_TopOfGhabelePardakht;
        private DevExpress.XtraEditors.TextEdit textEdit_GhabelePardakht;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;
        private DevExpress.XtraEditors.LabelControl labelControl_GhabelPardakht;
        /// <summary>
        /// Fires every 120,000 ms (two minutes) while enabled; Load and CalcTotalPrice switch it
        /// on, and the grid row handlers switch it off.
        /// </summary>
        private System.Windows.Forms.Timer timer_PlayMedia;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraBars.Navigation.TileBar tileBar_ProductMenuTitle;
        private DevExpress.XtraEditors.PanelControl panelControl_Category;
        /// <summary>
        /// Overlay shown by EnterWaitingPaymentState with the card prompt, the countdown label and
        /// the cancel button.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl_WaitingPayment;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CancelPayment;
        private DevExpress.XtraEditors.LabelControl labelControl_PaymentTimer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
