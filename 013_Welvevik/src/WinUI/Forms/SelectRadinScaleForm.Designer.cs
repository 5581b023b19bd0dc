namespace Welvevik.WinUI.Forms
{
    partial class SelectRadinScaleForm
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

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup_ScaleModel = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup_SendPluType = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            this.panelControl1.Controls.Add(this.radioGroup_SendPluType);
            this.panelControl1.Controls.Add(this.radioGroup_ScaleModel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(660, 84);
            this.radioGroup_ScaleModel.Location = new System.Drawing.Point(237, 6);
            this.radioGroup_ScaleModel.Name = "radioGroup_ScaleModel";
            this.radioGroup_ScaleModel.Properties.Columns = 2;
            this.radioGroup_ScaleModel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Radin WIFI 6700"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Radin Advanced MKII")});
            this.radioGroup_ScaleModel.SelectedIndex = 0;
            this.radioGroup_ScaleModel.Size = new System.Drawing.Size(411, 36);
            this.radioGroup_ScaleModel.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ScaleModel_SelectedIndexChanged);
            this.radioGroup_SendPluType.Location = new System.Drawing.Point(237, 44);
            this.radioGroup_SendPluType.Name = "radioGroup_SendPluType";
            this.radioGroup_SendPluType.Properties.Columns = 2;
            this.radioGroup_SendPluType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "ارسال کالاها به ترازو"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "پاک کردن حافظه ترازو")});
            this.radioGroup_SendPluType.SelectedIndex = 0;
            this.radioGroup_SendPluType.Size = new System.Drawing.Size(411, 36);
            this.ClientSize = new System.Drawing.Size(660, 507);
            this.Controls.Add(this.panelControl1);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Name = "SelectRadinScaleForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectRadinScaleForm_FormClosing);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ScaleModel;
        private DevExpress.XtraEditors.RadioGroup radioGroup_SendPluType;
    }
}
