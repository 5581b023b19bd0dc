/*
 * Collects a customer's mobile number, as nine digits typed after a fixed "09" prefix, and a first
 * and last name into a SpeedInvoiceMobileDATA that callers read from the public field. Pressing
 * Enter in the mobile box looks up the full number through SpeedInvoiceMobileDA. A hit fills the
 * name boxes; a miss shows the new-customer label and starts a fresh record. The OK click
 * validates the number and copies the names. The closing handler cancels the close when the number
 * fails, with the "ForcedRequestMobile" setting deciding whether an empty number is allowed.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public class RequestMobileForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Replaced wholesale by the Enter lookup, so after a hit it holds the stored record until
        /// the OK click overwrites Mobile and the names.
        /// </summary>
        public SpeedInvoiceMobileDATA My_SpeedInvoiceMobileDATA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SpeedInvoiceMobileDA m_SpeedInvoiceMobileDA;
        /// <summary>
        /// Error flag shared between the OK click and FormClosing; FormClosing reads it into
        /// e.Cancel and then clears it.
        /// </summary>
        bool _Error = false;


        private IContainer components = null;
        private TextEdit textEdit_OfficeMobile;
        private LabelControl labelControl_OfficeMobile;
        private TextEdit textEdit_FirstName;
        private LabelControl labelControl_FirstName;
        private TextEdit textEdit_LastName;
        private LabelControl labelControl_LastName;
        private LabelControl labelControl_NewCustomer;
        private TextEdit textEdit_09;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public RequestMobileForm()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SpeedInvoiceMobileDA = new SpeedInvoiceMobileDA();
            Text = "ورود شماره موبایل";
            My_SpeedInvoiceMobileDATA = new SpeedInvoiceMobileDATA();
            // The new-customer label stays hidden until an Enter lookup finds no record.
            labelControl_NewCustomer.Visible = false;
            textEdit_OfficeMobile.Select();
        }
        private void RequestMobileForm_Load(object sender, EventArgs e)
        {
            // The form stays on top only when "TopMost" appears in SplashForm._Kit after its first
            // character, since a match at index 0 gives 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Nine trimmed Latin digits become the stored mobile with "09" prefixed, e.g.
            // "123456789" gives "09123456789"; any other nonempty text is rejected.
            if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim().Length== 9 && Convert.ToString(textEdit_OfficeMobile.EditValue).Trim().All(c => c >= '0' && c <= '9'))
            {
                My_SpeedInvoiceMobileDATA.Mobile = "09" + Convert.ToString(textEdit_OfficeMobile.EditValue).Trim();
            }
            else if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
            {
                // An empty number is refused only when the setting is true; otherwise control
                // falls through, the names are copied, and Mobile keeps its previous value.
                if (m_SoftwareSettingDA.GetBoolByName("ForcedRequestMobile") == true)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nثبت شماره موبایل اجباری می باشد");
                    _Error = true;
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد ارقام شماره موبایل صحیح نمی باشد");
                _Error = true;
                return;
            }
            // Names are copied untrimmed; Convert.ToString turns a null EditValue into an empty
            // string.
            My_SpeedInvoiceMobileDATA.FirstName = Convert.ToString(textEdit_FirstName.EditValue);
            My_SpeedInvoiceMobileDATA.LastName = Convert.ToString(textEdit_LastName.EditValue);
        }
        private void textEdit_OfficeMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Latin digits and backspace (char 8) are typed into the box; the OK click also
            // checks the digits, since pasted text does not pass through here.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }


        private void RequestMobileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This repeats the empty and length rules but not the digit check, so nine non-digit
            // characters pass here.
            if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
            {
                if (m_SoftwareSettingDA.GetBoolByName("ForcedRequestMobile") == true)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nثبت شماره موبایل اجباری می باشد");
                    _Error = true;
                }
            }
            else if(Convert.ToString(textEdit_OfficeMobile.EditValue).Trim().Length != 9)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد ارقام شماره موبایل صحیح نمی باشد");
                _Error = true;
            }
            // Cancel also honours an error flagged earlier by the OK click, and clearing the flag
            // lets a later close attempt start fresh.
            e.Cancel = _Error;
            _Error = false;
        }

        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim().Length == 9)
                {
                    // The lookup runs only for exactly nine trimmed characters. For example,
                    // "123456789" is searched as "09123456789".
                    My_SpeedInvoiceMobileDATA = m_SpeedInvoiceMobileDA.GetByMobile("09" + Convert.ToString(textEdit_OfficeMobile.EditValue).Trim());
                    if (My_SpeedInvoiceMobileDATA != null)
                    {
                        textEdit_FirstName.EditValue = My_SpeedInvoiceMobileDATA.FirstName;
                        textEdit_LastName.EditValue = My_SpeedInvoiceMobileDATA.LastName;
                        labelControl_NewCustomer.Visible = false;
                        simpleButton_Taeed.Select();
                    }
                    else
                    {
                        // A miss gives a fresh record rather than null, so the OK click can set
                        // fields on it without a null check.
                        My_SpeedInvoiceMobileDATA = new SpeedInvoiceMobileDATA();
                        labelControl_NewCustomer.Visible = true;
                        textEdit_FirstName.Select();
                    }
                }
                else
                {
                    // On a wrong length the current record and the name boxes are left as they
                    // were.
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد ارقام شماره موبایل صحیح نمی باشد");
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
        /// textEdit_09 is a read-only box that shows the fixed "09" prefix beside the mobile box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequestMobileForm));
            this.textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_LastName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_LastName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NewCustomer = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_09 = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 90);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(381, 56);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.TabIndex = 4;
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.TabIndex = 3;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.EnterMoveNextControl = true;
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(195, 15);
            this.textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(82, 20);
            this.textEdit_OfficeMobile.TabIndex = 0;
            this.textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeMobile_KeyDown);
            this.textEdit_OfficeMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_OfficeMobile_KeyPress);
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(283, 19);
            this.labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 49;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_FirstName
            // 
            this.textEdit_FirstName.EditValue = "";
            this.textEdit_FirstName.EnterMoveNextControl = true;
            this.textEdit_FirstName.Location = new System.Drawing.Point(52, 41);
            this.textEdit_FirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstName.Name = "textEdit_FirstName";
            this.textEdit_FirstName.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_FirstName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FirstName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstName.Properties.MaxLength = 60;
            this.textEdit_FirstName.Properties.ValidateOnEnterKey = true;
            this.textEdit_FirstName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_FirstName.Size = new System.Drawing.Size(225, 20);
            this.textEdit_FirstName.TabIndex = 1;
            // 
            // labelControl_FirstName
            // 
            this.labelControl_FirstName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstName.Appearance.Options.UseFont = true;
            this.labelControl_FirstName.Location = new System.Drawing.Point(283, 44);
            this.labelControl_FirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstName.Name = "labelControl_FirstName";
            this.labelControl_FirstName.Size = new System.Drawing.Size(20, 13);
            this.labelControl_FirstName.TabIndex = 51;
            this.labelControl_FirstName.Text = "نام :";
            // 
            // textEdit_LastName
            // 
            this.textEdit_LastName.EditValue = "";
            this.textEdit_LastName.EnterMoveNextControl = true;
            this.textEdit_LastName.Location = new System.Drawing.Point(52, 64);
            this.textEdit_LastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_LastName.Name = "textEdit_LastName";
            this.textEdit_LastName.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_LastName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LastName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastName.Properties.MaxLength = 60;
            this.textEdit_LastName.Properties.ValidateOnEnterKey = true;
            this.textEdit_LastName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_LastName.Size = new System.Drawing.Size(225, 20);
            this.textEdit_LastName.TabIndex = 2;
            // 
            // labelControl_LastName
            // 
            this.labelControl_LastName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastName.Appearance.Options.UseFont = true;
            this.labelControl_LastName.Location = new System.Drawing.Point(283, 67);
            this.labelControl_LastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastName.Name = "labelControl_LastName";
            this.labelControl_LastName.Size = new System.Drawing.Size(65, 13);
            this.labelControl_LastName.TabIndex = 53;
            this.labelControl_LastName.Text = "نام خانوادگی :";
            // 
            // labelControl_NewCustomer
            // 
            this.labelControl_NewCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NewCustomer.Appearance.Options.UseFont = true;
            this.labelControl_NewCustomer.Location = new System.Drawing.Point(52, 20);
            this.labelControl_NewCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NewCustomer.Name = "labelControl_NewCustomer";
            this.labelControl_NewCustomer.Size = new System.Drawing.Size(68, 13);
            this.labelControl_NewCustomer.TabIndex = 55;
            this.labelControl_NewCustomer.Text = "مشتری جدید";
            // 
            // textEdit_09
            // 
            this.textEdit_09.EditValue = "09";
            this.textEdit_09.Location = new System.Drawing.Point(166, 15);
            this.textEdit_09.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_09.Name = "textEdit_09";
            this.textEdit_09.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_09.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_09.Properties.Appearance.Options.UseFont = true;
            this.textEdit_09.Properties.ReadOnly = true;
            this.textEdit_09.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_09.Size = new System.Drawing.Size(23, 20);
            this.textEdit_09.TabIndex = 57;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // RequestMobileForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 146);
            this.Controls.Add(this.textEdit_09);
            this.Controls.Add(this.labelControl_NewCustomer);
            this.Controls.Add(this.textEdit_LastName);
            this.Controls.Add(this.labelControl_LastName);
            this.Controls.Add(this.textEdit_FirstName);
            this.Controls.Add(this.labelControl_FirstName);
            this.Controls.Add(this.textEdit_OfficeMobile);
            this.Controls.Add(this.labelControl_OfficeMobile);
            this.Name = "RequestMobileForm";
            this.Text = "RequestMobileForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RequestMobileForm_FormClosing);
            this.Load += new System.EventHandler(this.RequestMobileForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_OfficeMobile, 0);
            this.Controls.SetChildIndex(this.textEdit_OfficeMobile, 0);
            this.Controls.SetChildIndex(this.labelControl_FirstName, 0);
            this.Controls.SetChildIndex(this.textEdit_FirstName, 0);
            this.Controls.SetChildIndex(this.labelControl_LastName, 0);
            this.Controls.SetChildIndex(this.textEdit_LastName, 0);
            this.Controls.SetChildIndex(this.labelControl_NewCustomer, 0);
            this.Controls.SetChildIndex(this.textEdit_09, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
