/*
 * Creates or edits one scale's network settings record in a dialog. The parameterless constructor
 * fills in defaults and a new record, and the other constructor loads an existing record into the
 * editors. The Taeed handler requires the IP, both ports and the scale number, then copies the
 * editors into the public record. The shared _Error flag links that handler to FormClosing, which
 * cancels closing while the flag is set. Key filters let only digits and backspace into the
 * numeric fields.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public class DibalScaleForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// The caller reads this record after the dialog closes. It is written only when every
        /// check in the Taeed handler passes.
        /// </summary>
        public DibalScaleDATA DibalScale_Data;
        /// <summary>
        /// Set when a required field is empty and cleared at the start of each button handler.
        /// FormClosing cancels the close while it is true.
        /// </summary>
        bool _Error;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit memoEdit_DibalHLP;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Model;
        private DevExpress.XtraEditors.LabelControl labelControl_Model;
        private DevExpress.XtraEditors.TextEdit textEdit_MasterAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_MasterAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_ReceptionPortRx;
        private DevExpress.XtraEditors.LabelControl labelControl_ReceptionPortRx;
        private DevExpress.XtraEditors.TextEdit textEdit_IpAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_IpAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_SendPortTx;
        private DevExpress.XtraEditors.LabelControl labelControl_SendPortTx;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Active;

        public DibalScaleForm()
        {
            InitializeComponent();
            Text = "معرفی ترازو";
            // Defaults for a new scale: the first model in the list, port 3000 for both
            // directions, and active.
            comboBoxEdit_Model.SelectedIndex = 0;
            textEdit_ReceptionPortRx.EditValue = 3000;
            textEdit_SendPortTx.EditValue = 3000;
            checkEdit_Active.Checked = true;


            // A new record, so the Taeed handler always has an object to write into.
            DibalScale_Data = new DibalScaleDATA();

            textEdit_MasterAddress.Select();
        }
        public DibalScaleForm(DibalScaleDATA _DibalScale_Data)
        {
            InitializeComponent();
            Text = "اصلاح ترازو";
            DibalScale_Data = _DibalScale_Data;
            // Model is stored as the combo's item index, so the item order in InitializeComponent
            // must match stored values.
            comboBoxEdit_Model.SelectedIndex = DibalScale_Data.Model;

            textEdit_ReceptionPortRx.EditValue = DibalScale_Data.ReceptionPortRx;
            textEdit_SendPortTx.EditValue = DibalScale_Data.SendPortTx;
            textEdit_MasterAddress.EditValue = DibalScale_Data.MasterAddress;
            textEdit_IpAddress.EditValue = DibalScale_Data.IpAddress;
            checkEdit_Active.Checked = DibalScale_Data.Active;

            textEdit_MasterAddress.Select();
        }

        private void DibalScaleForm_Load(object sender, EventArgs e)
        {
            // Matches only when the text appears after the first character. A value that begins
            // with "TopMost" returns index 0 and leaves TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Reset on every press so that an earlier failed attempt does not keep blocking the
            // close.
            _Error = false;
            // Fields are checked in order: IP, receive port, send port, scale number. The first
            // empty one shows its message and returns before the record is touched. A null
            // EditValue converts to "" and counts as empty.
            if (Convert.ToString(textEdit_IpAddress.EditValue) == "")
            {
                _Error = true;
                XtraMessageBox.Show("لطفا آی پی ترازو را وارد نمایید");
                return;
            }
            if (Convert.ToString(textEdit_ReceptionPortRx.EditValue) == "")
            {
                _Error = true;
                XtraMessageBox.Show("لطفا پورت پذیرش را وارد نمایید");
                return;

            }
            else if (Convert.ToString(textEdit_SendPortTx.EditValue) == "")
            {
                _Error = true;
                XtraMessageBox.Show("لطفا پورت ارسال را وارد نمایید");
                return;

            }
            else if (Convert.ToString(textEdit_MasterAddress.EditValue) == "")
            {
                _Error = true;
                XtraMessageBox.Show("لطفا شماره ترازو را وارد نمایید");
                return;
            }

            DibalScale_Data.Model = Convert.ToInt32(comboBoxEdit_Model.SelectedIndex);
            DibalScale_Data.MasterAddress = Convert.ToString(textEdit_MasterAddress.EditValue);
            DibalScale_Data.IpAddress = Convert.ToString(textEdit_IpAddress.EditValue);
            // The key filter allows only digits, but MaxLength 10 lets through values such as
            // 9999999999, which do not fit an int.
            DibalScale_Data.ReceptionPortRx = Convert.ToInt32(textEdit_ReceptionPortRx.EditValue);
            DibalScale_Data.SendPortTx = Convert.ToInt32(textEdit_SendPortTx.EditValue);
            DibalScale_Data.Active = checkEdit_Active.Checked;

        }

        private void textEdit_ReceptionPortRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 8 is backspace. Setting Handled drops every other non-numeric key.
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        private void textEdit_SendPortTx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        private void textEdit_MasterAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void DibalScaleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the dialog open after a failed confirm so the user can correct the fields.
            e.Cancel = _Error;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the form close even after a failed confirm.
            _Error = false;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns behaviorManager1.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The IP mask requires the first octet to be 1–255; later octets allow 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DibalScaleForm));
            this.memoEdit_DibalHLP = new DevExpress.XtraEditors.MemoEdit();
            this.comboBoxEdit_Model = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Model = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MasterAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MasterAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ReceptionPortRx = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ReceptionPortRx = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_IpAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_IpAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SendPortTx = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SendPortTx = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.checkEdit_Active = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_DibalHLP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasterAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReceptionPortRx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_IpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SendPortTx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Active.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 191);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(576, 57);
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
            // memoEdit_DibalHLP
            // 
            this.memoEdit_DibalHLP.EditValue = resources.GetString("memoEdit_DibalHLP.EditValue");
            this.memoEdit_DibalHLP.Location = new System.Drawing.Point(11, 83);
            this.memoEdit_DibalHLP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.memoEdit_DibalHLP.Name = "memoEdit_DibalHLP";
            this.memoEdit_DibalHLP.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_DibalHLP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_DibalHLP.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_DibalHLP.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit_DibalHLP.Properties.ReadOnly = true;
            this.memoEdit_DibalHLP.Size = new System.Drawing.Size(551, 101);
            this.memoEdit_DibalHLP.TabIndex = 78;
            // 
            // comboBoxEdit_Model
            // 
            this.comboBoxEdit_Model.Location = new System.Drawing.Point(336, 20);
            this.comboBoxEdit_Model.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_Model.Name = "comboBoxEdit_Model";
            this.comboBoxEdit_Model.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Model.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Model.Properties.Items.AddRange(new object[] {
            "DIBAL",
            "DIBAL D900",
            "SABA A",
            "DB100"});
            this.comboBoxEdit_Model.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Model.Size = new System.Drawing.Size(160, 20);
            this.comboBoxEdit_Model.TabIndex = 77;
            // 
            // labelControl_Model
            // 
            this.labelControl_Model.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Model.Appearance.Options.UseFont = true;
            this.labelControl_Model.Location = new System.Drawing.Point(502, 24);
            this.labelControl_Model.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Model.Name = "labelControl_Model";
            this.labelControl_Model.Size = new System.Drawing.Size(49, 13);
            this.labelControl_Model.TabIndex = 76;
            this.labelControl_Model.Text = "مدل ترازو :";
            // 
            // textEdit_MasterAddress
            // 
            this.textEdit_MasterAddress.EditValue = "";
            this.textEdit_MasterAddress.Location = new System.Drawing.Point(16, 20);
            this.textEdit_MasterAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_MasterAddress.Name = "textEdit_MasterAddress";
            this.textEdit_MasterAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MasterAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MasterAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MasterAddress.Properties.MaxLength = 10;
            this.textEdit_MasterAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MasterAddress.Size = new System.Drawing.Size(104, 20);
            this.textEdit_MasterAddress.TabIndex = 75;
            this.textEdit_MasterAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MasterAddress_KeyPress);
            // 
            // labelControl_MasterAddress
            // 
            this.labelControl_MasterAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MasterAddress.Appearance.Options.UseFont = true;
            this.labelControl_MasterAddress.Location = new System.Drawing.Point(126, 24);
            this.labelControl_MasterAddress.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MasterAddress.Name = "labelControl_MasterAddress";
            this.labelControl_MasterAddress.Size = new System.Drawing.Size(60, 13);
            this.labelControl_MasterAddress.TabIndex = 74;
            this.labelControl_MasterAddress.Text = "شماره ترازو :";
            // 
            // textEdit_ReceptionPortRx
            // 
            this.textEdit_ReceptionPortRx.EditValue = "";
            this.textEdit_ReceptionPortRx.Location = new System.Drawing.Point(399, 47);
            this.textEdit_ReceptionPortRx.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ReceptionPortRx.Name = "textEdit_ReceptionPortRx";
            this.textEdit_ReceptionPortRx.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ReceptionPortRx.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ReceptionPortRx.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ReceptionPortRx.Properties.MaxLength = 10;
            this.textEdit_ReceptionPortRx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ReceptionPortRx.Size = new System.Drawing.Size(96, 20);
            this.textEdit_ReceptionPortRx.TabIndex = 73;
            this.textEdit_ReceptionPortRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ReceptionPortRx_KeyPress);
            // 
            // labelControl_ReceptionPortRx
            // 
            this.labelControl_ReceptionPortRx.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ReceptionPortRx.Appearance.Options.UseFont = true;
            this.labelControl_ReceptionPortRx.Location = new System.Drawing.Point(502, 51);
            this.labelControl_ReceptionPortRx.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ReceptionPortRx.Name = "labelControl_ReceptionPortRx";
            this.labelControl_ReceptionPortRx.Size = new System.Drawing.Size(61, 13);
            this.labelControl_ReceptionPortRx.TabIndex = 72;
            this.labelControl_ReceptionPortRx.Text = "پورت پذیرش :";
            this.labelControl_ReceptionPortRx.ToolTip = "RX";
            // 
            // textEdit_IpAddress
            // 
            this.textEdit_IpAddress.EditValue = "";
            this.textEdit_IpAddress.Location = new System.Drawing.Point(16, 47);
            this.textEdit_IpAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_IpAddress.Name = "textEdit_IpAddress";
            this.textEdit_IpAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_IpAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_IpAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_IpAddress.Properties.Mask.EditMask = "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}";
            this.textEdit_IpAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_IpAddress.Properties.MaxLength = 20;
            this.textEdit_IpAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_IpAddress.Size = new System.Drawing.Size(104, 20);
            this.textEdit_IpAddress.TabIndex = 71;
            // 
            // labelControl_IpAddress
            // 
            this.labelControl_IpAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_IpAddress.Appearance.Options.UseFont = true;
            this.labelControl_IpAddress.Location = new System.Drawing.Point(128, 51);
            this.labelControl_IpAddress.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_IpAddress.Name = "labelControl_IpAddress";
            this.labelControl_IpAddress.Size = new System.Drawing.Size(60, 13);
            this.labelControl_IpAddress.TabIndex = 70;
            this.labelControl_IpAddress.Text = "آی پی ترازو :";
            // 
            // textEdit_SendPortTx
            // 
            this.textEdit_SendPortTx.EditValue = "";
            this.textEdit_SendPortTx.Location = new System.Drawing.Point(204, 47);
            this.textEdit_SendPortTx.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_SendPortTx.Name = "textEdit_SendPortTx";
            this.textEdit_SendPortTx.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SendPortTx.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SendPortTx.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SendPortTx.Properties.MaxLength = 10;
            this.textEdit_SendPortTx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SendPortTx.Size = new System.Drawing.Size(78, 20);
            this.textEdit_SendPortTx.TabIndex = 80;
            this.textEdit_SendPortTx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SendPortTx_KeyPress);
            // 
            // labelControl_SendPortTx
            // 
            this.labelControl_SendPortTx.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SendPortTx.Appearance.Options.UseFont = true;
            this.labelControl_SendPortTx.Location = new System.Drawing.Point(290, 51);
            this.labelControl_SendPortTx.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SendPortTx.Name = "labelControl_SendPortTx";
            this.labelControl_SendPortTx.Size = new System.Drawing.Size(59, 13);
            this.labelControl_SendPortTx.TabIndex = 79;
            this.labelControl_SendPortTx.Text = "پورت ارسال :";
            this.labelControl_SendPortTx.ToolTip = "TX";
            // 
            // checkEdit_Active
            // 
            this.checkEdit_Active.Location = new System.Drawing.Point(240, 21);
            this.checkEdit_Active.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_Active.Name = "checkEdit_Active";
            this.checkEdit_Active.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Active.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Active.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Active.Properties.AutoWidth = true;
            this.checkEdit_Active.Properties.Caption = "فعال";
            this.checkEdit_Active.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_Active.TabIndex = 81;
            // 
            // DibalScaleForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 248);
            this.Controls.Add(this.checkEdit_Active);
            this.Controls.Add(this.textEdit_SendPortTx);
            this.Controls.Add(this.labelControl_SendPortTx);
            this.Controls.Add(this.memoEdit_DibalHLP);
            this.Controls.Add(this.comboBoxEdit_Model);
            this.Controls.Add(this.labelControl_Model);
            this.Controls.Add(this.textEdit_MasterAddress);
            this.Controls.Add(this.labelControl_MasterAddress);
            this.Controls.Add(this.textEdit_ReceptionPortRx);
            this.Controls.Add(this.labelControl_ReceptionPortRx);
            this.Controls.Add(this.textEdit_IpAddress);
            this.Controls.Add(this.labelControl_IpAddress);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "DibalScaleForm";
            this.Text = "DibalScaleForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DibalScaleForm_FormClosing);
            this.Load += new System.EventHandler(this.DibalScaleForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_IpAddress, 0);
            this.Controls.SetChildIndex(this.textEdit_IpAddress, 0);
            this.Controls.SetChildIndex(this.labelControl_ReceptionPortRx, 0);
            this.Controls.SetChildIndex(this.textEdit_ReceptionPortRx, 0);
            this.Controls.SetChildIndex(this.labelControl_MasterAddress, 0);
            this.Controls.SetChildIndex(this.textEdit_MasterAddress, 0);
            this.Controls.SetChildIndex(this.labelControl_Model, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_Model, 0);
            this.Controls.SetChildIndex(this.memoEdit_DibalHLP, 0);
            this.Controls.SetChildIndex(this.labelControl_SendPortTx, 0);
            this.Controls.SetChildIndex(this.textEdit_SendPortTx, 0);
            this.Controls.SetChildIndex(this.checkEdit_Active, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_DibalHLP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasterAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReceptionPortRx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_IpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SendPortTx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Active.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
