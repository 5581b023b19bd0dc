/*
 * Edits the caller-ID serial port settings for the current machine, storing each value under the
 * machine's host name, trimmed and lower-cased, through m_MyPcDefaultDA. Load first fills the port
 * list from the serial ports present on the machine. It then reads the two flags and the port
 * settings from the store. After that, every checkbox or combo change writes straight back under
 * the same host key. The port group is enabled only when caller ID is on and the DLL option is
 * off, and turning caller ID off also clears the DLL option.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.UsControl
{
    public class CallerId_UserControl : Welvevik.WinUI.Forms.UsControl.myBaseUserControl
    {
        public Welvevik.MODEL.DATA.CallerIdDATA CallerId_Data;
        /// <summary>
        /// Every read and write passes the host name and a setting key, so each machine keeps its
        /// own settings.
        /// </summary>
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_CallerId;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Default;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_PortName;
        private DevExpress.XtraEditors.TextEdit textEdit_DisplayCustomerEnd;
        private DevExpress.XtraEditors.LabelControl labelControl_Stopbits;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Stopbits;
        private DevExpress.XtraEditors.LabelControl labelControl_Parity;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Parity;
        private DevExpress.XtraEditors.LabelControl labelControl_Databits;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Databits;
        private DevExpress.XtraEditors.LabelControl labelControl_BoudRate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_BoudRate;
        private DevExpress.XtraEditors.LabelControl labelControl_PortName;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CallerId;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UsePosCallerIdDLL;

        public CallerId_UserControl()
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            CallerId_Data = new MODEL.DATA.CallerIdDATA();
        }

        /// <summary>
        /// The change handlers are already wired by InitializeComponent. So each assignment here
        /// that changes a value raises its handler, which writes the same value back to the store.
        /// </summary>
        private void CallerId_UserControl_Load(object sender, EventArgs e)
        {
            //اضافه کردن پورت هایی که به این سیستم وصل شده است
            string[] AllPort = System.IO.Ports.SerialPort.GetPortNames();
            for (int i = 0; i < AllPort.Length; i++)
            {
                comboBoxEdit_PortName.Properties.Items.Add(AllPort[i].ToUpper());
            }

            checkEdit_CallerId.Checked = (bool)m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCallerid");
            checkEdit_UsePosCallerIdDLL.Checked = (bool)m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL");

            // The port is restored by name. The other four settings are restored as list
            // positions.
            comboBoxEdit_PortName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CallerIdPortName");
            // A stored value is an item position, not a rate. For example, 5 selects "9600" in the
            // list built in InitializeComponent.
            comboBoxEdit_BoudRate.SelectedIndex = (int)m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate");
            comboBoxEdit_Databits.SelectedIndex = (int)m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits");
            comboBoxEdit_Parity.SelectedIndex = (int)m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdParity");
            comboBoxEdit_Stopbits.SelectedIndex = (int)m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits");

            // Only Entered is touched here; it becomes true once Load has read the stored
            // settings.
            CallerId_Data.Entered = true;

            groupControl_CallerId.Enabled = checkEdit_CallerId.Checked;

            // A machine with caller ID off cannot keep the DLL option on. The assignment goes
            // through that checkbox's handler, so false is also stored.
            if (!checkEdit_CallerId.Checked)
            {
                checkEdit_UsePosCallerIdDLL.Checked = false;
            }

            checkEdit_UsePosCallerIdDLL.Visible = checkEdit_CallerId.Checked;

            // This final decision overrides the enable state set above: the DLL option disables
            // the group even when caller ID is on.
            if (checkEdit_UsePosCallerIdDLL.Checked)
            {
                groupControl_CallerId.Enabled = false;
            }
            else
            {
                if (checkEdit_CallerId.Checked)
                {
                    groupControl_CallerId.Enabled = true;
                }
                else
                {
                    groupControl_CallerId.Enabled = false;
                }
            }
        }

        private void checkEdit_CallerId_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "UseCallerid", checkEdit_CallerId.Checked);

            groupControl_CallerId.Enabled = checkEdit_CallerId.Checked;
            checkEdit_UsePosCallerIdDLL.Visible = checkEdit_CallerId.Checked;

            // Clearing the DLL box raises its own handler, which stores false and recomputes the
            // group's enable state.
            if (!checkEdit_CallerId.Checked)
            {
                checkEdit_UsePosCallerIdDLL.Checked = false;
            }
        }

        /// <summary>
        /// Tries the second listed port and falls back to the first if that assignment throws. The
        /// exception text is shown only when both assignments fail. Each assignment below is stored
        /// through its handler: baud 2 is "1200", data bits 3 is "8", parity 2 is "None", and stop
        /// bits 0 is "1".
        /// </summary>
        private void simpleButton_Default_Click(object sender, EventArgs e)
        {
            try
            {
                comboBoxEdit_PortName.SelectedIndex = 1;
            }
            catch (Exception)
            {
                try
                {
                    comboBoxEdit_PortName.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }

            comboBoxEdit_BoudRate.SelectedIndex = 2;
            comboBoxEdit_Databits.SelectedIndex = 3;
            comboBoxEdit_Parity.SelectedIndex = 2;
            comboBoxEdit_Stopbits.SelectedIndex = 0;


            // Tells the user to apply the same settings to the port in Device Manager, with flow
            // control set to None.
            XtraMessageBox.Show("گاربر گرامی : \n\n" +
    "لطفا از طریق Device Manager در زیر مجموعه Ports روی پورت نصب شده مربوط \n" +
    "به Caller Id بروید از طریق Properties به سربرگ Port Setting رفته و تنظیمات \n" +
    "پیش فرض فوق را برای آن تنظیم نمایید.  \n" + "\n"
    + "گزینه Folw Control را روی None تنظیم نمایید." + "\n\n", " ",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1);

        }

        private void comboBoxEdit_PortName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the visible port name, not its position, so the choice does not depend on
            // which ports are listed.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "CallerIdPortName", comboBoxEdit_PortName.Text);
        }

        private void comboBoxEdit_BoudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list position, so the stored number only means a rate together with the
            // item order in InitializeComponent.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate", comboBoxEdit_BoudRate.SelectedIndex);
        }

        private void comboBoxEdit_Databits_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits", comboBoxEdit_Databits.SelectedIndex);
        }

        private void comboBoxEdit_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "CallerIdParity", comboBoxEdit_Parity.SelectedIndex);
        }

        private void comboBoxEdit_Stopbits_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits", comboBoxEdit_Stopbits.SelectedIndex);
        }

        private void checkEdit_UsePosCallerIdDLL_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the flag, then applies the same enable rule that Load uses.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL", checkEdit_UsePosCallerIdDLL.Checked);

            if (checkEdit_UsePosCallerIdDLL.Checked)
            {
                groupControl_CallerId.Enabled = false;
            }
            else
            {
                if (checkEdit_CallerId.Checked)
                {
                    groupControl_CallerId.Enabled = true;
                }
                else
                {
                    groupControl_CallerId.Enabled = false;
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the items in the combo lists is part of the stored format. Inserting or
        /// reordering items changes what previously stored positions select.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CallerId_UserControl));
            this.groupControl_CallerId = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Default = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit_PortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_DisplayCustomerEnd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Stopbits = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Stopbits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Parity = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Parity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Databits = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Databits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_BoudRate = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_BoudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_PortName = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_CallerId = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UsePosCallerIdDLL = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CallerId)).BeginInit();
            this.groupControl_CallerId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DisplayCustomerEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Stopbits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Parity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Databits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BoudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CallerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UsePosCallerIdDLL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_CallerId
            // 
            this.groupControl_CallerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_CallerId.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CallerId.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CallerId.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CallerId.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CallerId.Controls.Add(this.simpleButton_Default);
            this.groupControl_CallerId.Controls.Add(this.comboBoxEdit_PortName);
            this.groupControl_CallerId.Controls.Add(this.textEdit_DisplayCustomerEnd);
            this.groupControl_CallerId.Controls.Add(this.labelControl_Stopbits);
            this.groupControl_CallerId.Controls.Add(this.comboBoxEdit_Stopbits);
            this.groupControl_CallerId.Controls.Add(this.labelControl_Parity);
            this.groupControl_CallerId.Controls.Add(this.comboBoxEdit_Parity);
            this.groupControl_CallerId.Controls.Add(this.labelControl_Databits);
            this.groupControl_CallerId.Controls.Add(this.comboBoxEdit_Databits);
            this.groupControl_CallerId.Controls.Add(this.labelControl_BoudRate);
            this.groupControl_CallerId.Controls.Add(this.comboBoxEdit_BoudRate);
            this.groupControl_CallerId.Controls.Add(this.labelControl_PortName);
            this.groupControl_CallerId.Location = new System.Drawing.Point(166, 31);
            this.groupControl_CallerId.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_CallerId.Name = "groupControl_CallerId";
            this.groupControl_CallerId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_CallerId.Size = new System.Drawing.Size(278, 204);
            this.groupControl_CallerId.TabIndex = 84;
            this.groupControl_CallerId.Text = "تنظیمات پورت کالر آی دی";
            // 
            // simpleButton_Default
            // 
            this.simpleButton_Default.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Default.Appearance.Options.UseFont = true;
            this.simpleButton_Default.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Default.ImageOptions.Image")));
            this.simpleButton_Default.Location = new System.Drawing.Point(7, 168);
            this.simpleButton_Default.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Default.Name = "simpleButton_Default";
            this.simpleButton_Default.Size = new System.Drawing.Size(175, 29);
            this.simpleButton_Default.TabIndex = 99;
            this.simpleButton_Default.Text = "برگشت به پیش فرض";
            this.simpleButton_Default.Click += new System.EventHandler(this.simpleButton_Default_Click);
            // 
            // comboBoxEdit_PortName
            // 
            this.comboBoxEdit_PortName.Location = new System.Drawing.Point(7, 21);
            this.comboBoxEdit_PortName.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_PortName.Name = "comboBoxEdit_PortName";
            this.comboBoxEdit_PortName.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_PortName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_PortName.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_PortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_PortName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_PortName.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_PortName.TabIndex = 98;
            this.comboBoxEdit_PortName.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_PortName.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_PortName_SelectedIndexChanged);
            // 
            // textEdit_DisplayCustomerEnd
            // 
            this.textEdit_DisplayCustomerEnd.EditValue = "InputFormat = L1PhoneNumber@";
            this.textEdit_DisplayCustomerEnd.Location = new System.Drawing.Point(7, 129);
            this.textEdit_DisplayCustomerEnd.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_DisplayCustomerEnd.Name = "textEdit_DisplayCustomerEnd";
            this.textEdit_DisplayCustomerEnd.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DisplayCustomerEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DisplayCustomerEnd.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DisplayCustomerEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_DisplayCustomerEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_DisplayCustomerEnd.Properties.MaxLength = 20;
            this.textEdit_DisplayCustomerEnd.Properties.ReadOnly = true;
            this.textEdit_DisplayCustomerEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DisplayCustomerEnd.Size = new System.Drawing.Size(267, 20);
            this.textEdit_DisplayCustomerEnd.TabIndex = 97;
            // 
            // labelControl_Stopbits
            // 
            this.labelControl_Stopbits.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Stopbits.Appearance.Options.UseFont = true;
            this.labelControl_Stopbits.Location = new System.Drawing.Point(186, 110);
            this.labelControl_Stopbits.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Stopbits.Name = "labelControl_Stopbits";
            this.labelControl_Stopbits.Size = new System.Drawing.Size(49, 13);
            this.labelControl_Stopbits.TabIndex = 93;
            this.labelControl_Stopbits.Text = "Stop bits :";
            // 
            // comboBoxEdit_Stopbits
            // 
            this.comboBoxEdit_Stopbits.Location = new System.Drawing.Point(7, 108);
            this.comboBoxEdit_Stopbits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_Stopbits.Name = "comboBoxEdit_Stopbits";
            this.comboBoxEdit_Stopbits.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Stopbits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_Stopbits.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Stopbits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Stopbits.Properties.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.comboBoxEdit_Stopbits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Stopbits.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_Stopbits.TabIndex = 92;
            this.comboBoxEdit_Stopbits.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_Stopbits.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Stopbits_SelectedIndexChanged);
            // 
            // labelControl_Parity
            // 
            this.labelControl_Parity.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Parity.Appearance.Options.UseFont = true;
            this.labelControl_Parity.Location = new System.Drawing.Point(186, 89);
            this.labelControl_Parity.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Parity.Name = "labelControl_Parity";
            this.labelControl_Parity.Size = new System.Drawing.Size(35, 13);
            this.labelControl_Parity.TabIndex = 91;
            this.labelControl_Parity.Text = "Parity :";
            // 
            // comboBoxEdit_Parity
            // 
            this.comboBoxEdit_Parity.Location = new System.Drawing.Point(7, 86);
            this.comboBoxEdit_Parity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_Parity.Name = "comboBoxEdit_Parity";
            this.comboBoxEdit_Parity.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Parity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_Parity.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Parity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Parity.Properties.Items.AddRange(new object[] {
            "Even",
            "Odd",
            "None",
            "Mark",
            "Space"});
            this.comboBoxEdit_Parity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Parity.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_Parity.TabIndex = 90;
            this.comboBoxEdit_Parity.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_Parity.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Parity_SelectedIndexChanged);
            // 
            // labelControl_Databits
            // 
            this.labelControl_Databits.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Databits.Appearance.Options.UseFont = true;
            this.labelControl_Databits.Location = new System.Drawing.Point(186, 67);
            this.labelControl_Databits.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Databits.Name = "labelControl_Databits";
            this.labelControl_Databits.Size = new System.Drawing.Size(50, 13);
            this.labelControl_Databits.TabIndex = 89;
            this.labelControl_Databits.Text = "Data bits :";
            // 
            // comboBoxEdit_Databits
            // 
            this.comboBoxEdit_Databits.Location = new System.Drawing.Point(7, 65);
            this.comboBoxEdit_Databits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_Databits.Name = "comboBoxEdit_Databits";
            this.comboBoxEdit_Databits.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Databits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_Databits.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Databits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Databits.Properties.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxEdit_Databits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Databits.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_Databits.TabIndex = 88;
            this.comboBoxEdit_Databits.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_Databits.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Databits_SelectedIndexChanged);
            // 
            // labelControl_BoudRate
            // 
            this.labelControl_BoudRate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BoudRate.Appearance.Options.UseFont = true;
            this.labelControl_BoudRate.Location = new System.Drawing.Point(186, 44);
            this.labelControl_BoudRate.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BoudRate.Name = "labelControl_BoudRate";
            this.labelControl_BoudRate.Size = new System.Drawing.Size(54, 13);
            this.labelControl_BoudRate.TabIndex = 87;
            this.labelControl_BoudRate.Text = "BoudRate :";
            // 
            // comboBoxEdit_BoudRate
            // 
            this.comboBoxEdit_BoudRate.Location = new System.Drawing.Point(7, 42);
            this.comboBoxEdit_BoudRate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_BoudRate.Name = "comboBoxEdit_BoudRate";
            this.comboBoxEdit_BoudRate.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_BoudRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_BoudRate.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_BoudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_BoudRate.Properties.Items.AddRange(new object[] {
            "110",
            "300",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBoxEdit_BoudRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_BoudRate.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_BoudRate.TabIndex = 86;
            this.comboBoxEdit_BoudRate.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_BoudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_BoudRate_SelectedIndexChanged);
            // 
            // labelControl_PortName
            // 
            this.labelControl_PortName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PortName.Appearance.Options.UseFont = true;
            this.labelControl_PortName.Location = new System.Drawing.Point(186, 23);
            this.labelControl_PortName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PortName.Name = "labelControl_PortName";
            this.labelControl_PortName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_PortName.TabIndex = 85;
            this.labelControl_PortName.Text = "Port Name :";
            // 
            // checkEdit_CallerId
            // 
            this.checkEdit_CallerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_CallerId.Location = new System.Drawing.Point(354, 8);
            this.checkEdit_CallerId.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_CallerId.Name = "checkEdit_CallerId";
            this.checkEdit_CallerId.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CallerId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CallerId.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CallerId.Properties.AutoWidth = true;
            this.checkEdit_CallerId.Properties.Caption = "امکان Caller Id";
            this.checkEdit_CallerId.Size = new System.Drawing.Size(90, 19);
            this.checkEdit_CallerId.TabIndex = 83;
            this.checkEdit_CallerId.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_CallerId.CheckedChanged += new System.EventHandler(this.checkEdit_CallerId_CheckedChanged);
            // 
            // checkEdit_UsePosCallerIdDLL
            // 
            this.checkEdit_UsePosCallerIdDLL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UsePosCallerIdDLL.Location = new System.Drawing.Point(172, 8);
            this.checkEdit_UsePosCallerIdDLL.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UsePosCallerIdDLL.Name = "checkEdit_UsePosCallerIdDLL";
            this.checkEdit_UsePosCallerIdDLL.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UsePosCallerIdDLL.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UsePosCallerIdDLL.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UsePosCallerIdDLL.Properties.AutoWidth = true;
            this.checkEdit_UsePosCallerIdDLL.Properties.Caption = "استفاده از PosCallerIdDLL";
            this.checkEdit_UsePosCallerIdDLL.Size = new System.Drawing.Size(143, 19);
            this.checkEdit_UsePosCallerIdDLL.TabIndex = 85;
            this.checkEdit_UsePosCallerIdDLL.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UsePosCallerIdDLL.CheckedChanged += new System.EventHandler(this.checkEdit_UsePosCallerIdDLL_CheckedChanged);
            // 
            // CallerId_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit_UsePosCallerIdDLL);
            this.Controls.Add(this.groupControl_CallerId);
            this.Controls.Add(this.checkEdit_CallerId);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "CallerId_UserControl";
            this.Size = new System.Drawing.Size(455, 518);
            this.Load += new System.EventHandler(this.CallerId_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CallerId)).EndInit();
            this.groupControl_CallerId.ResumeLayout(false);
            this.groupControl_CallerId.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DisplayCustomerEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Stopbits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Parity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Databits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BoudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CallerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UsePosCallerIdDLL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
