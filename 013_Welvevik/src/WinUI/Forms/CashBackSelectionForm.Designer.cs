namespace Welvevik.WinUI.Forms
{
    partial class CashBackSelectionForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBackSelectionForm));
            this.comboBoxEdit_CashBackEvent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_CashBackEvent = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CashBackEventCaption = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_Body = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CashBackEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit_CashBackEvent
            // 
            this.comboBoxEdit_CashBackEvent.Location = new System.Drawing.Point(325, 12);
            this.comboBoxEdit_CashBackEvent.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_CashBackEvent.Name = "comboBoxEdit_CashBackEvent";
            this.comboBoxEdit_CashBackEvent.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_CashBackEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CashBackEvent.Properties.Items.AddRange(new object[] {
            "اولین خرید",
            "خرید در روز تولد",
            "مبلغ کل فاکتور",
            "تعداد ردیفهای فاکتور",
            "فاصله از آخرین خرید قبلی"});
            this.comboBoxEdit_CashBackEvent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CashBackEvent.Size = new System.Drawing.Size(233, 20);
            this.comboBoxEdit_CashBackEvent.TabIndex = 3;
            this.comboBoxEdit_CashBackEvent.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_CashBackEvent_SelectedIndexChanged);
            // 
            // labelControl_CashBackEvent
            // 
            this.labelControl_CashBackEvent.Location = new System.Drawing.Point(564, 16);
            this.labelControl_CashBackEvent.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_CashBackEvent.Name = "labelControl_CashBackEvent";
            this.labelControl_CashBackEvent.Size = new System.Drawing.Size(65, 13);
            this.labelControl_CashBackEvent.TabIndex = 2;
            this.labelControl_CashBackEvent.Text = "انتخاب رویداد :";
            // 
            // labelControl_CashBackEventCaption
            // 
            this.labelControl_CashBackEventCaption.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelControl_CashBackEventCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CashBackEventCaption.Appearance.Options.UseBackColor = true;
            this.labelControl_CashBackEventCaption.Appearance.Options.UseFont = true;
            this.labelControl_CashBackEventCaption.Appearance.Options.UseTextOptions = true;
            this.labelControl_CashBackEventCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_CashBackEventCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_CashBackEventCaption.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl_CashBackEventCaption.Location = new System.Drawing.Point(2, 46);
            this.labelControl_CashBackEventCaption.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_CashBackEventCaption.Name = "labelControl_CashBackEventCaption";
            this.labelControl_CashBackEventCaption.Size = new System.Drawing.Size(703, 34);
            this.labelControl_CashBackEventCaption.TabIndex = 22;
            this.labelControl_CashBackEventCaption.Text = "به کیف پول مشتری ، اضافه گردد";
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.labelControl_CashBackEventCaption);
            this.panelControl_Top.Controls.Add(this.labelControl_CashBackEvent);
            this.panelControl_Top.Controls.Add(this.comboBoxEdit_CashBackEvent);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(707, 82);
            this.panelControl_Top.TabIndex = 61;
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.AllowTouchScroll = true;
            this.panelControl_Body.AutoSize = true;
            this.panelControl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Body.Location = new System.Drawing.Point(0, 82);
            this.panelControl_Body.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.Size = new System.Drawing.Size(707, 334);
            this.panelControl_Body.TabIndex = 62;
            // 
            // CashBackSelectionForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 416);
            this.Controls.Add(this.panelControl_Body);
            this.Controls.Add(this.panelControl_Top);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "CashBackSelectionForm";
            this.Text = "CashBackSelectionForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CashBackSelectionForm_FormClosed);
            this.Load += new System.EventHandler(this.CashBackSelectionForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Top, 0);
            this.Controls.SetChildIndex(this.panelControl_Body, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CashBackEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CashBackEvent;
        private DevExpress.XtraEditors.LabelControl labelControl_CashBackEvent;
        private DevExpress.XtraEditors.LabelControl labelControl_CashBackEventCaption;
        private DevExpress.XtraEditors.PanelControl panelControl_Body;
        private DevExpress.XtraEditors.PanelControl panelControl_Top;
    }
}
