/*
 * Shows a borderless password dialog with an on-screen keypad and a toggle to show or mask the
 * typed text. The digit buttons append to the text editor's value, and the clear button empties
 * it. The confirm handler trims the entry and stores it in the public field, or marks an error
 * when the entry is blank. The cancel and confirm handlers share an error flag with FormClosing,
 * which reads the flag set by the last click to decide whether closing is allowed. Load may also
 * raise the window above others, based on a marker in a setting string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;


namespace Welvevik.WinUI.Forms
{
    public class KioskExitPasswordForm : MySimpleBaseFixedForm
    {

        #region variables

        /// <summary>
        /// Set only by a blank confirm and cleared by cancel, by a valid confirm and by every
        /// FormClosing.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// Holds the last confirmed entry, trimmed, for code outside the form to read. It stays ""
        /// when the dialog is cancelled or never confirmed.
        /// </summary>
        public string _KioskExitPassword = "";


        private IContainer components;

        private TextEdit textEdit_KioskExitPassword;
        private CheckEdit checkEdit_ShowRamz;
        private LabelControl labelControl_KioskExitPassword;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private SimpleButton simpleButton_Clear;
        private SimpleButton simpleButton_0;
        private SimpleButton simpleButton_9;
        private SimpleButton simpleButton_8;
        private SimpleButton simpleButton_7;
        private SimpleButton simpleButton_6;
        private SimpleButton simpleButton_5;
        private SimpleButton simpleButton_4;
        private SimpleButton simpleButton_3;
        private SimpleButton simpleButton_2;
        private SimpleButton simpleButton_1;
        #endregion

        #region 

        public KioskExitPasswordForm()
        {
            InitializeComponent();
            this.Text = "کلمه عبور";
            // Focuses the editor so keyboard typing works without a click first.
            textEdit_KioskExitPassword.Select();
        }

        private void KioskExitPasswordForm_Load(object sender, EventArgs e)
        {
            // Uses an ordinal search, and a match must start past index 0. For example,
            // "x;TopMost" gives index 2 and sets TopMost, while a string that begins with
            // "TopMost" gives 0 and leaves it unset.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void checkEdit_ShowRamz_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_ShowRamz.Checked)
            {
                // The null char turns masking off, so the digits show as typed.
                textEdit_KioskExitPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                textEdit_KioskExitPassword.Properties.PasswordChar = Convert.ToChar("*");
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        /// <summary>
        /// Enter also runs this handler, because the form's AcceptButton is this button.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            // Null or whitespace-only input trims to "", so it is rejected in the same way as an
            // empty field.
            if (Convert.ToString(textEdit_KioskExitPassword.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_KioskExitPassword, "لطفا کلمه عبور را وارد نمایید");
                _Error = true;
                return;
            }
            else
            {
                // Surrounding spaces are dropped, so " 1234 " is stored as "1234".
                _KioskExitPassword = Convert.ToString(textEdit_KioskExitPassword.EditValue).Trim();
            }
        }

        private void KioskExitPasswordForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is vetoed once after a failed confirm, so an empty confirm keeps the dialog
            // open; the flag is cleared here so it does not block the next close.
            e.Cancel = _Error;
            _Error = false;
        }


        private void simpleButton_1_Click(object sender, EventArgs e)
        {
            // When EditValue is null, string concatenation treats it as empty, so the first press
            // gives "1". Each later press appends at the end, not at the caret.
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "1";
        }

        private void simpleButton_2_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "2";
        }

        private void simpleButton_3_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "3";
        }

        private void simpleButton_4_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "4";
        }

        private void simpleButton_5_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "5";
        }

        private void simpleButton_6_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "6";
        }

        private void simpleButton_7_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "7";
        }

        private void simpleButton_8_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "8";
        }

        private void simpleButton_9_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "9";
        }

        private void simpleButton_0_Click(object sender, EventArgs e)
        {
            textEdit_KioskExitPassword.EditValue = textEdit_KioskExitPassword.EditValue + "0";
        }

        private void simpleButton_Clear_Click(object sender, EventArgs e)
        {
            // Resets the entry, but _KioskExitPassword keeps the value from any earlier confirm.
            textEdit_KioskExitPassword.EditValue = "";
        }
        #endregion



        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns dxErrorProvider1, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the three-by-three digit grid with 0 and the wider clear button beneath it. It
        /// also wires the click, CheckedChanged, Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KioskExitPasswordForm));
            this.textEdit_KioskExitPassword = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_ShowRamz = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_KioskExitPassword = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.simpleButton_1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_0 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Clear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskExitPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 349);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(680, 84);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Enseraf.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_Enseraf.Appearance.Options.UseBackColor = true;
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.Appearance.Options.UseForeColor = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(202, 63);
            this.simpleButton_Enseraf.Text = "انصراف";
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Taeed.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_Taeed.Appearance.Options.UseBackColor = true;
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.Appearance.Options.UseForeColor = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(154, 63);
            this.simpleButton_Taeed.Text = "تایید";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // textEdit_KioskExitPassword
            // 
            this.textEdit_KioskExitPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_KioskExitPassword.Location = new System.Drawing.Point(190, 28);
            this.textEdit_KioskExitPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KioskExitPassword.Name = "textEdit_KioskExitPassword";
            this.textEdit_KioskExitPassword.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KioskExitPassword.Properties.Appearance.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_KioskExitPassword.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KioskExitPassword.Properties.MaxLength = 50;
            this.textEdit_KioskExitPassword.Properties.PasswordChar = '*';
            this.textEdit_KioskExitPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_KioskExitPassword.Size = new System.Drawing.Size(237, 54);
            this.textEdit_KioskExitPassword.TabIndex = 134;
            // 
            // checkEdit_ShowRamz
            // 
            this.checkEdit_ShowRamz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ShowRamz.Location = new System.Drawing.Point(60, 32);
            this.checkEdit_ShowRamz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowRamz.Name = "checkEdit_ShowRamz";
            this.checkEdit_ShowRamz.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowRamz.Properties.Appearance.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowRamz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowRamz.Properties.AutoWidth = true;
            this.checkEdit_ShowRamz.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowRamz.Size = new System.Drawing.Size(112, 46);
            this.checkEdit_ShowRamz.TabIndex = 133;
            this.checkEdit_ShowRamz.CheckedChanged += new System.EventHandler(this.checkEdit_ShowRamz_CheckedChanged);
            // 
            // labelControl_KioskExitPassword
            // 
            this.labelControl_KioskExitPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_KioskExitPassword.Appearance.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KioskExitPassword.Appearance.Options.UseFont = true;
            this.labelControl_KioskExitPassword.Location = new System.Drawing.Point(445, 34);
            this.labelControl_KioskExitPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KioskExitPassword.Name = "labelControl_KioskExitPassword";
            this.labelControl_KioskExitPassword.Size = new System.Drawing.Size(185, 42);
            this.labelControl_KioskExitPassword.TabIndex = 132;
            this.labelControl_KioskExitPassword.Text = "محل ورود کلمه عبور :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // simpleButton_1
            // 
            this.simpleButton_1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_1.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_1.Appearance.Options.UseBackColor = true;
            this.simpleButton_1.Appearance.Options.UseFont = true;
            this.simpleButton_1.Appearance.Options.UseForeColor = true;
            this.simpleButton_1.Location = new System.Drawing.Point(190, 87);
            this.simpleButton_1.Name = "simpleButton_1";
            this.simpleButton_1.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_1.TabIndex = 135;
            this.simpleButton_1.Text = "1";
            this.simpleButton_1.Click += new System.EventHandler(this.simpleButton_1_Click);
            // 
            // simpleButton_2
            // 
            this.simpleButton_2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_2.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_2.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_2.Appearance.Options.UseBackColor = true;
            this.simpleButton_2.Appearance.Options.UseFont = true;
            this.simpleButton_2.Appearance.Options.UseForeColor = true;
            this.simpleButton_2.Location = new System.Drawing.Point(271, 87);
            this.simpleButton_2.Name = "simpleButton_2";
            this.simpleButton_2.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_2.TabIndex = 136;
            this.simpleButton_2.Text = "2";
            this.simpleButton_2.Click += new System.EventHandler(this.simpleButton_2_Click);
            // 
            // simpleButton_3
            // 
            this.simpleButton_3.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_3.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_3.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_3.Appearance.Options.UseBackColor = true;
            this.simpleButton_3.Appearance.Options.UseFont = true;
            this.simpleButton_3.Appearance.Options.UseForeColor = true;
            this.simpleButton_3.Location = new System.Drawing.Point(352, 87);
            this.simpleButton_3.Name = "simpleButton_3";
            this.simpleButton_3.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_3.TabIndex = 137;
            this.simpleButton_3.Text = "3";
            this.simpleButton_3.Click += new System.EventHandler(this.simpleButton_3_Click);
            // 
            // simpleButton_4
            // 
            this.simpleButton_4.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_4.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_4.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_4.Appearance.Options.UseBackColor = true;
            this.simpleButton_4.Appearance.Options.UseFont = true;
            this.simpleButton_4.Appearance.Options.UseForeColor = true;
            this.simpleButton_4.Location = new System.Drawing.Point(190, 138);
            this.simpleButton_4.Name = "simpleButton_4";
            this.simpleButton_4.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_4.TabIndex = 138;
            this.simpleButton_4.Text = "4";
            this.simpleButton_4.Click += new System.EventHandler(this.simpleButton_4_Click);
            // 
            // simpleButton_5
            // 
            this.simpleButton_5.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_5.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_5.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_5.Appearance.Options.UseBackColor = true;
            this.simpleButton_5.Appearance.Options.UseFont = true;
            this.simpleButton_5.Appearance.Options.UseForeColor = true;
            this.simpleButton_5.Location = new System.Drawing.Point(271, 138);
            this.simpleButton_5.Name = "simpleButton_5";
            this.simpleButton_5.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_5.TabIndex = 139;
            this.simpleButton_5.Text = "5";
            this.simpleButton_5.Click += new System.EventHandler(this.simpleButton_5_Click);
            // 
            // simpleButton_6
            // 
            this.simpleButton_6.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_6.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_6.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_6.Appearance.Options.UseBackColor = true;
            this.simpleButton_6.Appearance.Options.UseFont = true;
            this.simpleButton_6.Appearance.Options.UseForeColor = true;
            this.simpleButton_6.Location = new System.Drawing.Point(352, 138);
            this.simpleButton_6.Name = "simpleButton_6";
            this.simpleButton_6.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_6.TabIndex = 140;
            this.simpleButton_6.Text = "6";
            this.simpleButton_6.Click += new System.EventHandler(this.simpleButton_6_Click);
            // 
            // simpleButton_7
            // 
            this.simpleButton_7.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_7.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_7.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_7.Appearance.Options.UseBackColor = true;
            this.simpleButton_7.Appearance.Options.UseFont = true;
            this.simpleButton_7.Appearance.Options.UseForeColor = true;
            this.simpleButton_7.Location = new System.Drawing.Point(190, 188);
            this.simpleButton_7.Name = "simpleButton_7";
            this.simpleButton_7.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_7.TabIndex = 141;
            this.simpleButton_7.Text = "7";
            this.simpleButton_7.Click += new System.EventHandler(this.simpleButton_7_Click);
            // 
            // simpleButton_8
            // 
            this.simpleButton_8.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_8.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_8.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_8.Appearance.Options.UseBackColor = true;
            this.simpleButton_8.Appearance.Options.UseFont = true;
            this.simpleButton_8.Appearance.Options.UseForeColor = true;
            this.simpleButton_8.Location = new System.Drawing.Point(271, 189);
            this.simpleButton_8.Name = "simpleButton_8";
            this.simpleButton_8.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_8.TabIndex = 142;
            this.simpleButton_8.Text = "8";
            this.simpleButton_8.Click += new System.EventHandler(this.simpleButton_8_Click);
            // 
            // simpleButton_9
            // 
            this.simpleButton_9.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_9.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_9.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_9.Appearance.Options.UseBackColor = true;
            this.simpleButton_9.Appearance.Options.UseFont = true;
            this.simpleButton_9.Appearance.Options.UseForeColor = true;
            this.simpleButton_9.Location = new System.Drawing.Point(352, 189);
            this.simpleButton_9.Name = "simpleButton_9";
            this.simpleButton_9.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_9.TabIndex = 143;
            this.simpleButton_9.Text = "9";
            this.simpleButton_9.Click += new System.EventHandler(this.simpleButton_9_Click);
            // 
            // simpleButton_0
            // 
            this.simpleButton_0.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButton_0.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_0.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_0.Appearance.Options.UseBackColor = true;
            this.simpleButton_0.Appearance.Options.UseFont = true;
            this.simpleButton_0.Appearance.Options.UseForeColor = true;
            this.simpleButton_0.Location = new System.Drawing.Point(190, 239);
            this.simpleButton_0.Name = "simpleButton_0";
            this.simpleButton_0.Size = new System.Drawing.Size(75, 45);
            this.simpleButton_0.TabIndex = 144;
            this.simpleButton_0.Text = "0";
            this.simpleButton_0.Click += new System.EventHandler(this.simpleButton_0_Click);
            // 
            // simpleButton_Clear
            // 
            this.simpleButton_Clear.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            this.simpleButton_Clear.Appearance.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Clear.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_Clear.Appearance.Options.UseBackColor = true;
            this.simpleButton_Clear.Appearance.Options.UseFont = true;
            this.simpleButton_Clear.Appearance.Options.UseForeColor = true;
            this.simpleButton_Clear.Location = new System.Drawing.Point(271, 240);
            this.simpleButton_Clear.Name = "simpleButton_Clear";
            this.simpleButton_Clear.Size = new System.Drawing.Size(156, 45);
            this.simpleButton_Clear.TabIndex = 145;
            this.simpleButton_Clear.Text = "پاک کردن";
            this.simpleButton_Clear.Click += new System.EventHandler(this.simpleButton_Clear_Click);
            // 
            // KioskExitPasswordForm
            // 
            this.AcceptButton = this.simpleButton_Taeed;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 433);
            this.Controls.Add(this.simpleButton_Clear);
            this.Controls.Add(this.simpleButton_0);
            this.Controls.Add(this.simpleButton_9);
            this.Controls.Add(this.simpleButton_8);
            this.Controls.Add(this.simpleButton_7);
            this.Controls.Add(this.simpleButton_6);
            this.Controls.Add(this.simpleButton_5);
            this.Controls.Add(this.simpleButton_4);
            this.Controls.Add(this.simpleButton_3);
            this.Controls.Add(this.simpleButton_2);
            this.Controls.Add(this.simpleButton_1);
            this.Controls.Add(this.textEdit_KioskExitPassword);
            this.Controls.Add(this.checkEdit_ShowRamz);
            this.Controls.Add(this.labelControl_KioskExitPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KioskExitPasswordForm";
            this.Text = "KioskExitPasswordForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KioskExitPasswordForm_FormClosing);
            this.Load += new System.EventHandler(this.KioskExitPasswordForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_KioskExitPassword, 0);
            this.Controls.SetChildIndex(this.checkEdit_ShowRamz, 0);
            this.Controls.SetChildIndex(this.textEdit_KioskExitPassword, 0);
            this.Controls.SetChildIndex(this.simpleButton_1, 0);
            this.Controls.SetChildIndex(this.simpleButton_2, 0);
            this.Controls.SetChildIndex(this.simpleButton_3, 0);
            this.Controls.SetChildIndex(this.simpleButton_4, 0);
            this.Controls.SetChildIndex(this.simpleButton_5, 0);
            this.Controls.SetChildIndex(this.simpleButton_6, 0);
            this.Controls.SetChildIndex(this.simpleButton_7, 0);
            this.Controls.SetChildIndex(this.simpleButton_8, 0);
            this.Controls.SetChildIndex(this.simpleButton_9, 0);
            this.Controls.SetChildIndex(this.simpleButton_0, 0);
            this.Controls.SetChildIndex(this.simpleButton_Clear, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskExitPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
