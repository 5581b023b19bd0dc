namespace Welvevik.WinUI.Forms
{
    partial class GardeshAnbarOfCustomerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GardeshAnbarOfCustomerForm));
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_FromDate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 122);
            this.panelControl_Bottom.Size = new System.Drawing.Size(401, 57);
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(32, 27);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Equal;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(213, 20);
            this.lookUpEdit_Customer.TabIndex = 4;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(250, 30);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 3;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(159, 88);
            this.dateEdit_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_ToDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEdit_ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ToDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ToDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_ToDate.TabIndex = 69;
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToDate.Appearance.Options.UseFont = true;
            this.labelControl_ToDate.Location = new System.Drawing.Point(250, 90);
            this.labelControl_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(37, 13);
            this.labelControl_ToDate.TabIndex = 68;
            this.labelControl_ToDate.Text = "تا تاریخ :";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(159, 64);
            this.dateEdit_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FromDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FromDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEdit_FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FromDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_FromDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_FromDate.TabIndex = 67;
            // 
            // labelControl_FromDate
            // 
            this.labelControl_FromDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FromDate.Appearance.Options.UseFont = true;
            this.labelControl_FromDate.Location = new System.Drawing.Point(250, 66);
            this.labelControl_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromDate.Name = "labelControl_FromDate";
            this.labelControl_FromDate.Size = new System.Drawing.Size(38, 13);
            this.labelControl_FromDate.TabIndex = 66;
            this.labelControl_FromDate.Text = "از تاریخ :";
            // 
            // GardeshAnbarOfCustomerForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 179);
            this.Controls.Add(this.dateEdit_ToDate);
            this.Controls.Add(this.labelControl_ToDate);
            this.Controls.Add(this.dateEdit_FromDate);
            this.Controls.Add(this.labelControl_FromDate);
            this.Controls.Add(this.lookUpEdit_Customer);
            this.Controls.Add(this.labelControl_Customer);
            this.Name = "GardeshAnbarOfCustomerForm";
            this.Text = "GardeshAnbarOfCustomerForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GardeshAnbarOfCustomerForm_FormClosing);
            this.Load += new System.EventHandler(this.GardeshAnbarOfCustomerForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.Controls.SetChildIndex(this.labelControl_FromDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_FromDate, 0);
            this.Controls.SetChildIndex(this.labelControl_ToDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_ToDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl_ToDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl_FromDate;
    }
}
