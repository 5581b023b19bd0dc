using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    partial class CashDrawer_UserControl
    {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashDrawer_UserControl));
            this.checkEdit_UseCashDrawer = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_CashDrawerSetting = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_PortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_PortName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_SelectPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_CashDrawerConnectedType = new DevExpress.XtraEditors.RadioGroup();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseCashDrawer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CashDrawerSetting)).BeginInit();
            this.groupControl_CashDrawerSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CashDrawerConnectedType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_UseCashDrawer
            // 
            this.checkEdit_UseCashDrawer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UseCashDrawer.Location = new System.Drawing.Point(496, 11);
            this.checkEdit_UseCashDrawer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkEdit_UseCashDrawer.Name = "checkEdit_UseCashDrawer";
            this.checkEdit_UseCashDrawer.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UseCashDrawer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseCashDrawer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseCashDrawer.Properties.AutoWidth = true;
            this.checkEdit_UseCashDrawer.Properties.Caption = "این کامپیوتر دارای کشوی پول است";
            this.checkEdit_UseCashDrawer.Size = new System.Drawing.Size(182, 19);
            this.checkEdit_UseCashDrawer.TabIndex = 84;
            this.checkEdit_UseCashDrawer.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UseCashDrawer.CheckedChanged += new System.EventHandler(this.checkEdit_UseCashDrawer_CheckedChanged);
            // 
            // groupControl_CashDrawerSetting
            // 
            this.groupControl_CashDrawerSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_CashDrawerSetting.Controls.Add(this.comboBoxEdit_PortName);
            this.groupControl_CashDrawerSetting.Controls.Add(this.labelControl_PortName);
            this.groupControl_CashDrawerSetting.Controls.Add(this.simpleButton_SelectPrinter);
            this.groupControl_CashDrawerSetting.Controls.Add(this.textEdit_PrinterName);
            this.groupControl_CashDrawerSetting.Controls.Add(this.radioGroup_CashDrawerConnectedType);
            this.groupControl_CashDrawerSetting.Location = new System.Drawing.Point(17, 44);
            this.groupControl_CashDrawerSetting.Name = "groupControl_CashDrawerSetting";
            this.groupControl_CashDrawerSetting.Size = new System.Drawing.Size(661, 110);
            this.groupControl_CashDrawerSetting.TabIndex = 85;
            this.groupControl_CashDrawerSetting.Text = "تنظیمات کشوی پول";
            // 
            // comboBoxEdit_PortName
            // 
            this.comboBoxEdit_PortName.Location = new System.Drawing.Point(89, 72);
            this.comboBoxEdit_PortName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEdit_PortName.Name = "comboBoxEdit_PortName";
            this.comboBoxEdit_PortName.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_PortName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_PortName.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_PortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_PortName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_PortName.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_PortName.TabIndex = 100;
            this.comboBoxEdit_PortName.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_PortName.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_PortName_SelectedIndexChanged);
            // 
            // labelControl_PortName
            // 
            this.labelControl_PortName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PortName.Appearance.Options.UseFont = true;
            this.labelControl_PortName.Location = new System.Drawing.Point(268, 74);
            this.labelControl_PortName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_PortName.Name = "labelControl_PortName";
            this.labelControl_PortName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_PortName.TabIndex = 99;
            this.labelControl_PortName.Text = "Port Name :";
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Location = new System.Drawing.Point(268, 32);
            this.simpleButton_SelectPrinter.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.simpleButton_SelectPrinter.Name = "simpleButton_SelectPrinter";
            this.simpleButton_SelectPrinter.Size = new System.Drawing.Size(144, 36);
            this.simpleButton_SelectPrinter.TabIndex = 71;
            this.simpleButton_SelectPrinter.Text = "انتخاب چاپگر";
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.EditValue = "";
            this.textEdit_PrinterName.Location = new System.Drawing.Point(12, 39);
            this.textEdit_PrinterName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_PrinterName.Name = "textEdit_PrinterName";
            this.textEdit_PrinterName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrinterName.Properties.MaxLength = 50;
            this.textEdit_PrinterName.Properties.ReadOnly = true;
            this.textEdit_PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrinterName.Size = new System.Drawing.Size(252, 20);
            this.textEdit_PrinterName.TabIndex = 72;
            // 
            // radioGroup_CashDrawerConnectedType
            // 
            this.radioGroup_CashDrawerConnectedType.Location = new System.Drawing.Point(417, 32);
            this.radioGroup_CashDrawerConnectedType.Name = "radioGroup_CashDrawerConnectedType";
            this.radioGroup_CashDrawerConnectedType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_CashDrawerConnectedType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کشوی پول به فیش پرینتر متصل است"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کشول پول ، مستقیم به کامپیوتر متصل است")});
            this.radioGroup_CashDrawerConnectedType.Size = new System.Drawing.Size(239, 58);
            this.radioGroup_CashDrawerConnectedType.TabIndex = 0;
            this.radioGroup_CashDrawerConnectedType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_CashDrawerConnectedType_SelectedIndexChanged);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // CashDrawer_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_CashDrawerSetting);
            this.Controls.Add(this.checkEdit_UseCashDrawer);
            this.Name = "CashDrawer_UserControl";
            this.Size = new System.Drawing.Size(684, 452);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseCashDrawer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CashDrawerSetting)).EndInit();
            this.groupControl_CashDrawerSetting.ResumeLayout(false);
            this.groupControl_CashDrawerSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CashDrawerConnectedType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseCashDrawer;
        private DevExpress.XtraEditors.GroupControl groupControl_CashDrawerSetting;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CashDrawerConnectedType;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_SelectPrinter;
        protected DevExpress.XtraEditors.TextEdit textEdit_PrinterName;      
        private ComboBoxEdit comboBoxEdit_PortName;
        private LabelControl labelControl_PortName;
        private PrintDialog printDialog1;
    }
}
