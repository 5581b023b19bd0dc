/*
 * Dialog for adding or editing one discount card record of a customer: the card number, a discount
 * percentage, and an active flag with an inactivity reason. The first constructor starts a new
 * record and can fill the card number from a serial card reader. The second loads an existing
 * record into the controls and locks the card number. Clicking the confirm button validates the
 * fields and writes them into CustomerRFID_Data, which the caller reads afterwards. _Error carries
 * the validation outcome to FormClosing, so a failed confirmation keeps the dialog open. Reader
 * access goes through the API class and per-host settings looked up by the lowercased machine
 * name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Columns;
using System.Data;
using Welvevik.MODEL.DA;
using DevExpress.Utils;


namespace Welvevik.WinUI.Forms
{
    public class CustomerRFIDForm : MySimpleBaseFixedForm
    {
        private CustomerRFIDDA m_CustomerRFIDDA;
        /// <summary>
        /// Result object the caller reads after the dialog closes. In edit mode it is the same
        /// instance passed to the constructor and is updated in place; in new mode the confirm
        /// handler replaces it with a fresh instance.
        /// </summary>
        public Welvevik.MODEL.DATA.CustomerRFIDDATA CustomerRFID_Data;
        /// <summary>
        /// Set by the confirm handler when a field fails validation; FormClosing reads it and then
        /// resets it.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True only for the single-argument constructor; selects whether confirming builds a new
        /// record or updates the loaded one.
        /// </summary>
        private bool NewMode;
        private CommonDA m_CommonDA;
        private CustomerData _Mycustomer;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerName;
        private DevExpress.XtraEditors.TextEdit textEdit_RFID;
        private DevExpress.XtraEditors.LabelControl labelControl_RFID;
        private DevExpress.XtraEditors.TextEdit textEdit_PercentDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl_DarsadTakhfif;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.TextEdit textEdit_InActiveReason;
        private DevExpress.XtraEditors.LabelControl labelControl_InActiveReason;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ReadRFIDCard;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// New-card mode: the record will be created active, so the active checkbox and the
        /// inactivity reason controls are hidden, and focus goes to the card number.
        /// </summary>
        public CustomerRFIDForm(CustomerData _theCust)
        {
            InitializeComponent();
            _Mycustomer = _theCust;
            NewMode = true;
            CustomerRFID_Data = new Welvevik.MODEL.DATA.CustomerRFIDDATA();
            m_CustomerRFIDDA = new Welvevik.MODEL.DA.CustomerRFIDDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();


            this.Text = "معرفی کارت تخفیف";

            textEdit_CustomerName.Text = _Mycustomer.FullName;


            checkEdit_IsActive.Checked = true;
            checkEdit_IsActive.Visible = false;
            textEdit_InActiveReason.Visible = false;
            labelControl_InActiveReason.Visible = false;
            textEdit_RFID.Select();
        }
        /// <summary>
        /// Edit mode: the card number is shown but cannot be changed, and the reader button is
        /// hidden and disabled, so only the percentage, active flag and reason can be edited.
        /// </summary>
        public CustomerRFIDForm(CustomerData _theCust, CustomerRFIDDATA myCustomerRFID)
        {
            InitializeComponent();
            NewMode = false;
            m_CustomerRFIDDA = new Welvevik.MODEL.DA.CustomerRFIDDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            _Mycustomer = _theCust;
            simpleButton_ReadRFIDCard.Visible = false;
            simpleButton_ReadRFIDCard.Enabled = false;
            CustomerRFID_Data = myCustomerRFID;
            this.Text = "اصلاح کارت تخفیف";
            // FillForm runs after the data-access objects are created because it calls m_CommonDA.
            // Setting the checkbox inside it fires CheckedChanged, which hides the reason controls
            // for an active card.
            FillForm(CustomerRFID_Data);
            textEdit_RFID.ReadOnly = true;
            textEdit_RFID.Enabled = false;
            if (checkEdit_IsActive.Checked)
            {
                textEdit_InActiveReason.Visible = false;
                textEdit_InActiveReason.Visible = false;
            }
            textEdit_PercentDiscount.Select();
        }
        /// <summary>
        /// Copies a stored record into the controls. The percentage is passed through
        /// FixedMyNumber, the same formatting the Validated handler applies to typed input.
        /// </summary>
        private void FillForm(CustomerRFIDDATA myCustomerRFID)
        {
            textEdit_RFID.ReadOnly = true;
            textEdit_RFID.Enabled = false;
            textEdit_CustomerName.Text = _Mycustomer.FullName;
            textEdit_RFID.Text = myCustomerRFID.RFID.ToString();
            textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(myCustomerRFID.TakhfifPersent.ToString());
            checkEdit_IsActive.Checked = myCustomerRFID.IsActive;
            textEdit_InActiveReason.Text = myCustomerRFID.InActiveReason;
        }

        private void CustomerRFIDForm_Load(object sender, System.EventArgs e)
        {
            // The reader button stays visible only when SplashForm._Kit contains
            // "CheckMaiferLicense".
            if (SplashForm._Kit.IndexOf("CheckMaiferLicense") < 0)
            {
                simpleButton_ReadRFIDCard.Visible = false;
            }
            // TopMost is set only when "TopMost" is found at an index above zero, using an ordinal
            // comparison.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {

            // Reset first, so an earlier failed attempt doesn't block closing once the fields are
            // valid.
            _Error = false;

            if (textEdit_RFID.Text.Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_RFID, "لطفا شماره کارت تخفیف را وارد کنید");
            }




            // A blank or zero percentage is rejected. Any '/' characters are replaced with '.'
            // before the text is converted.
            if (textEdit_PercentDiscount.Text.Trim() != "")
            {
                if (Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.')) == 0)
                {
                    _Error = true;
                    dxErrorProvider1.SetError(textEdit_PercentDiscount, "لطفا درصد تخفیف را وارد کنید");
                }
            }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_PercentDiscount, "لطفا درصد تخفیف را وارد کنید");
            }



            // Nothing is written to CustomerRFID_Data unless both checks passed.
            if (!_Error)
            {
                if (NewMode)
                {
                    // A new record always starts active. Its define date is the current time
                    // converted to a Shamsi string and back through ShamsiToMiladi, and the
                    // defining user is the current home-page user.
                    CustomerRFID_Data = new Welvevik.MODEL.DATA.CustomerRFIDDATA();
                    CustomerRFID_Data.RFID = Convert.ToString(textEdit_RFID.Text.Trim());
                    CustomerRFID_Data.CustomerId = _Mycustomer.CustomerId;
                    CustomerRFID_Data.TakhfifPersent = Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.'));
                    CustomerRFID_Data.IsActive = true;
                    System.DateTime dateTime1 = System.DateTime.Now;
                    string shamsi1 = m_CommonDA.MiladiToShamsi(dateTime1);
                    CustomerRFID_Data.DefineDate = m_CommonDA.ShamsiToMiladi(shamsi1);
                    CustomerRFID_Data.DefineUserId = HomePageForm.CurrentUser_Data.UserId;
                    CustomerRFID_Data.InActiveReason = textEdit_InActiveReason.Text.Trim();
                }
                else
                {
                    // Updates the existing instance in place, taking the active flag from the
                    // checkbox. DefineDate and DefineUserId keep the values they were loaded with.
                    CustomerRFID_Data.RFID = Convert.ToString(textEdit_RFID.Text.Trim());
                    CustomerRFID_Data.CustomerId = _Mycustomer.CustomerId;
                    CustomerRFID_Data.TakhfifPersent = Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.'));
                    CustomerRFID_Data.IsActive = checkEdit_IsActive.Checked;
                    System.DateTime dateTime1 = System.DateTime.Now;
                    string shamsi = m_CommonDA.MiladiToShamsi(dateTime1);
                    CustomerRFID_Data.InActiveReason = textEdit_InActiveReason.Text.Trim();
                }

            }
        }

        private void textEdit_PercentDiscount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only '.', characters Char.IsNumber accepts, and backspace (code 8) reach the editor;
            // every other key press is swallowed.
            if ((e.KeyChar != '.') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when focus leaves the percentage field. A blank field becomes "0", and anything
        /// above 100 is clamped, e.g. "150" becomes "100". If the text can't be converted, the
        /// message is shown and cancelling keeps focus in the field.
        /// </summary>
        private void textEdit_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            if (textEdit_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    if (Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.')) > 100)
                    {
                        textEdit_PercentDiscount.Text = "100";
                    }
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_PercentDiscount.Text = "0";
            }
        }

        /// <summary>
        /// Runs only when Validating didn't cancel, so the text here is either "0" or convertible
        /// input, which FixedMyNumber then reformats.
        /// </summary>
        private void textEdit_PercentDiscount_Validated(object sender, System.EventArgs e)
        {
            textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textEdit_PercentDiscount.Text);

        }

        /// <summary>
        /// Clears _Error so FormClosing lets the dialog close after cancelling.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, System.EventArgs e)
        {
            _Error = false;
        }

        private void CustomerRFIDForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close only when the last confirm attempt failed. Resetting afterwards
            // keeps a stale result from blocking the next close.
            e.Cancel = _Error;
            _Error = false;
        }

        /// <summary>
        /// Shows the inactivity reason controls only while the card is marked inactive.
        /// </summary>
        private void checkEdit_IsActive_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_IsActive.Checked)
            {
                labelControl_InActiveReason.Visible = false;
                textEdit_InActiveReason.Visible = false;
            }
            else
            {
                labelControl_InActiveReason.Visible = true;
                textEdit_InActiveReason.Visible = true;
            }
        }

        /// <summary>
        /// Reads the card serial through the reader on the port configured for this host and
        /// returns it as a decimal string. It returns an empty string when no card answers or an
        /// exception occurs.
        /// </summary>
        private string _GetMaiferId()
        {
            string result = "";
            Byte[] pTagType = new Byte[3];
            Byte[] pSnr = new Byte[5];
            try
            {
                int st;
                st = API.MF_InitComm(m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName"), 9600);
                API.MF_Halt(0);
                API.MF_Request(0, 0, ref pTagType[0]);
                string tagType = "";
                // Each of the three type bytes is appended as decimal text. "000" therefore
                // results only when all three bytes are zero, which is treated as no card present
                // and skips the read.
                for (int i = 0; i <= 2; i++)
                {
                    tagType = tagType + System.Convert.ToString(pTagType[i]);
                }
                if (tagType != "000")
                {
                    tagType = "";
                    API.MF_Anticoll(0, ref pSnr[0]);
                    API.MF_ControlBuzzer(0, 10);
                    API.MF_ControlLED(0, 1, 0);
                    string serialHex = "";
                    // The first four serial bytes become two-digit uppercase hex; for example,
                    // bytes 0A 1B 2C 00 give "0A1B2C00".
                    for (int i = 0; i < 4; i++)
                    {
                        int snr = int.Parse(pSnr[i].ToString());
                        string snr1 = snr.ToString("x").ToUpper();
                        if (snr1.Length == 1)
                        {
                            snr1 = "0" + snr1;

                        }
                        serialHex = serialHex + snr1;
                    }
                    string reversedHex = "";
                    // Byte pairs are taken from the end, reversing the byte order: "0A1B2C00"
                    // becomes "002C1B0A", which parses as 2890506.
                    for (int i1 = serialHex.Length; i1 > 0; i1 = i1 - 2)
                    {
                        reversedHex = reversedHex + serialHex.Substring(i1 - 2, 2);
                    }
                    Int64 serialNumber = System.Convert.ToInt64(reversedHex, 16);
                    result = serialNumber.ToString();
                    // One '0' is prepended for each leading zero character of the reversed hex
                    // string, so "002C1B0A" yields "002890506". The zeros counted are hex digits,
                    // not decimal ones.
                    for (int i2 = 0; i2 < reversedHex.Length; i2++)
                    {
                        if (reversedHex.Substring(i2, 1) == "0")
                        {
                            result = "0" + result;
                        }
                        else
                        {
                            break;
                        }
                    }

                    API.MF_ControlLED(0, 0, 0);
                }
                API.MF_ExitComm();
            }
            catch (System.Exception ex)
            {
                // On failure the LED is set and the message is shown, and the caller receives an
                // empty string.
                API.MF_ControlLED(0, 0, 1);
                result = "";
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Returns true only when the port opens (MF_InitComm returns 0) and
        /// RFIDManagement.NewRead, called with SecNrKeyA (5), returns a non-empty value equal to
        /// SplashForm._Serial. Every other outcome shows a message and returns false.
        /// </summary>
        private bool _CheckMaiferLicense()
        {
            short SecNrKeyA = 5;
            bool result = false;
            Byte[] pTagType = new Byte[3];
            Byte[] pSnr = new Byte[5];
            Byte[] pTagType1 = new Byte[3];
            Byte[] pSnr1 = new Byte[5];
            try
            {
                int i;
                i = API.MF_InitComm(m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName"), 9600);
                API.MF_Halt(0);
                // Each branch below calls MF_ExitComm itself before showing its message, so the
                // port is released on every path that doesn't throw.
                if (i == 0)
                {
                    RFIDManagement sdsd = new RFIDManagement();
                    string theCardId1 = sdsd.NewRead(SecNrKeyA);
                    if (theCardId1 != "")
                    {
                        if (theCardId1 == SplashForm._Serial)
                        {
                            result = true;
                            API.MF_ControlBuzzer(0, 10);
                            API.MF_ControlLED(0, 0, 0);
                            API.MF_ExitComm();
                        }
                        else
                        {
                            API.MF_ControlBuzzer(0, 10);
                            API.MF_ControlLED(0, 0, 1);
                            API.MF_ExitComm();
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کارت متعلق به این سریال نیست");
                        }
                    }
                    else
                    {
                        API.MF_ControlBuzzer(0, 10);
                        API.MF_ControlLED(0, 0, 1);
                        API.MF_ExitComm();
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کارت شناسایی نشد");
                    }
                }
                else
                {
                    API.MF_ExitComm();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "ارتباط با پورت مقدور نمی باشد");
                }
            }
            catch (System.Exception ex)
            {
                API.MF_ControlLED(0, 0, 1);
                result = false;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Fills the card number field only when this host's RFIDCardHasPort setting is true and
        /// the license check passes. A read that finds no card writes an empty string into the
        /// field. Focus then moves to the percentage.
        /// </summary>
        private void ReadRFIDCard()
        {


            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RFIDCardHasPort"))
            {
                if (_CheckMaiferLicense())
                {
                    textEdit_RFID.Text = _GetMaiferId();
                    textEdit_PercentDiscount.Select();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی " + "\n\n" + "تنظیمات مربوط به کارت را انجام دهید");
            }
        }

        private void simpleButton_ReadRFIDCard_Click(object sender, System.EventArgs e)
        {
            ReadRFIDCard();
        }

        private void panelControl_Bottom_Paint(object sender, PaintEventArgs e)
        {

        }

        #region

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns dxErrorProvider1, which InitializeComponent creates with it as
            // container, so disposing components also releases the error provider.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerRFIDForm));
            this.textEdit_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RFID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RFID = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PercentDiscount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DarsadTakhfif = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_InActiveReason = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InActiveReason = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ReadRFIDCard = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InActiveReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 145);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(550, 53);
            this.panelControl_Bottom.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl_Bottom_Paint);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // textEdit_CustomerName
            // 
            this.textEdit_CustomerName.Location = new System.Drawing.Point(48, 25);
            this.textEdit_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerName.Name = "textEdit_CustomerName";
            this.textEdit_CustomerName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerName.Properties.MaxLength = 255;
            this.textEdit_CustomerName.Properties.ReadOnly = true;
            this.textEdit_CustomerName.Size = new System.Drawing.Size(383, 20);
            this.textEdit_CustomerName.TabIndex = 15;
            // 
            // labelControl_CustomerName
            // 
            this.labelControl_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerName.Location = new System.Drawing.Point(436, 27);
            this.labelControl_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerName.Name = "labelControl_CustomerName";
            this.labelControl_CustomerName.Size = new System.Drawing.Size(63, 13);
            this.labelControl_CustomerName.TabIndex = 14;
            this.labelControl_CustomerName.Text = "طرف حساب :";
            // 
            // textEdit_RFID
            // 
            this.textEdit_RFID.EditValue = "";
            this.textEdit_RFID.Location = new System.Drawing.Point(265, 51);
            this.textEdit_RFID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RFID.Name = "textEdit_RFID";
            this.textEdit_RFID.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RFID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RFID.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RFID.Properties.MaxLength = 20;
            this.textEdit_RFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RFID.Size = new System.Drawing.Size(166, 20);
            this.textEdit_RFID.TabIndex = 17;
            // 
            // labelControl_RFID
            // 
            this.labelControl_RFID.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RFID.Appearance.Options.UseFont = true;
            this.labelControl_RFID.Location = new System.Drawing.Point(436, 54);
            this.labelControl_RFID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RFID.Name = "labelControl_RFID";
            this.labelControl_RFID.Size = new System.Drawing.Size(61, 13);
            this.labelControl_RFID.TabIndex = 16;
            this.labelControl_RFID.Text = "کارت تخفیف :";
            // 
            // textEdit_PercentDiscount
            // 
            this.textEdit_PercentDiscount.EditValue = "0";
            this.textEdit_PercentDiscount.Location = new System.Drawing.Point(387, 74);
            this.textEdit_PercentDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDiscount.Name = "textEdit_PercentDiscount";
            this.textEdit_PercentDiscount.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PercentDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_PercentDiscount.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PercentDiscount.Properties.MaxLength = 5;
            this.textEdit_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDiscount.Size = new System.Drawing.Size(45, 20);
            this.textEdit_PercentDiscount.TabIndex = 20;
            this.textEdit_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PercentDiscount_KeyPress);
            this.textEdit_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_PercentDiscount_Validating);
            this.textEdit_PercentDiscount.Validated += new System.EventHandler(this.textEdit_PercentDiscount_Validated);
            // 
            // labelControl_DarsadTakhfif
            // 
            this.labelControl_DarsadTakhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DarsadTakhfif.Appearance.Options.UseFont = true;
            this.labelControl_DarsadTakhfif.Location = new System.Drawing.Point(436, 76);
            this.labelControl_DarsadTakhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DarsadTakhfif.Name = "labelControl_DarsadTakhfif";
            this.labelControl_DarsadTakhfif.Size = new System.Drawing.Size(64, 13);
            this.labelControl_DarsadTakhfif.TabIndex = 19;
            this.labelControl_DarsadTakhfif.Text = "درصد تخفیف :";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(367, 98);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(64, 19);
            this.checkEdit_IsActive.TabIndex = 21;
            this.checkEdit_IsActive.CheckedChanged += new System.EventHandler(this.checkEdit_IsActive_CheckedChanged);
            // 
            // textEdit_InActiveReason
            // 
            this.textEdit_InActiveReason.Location = new System.Drawing.Point(48, 119);
            this.textEdit_InActiveReason.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InActiveReason.Name = "textEdit_InActiveReason";
            this.textEdit_InActiveReason.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InActiveReason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_InActiveReason.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InActiveReason.Properties.MaxLength = 150;
            this.textEdit_InActiveReason.Properties.ReadOnly = false;
            this.textEdit_InActiveReason.Size = new System.Drawing.Size(383, 20);
            this.textEdit_InActiveReason.TabIndex = 23;
            // 
            // labelControl_InActiveReason
            // 
            this.labelControl_InActiveReason.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InActiveReason.Appearance.Options.UseFont = true;
            this.labelControl_InActiveReason.Location = new System.Drawing.Point(436, 120);
            this.labelControl_InActiveReason.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InActiveReason.Name = "labelControl_InActiveReason";
            this.labelControl_InActiveReason.Size = new System.Drawing.Size(102, 13);
            this.labelControl_InActiveReason.TabIndex = 22;
            this.labelControl_InActiveReason.Text = "علت غیر فعال سازی :";
            // 
            // simpleButton_ReadRFIDCard
            // 
            this.simpleButton_ReadRFIDCard.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ReadRFIDCard.Appearance.Options.UseFont = true;
            this.simpleButton_ReadRFIDCard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ReadRFIDCard.ImageOptions.Image")));
            this.simpleButton_ReadRFIDCard.Location = new System.Drawing.Point(90, 48);
            this.simpleButton_ReadRFIDCard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ReadRFIDCard.Name = "simpleButton_ReadRFIDCard";
            this.simpleButton_ReadRFIDCard.Size = new System.Drawing.Size(170, 25);
            this.simpleButton_ReadRFIDCard.TabIndex = 59;
            this.simpleButton_ReadRFIDCard.Text = "خواندن کارت";
            this.simpleButton_ReadRFIDCard.Click += new System.EventHandler(this.simpleButton_ReadRFIDCard_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // CustomerRFIDForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 198);
            this.Controls.Add(this.simpleButton_ReadRFIDCard);
            this.Controls.Add(this.textEdit_InActiveReason);
            this.Controls.Add(this.labelControl_InActiveReason);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.textEdit_PercentDiscount);
            this.Controls.Add(this.labelControl_DarsadTakhfif);
            this.Controls.Add(this.textEdit_RFID);
            this.Controls.Add(this.labelControl_RFID);
            this.Controls.Add(this.textEdit_CustomerName);
            this.Controls.Add(this.labelControl_CustomerName);
            this.Name = "CustomerRFIDForm";
            this.Text = "CustomerRFIDForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerRFIDForm_FormClosing);
            this.Load += new System.EventHandler(this.CustomerRFIDForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerName, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerName, 0);
            this.Controls.SetChildIndex(this.labelControl_RFID, 0);
            this.Controls.SetChildIndex(this.textEdit_RFID, 0);
            this.Controls.SetChildIndex(this.labelControl_DarsadTakhfif, 0);
            this.Controls.SetChildIndex(this.textEdit_PercentDiscount, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsActive, 0);
            this.Controls.SetChildIndex(this.labelControl_InActiveReason, 0);
            this.Controls.SetChildIndex(this.textEdit_InActiveReason, 0);
            this.Controls.SetChildIndex(this.simpleButton_ReadRFIDCard, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InActiveReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
