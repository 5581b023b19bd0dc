namespace Welvevik.WinUI.Forms
{
    partial class EventViewerForm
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
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Foroosh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Kharid = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CheckIn = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CheckOut = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Foroosh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Kharid = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CheckIn = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CheckOut = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_myDate = new DevExpress.XtraEditors.DateEdit();
            this.panelControl_Body = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Foroosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Kharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_myDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_myDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.labelControl5);
            this.panelControl_Top.Controls.Add(this.textEdit_Foroosh);
            this.panelControl_Top.Controls.Add(this.textEdit_Kharid);
            this.panelControl_Top.Controls.Add(this.textEdit_CheckIn);
            this.panelControl_Top.Controls.Add(this.textEdit_CheckOut);
            this.panelControl_Top.Controls.Add(this.labelControl_Foroosh);
            this.panelControl_Top.Controls.Add(this.labelControl_Kharid);
            this.panelControl_Top.Controls.Add(this.labelControl_CheckIn);
            this.panelControl_Top.Controls.Add(this.labelControl_CheckOut);
            this.panelControl_Top.Controls.Add(this.dateEdit_myDate);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(816, 57);
            this.panelControl_Top.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(712, 12);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 85;
            this.labelControl5.Text = "تاریخ :";
            // 
            // textEdit_Foroosh
            // 
            this.textEdit_Foroosh.EditValue = "0";
            this.textEdit_Foroosh.Location = new System.Drawing.Point(11, 32);
            this.textEdit_Foroosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Foroosh.Name = "textEdit_Foroosh";
            this.textEdit_Foroosh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Foroosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Foroosh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Foroosh.Properties.Mask.EditMask = "n0";
            this.textEdit_Foroosh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Foroosh.Properties.MaxLength = 13;
            this.textEdit_Foroosh.Properties.ReadOnly = true;
            this.textEdit_Foroosh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Foroosh.Size = new System.Drawing.Size(121, 20);
            this.textEdit_Foroosh.TabIndex = 84;
            // 
            // textEdit_Kharid
            // 
            this.textEdit_Kharid.EditValue = "0";
            this.textEdit_Kharid.Location = new System.Drawing.Point(11, 10);
            this.textEdit_Kharid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Kharid.Name = "textEdit_Kharid";
            this.textEdit_Kharid.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Kharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Kharid.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Kharid.Properties.Mask.EditMask = "n0";
            this.textEdit_Kharid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Kharid.Properties.MaxLength = 13;
            this.textEdit_Kharid.Properties.ReadOnly = true;
            this.textEdit_Kharid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Kharid.Size = new System.Drawing.Size(121, 20);
            this.textEdit_Kharid.TabIndex = 83;
            // 
            // textEdit_CheckIn
            // 
            this.textEdit_CheckIn.EditValue = "0";
            this.textEdit_CheckIn.Location = new System.Drawing.Point(248, 32);
            this.textEdit_CheckIn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CheckIn.Name = "textEdit_CheckIn";
            this.textEdit_CheckIn.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CheckIn.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckIn.Properties.Mask.EditMask = "n0";
            this.textEdit_CheckIn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CheckIn.Properties.MaxLength = 13;
            this.textEdit_CheckIn.Properties.ReadOnly = true;
            this.textEdit_CheckIn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckIn.Size = new System.Drawing.Size(121, 20);
            this.textEdit_CheckIn.TabIndex = 82;
            // 
            // textEdit_CheckOut
            // 
            this.textEdit_CheckOut.EditValue = "0";
            this.textEdit_CheckOut.Location = new System.Drawing.Point(248, 10);
            this.textEdit_CheckOut.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CheckOut.Name = "textEdit_CheckOut";
            this.textEdit_CheckOut.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CheckOut.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckOut.Properties.Mask.EditMask = "n0";
            this.textEdit_CheckOut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CheckOut.Properties.MaxLength = 13;
            this.textEdit_CheckOut.Properties.ReadOnly = true;
            this.textEdit_CheckOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckOut.Size = new System.Drawing.Size(121, 20);
            this.textEdit_CheckOut.TabIndex = 81;
            // 
            // labelControl_Foroosh
            // 
            this.labelControl_Foroosh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Foroosh.Appearance.Options.UseFont = true;
            this.labelControl_Foroosh.Location = new System.Drawing.Point(137, 35);
            this.labelControl_Foroosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Foroosh.Name = "labelControl_Foroosh";
            this.labelControl_Foroosh.Size = new System.Drawing.Size(92, 13);
            this.labelControl_Foroosh.TabIndex = 80;
            this.labelControl_Foroosh.Text = "جمع فروش این ماه :";
            // 
            // labelControl_Kharid
            // 
            this.labelControl_Kharid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Kharid.Appearance.Options.UseFont = true;
            this.labelControl_Kharid.Location = new System.Drawing.Point(137, 12);
            this.labelControl_Kharid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Kharid.Name = "labelControl_Kharid";
            this.labelControl_Kharid.Size = new System.Drawing.Size(85, 13);
            this.labelControl_Kharid.TabIndex = 79;
            this.labelControl_Kharid.Text = "جمع خرید این ماه :";
            // 
            // labelControl_CheckIn
            // 
            this.labelControl_CheckIn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CheckIn.Appearance.Options.UseFont = true;
            this.labelControl_CheckIn.Location = new System.Drawing.Point(381, 35);
            this.labelControl_CheckIn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CheckIn.Name = "labelControl_CheckIn";
            this.labelControl_CheckIn.Size = new System.Drawing.Size(132, 13);
            this.labelControl_CheckIn.TabIndex = 78;
            this.labelControl_CheckIn.Text = "جمع چک دریافتی در این ماه :";
            // 
            // labelControl_CheckOut
            // 
            this.labelControl_CheckOut.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CheckOut.Appearance.Options.UseFont = true;
            this.labelControl_CheckOut.Location = new System.Drawing.Point(381, 12);
            this.labelControl_CheckOut.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CheckOut.Name = "labelControl_CheckOut";
            this.labelControl_CheckOut.Size = new System.Drawing.Size(135, 13);
            this.labelControl_CheckOut.TabIndex = 77;
            this.labelControl_CheckOut.Text = "جمع چک پرداختی در این ماه :";
            // 
            // dateEdit_myDate
            // 
            this.dateEdit_myDate.EditValue = null;
            this.dateEdit_myDate.Location = new System.Drawing.Point(621, 10);
            this.dateEdit_myDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_myDate.Name = "dateEdit_myDate";
            this.dateEdit_myDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_myDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_myDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_myDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_myDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_myDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_myDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_myDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_myDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_myDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_myDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_myDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_myDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_myDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_myDate.TabIndex = 76;
            this.dateEdit_myDate.EditValueChanged += new System.EventHandler(this.dateEdit_myDate_EditValueChanged);
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Body.Location = new System.Drawing.Point(0, 57);
            this.panelControl_Body.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.Size = new System.Drawing.Size(816, 403);
            this.panelControl_Body.TabIndex = 1;
            // 
            // EventViewerForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(816, 460);
            this.Controls.Add(this.panelControl_Body);
            this.Controls.Add(this.panelControl_Top);
            this.Name = "EventViewerForm";
            this.Text = "EventViewerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EventViewerForm_FormClosed);
            this.Load += new System.EventHandler(this.EventViewerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Foroosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Kharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_myDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_myDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.PanelControl panelControl_Body;
        private DevExpress.XtraEditors.DateEdit dateEdit_myDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Foroosh;
        private DevExpress.XtraEditors.LabelControl labelControl_Kharid;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckIn;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckOut;
        private DevExpress.XtraEditors.TextEdit textEdit_Foroosh;
        private DevExpress.XtraEditors.TextEdit textEdit_Kharid;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckIn;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckOut;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
