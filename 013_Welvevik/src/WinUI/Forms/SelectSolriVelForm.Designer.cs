namespace Welvevik.WinUI.Forms
{
    partial class SelectSolriVelForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSolriVelForm));
            this.comboBoxEdit_SystemIp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_SystemIp = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_SolriVelList = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SelectSolriVel = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_DeleteMemory = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SystemIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SolriVelList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DeleteMemory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panelControl_Bottom.Size = new System.Drawing.Size(459, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click_1);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // comboBoxEdit_SystemIp
            // 
            this.comboBoxEdit_SystemIp.Location = new System.Drawing.Point(126, 52);
            this.comboBoxEdit_SystemIp.Name = "comboBoxEdit_SystemIp";
            this.comboBoxEdit_SystemIp.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SystemIp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SystemIp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SystemIp.Size = new System.Drawing.Size(188, 20);
            this.comboBoxEdit_SystemIp.TabIndex = 17;
            // 
            // labelControl_SystemIp
            // 
            this.labelControl_SystemIp.Location = new System.Drawing.Point(320, 55);
            this.labelControl_SystemIp.Name = "labelControl_SystemIp";
            this.labelControl_SystemIp.Size = new System.Drawing.Size(79, 13);
            this.labelControl_SystemIp.TabIndex = 16;
            this.labelControl_SystemIp.Text = "آی پی سیستم :";
            // 
            // lookUpEdit_SolriVelList
            // 
            this.lookUpEdit_SolriVelList.Location = new System.Drawing.Point(61, 26);
            this.lookUpEdit_SolriVelList.Name = "lookUpEdit_SolriVelList";
            this.lookUpEdit_SolriVelList.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SolriVelList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SolriVelList.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_SolriVelList.Size = new System.Drawing.Size(253, 20);
            this.lookUpEdit_SolriVelList.TabIndex = 15;
            this.lookUpEdit_SolriVelList.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SolriVelList_QueryPopUp);
            this.lookUpEdit_SolriVelList.EditValueChanged += new System.EventHandler(this.lookUpEdit_SolriVelList_EditValueChanged);
            // 
            // labelControl_SelectSolriVel
            // 
            this.labelControl_SelectSolriVel.Location = new System.Drawing.Point(320, 30);
            this.labelControl_SelectSolriVel.Name = "labelControl_SelectSolriVel";
            this.labelControl_SelectSolriVel.Size = new System.Drawing.Size(59, 13);
            this.labelControl_SelectSolriVel.TabIndex = 14;
            this.labelControl_SelectSolriVel.Text = "انتخاب ترازو :";
            // 
            // checkEdit_DeleteMemory
            // 
            this.checkEdit_DeleteMemory.Location = new System.Drawing.Point(229, 87);
            this.checkEdit_DeleteMemory.Name = "checkEdit_DeleteMemory";
            this.checkEdit_DeleteMemory.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DeleteMemory.Properties.AutoWidth = true;
            this.checkEdit_DeleteMemory.Properties.Caption = "آیا شماره حافظه ترازو پاک شود ؟";
            this.checkEdit_DeleteMemory.Size = new System.Drawing.Size(170, 19);
            this.checkEdit_DeleteMemory.TabIndex = 19;
            this.checkEdit_DeleteMemory.Tag = "";
            // 
            // SelectSolriVelForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 187);
            this.Controls.Add(this.checkEdit_DeleteMemory);
            this.Controls.Add(this.comboBoxEdit_SystemIp);
            this.Controls.Add(this.labelControl_SystemIp);
            this.Controls.Add(this.lookUpEdit_SolriVelList);
            this.Controls.Add(this.labelControl_SelectSolriVel);
            this.Name = "SelectSolriVelForm";
            this.Text = "SelectSolriVelForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectSolriVelForm_FormClosing);
            this.Load += new System.EventHandler(this.SelectSolriVelForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_SelectSolriVel, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_SolriVelList, 0);
            this.Controls.SetChildIndex(this.labelControl_SystemIp, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_SystemIp, 0);
            this.Controls.SetChildIndex(this.checkEdit_DeleteMemory, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SystemIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SolriVelList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DeleteMemory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SystemIp;
        private DevExpress.XtraEditors.LabelControl labelControl_SystemIp;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SolriVelList;
        private DevExpress.XtraEditors.LabelControl labelControl_SelectSolriVel;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DeleteMemory;
    }
}
