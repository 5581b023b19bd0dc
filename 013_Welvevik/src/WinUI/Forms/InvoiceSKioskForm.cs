/*
 * Runs a kiosk sales screen that keeps the item rows of one speed invoice in a DevExpress grid,
 * with minus, plus and delete buttons in each row. The constructor creates the data access
 * objects, binds the grid to the invoice's item list, builds columns from it and attaches the
 * button editors, so those editors depend on the columns already existing. Load then creates the
 * Saman Kish and Parsian terminal objects, starts the timers and applies settings and layout. A
 * quantity change goes through CallFewChanged, which recomputes the row's subtotal, discount,
 * Maliat, Avarez and total before CalcTotalPrice runs. Per-machine settings are looked up by the
 * trimmed, lower-cased host name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Intek.PcPosLibrary;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using System.Text.Json;
using PCPOS = PcPosClassLibrary.PCPOS;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net;
using System.IO.Ports;
using System.IO;
using System.Threading;
using Timer = System.Windows.Forms.Timer;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        #region متغير های مرتبط با بانک پارسیان
        /// <summary>
        /// Stays null until InvoiceSKioskForm_Load creates it, so nothing may use it during
        /// construction.
        /// </summary>
        Intek.PcPosLibrary.PCPOS Parsian_PCPOS = null;
        private bool ParsianFinished = false;
        #endregion
        #region متغیرهای کیش
        private Kiccc.Ing.PcPos.Tcp.TcpIngenico _IranKishPos_TCP;
        private Kiccc.Ing.PcPos.Serial.SerialIngenico _IranKishPos_Serial;
        #endregion
        #region متغیرهای بانک پاسارگاد
        private PcPosClassLibrary.PCPOS PasargadPos;
        #endregion
        #region متغيرهاي مرتبط با پرداخت سريع اسان پرداخت
        PosInterface.PCPos AsanPardakhtPos;
        #endregion
        #region متغیرهای مِرتبط با پرداخت سريع صدرا پوز
        private PcPosDll.PcPosBusiness SadaadPcPos;
        #endregion
        #region متغیرهای مرتبط با پرداخت سریع سامان کیش
        /// <summary>
        /// The factory is created in Load, and PosResultReceived is subscribed there, before any
        /// transaction can be started.
        /// </summary>
        private SSP1126.PcPos.Infrastructure.MediaType _mediaType_SamanKish;
        private SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory_SamanKish;
        #endregion
        #region متغیرهای مرتبط با پرداخت سریع فن آوا تجارت
        bool FANAVA_BoleanInit = false;
        #endregion

        #region RepositoryItemButton
        private RepositoryItemButtonEdit repositoryItemButtonEdit_MinusRow;
        private RepositoryItemButtonEdit repositoryItemButtonEdit_PlusRow;
        private RepositoryItemButtonEdit repositoryItemButtonEdit_DelRow;
        #endregion
        #region Data Access Object
        MyPcDefaultDA m_MyPcDefaultDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        ProductDA m_ProductDA;
        PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        Rest_ProductMenuDA m_Rest_ProductMenuDA;
        CommonDA m_CommonDA;
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        Product_AnbarDA m_Product_AnbarDA;
        AnbarDA m_AnbarDA;
        BankAccountsDA m_BankAccountsDA;
        CustomerDA m_CustomerDA;
        UOMDA m_UOMDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;
        SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;
        KalamDA m_KalamDA;
        StiUserReportDA m_StiUserReportDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        KitchenDA m_KitchenDA;
        PublicRestPrinterItemDA m_PublicRestPrinterItemDA;
        Kitchen_ProductDA m_Kitchen_ProductDA;
        #endregion
        #region Form Fields
        private bool _RestoreFormClick;
        /// <summary>
        /// Set to 'S' in the constructor.
        /// </summary>
        private char myInvoiceType;
        private bool myNegativeSale;
        private bool SetAvarezMaliatInFori;
        private bool GotoLastRowInSpeedInvoice;
        private bool NoRepeatProduct;
        private bool PrintAfterF11;
        private bool ForFishPrinting;
        private int KioskConnectedPosId;
        private int ForiDefaultAnbarId;
        private string _EshantionText;
        private List<PPC_ProductMenuCategoryDTO> CategoryList;
        private List<Rest_ProductMenuDTO> myList;
        private SpeedInvoiceDATA my_SpeedInvoiceDATA;
        /// <summary>
        /// While true, the minus, plus and delete handlers return at once, so the item list cannot
        /// change during a payment; the constructor starts it at false.
        /// </summary>
        private bool SendingToPOS;
        private BankAccountsDATA MyAccount;
        private bool _ForceClose;
        /// <summary>
        /// Read once in the constructor for this host; SetGridColumnIndex uses it to enable or
        /// disable the font and restore-layout bar buttons.
        /// </summary>
        private bool CanChangeKioskFormSetting;
        private Thread tReader;
        private TcpClient client;
        private SerialPort serialPort;
        #endregion
        #region Controls
        private System.ComponentModel.IContainer components;
        private PanelControl panelControl_Bottom;
        private PanelControl panelControl_Body;
        private PanelControl panelControl_TopOfGhabelePardakht;
        private LabelControl labelControl_GhabelPardakht;
        private SimpleButton simpleButton_Taeed;
        private SimpleButton simpleButton_Exit;
        private TextEdit textEdit_GhabelePardakht;
        protected GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Body;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ProductItem;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        private ImageList imageList_Menu;
        private SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Sarbarg;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_KioskCategory;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Category;
        private SplitContainerControl splitContainerControl_InvoiceSKioskUnderSarbarg;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private Timer ParsianTimer;
        private Stimulsoft.Report.StiReport stiReport_PrintEachRowOfInvoice;
        private stiDataSet.PrintEachRowOfInvoice_DataSet printEachRowOfInvoice_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_PrintForKitchen;
        private Stimulsoft.Report.StiReport stiReport_PrintForBack;
        private Stimulsoft.Report.StiReport stiReport_KitchenJustPrintInvoiceNumber;
        private Stimulsoft.Report.StiReport stiReport_SpeedInvoiceS;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private Stimulsoft.Report.StiReport stiReport_ForFishPrinting;
        private Timer timer_PlayMedia;
        private TextBox txt_raw_resp = new TextBox();
        private TextBox txt_resp = new TextBox();
        #endregion
        #region Constructor Destructor
        /// <summary>
        /// Evaluated as a field initializer, before the constructor body runs, so
        /// HomePageForm.CurrentUser_Data must already be set when the form is created. Adding the
        /// user id gives each user a separate layout file on the same machine.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceSKioskFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string errMsg = "";
        public InvoiceSKioskForm()
        {
            // Must run first, because the lines below use textEdit_GhabelePardakht, gridControl1
            // and gridView1, which it creates.
            InitializeComponent();
            #region InitializeDataAccessObject
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_ProductDA = new ProductDA();
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_CommonDA = new CommonDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AnbarDA = new AnbarDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CustomerDA = new CustomerDA();
            m_UOMDA = new UOMDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            m_KalamDA = new KalamDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_KitchenDA = new KitchenDA();
            m_PublicRestPrinterItemDA = new PublicRestPrinterItemDA();
            m_Kitchen_ProductDA = new Kitchen_ProductDA();
            #endregion
            Text = "فرم فروش کیوسک";
            // A fresh invoice whose TheInvoiceSKioskItemGridByDapper list feeds the grid.
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            myInvoiceType = 'S';
            textEdit_GhabelePardakht.EditValue = 0;
            SendingToPOS = false;
            // The same host-name key format is used for every MyPcDefaultDA lookup in this form,
            // so the values stored per machine have to be saved under that lower-cased name.
            CanChangeKioskFormSetting = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CanChangeKioskFormSetting");
            PullCart_UnVisible();
            // ToArray binds a copy. Later, myDellOneRow replaces the DataSource with a List and
            // writes that same List back to my_SpeedInvoiceDATA.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            // Columns are generated from the bound type's properties. DefinerepositoryItems looks
            // up MinusRow, PlusRow and DelRow by name, so it has to come after this call.
            gridView1.PopulateColumns(gridControl1.DataSource);
            DefinerepositoryItems();
        }
        private void InvoiceSKioskForm_Load(object sender, EventArgs e)
        {
            #region سامان کیش
            _PcPosFactory_SamanKish = new SSP1126.PcPos.BaseClasses.PcPosFactory();
            // Terminal results arrive through this event, so it is hooked once for the life of the
            // form.
            _PcPosFactory_SamanKish.PosResultReceived += _PcPosFactory_SamanKish_PosResultReceived;
            #endregion
            #region بانک پارسیان
            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
            #endregion
            #region TimerPortKeyboard
            ParsianTimer.Enabled = true;
            #endregion
            // SetGridColumnIndex relies on CanChangeKioskFormSetting, which the constructor has
            // already loaded by this point.
            GetMySetting();
            SetGridColumnIndex();
            SetGridInvoiceForm();
            PrepareColors();
            PrepareForm();
            // Started last; every row button handler switches it off again.
            timer_PlayMedia.Enabled = true;
        }
        /// <summary>
        /// تعریف برای ردیف های محاسبه جمع و تعداد
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Clearing first means a second call replaces the three editors instead of piling up
            // duplicates.
            this.gridControl1.RepositoryItems.Clear();
            #region repositoryItemButtonEdit_MinusRow
            repositoryItemButtonEdit_MinusRow = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit_MinusRow.AutoHeight = true;
            // The cell shows only its button and cannot be typed into, so these three columns
            // change data only through the click handlers.
            repositoryItemButtonEdit_MinusRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit_MinusRow.Name = "repositoryItemButtonEdit_MinusRow";
            // A new RepositoryItemButtonEdit already has one button. Switching it to Glyph lets
            // the caption text (-, + or X) be shown.
            repositoryItemButtonEdit_MinusRow.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit_MinusRow.Buttons[0].Caption = "-";
            // The handlers work on gridView1.FocusedRowHandle, not on the sender, so they act on
            // whichever row has focus.
            repositoryItemButtonEdit_MinusRow.ButtonClick += repositoryItemButtonEdit_MinusRow_ButtonClick;
            this.gridView1.Columns["MinusRow"].ColumnEdit = repositoryItemButtonEdit_MinusRow;
            this.gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_MinusRow);
            #endregion
            #region repositoryItemButtonEdit_PlusRow
            repositoryItemButtonEdit_PlusRow = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit_PlusRow.AutoHeight = true;
            repositoryItemButtonEdit_PlusRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit_PlusRow.Name = "repositoryItemButtonEdit_PlusRow";
            repositoryItemButtonEdit_PlusRow.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit_PlusRow.Buttons[0].Caption = "+";
            repositoryItemButtonEdit_PlusRow.ButtonClick += repositoryItemButtonEdit_PlusRow_ButtonClick;
            this.gridView1.Columns["PlusRow"].ColumnEdit = repositoryItemButtonEdit_PlusRow;
            this.gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_PlusRow);
            #endregion
            #region RrepositoryItemButtonEdit_DelRow
            repositoryItemButtonEdit_DelRow = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit_DelRow.AutoHeight = true;
            repositoryItemButtonEdit_DelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit_DelRow.Name = "repositoryItemButtonEdit_DelRow";
            repositoryItemButtonEdit_DelRow.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit_DelRow.Buttons[0].Caption = "X";
            repositoryItemButtonEdit_DelRow.ButtonClick += repositoryItemButtonEdit_DelRow_ButtonClick;
            this.gridView1.Columns["DelRow"].ColumnEdit = repositoryItemButtonEdit_DelRow;
            this.gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_DelRow);
            #endregion
        }
        /// <summary>
        /// حذف سطر مربوطه
        /// </summary>
        private void repositoryItemButtonEdit_DelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (SendingToPOS) return;
            timer_PlayMedia.Enabled = false;
            int focusedRowHandle = gridView1.FocusedRowHandle;
            // Accepts only a real data row, which excludes the invalid handle, the auto-filter row
            // and group rows. Without a focused row nothing is deleted.
            if (focusedRowHandle != GridControl.InvalidRowHandle & focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
                // A per-machine setting decides whether to confirm first. Both branches delete the
                // row and then recompute the total.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel")) //در تنظیمات نرم افزاری مشخص میشه که قبل از حذف سوال بپرسه یا نه
                {
                    // Yes is the default button, so pressing Enter confirms the delete.
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        myDellOneRow(focusedRowHandle);
                        CalcTotalPrice();
                    }
                }
                else
                {
                    myDellOneRow(focusedRowHandle);
                    CalcTotalPrice();
                }
            }
        }
        //حذف
        private void myDellOneRow(int rowHandle)
        {
            // Works on a copy of the bound rows, which then becomes the new DataSource.
            var myList = (gridControl1.DataSource as IEnumerable<InvoiceSKioskItemGrid_DapperDATA>).ToList();
            var gridCurrentRow = gridView1.GetRow(rowHandle) as InvoiceSKioskItemGrid_DapperDATA;
            // Treats the row handle as a list index. That holds because sorting and grouping are
            // turned off in SetGridColumnIndex, so grid order matches list order.
            myList.RemoveAt(rowHandle);
            // Keeps the invoice data and the grid pointing at the same list. Later edits through
            // CurrentRow objects therefore reach both.
            my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper = myList;
            gridControl1.DataSource = myList;
            gridControl1.ForceInitialize();
            // Refocuses the same handle, which now holds the next row. For example, deleting row 2
            // of 5 leaves focus on the row that used to be 3.
            gridView1.FocusedRowHandle = rowHandle;
            gridView1.SelectRow(rowHandle);
        }
        /// <summary>
        /// اضافه کردن تعداد سطر مربوطه
        /// </summary>
        private void repositoryItemButtonEdit_PlusRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (SendingToPOS) return;
            timer_PlayMedia.Enabled = false;
            int focusedRowHandle = gridView1.FocusedRowHandle;
            // Convert.ToDecimal returns 0 for a null cell value, so with no focused row myFew is 0
            // and the check below skips the change.
            decimal myFew = Convert.ToDecimal(gridView1.GetRowCellValue(focusedRowHandle, "Few"));
            // Only rows that already have a positive quantity are incremented, for example 3
            // becomes 4.
            if (myFew > 0)
            {
                myFew = myFew + 1;
                CallFewChanged(focusedRowHandle, myFew);
                // Commits the values CallFewChanged wrote into the focused row before the total is
                // recalculated.
                gridView1.UpdateCurrentRow();
                CalcTotalPrice();
            }
        }
        /// <summary>
        /// کم کردن تعداد سطر مربوطه
        /// </summary>
        private void repositoryItemButtonEdit_MinusRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (SendingToPOS) return;
            timer_PlayMedia.Enabled = false;
            int focusedRowHandle = gridView1.FocusedRowHandle;
            decimal myFew = Convert.ToDecimal(gridView1.GetRowCellValue(focusedRowHandle, "Few"));
            // Quantity never drops below 1 this way. A row at 1 stays at 1 and must be removed
            // with the delete button; 2 becomes 1.
            if (myFew > 1)
            {
                myFew = myFew - 1;
                CallFewChanged(focusedRowHandle, myFew);
                gridView1.UpdateCurrentRow();
                CalcTotalPrice();
            }
        }
        /// <summary>
        /// Applies a new quantity to one row and recomputes, in order, SubTotalPrice,
        /// DiscountValue, TotalBeforMaliatAvarez, Maliat, Avarez and TotalPrice. Each value is
        /// written both to the row object and to the grid cell.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal Few = myvalue;
            // The limit is checked only when MaxFewInvoiceCheck is on. For example, with
            // MaxFewInvoice at 10, asking for 11 raises the question.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                if (Few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // Answering No refuses the quantity and leaves the row as it was.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }
            var CurrentRow = gridView1.GetRow(rowHandle) as InvoiceSKioskItemGrid_DapperDATA;
            // Returns without change if the handle has no row object.
            if (CurrentRow == null) return;
            CurrentRow.Few = Few;
            gridView1.SetRowCellValue(rowHandle, "Few", CurrentRow.Few);
            // The unit factor is fixed at 1, so the subtotal is simply quantity times price.
            decimal UOMValueInBaseUOM = 1; //چون در سرعت خیلی شلوغه هر کالا با یک واحد اضافه میشه
            // Example: Few 3 and Price 50,000 give a SubTotalPrice of 150,000.
            CurrentRow.SubTotalPrice = UOMValueInBaseUOM * CurrentRow.Few * CurrentRow.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", CurrentRow.SubTotalPrice);

            // The product is reloaded on every change. If it is missing, the method returns with
            // Few and SubTotalPrice already updated but the discount, taxes and TotalPrice still
            // holding their old values.
            ProductInRowInvoiceFDATA theProduct = m_ProductDA.GetProductInRowInvoiceF(CurrentRow.ProductId);
            if (theProduct == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // The discount is recomputed only when DiscountPercent > 0; otherwise DiscountValue
            // keeps whatever it had. In base units with ForceDiscountByValue, Few 3 and a product
            // DiscountValue of 5,000 give 15,000. Otherwise 150,000 at 10% also gives 15,000.
            if (CurrentRow.DiscountPercent > 0)
            {
                if (CurrentRow.UOMId == CurrentRow.BaseUOMId)
                {
                    if (theProduct.ForceDiscountByValue) CurrentRow.DiscountValue = Few * theProduct.DiscountValue;
                    else CurrentRow.DiscountValue = CurrentRow.SubTotalPrice * CurrentRow.DiscountPercent / 100;
                }
                else CurrentRow.DiscountValue = CurrentRow.SubTotalPrice * CurrentRow.DiscountPercent / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", CurrentRow.DiscountValue);
            // Example: 150,000 − 15,000 = 135,000.
            CurrentRow.TotalBeforMaliatAvarez = CurrentRow.SubTotalPrice - CurrentRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", CurrentRow.TotalBeforMaliatAvarez);

            // Both are reset first, so a product without Include_MaliatAvarez always ends at zero
            // rather than keeping earlier amounts.
            CurrentRow.Maliat = 0;
            CurrentRow.Avarez = 0;
            if (theProduct.Include_MaliatAvarez)
            {
                // Example: on 135,000 with Maliat 9 and Avarez 3, Maliat is 12,150 and Avarez is
                // 4,050, so TotalPrice is 151,200.
                CurrentRow.Maliat = theProduct.Maliat * CurrentRow.TotalBeforMaliatAvarez / 100;
                CurrentRow.Avarez = theProduct.Avarez * CurrentRow.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", CurrentRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", CurrentRow.Avarez);
            CurrentRow.TotalPrice = CurrentRow.TotalBeforMaliatAvarez + CurrentRow.Maliat + CurrentRow.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", CurrentRow.TotalPrice);
            //اگر قیمت 0 باشه توضیحات رو میزارم
            if (CurrentRow.Price == 0) CurrentRow.Description = _EshantionText;
            else if (CurrentRow.Description.IndexOf(_EshantionText) >= 0) CurrentRow.Description = "";
            gridView1.SetRowCellValue(rowHandle, "Description", CurrentRow.Description);
        }
        /// <summary>
        /// تعیین محل هر ستون
        /// </summary>
        private void SetGridColumnIndex()
        {
            // A stored value of 0 or less keeps the designer's splitter position.
            int myInvoiceSKioskForm_productMenu_SplitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceSKioskForm_productMenu_SplitterPosition");
            if (myInvoiceSKioskForm_productMenu_SplitterPosition > 0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = myInvoiceSKioskForm_productMenu_SplitterPosition;
            }
            int myInvoiceSKioskUnderSarbarg_productMenu_SplitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceSKioskUnderSarbarg_productMenu_SplitterPosition");
            if (myInvoiceSKioskUnderSarbarg_productMenu_SplitterPosition > 0)
            {
                splitContainerControl_InvoiceSKioskUnderSarbarg.SplitterPosition = myInvoiceSKioskUnderSarbarg_productMenu_SplitterPosition;
            }
            // A saved per-user layout takes precedence over the default column order below.
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // Default order when no layout file exists: name, quantity, price and total first,
                // then the minus, plus and delete buttons.
                gridView1.Columns["ProductName"].VisibleIndex = 1;
                gridView1.Columns["Few"].VisibleIndex = 2;
                gridView1.Columns["Price"].VisibleIndex = 3;
                gridView1.Columns["TotalPrice"].VisibleIndex = 4;
                gridView1.Columns["MinusRow"].VisibleIndex = 5;
                gridView1.Columns["PlusRow"].VisibleIndex = 6;
                gridView1.Columns["DelRow"].VisibleIndex = 7;
            }
            // Keeping sorting and grouping off preserves the row-handle-equals-list-index rule
            // that myDellOneRow depends on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            // Layout and font customization are available only on machines where
            // CanChangeKioskFormSetting is set.
            if (!CanChangeKioskFormSetting)
            {
                barButtonItem_RestoreToDefault.Enabled = false;
                barButtonItem_Font.Enabled = false;
            }
            else
            {
                barButtonItem_RestoreToDefault.Enabled = true;
                barButtonItem_Font.Enabled = true;
            }
        }
        #endregion
    }
}
