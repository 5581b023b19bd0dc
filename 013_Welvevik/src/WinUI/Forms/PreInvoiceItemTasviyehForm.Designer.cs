namespace Welvevik.WinUI.Forms
{
    partial class PreInvoiceItemTasviyehForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreInvoiceItemTasviyehForm));
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceComment = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Vaseteh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_VasetehCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VasetehCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_VasetehCode = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_Porsant = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Porsant = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 188);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(440, 52);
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
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(129, 10);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(197, 13);
            this.labelControl_Customer.TabIndex = 75;
            this.labelControl_Customer.Text = "طبق فاکتور زیر ، تعداد کالاهای انتخاب شده ";
            // 
            // labelControl_CustomerName
            // 
            this.labelControl_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerName.Location = new System.Drawing.Point(338, 49);
            this.labelControl_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerName.Name = "labelControl_CustomerName";
            this.labelControl_CustomerName.Size = new System.Drawing.Size(45, 13);
            this.labelControl_CustomerName.TabIndex = 76;
            this.labelControl_CustomerName.Text = "از امانت : ";
            // 
            // textEdit_CustomerName
            // 
            this.textEdit_CustomerName.Location = new System.Drawing.Point(94, 46);
            this.textEdit_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerName.Name = "textEdit_CustomerName";
            this.textEdit_CustomerName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerName.Properties.ReadOnly = true;
            this.textEdit_CustomerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_CustomerName.Size = new System.Drawing.Size(238, 20);
            this.textEdit_CustomerName.TabIndex = 82;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 49);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 83;
            this.labelControl2.Text = "تسویه میشوند .";
            // 
            // textEdit_InvoiceNumber
            // 
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(252, 69);
            this.textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            this.textEdit_InvoiceNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(81, 20);
            this.textEdit_InvoiceNumber.TabIndex = 85;
            this.textEdit_InvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_InvoiceNumber_KeyPress);
            // 
            // labelControl_InvoiceNumber
            // 
            this.labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(338, 72);
            this.labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            this.labelControl_InvoiceNumber.Size = new System.Drawing.Size(66, 13);
            this.labelControl_InvoiceNumber.TabIndex = 84;
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            // 
            // dateEdit_InvoiceDate
            // 
            this.dateEdit_InvoiceDate.EditValue = null;
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(94, 69);
            this.dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.dateEdit_InvoiceDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_InvoiceDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_InvoiceDate.TabIndex = 87;
            // 
            // labelControl_InvoiceDate
            // 
            this.labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(185, 72);
            this.labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_InvoiceDate.Size = new System.Drawing.Size(48, 13);
            this.labelControl_InvoiceDate.TabIndex = 86;
            this.labelControl_InvoiceDate.Text = "تاریخ ثبت :";
            // 
            // textEdit_InvoiceComment
            // 
            this.textEdit_InvoiceComment.Location = new System.Drawing.Point(94, 92);
            this.textEdit_InvoiceComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceComment.Name = "textEdit_InvoiceComment";
            this.textEdit_InvoiceComment.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceComment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_InvoiceComment.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceComment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceComment.Size = new System.Drawing.Size(238, 20);
            this.textEdit_InvoiceComment.TabIndex = 89;
            // 
            // labelControl_InvoiceComment
            // 
            this.labelControl_InvoiceComment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceComment.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceComment.Location = new System.Drawing.Point(338, 94);
            this.labelControl_InvoiceComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceComment.Name = "labelControl_InvoiceComment";
            this.labelControl_InvoiceComment.Size = new System.Drawing.Size(47, 13);
            this.labelControl_InvoiceComment.TabIndex = 88;
            this.labelControl_InvoiceComment.Text = "توضیحات :";
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(172, 115);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(160, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 90;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            this.lookUpEdit_Vaseteh.EditValueChanged += new System.EventHandler(this.lookUpEdit_Vaseteh_EditValueChanged);
            this.lookUpEdit_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Vaseteh_KeyPress);
            // 
            // simpleButton_Vaseteh
            // 
            this.simpleButton_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Vaseteh.Appearance.Options.UseFont = true;
            this.simpleButton_Vaseteh.Location = new System.Drawing.Point(138, 115);
            this.simpleButton_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Vaseteh.Name = "simpleButton_Vaseteh";
            this.simpleButton_Vaseteh.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Vaseteh.TabIndex = 91;
            this.simpleButton_Vaseteh.Text = "...";
            this.simpleButton_Vaseteh.Click += new System.EventHandler(this.simpleButton_Vaseteh_Click);
            // 
            // labelControl_VasetehCode
            // 
            this.labelControl_VasetehCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VasetehCode.Appearance.Options.UseFont = true;
            this.labelControl_VasetehCode.Location = new System.Drawing.Point(339, 142);
            this.labelControl_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehCode.Name = "labelControl_VasetehCode";
            this.labelControl_VasetehCode.Size = new System.Drawing.Size(54, 13);
            this.labelControl_VasetehCode.TabIndex = 92;
            this.labelControl_VasetehCode.Text = "کد واسطه :";
            // 
            // textEdit_VasetehCode
            // 
            this.textEdit_VasetehCode.Location = new System.Drawing.Point(173, 140);
            this.textEdit_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehCode.Name = "textEdit_VasetehCode";
            this.textEdit_VasetehCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_VasetehCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VasetehCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehCode.Properties.MaxLength = 15;
            this.textEdit_VasetehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehCode.Size = new System.Drawing.Size(159, 20);
            this.textEdit_VasetehCode.TabIndex = 93;
            this.textEdit_VasetehCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_VasetehCode_KeyDown);
            // 
            // simpleButton_VasetehCode
            // 
            this.simpleButton_VasetehCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VasetehCode.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehCode.Location = new System.Drawing.Point(138, 140);
            this.simpleButton_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_VasetehCode.Name = "simpleButton_VasetehCode";
            this.simpleButton_VasetehCode.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_VasetehCode.TabIndex = 94;
            this.simpleButton_VasetehCode.Text = "...";
            this.simpleButton_VasetehCode.Click += new System.EventHandler(this.simpleButton_VasetehCode_Click);
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(334, 115);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Vaseteh.Properties.AutoWidth = true;
            this.checkEdit_Vaseteh.Properties.Caption = "واسطه :";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(62, 19);
            this.checkEdit_Vaseteh.TabIndex = 95;
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // textEdit_Porsant
            // 
            this.textEdit_Porsant.EditValue = "0";
            this.textEdit_Porsant.Location = new System.Drawing.Point(172, 162);
            this.textEdit_Porsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Porsant.Name = "textEdit_Porsant";
            this.textEdit_Porsant.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Porsant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Porsant.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Porsant.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Porsant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Porsant.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Porsant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Porsant.Properties.Mask.BeepOnError = true;
            this.textEdit_Porsant.Properties.Mask.EditMask = "N0";
            this.textEdit_Porsant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Porsant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Porsant.Properties.MaxLength = 13;
            this.textEdit_Porsant.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Porsant.Size = new System.Drawing.Size(161, 20);
            this.textEdit_Porsant.TabIndex = 96;
            this.textEdit_Porsant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Porsant_KeyPress);
            // 
            // labelControl_Porsant
            // 
            this.labelControl_Porsant.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Porsant.Appearance.Options.UseFont = true;
            this.labelControl_Porsant.Location = new System.Drawing.Point(339, 164);
            this.labelControl_Porsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Porsant.Name = "labelControl_Porsant";
            this.labelControl_Porsant.Size = new System.Drawing.Size(69, 13);
            this.labelControl_Porsant.TabIndex = 97;
            this.labelControl_Porsant.Text = "مبلغ پورسانت :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // PreInvoiceItemTasviyehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 240);
            this.Controls.Add(this.lookUpEdit_Vaseteh);
            this.Controls.Add(this.simpleButton_Vaseteh);
            this.Controls.Add(this.labelControl_VasetehCode);
            this.Controls.Add(this.textEdit_VasetehCode);
            this.Controls.Add(this.simpleButton_VasetehCode);
            this.Controls.Add(this.checkEdit_Vaseteh);
            this.Controls.Add(this.textEdit_Porsant);
            this.Controls.Add(this.labelControl_Porsant);
            this.Controls.Add(this.textEdit_InvoiceComment);
            this.Controls.Add(this.labelControl_InvoiceComment);
            this.Controls.Add(this.dateEdit_InvoiceDate);
            this.Controls.Add(this.labelControl_InvoiceDate);
            this.Controls.Add(this.textEdit_InvoiceNumber);
            this.Controls.Add(this.labelControl_InvoiceNumber);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_CustomerName);
            this.Controls.Add(this.labelControl_CustomerName);
            this.Controls.Add(this.labelControl_Customer);
            this.Name = "PreInvoiceItemTasviyehForm";
            this.Text = "PreInvoiceItemTasviyehForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreInvoiceItemTasviyehForm_FormClosing);
            this.Load += new System.EventHandler(this.PreInvoiceItemTasviyehForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerName, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerName, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl_InvoiceNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_InvoiceNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_InvoiceDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_InvoiceDate, 0);
            this.Controls.SetChildIndex(this.labelControl_InvoiceComment, 0);
            this.Controls.SetChildIndex(this.textEdit_InvoiceComment, 0);
            this.Controls.SetChildIndex(this.labelControl_Porsant, 0);
            this.Controls.SetChildIndex(this.textEdit_Porsant, 0);
            this.Controls.SetChildIndex(this.checkEdit_Vaseteh, 0);
            this.Controls.SetChildIndex(this.simpleButton_VasetehCode, 0);
            this.Controls.SetChildIndex(this.textEdit_VasetehCode, 0);
            this.Controls.SetChildIndex(this.labelControl_VasetehCode, 0);
            this.Controls.SetChildIndex(this.simpleButton_Vaseteh, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Vaseteh, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerName;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceComment;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceComment;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Vaseteh;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehCode;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        private DevExpress.XtraEditors.TextEdit textEdit_Porsant;
        private DevExpress.XtraEditors.LabelControl labelControl_Porsant;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
