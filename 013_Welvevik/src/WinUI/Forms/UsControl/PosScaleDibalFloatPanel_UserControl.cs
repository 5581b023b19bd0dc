/*
 * Shows the live weight and tare read from a scale over the socket held by HomePageForm, and
 * computes a line total from that weight. Every exchange goes through SendMessage, which writes a
 * '#'-delimited command and then waits in ReceiveReply on the UI thread, pumping messages, until
 * reply bytes arrive. The helpers split each reply on '#' and treat a first token of "1" as
 * success. A timer switched by the toggle polls the live weight, and the gauge's Changed handler
 * recomputes the total from that weight and the static pricing fields. The waitingForReply and
 * keptReply fields let a call that starts while another is still waiting read the earlier reply
 * first and hand it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public class PosScaleDibalFloatPanel_UserControl : myBaseUserControl
    {
        #region Fields

        /// <summary>
        /// Static, so one product is shared by every instance of this control; while it is null,
        /// digitalGauge_ScaleValue_Changed computes no total.
        /// </summary>
        public static ProductData myProduct = null;
        int labelerInches;
        int printerInches;
        /// <summary>
        /// Static multiplier applied to the weight in the total; the default of 1 leaves the weight
        /// unscaled. myMaliat and myAvarez below are added after the discount is subtracted.
        /// </summary>
        public static decimal fewInUOM = 1;
        public static decimal myMaliat = 0;
        public static decimal myAvarez = 0;
        // True while SendMessage is waiting for a reply on the shared socket.
        bool waitingForReply = false;
        // The reply of a waiting call, read for it by a call made during its wait.
        string keptReply = null;

        #region ***  Scale Comands  ***
                
        //    WG.CR  :                        دریافت مستقیم وزن از ترازو                  
        const string GetWeight = "#WG#";            
        //    WL.CR is received  مقدار ثابت :  دریافت وزن در هر زمان بدون تغییر مقدار
        const string GetLiveWeight = "#WL#";
        //    WE.CR is received  مقدار ثابت : 1    دریافت وضعیت پایداری وزن کالای روی ترازو              
        const string GetStable = "#WE#";
        //    WW.CR is received  مقدار ثابت : Max    دریافت نوع ترازو              
        const string WeightType = "#WW#";
        //    WU.CR is received  مقدار ثابت : kg    دریافت واحد شمارش ترازو              
        const string UnitType = "#WU#";
        //    WS.CR.UNIT.CR.LF  ارسال واحد شمارش ترازو
        const string SendWordUnit = "#WS#UNIT#";
        //    WQ.CR.QUANTITY.CR.LF ارسال تعداد
        const string SendQuantity = "#WQ#QUANTITY#";
        //    WD.CR     دریافت اطلاعات مربوط به وزن و درجه 
        const string GetWeightData = "#WD#";
        //    WT.CR     دریافت اطلاعاات گرافیکی وزن و اطلاعات مربوط به آن
        const string GetWeightAndData = "#WT#";
        //    TS.CR.TARE.CR.LF   ارسال پارسنگ
        const string SendTare = "#TS#TARE#";
        //    TR.CR     حذف پارسنگ            'result : General #WR#CODE.CR.LF#TRUE.CR.LF#
        const string RemoveTare = "#TR#";
        //    TF.CR     تعیین پارسنگ به عنوان پارسنگ ثابت 
        const string FixTare = "#TF#";
        //    TP.CR     انتخاب پارسنگ ظرف به عنوان پارسنگ
        const string TarePlate = "#TP#";
        //    TG.CR    دریافت پارسنگ
        const string GetTare = "#TG#";
        //    TT.CR    دریافت نوع پارسنگ
        const string GetFixTare = "#TT#";
        //    WZ.CR   تنظیم صفر ترازو
        const string ZeroScale = "#WZ#";
        #endregion

        #region ***  Printer Commands  ***
       
        //    PB.CR.FILE.CR.LF  پرینت فایل  bmp  چاپگر
        //***  This command for Tape Printer According to Ticket
        // code : General  #RB#FILE#
        
        const string PrintBmpPrinter = "#PB#FILE#";         
        //    PF.CR.MILIMETERS.CR.LF    تغذیه طول متر کاغذ چاپ کننده
        const string FeedPrinter = "#PF#MILIMETERS#";
        //    PG.CR.PRINT_NO.CR.LF.PATH_XML.CR.LF.FORMAT_DOC.CR.LF.BMP_FILENAME.CR.LF.TICKET_STATUS.CR.LF      تهیه فایل بیت مپ از روی نوار چاپ
        // TICKET_STATUS : FIRST || LAST || ""    
        const string GenerateBMPPrinter = "#PG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        //    PI.CR   دریافت اطلاعات چاپگر نوار چاپ
        const string GetPrinterInchesMessage = "#PI#";
        //    PC.CR    برش نوار چاپگر
        const string PrinterPaperCut = "#PC#";
        //    PO.CR     آیا چاپگر دستگاه  Optoدارد یا نه 
        const string PrinterIsOptoCap = "#PO#";
        //    PV.CR     مقدار نوری که روی کاغذ چاپگر تابانده می شود 
        const string PrinterOptoValue = "#PV#";
        //    PW.CR.T.CR.LF  اطمینان بعد از چاپ کامل برچسب
        //***  This command for Tape Printer According to Ticket
        const string PrinterWaitLabelRemove = "#PW#T#";
        //    PH.CR     بررسی وضعیت چاپگر به منظور مشخص کردن اختلال و نقص عضو 
        const string PrinterHealth = "#PH#";
        #endregion

        #region ***  Labeler Commands  ***
      
        //    LP.CR.FILE.CR.LF   پرینت فایل  bmp  برچسب زن
        //***  This command for Tape Printer According to Label
        // code : General  #RB#FILE#
        
        const string PrintBmpLabeler = "#LP#FILE#";
        //    LF.CR.MILIMETERS.CR.LF    تغذیه طول متر کاغذ چاپ کننده
        const string FeedLabeler = "#LF#MILIMETERS#";
        //    LG.CR.PRINT_NO.CR.LF.PATH_XML.CR.LF.FORMAT_DOC.CR.LF.BMP_FILENAME.CR.LF.TICKET_STATUS.CR.LF      تهیه فایل بیت مپ از روی نوار چاپ
        // TICKET_STATUS : FIRST || LAST ||         
        const string GenerateBMPLabeler = "#LG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        //    LI.CR   دریافت اطلاعات چاپگر نوار چاپ
        const string GetLabelerInchesMessage = "#LI#";
        //    LC.CR    برش نوار چاپگر
        const string LabelerPaperCut = "#LC#";
        //    LH.CR     بررسی وضعیت چاپگر به منظور مشخص کردن اختلال و نقص عضو 
        const string LabelerHealth = "#LH#";
        #endregion

        #region ***  Opto Commands  ***
       
        //    OG.CR    دریافت پیکربندی Opto
        const string GetOptoConf = "#OG#";
        //    OV.CR     مقدار نوری که روی کاغذ چاپگر تابانده می شود 
        const string GetOptoValue = "#OV#";
        //    OC.CR     آیا چاپگر دستگاه  Optoدارد یا نه 
        const string GetOptoCapable = "#OC#";
        //    OS.CR.VALUE.CR.SAVE.CR.LF     تنظیم مقدار اپتو بصورت موقت یا دائم
        const string SetOptoConf = "#OS#VALUE#SAVE#";

        #endregion

        #endregion        

        #region Cunstractor

        public PosScaleDibalFloatPanel_UserControl()
        {
            // Must run first, because the gauges written on the next lines are created inside it.
            InitializeComponent();

            // Overwrites the designer's "00,000" so both gauges start in the same "00.000" form
            // the parsing methods produce.
            digitalGauge_ScaleValue.Text = "00.000";
            digitalGauge_ScaleTARE.Text = "00.000";
        }
        #endregion


        #region Methods

        /// <summary>
        /// Polling runs only while the timer is enabled; SendMessage also disables the timer and
        /// turns the switch off whenever a call fails.
        /// </summary>
        private void toggleSwitch_GetWeigth_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitch_GetWeigth.IsOn)
            {
                timer_GetLiveWeight.Enabled = true;
            }
            else
            {
                timer_GetLiveWeight.Enabled = false;
            }
        }

        private void timer_GetLiveWeight_Tick(object sender, EventArgs e)
        {
            // A tick that comes while a reply is awaited polls nothing; the next tick polls again.
            if (waitingForReply)
                return;
            // Fires every 330 ms (Interval set in InitializeComponent); the new gauge text is what
            // digitalGauge_ScaleValue_Changed parses to price the item.
            string strWeigth = GetLiveWeightOfDibalPosScale();
            digitalGauge_ScaleValue.Text = strWeigth;
        }

        /// <summary>
        /// Returns "0", not "00.000", when the reply is empty, its status is not "1", it has fewer
        /// than two tokens or the second is not an integer. Example: "#1#1250#" splits to
        /// ["1","1250"] with empty entries dropped, and 1250 / 1000 = 1.25 is formatted "01.250",
        /// using the current culture's decimal separator.
        /// </summary>
        string GetLiveWeightOfDibalPosScale()
        {

            string tmpString = "0";
            string[] strReceive = SendMessage(GetLiveWeight).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            if (strReceive.Length > 1 && "1".Equals(strReceive[0]))
            {
                int liveValue = 0;
                if (int.TryParse(strReceive[1], out liveValue))
                {
                    // The cast to decimal keeps the fraction; integer division 1250 / 1000 would
                    // give 1.
                    tmpString = ((decimal)liveValue / 1000).ToString("00.000");
                }
            }
            return tmpString;
        }

        /// <summary>
        /// Returns the raw reply text, or an empty string when the socket is missing or
        /// disconnected or when any exception is thrown. Callers split that empty string into no
        /// tokens and fall back to their defaults. Either failure also stops polling and shows a
        /// message box.
        /// </summary>
        public string SendMessage(string mensaje)
        {
            string mensaje2 = String.Empty;

            if (HomePageForm.WorkingSocket != null && HomePageForm.WorkingSocket.Connected)
            {
                // Encoding.Default is used both here and when decoding in ReceiveReply, so text
                // round-trips with the same code page in this process.
                byte[] toSend = System.Text.Encoding.Default.GetBytes(mensaje);

                // Saved so that finally restores the outer call's waiting state instead of
                // clearing it to false; clearing it would let timer ticks poll while the outer
                // call is still waiting.
                bool callWaiting = waitingForReply;
                string replyOfCallWaiting = null;
                waitingForReply = true;
                try
                {
                    // A call made while another call is still waiting first reads that call's reply
                    // and hands it back to it when done, so the two replies cannot be mixed up.
                    if (callWaiting)
                        replyOfCallWaiting = ReceiveReply();

                    HomePageForm.WorkingSocket.Send(toSend);

                    // If a further call starts during this wait, it reads this reply into its own
                    // replyOfCallWaiting and puts it in keptReply, and ReceiveReply returns it
                    // from there.
                    mensaje2 = ReceiveReply();
                }
                catch (Exception ex)
                {
                    toggleSwitch_GetWeigth.IsOn = false;
                    timer_GetLiveWeight.Enabled = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
                finally
                {
                    waitingForReply = callWaiting;
                    // Runs even on failure, so an outer reply that was already read still reaches
                    // the outer call. When no outer reply was read, this resets keptReply to null.
                    keptReply = replyOfCallWaiting;
                }
            }
            else
            {
                toggleSwitch_GetWeigth.IsOn = false;
                timer_GetLiveWeight.Enabled = false;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Socket not connected");
            }

            return mensaje2;
        }

        /// <summary>
        /// Returns a kept reply without touching the socket; otherwise it reads whatever bytes are
        /// available once the wait ends.
        /// </summary>
        string ReceiveReply()
        {
            // Busy-waits on the UI thread until any reply bytes arrive, or until a call made
            // meanwhile has read this call's reply for it. DoEvents keeps the window painting, so
            // other handlers, including the live-weight timer, can run and call SendMessage again
            // while this call is still waiting.
            DateTime giveUpAt = DateTime.UtcNow.AddSeconds(10);
            while (keptReply == null && HomePageForm.WorkingSocket.Available == 0)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);

                // These checks are the ways out of the wait when no reply comes. If the
                // ScaleConnector process has stopped, or the scale has not answered for 10
                // seconds, an exception is thrown instead of looping for ever; SendMessage
                // catches it.
                if (System.Diagnostics.Process.GetProcessesByName("ScaleConnector").Length == 0)
                    throw new Exception("ScaleConnector is closed");
                if (DateTime.UtcNow > giveUpAt)
                    throw new Exception("The scale did not answer");
            }
            // A kept reply takes precedence and is cleared, so it is returned only once.
            if (keptReply != null)
            {
                string reply = keptReply;
                keptReply = null;
                return reply;
            }
            // The buffer is sized to the bytes present at this moment, so the reply is whatever
            // has arrived so far.
            byte[] buffer = new byte[HomePageForm.WorkingSocket.Available];
            HomePageForm.WorkingSocket.Receive(buffer);


            return System.Text.Encoding.Default.GetString(buffer);
        }

        /// <summary>
        /// Sends RemoveTare and ignores its reply, then makes a second round trip through
        /// GetTareFromWeightData to show the tare the scale now reports, and clears the FIX marker.
        /// </summary>
        private void barButtonItem_RemoveTare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string msg = SendMessage(RemoveTare);
            digitalGauge_ScaleTARE.Text = GetTareFromWeightData();
            simpleLabelItem_FixTare.Text = "";
        }

        private void barButtonItem_TarePlate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same two round trips as RemoveTare, but the FIX marker is left as it was.
            string msg = SendMessage(TarePlate);
            digitalGauge_ScaleTARE.Text = GetTareFromWeightData();
        }

        private void barButtonItem_ZeroManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The reply is not used; the weight gauge changes only on the next timer tick, and
            // only if polling is on.
            string msg = SendMessage(ZeroScale);
        }

        /// <summary>
        /// Reads the token at index 3, counting the status token as index 0. Example: "#1#x#y#500#"
        /// gives ["1","x","y","500"], so 500 / 1000 becomes "00.500". Any shorter reply, non-"1"
        /// status or non-integer token yields "00.000".
        /// </summary>
        string GetTareFromWeightData()
        {
            string tmpString = "00.000";
            string[] strReceive = SendMessage(GetWeightData).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            if (strReceive.Length > 3 && "1".Equals(strReceive[0]))
            {
                int liveValue = 0;
                if (int.TryParse(strReceive[3], out liveValue))
                {
                    tmpString = ((decimal)liveValue / 1000).ToString("00.000");
                }
            }
            return tmpString;
        }

        /// <summary>
        /// Maps a second token of "1" to "Yes" and "0" to "No", and returns any other token
        /// unchanged. It returns "" when the reply fails or its status is not "1". The Load handler
        /// switches on exactly these outcomes.
        /// </summary>
        string GetFixTare_Proc()
        {
            string tmpString = "";
            string[] strReceive = SendMessage(GetFixTare).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            if (strReceive.Length > 1 && "1".Equals(strReceive[0]))
            {
                if ("1".Equals(strReceive[1]))
                {
                    tmpString = "Yes";
                }
                else if ("0".Equals(strReceive[1]))
                {
                    tmpString = "No";
                }
                else
                {
                    tmpString = strReceive[1];
                }
            }
            return tmpString;
        }

        #endregion

        /// <summary>
        /// Opens popupMenu1 with the tare and zero commands; when sender is not a DropDownButton,
        /// the cast yields null and nothing happens.
        /// </summary>
        private void dropDownButton1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DropDownButton btn = sender as DevExpress.XtraEditors.DropDownButton;
            if (btn != null)
                popupMenu1.ShowPopup(btn.PointToScreen(btn.Bounds.Location));
        }

        /// <summary>
        /// Computes the price from the gauge text, not from a reply, so it follows whatever text
        /// was last written to the gauge.
        /// </summary>
        private void digitalGauge_ScaleValue_Changed(object sender, EventArgs e)
        {
            if (myProduct == null)
            {
                return;
            }
            Decimal numScale;
            numScale = 0;
            // On parse failure TryParse sets numScale to 0, so the total becomes only the added
            // amounts minus the discount.
            Decimal.TryParse(digitalGauge_ScaleValue.Text, out numScale);
            // Example: weight 1.250, fewInUOM 1, sale price 80000, discount 5000, myMaliat and
            // myAvarez 0 gives 1.25 × 80000 = 100000, minus 5000 = 95000. A null EditValue
            // converts to 0.
            decimal price = numScale * fewInUOM * Convert.ToDecimal(textEdit_SalePrice.EditValue) - Convert.ToDecimal(textEdit_DiscountValue.EditValue) + myMaliat + myAvarez;
            textEdit_TotalPrice.EditValue = price;
        }

        private void barButtonItem_FixTare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The reply is not checked; the FIX marker is set whatever the scale answers.
            SendMessage(FixTare);
            simpleLabelItem_FixTare.Text = "FIX";
        }

        /// <summary>
        /// Queries the fix-tare state once when the control loads. On "Yes" it also fetches the
        /// current tare; on a failed query the default branch shows the empty string, and on an
        /// unknown value it shows that value.
        /// </summary>
        private void PosScaleDibalFloatPanel_UserControl_Load(object sender, EventArgs e)
        {
            simpleLabelItem_FixTare.Text = "";
            string strFixTare = GetFixTare_Proc();
            switch (strFixTare)
            {
                case "Yes":
                    {
                        digitalGauge_ScaleTARE.Text = GetTareFromWeightData();
                        simpleLabelItem_FixTare.Text = "FIX";
                    }
                    break;
                case "No":
                    {
                        simpleLabelItem_FixTare.Text = "";
                    }
                    break;
                default:
                    {
                        simpleLabelItem_FixTare.Text = strFixTare;
                    }
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds popupMenu1, barManager1 and timer_GetLiveWeight, because each was
            // created with this container, so disposing it releases them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosScaleDibalFloatPanel_UserControl));
            this.textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl_MyForm = new DevExpress.XtraLayout.LayoutControl();
            this.dropDownButton_ScaleCommand = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barHeaderItem_ZeroTare = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RemoveTare = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TarePlate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ZeroManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FixTare = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gaugeContro_ScaleTARE = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge_ScaleTARE = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent_ScaleTARE = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.textEdit_DiscountValue = new DevExpress.XtraEditors.TextEdit();
            this.toggleSwitch_GetWeigth = new DevExpress.XtraEditors.ToggleSwitch();
            this.gaugeControl_LiveWeigth = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge_ScaleValue = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent_ScaleValue = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.textEdit_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SalePrice = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_LiveWeigth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ProductName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SalePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TotalPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GetWeigth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DiscountValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PaarSang = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem_WeigthCaption = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem_TareCaption = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem_FixTare = new DevExpress.XtraLayout.SimpleLabelItem();
            this.timer_GetLiveWeight = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_MyForm)).BeginInit();
            this.layoutControl_MyForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge_ScaleTARE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent_ScaleTARE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_GetWeigth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge_ScaleValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent_ScaleValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LiveWeigth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TotalPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GetWeigth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DiscountValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PaarSang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_WeigthCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_TareCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_FixTare)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_ProductName
            // 
            this.textEdit_ProductName.Location = new System.Drawing.Point(223, 114);
            this.textEdit_ProductName.Name = "textEdit_ProductName";
            this.textEdit_ProductName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductName.Properties.ReadOnly = true;
            this.textEdit_ProductName.Size = new System.Drawing.Size(328, 20);
            this.textEdit_ProductName.StyleController = this.layoutControl_MyForm;
            this.textEdit_ProductName.TabIndex = 3;
            // 
            // layoutControl_MyForm
            // 
            this.layoutControl_MyForm.Controls.Add(this.dropDownButton_ScaleCommand);
            this.layoutControl_MyForm.Controls.Add(this.gaugeContro_ScaleTARE);
            this.layoutControl_MyForm.Controls.Add(this.textEdit_DiscountValue);
            this.layoutControl_MyForm.Controls.Add(this.toggleSwitch_GetWeigth);
            this.layoutControl_MyForm.Controls.Add(this.gaugeControl_LiveWeigth);
            this.layoutControl_MyForm.Controls.Add(this.textEdit_TotalPrice);
            this.layoutControl_MyForm.Controls.Add(this.textEdit_SalePrice);
            this.layoutControl_MyForm.Controls.Add(this.textEdit_ProductName);
            this.layoutControl_MyForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_MyForm.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_MyForm.Name = "layoutControl_MyForm";
            this.layoutControl_MyForm.OptionsFocus.MoveFocusRightToLeft = true;
            this.layoutControl_MyForm.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl_MyForm.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl_MyForm.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl_MyForm.Root = this.Root;
            this.layoutControl_MyForm.Size = new System.Drawing.Size(606, 180);
            this.layoutControl_MyForm.TabIndex = 13;
            this.layoutControl_MyForm.Text = "layoutControl1";
            // 
            // dropDownButton_ScaleCommand
            // 
            this.dropDownButton_ScaleCommand.DropDownControl = this.popupMenu1;
            this.dropDownButton_ScaleCommand.Location = new System.Drawing.Point(123, 114);
            this.dropDownButton_ScaleCommand.Name = "dropDownButton_ScaleCommand";
            this.dropDownButton_ScaleCommand.Size = new System.Drawing.Size(96, 22);
            this.dropDownButton_ScaleCommand.StyleController = this.layoutControl_MyForm;
            this.dropDownButton_ScaleCommand.TabIndex = 14;
            this.dropDownButton_ScaleCommand.Text = "دستورات ترازو";
            this.dropDownButton_ScaleCommand.Click += new System.EventHandler(this.dropDownButton1_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_ZeroTare),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RemoveTare),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TarePlate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ZeroManual),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FixTare)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barHeaderItem_ZeroTare
            // 
            this.barHeaderItem_ZeroTare.Caption = "Zero / Tare";
            this.barHeaderItem_ZeroTare.Id = 0;
            this.barHeaderItem_ZeroTare.Name = "barHeaderItem_ZeroTare";
            // 
            // barButtonItem_RemoveTare
            // 
            this.barButtonItem_RemoveTare.Caption = "REMOVE TARE";
            this.barButtonItem_RemoveTare.Id = 1;
            this.barButtonItem_RemoveTare.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RemoveTare.ImageOptions.Image")));
            this.barButtonItem_RemoveTare.Name = "barButtonItem_RemoveTare";
            this.barButtonItem_RemoveTare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RemoveTare_ItemClick);
            // 
            // barButtonItem_TarePlate
            // 
            this.barButtonItem_TarePlate.Caption = "TARE PLATE";
            this.barButtonItem_TarePlate.Id = 2;
            this.barButtonItem_TarePlate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_TarePlate.ImageOptions.Image")));
            this.barButtonItem_TarePlate.Name = "barButtonItem_TarePlate";
            this.barButtonItem_TarePlate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TarePlate_ItemClick);
            // 
            // barButtonItem_ZeroManual
            // 
            this.barButtonItem_ZeroManual.Caption = "ZERO MANUAL";
            this.barButtonItem_ZeroManual.Id = 3;
            this.barButtonItem_ZeroManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ZeroManual.ImageOptions.Image")));
            this.barButtonItem_ZeroManual.Name = "barButtonItem_ZeroManual";
            this.barButtonItem_ZeroManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ZeroManual_ItemClick);
            // 
            // barButtonItem_FixTare
            // 
            this.barButtonItem_FixTare.Caption = "FIX TARE";
            this.barButtonItem_FixTare.Id = 6;
            this.barButtonItem_FixTare.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_FixTare.ImageOptions.Image")));
            this.barButtonItem_FixTare.Name = "barButtonItem_FixTare";
            this.barButtonItem_FixTare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FixTare_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem_ZeroTare,
            this.barButtonItem_RemoveTare,
            this.barButtonItem_TarePlate,
            this.barButtonItem_ZeroManual,
            this.barButtonItem_FixTare});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(606, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 180);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(606, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 180);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(606, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 180);
            // 
            // gaugeContro_ScaleTARE
            // 
            this.gaugeContro_ScaleTARE.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge_ScaleTARE});
            this.gaugeContro_ScaleTARE.Location = new System.Drawing.Point(12, 12);
            this.gaugeContro_ScaleTARE.Name = "gaugeContro_ScaleTARE";
            this.gaugeContro_ScaleTARE.Size = new System.Drawing.Size(270, 81);
            this.gaugeContro_ScaleTARE.TabIndex = 14;
            // 
            // digitalGauge_ScaleTARE
            // 
            this.digitalGauge_ScaleTARE.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#C8C8C8");
            this.digitalGauge_ScaleTARE.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.digitalGauge_ScaleTARE.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent_ScaleTARE});
            this.digitalGauge_ScaleTARE.Bounds = new System.Drawing.Rectangle(6, 6, 258, 69);
            this.digitalGauge_ScaleTARE.DigitCount = 5;
            this.digitalGauge_ScaleTARE.Name = "digitalGauge_ScaleTARE";
            this.digitalGauge_ScaleTARE.RightToLeft = true;
            this.digitalGauge_ScaleTARE.Text = "00,000";
            // 
            // digitalBackgroundLayerComponent_ScaleTARE
            // 
            this.digitalBackgroundLayerComponent_ScaleTARE.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent_ScaleTARE.Name = "digitalBackgroundLayerComponent13";
            this.digitalBackgroundLayerComponent_ScaleTARE.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style12;
            this.digitalBackgroundLayerComponent_ScaleTARE.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent_ScaleTARE.ZOrder = 1000;
            // 
            // textEdit_DiscountValue
            // 
            this.textEdit_DiscountValue.Location = new System.Drawing.Point(280, 142);
            this.textEdit_DiscountValue.Name = "textEdit_DiscountValue";
            this.textEdit_DiscountValue.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_DiscountValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DiscountValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DiscountValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_DiscountValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DiscountValue.Properties.Mask.EditMask = "N0";
            this.textEdit_DiscountValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_DiscountValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_DiscountValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DiscountValue.Size = new System.Drawing.Size(121, 26);
            this.textEdit_DiscountValue.StyleController = this.layoutControl_MyForm;
            this.textEdit_DiscountValue.TabIndex = 13;
            // 
            // toggleSwitch_GetWeigth
            // 
            this.toggleSwitch_GetWeigth.Location = new System.Drawing.Point(12, 114);
            this.toggleSwitch_GetWeigth.Name = "toggleSwitch_GetWeigth";
            this.toggleSwitch_GetWeigth.Parmida_ActivePlusMultiKeys = false;
            this.toggleSwitch_GetWeigth.Properties.OffText = "Offline";
            this.toggleSwitch_GetWeigth.Properties.OnText = "Online";
            this.toggleSwitch_GetWeigth.Size = new System.Drawing.Size(107, 24);
            this.toggleSwitch_GetWeigth.StyleController = this.layoutControl_MyForm;
            this.toggleSwitch_GetWeigth.TabIndex = 8;
            this.toggleSwitch_GetWeigth.ToolTip = " دریافت وزن اتوماتیک از ترازو";
            this.toggleSwitch_GetWeigth.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.toggleSwitch_GetWeigth.Toggled += new System.EventHandler(this.toggleSwitch_GetWeigth_Toggled);
            // 
            // gaugeControl_LiveWeigth
            // 
            this.gaugeControl_LiveWeigth.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge_ScaleValue});
            this.gaugeControl_LiveWeigth.Location = new System.Drawing.Point(286, 12);
            this.gaugeControl_LiveWeigth.Name = "gaugeControl_LiveWeigth";
            this.gaugeControl_LiveWeigth.Size = new System.Drawing.Size(308, 81);
            this.gaugeControl_LiveWeigth.TabIndex = 12;
            // 
            // digitalGauge_ScaleValue
            // 
            this.digitalGauge_ScaleValue.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#00FFFFFF");
            this.digitalGauge_ScaleValue.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:WhiteSmoke");
            this.digitalGauge_ScaleValue.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent_ScaleValue});
            this.digitalGauge_ScaleValue.Bounds = new System.Drawing.Rectangle(6, 6, 296, 69);
            this.digitalGauge_ScaleValue.DigitCount = 5;
            this.digitalGauge_ScaleValue.Name = "digitalGauge_ScaleValue";
            this.digitalGauge_ScaleValue.RightToLeft = true;
            this.digitalGauge_ScaleValue.Text = "00,000";
            this.digitalGauge_ScaleValue.Changed += new System.EventHandler(this.digitalGauge_ScaleValue_Changed);
            // 
            // digitalBackgroundLayerComponent_ScaleValue
            // 
            this.digitalBackgroundLayerComponent_ScaleValue.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent_ScaleValue.Name = "digitalBackgroundLayerComponent6";
            this.digitalBackgroundLayerComponent_ScaleValue.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent_ScaleValue.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent_ScaleValue.ZOrder = 1000;
            // 
            // textEdit_TotalPrice
            // 
            this.textEdit_TotalPrice.EditValue = "";
            this.textEdit_TotalPrice.Location = new System.Drawing.Point(12, 142);
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.textEdit_TotalPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_TotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_TotalPrice.Properties.ReadOnly = true;
            this.textEdit_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalPrice.Size = new System.Drawing.Size(210, 26);
            this.textEdit_TotalPrice.StyleController = this.layoutControl_MyForm;
            this.textEdit_TotalPrice.TabIndex = 11;
            // 
            // textEdit_SalePrice
            // 
            this.textEdit_SalePrice.Location = new System.Drawing.Point(447, 142);
            this.textEdit_SalePrice.Name = "textEdit_SalePrice";
            this.textEdit_SalePrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalePrice.Properties.Mask.EditMask = "N0";
            this.textEdit_SalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SalePrice.Properties.ReadOnly = true;
            this.textEdit_SalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalePrice.Size = new System.Drawing.Size(109, 26);
            this.textEdit_SalePrice.StyleController = this.layoutControl_MyForm;
            this.textEdit_SalePrice.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_LiveWeigth,
            this.layoutControlItem_ProductName,
            this.layoutControlItem_SalePrice,
            this.layoutControlItem_TotalPrice,
            this.layoutControlItem_GetWeigth,
            this.layoutControlItem_DiscountValue,
            this.layoutControlItem_PaarSang,
            this.layoutControlItem1,
            this.simpleLabelItem_WeigthCaption,
            this.simpleLabelItem_TareCaption,
            this.simpleLabelItem_FixTare});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(606, 180);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem_LiveWeigth
            // 
            this.layoutControlItem_LiveWeigth.Control = this.gaugeControl_LiveWeigth;
            this.layoutControlItem_LiveWeigth.Location = new System.Drawing.Point(274, 0);
            this.layoutControlItem_LiveWeigth.Name = "layoutControlItem_LiveWeigth";
            this.layoutControlItem_LiveWeigth.Size = new System.Drawing.Size(312, 85);
            this.layoutControlItem_LiveWeigth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LiveWeigth.TextVisible = false;
            // 
            // layoutControlItem_ProductName
            // 
            this.layoutControlItem_ProductName.Control = this.textEdit_ProductName;
            this.layoutControlItem_ProductName.Location = new System.Drawing.Point(211, 102);
            this.layoutControlItem_ProductName.Name = "layoutControlItem_ProductName";
            this.layoutControlItem_ProductName.Size = new System.Drawing.Size(375, 28);
            this.layoutControlItem_ProductName.Text = "نام کالا :";
            this.layoutControlItem_ProductName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_ProductName.TextSize = new System.Drawing.Size(38, 13);
            this.layoutControlItem_ProductName.TextToControlDistance = 5;
            // 
            // layoutControlItem_SalePrice
            // 
            this.layoutControlItem_SalePrice.Control = this.textEdit_SalePrice;
            this.layoutControlItem_SalePrice.Location = new System.Drawing.Point(435, 130);
            this.layoutControlItem_SalePrice.Name = "layoutControlItem_SalePrice";
            this.layoutControlItem_SalePrice.Size = new System.Drawing.Size(151, 30);
            this.layoutControlItem_SalePrice.Text = "قیمت :";
            this.layoutControlItem_SalePrice.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_SalePrice.TextSize = new System.Drawing.Size(33, 13);
            this.layoutControlItem_SalePrice.TextToControlDistance = 5;
            // 
            // layoutControlItem_TotalPrice
            // 
            this.layoutControlItem_TotalPrice.Control = this.textEdit_TotalPrice;
            this.layoutControlItem_TotalPrice.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem_TotalPrice.Name = "layoutControlItem_TotalPrice";
            this.layoutControlItem_TotalPrice.Size = new System.Drawing.Size(268, 30);
            this.layoutControlItem_TotalPrice.Text = "قیمت کل :";
            this.layoutControlItem_TotalPrice.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_TotalPrice.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem_TotalPrice.TextToControlDistance = 5;
            // 
            // layoutControlItem_GetWeigth
            // 
            this.layoutControlItem_GetWeigth.Control = this.toggleSwitch_GetWeigth;
            this.layoutControlItem_GetWeigth.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem_GetWeigth.Name = "layoutControlItem_GetWeigth";
            this.layoutControlItem_GetWeigth.Size = new System.Drawing.Size(111, 28);
            this.layoutControlItem_GetWeigth.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GetWeigth.TextVisible = false;
            // 
            // layoutControlItem_DiscountValue
            // 
            this.layoutControlItem_DiscountValue.Control = this.textEdit_DiscountValue;
            this.layoutControlItem_DiscountValue.Location = new System.Drawing.Point(268, 130);
            this.layoutControlItem_DiscountValue.Name = "layoutControlItem_DiscountValue";
            this.layoutControlItem_DiscountValue.Size = new System.Drawing.Size(167, 30);
            this.layoutControlItem_DiscountValue.Text = "تخفیف :";
            this.layoutControlItem_DiscountValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_DiscountValue.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem_DiscountValue.TextToControlDistance = 5;
            // 
            // layoutControlItem_PaarSang
            // 
            this.layoutControlItem_PaarSang.Control = this.gaugeContro_ScaleTARE;
            this.layoutControlItem_PaarSang.CustomizationFormText = "پارسنگ";
            this.layoutControlItem_PaarSang.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_PaarSang.Name = "layoutControlItem_PaarSang";
            this.layoutControlItem_PaarSang.Size = new System.Drawing.Size(274, 85);
            this.layoutControlItem_PaarSang.Text = "پارسنگ";
            this.layoutControlItem_PaarSang.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_PaarSang.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PaarSang.TextToControlDistance = 0;
            this.layoutControlItem_PaarSang.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dropDownButton_ScaleCommand;
            this.layoutControlItem1.Location = new System.Drawing.Point(111, 102);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleLabelItem_WeigthCaption
            // 
            this.simpleLabelItem_WeigthCaption.AllowHotTrack = false;
            this.simpleLabelItem_WeigthCaption.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem_WeigthCaption.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem_WeigthCaption.Location = new System.Drawing.Point(274, 85);
            this.simpleLabelItem_WeigthCaption.Name = "simpleLabelItem_WeigthCaption";
            this.simpleLabelItem_WeigthCaption.Size = new System.Drawing.Size(312, 17);
            this.simpleLabelItem_WeigthCaption.Text = "وزن";
            this.simpleLabelItem_WeigthCaption.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem_WeigthCaption.TextSize = new System.Drawing.Size(16, 13);
            // 
            // simpleLabelItem_TareCaption
            // 
            this.simpleLabelItem_TareCaption.AllowHotTrack = false;
            this.simpleLabelItem_TareCaption.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem_TareCaption.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem_TareCaption.Location = new System.Drawing.Point(111, 85);
            this.simpleLabelItem_TareCaption.Name = "simpleLabelItem_TareCaption";
            this.simpleLabelItem_TareCaption.Size = new System.Drawing.Size(163, 17);
            this.simpleLabelItem_TareCaption.Text = "پارسنگ";
            this.simpleLabelItem_TareCaption.TextSize = new System.Drawing.Size(36, 13);
            // 
            // simpleLabelItem_FixTare
            // 
            this.simpleLabelItem_FixTare.AllowHotTrack = false;
            this.simpleLabelItem_FixTare.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem_FixTare.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem_FixTare.Location = new System.Drawing.Point(0, 85);
            this.simpleLabelItem_FixTare.Name = "simpleLabelItem_FixTare";
            this.simpleLabelItem_FixTare.Size = new System.Drawing.Size(111, 17);
            this.simpleLabelItem_FixTare.Text = "FIX";
            this.simpleLabelItem_FixTare.TextSize = new System.Drawing.Size(36, 13);
            // 
            // timer_GetLiveWeight
            // 
            this.timer_GetLiveWeight.Interval = 330;
            this.timer_GetLiveWeight.Tick += new System.EventHandler(this.timer_GetLiveWeight_Tick);
            // 
            // PosScaleDibalFloatPanel_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_MyForm);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PosScaleDibalFloatPanel_UserControl";
            this.Size = new System.Drawing.Size(606, 180);
            this.Load += new System.EventHandler(this.PosScaleDibalFloatPanel_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_MyForm)).EndInit();
            this.layoutControl_MyForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge_ScaleTARE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent_ScaleTARE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_GetWeigth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge_ScaleValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent_ScaleValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LiveWeigth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TotalPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GetWeigth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DiscountValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PaarSang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_WeigthCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_TareCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem_FixTare)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region Fields

        /// <summary>
        /// Container filled in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch_GetWeigth;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl_LiveWeigth;
        private DevExpress.XtraLayout.LayoutControl layoutControl_MyForm;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LiveWeigth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ProductName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SalePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TotalPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GetWeigth;
        public DevExpress.XtraEditors.TextEdit textEdit_ProductName;
        public DevExpress.XtraEditors.TextEdit textEdit_SalePrice;
        public DevExpress.XtraEditors.TextEdit textEdit_TotalPrice;
        public DevExpress.XtraEditors.TextEdit textEdit_DiscountValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DiscountValue;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_ScaleCommand;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeContro_ScaleTARE;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent_ScaleTARE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PaarSang;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_ZeroTare;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RemoveTare;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TarePlate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ZeroManual;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent_ScaleValue;
        /// <summary>
        /// Public, so code outside this class can read or set the weight text; setting it goes
        /// through the same Changed handler that prices the item.
        /// </summary>
        public DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge_ScaleValue;
        /// <summary>
        /// Public, so polling can also be started or stopped from outside this class, independently
        /// of the toggle switch.
        /// </summary>
        public System.Windows.Forms.Timer timer_GetLiveWeight;
        /// <summary>
        /// Public gauge showing the tare; it is written by the tare commands and by the Load
        /// handler.
        /// </summary>
        public DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge_ScaleTARE;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FixTare;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem_WeigthCaption;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem_TareCaption;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem_FixTare;

        #endregion


    }
}
