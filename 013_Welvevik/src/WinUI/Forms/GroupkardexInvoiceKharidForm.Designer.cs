namespace Welvevik.WinUI.Forms {
    partial class GroupkardexInvoiceKharidForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupkardexInvoiceKharidForm));
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_OfficeTel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OfficeTel = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_CustomerCode = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_Down = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceDescription = new DevExpress.XtraEditors.TextEdit();
            this.panelControl_Body = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_SetPriceOfZeroPhiKharid = new DevExpress.XtraBars.BarButtonItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_SetZeroAllKharidPrice = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Down)).BeginInit();
            this.panelControl_Down.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.panelControl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 522);
            this.panelControl_Bottom.Size = new System.Drawing.Size(983, 61);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.labelControl_InvoiceDate);
            this.panelControl_Top.Controls.Add(this.dateEdit_InvoiceDate);
            this.panelControl_Top.Controls.Add(this.labelControl_Customer);
            this.panelControl_Top.Controls.Add(this.lookUpEdit_Customer);
            this.panelControl_Top.Controls.Add(this.simpleButton_Customer);
            this.panelControl_Top.Controls.Add(this.labelControl_OfficeTel);
            this.panelControl_Top.Controls.Add(this.labelControl_CustomerCode);
            this.panelControl_Top.Controls.Add(this.textEdit_CustomerCode);
            this.panelControl_Top.Controls.Add(this.labelControl_OfficeMobile);
            this.panelControl_Top.Controls.Add(this.labelControl_Address);
            this.panelControl_Top.Controls.Add(this.textEdit_Address);
            this.panelControl_Top.Controls.Add(this.textEdit_OfficeMobile);
            this.panelControl_Top.Controls.Add(this.textEdit_OfficeTel);
            this.panelControl_Top.Controls.Add(this.simpleButton_CustomerCode);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(983, 103);
            this.panelControl_Top.TabIndex = 1;
            // 
            // labelControl_InvoiceDate
            // 
            this.labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(105, 14);
            this.labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_InvoiceDate.Size = new System.Drawing.Size(57, 13);
            this.labelControl_InvoiceDate.TabIndex = 78;
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            // 
            // dateEdit_InvoiceDate
            // 
            this.dateEdit_InvoiceDate.EditValue = null;
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(14, 11);
            this.dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.dateEdit_InvoiceDate.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_InvoiceDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_InvoiceDate.TabIndex = 79;
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(893, 13);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 66;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(686, 11);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Customer.TabIndex = 67;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(652, 11);
            this.simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Customer.TabIndex = 68;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // labelControl_OfficeTel
            // 
            this.labelControl_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(893, 56);
            this.labelControl_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTel.TabIndex = 69;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(895, 35);
            this.labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 70;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(787, 33);
            this.textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(100, 20);
            this.textEdit_CustomerCode.TabIndex = 71;
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(738, 56);
            this.labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 72;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(895, 80);
            this.labelControl_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 73;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Address.Location = new System.Drawing.Point(461, 77);
            this.textEdit_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Size = new System.Drawing.Size(426, 20);
            this.textEdit_Address.TabIndex = 74;
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(622, 54);
            this.textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(111, 20);
            this.textEdit_OfficeMobile.TabIndex = 75;
            this.textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeMobile_KeyDown);
            // 
            // textEdit_OfficeTel
            // 
            this.textEdit_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(782, 54);
            this.textEdit_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeTel.TabIndex = 76;
            this.textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeTel_KeyDown);
            // 
            // simpleButton_CustomerCode
            // 
            this.simpleButton_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CustomerCode.Appearance.Options.UseFont = true;
            this.simpleButton_CustomerCode.Location = new System.Drawing.Point(753, 32);
            this.simpleButton_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            this.simpleButton_CustomerCode.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CustomerCode.TabIndex = 77;
            this.simpleButton_CustomerCode.Text = "...";
            this.simpleButton_CustomerCode.Click += new System.EventHandler(this.simpleButton_CustomerCode_Click);
            // 
            // panelControl_Down
            // 
            this.panelControl_Down.Controls.Add(this.labelControl_InvoiceDescription);
            this.panelControl_Down.Controls.Add(this.textEdit_InvoiceDescription);
            this.panelControl_Down.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Down.Location = new System.Drawing.Point(0, 481);
            this.panelControl_Down.Name = "panelControl_Down";
            this.panelControl_Down.Size = new System.Drawing.Size(983, 41);
            this.panelControl_Down.TabIndex = 2;
            // 
            // labelControl_InvoiceDescription
            // 
            this.labelControl_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(924, 18);
            this.labelControl_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            this.labelControl_InvoiceDescription.TabIndex = 14;
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // textEdit_InvoiceDescription
            // 
            this.textEdit_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_InvoiceDescription.Location = new System.Drawing.Point(5, 15);
            this.textEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceDescription.Name = "textEdit_InvoiceDescription";
            this.textEdit_InvoiceDescription.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceDescription.Properties.MaxLength = 500;
            this.textEdit_InvoiceDescription.Size = new System.Drawing.Size(913, 20);
            this.textEdit_InvoiceDescription.TabIndex = 15;
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.Controls.Add(this.gridControl1);
            this.panelControl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Body.Location = new System.Drawing.Point(0, 103);
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.Size = new System.Drawing.Size(983, 378);
            this.panelControl_Body.TabIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(979, 374);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_Font,
            this.barStaticItem1,
            this.barButtonItem_SetPriceOfZeroPhiKharid,
            this.barButtonItem_SetZeroAllKharidPrice});
            this.barManager1.MaxItemId = 9;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "نوار وضعیت";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "barCheckItem1";
            this.barCheckItem_AutoFilterRow.Id = 0;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "barCheckItem2";
            this.barCheckItem_FindPanel.Id = 1;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "barCheckItem3";
            this.barCheckItem_GroupPanel.Id = 2;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "barButtonItem1";
            this.barButtonItem_RestoreToDefault.Id = 3;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "barButtonItem2";
            this.barButtonItem_PreviewGrid.Id = 4;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "barButtonItem1";
            this.barButtonItem_Font.Id = 5;
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "فاکتور خرید";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(983, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 583);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(983, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 583);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(983, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 583);
            // 
            // barButtonItem_SetPriceOfZeroPhiKharid
            // 
            this.barButtonItem_SetPriceOfZeroPhiKharid.Caption = "تنظیم فی خرید کالاهای با فی خرید صفر";
            this.barButtonItem_SetPriceOfZeroPhiKharid.Id = 7;
            this.barButtonItem_SetPriceOfZeroPhiKharid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SetPriceOfZeroPhiKharid.ImageOptions.Image")));
            this.barButtonItem_SetPriceOfZeroPhiKharid.Name = "barButtonItem_SetPriceOfZeroPhiKharid";
            this.barButtonItem_SetPriceOfZeroPhiKharid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetPriceOfZeroPhiKharid_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetPriceOfZeroPhiKharid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetZeroAllKharidPrice)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_SetZeroAllKharidPrice
            // 
            this.barButtonItem_SetZeroAllKharidPrice.Caption = "همه قیمتهای خرید ، صفر شوند";
            this.barButtonItem_SetZeroAllKharidPrice.Id = 8;
            this.barButtonItem_SetZeroAllKharidPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SetZeroAllKharidPrice.ImageOptions.Image")));
            this.barButtonItem_SetZeroAllKharidPrice.Name = "barButtonItem_SetZeroAllKharidPrice";
            this.barButtonItem_SetZeroAllKharidPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetZeroAllKharidPrice_ItemClick);
            // 
            // GroupkardexInvoiceKharidForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 626);
            this.Controls.Add(this.panelControl_Body);
            this.Controls.Add(this.panelControl_Down);
            this.Controls.Add(this.panelControl_Top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GroupkardexInvoiceKharidForm";
            this.Text = "GroupkardexInvoiceKharidForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GroupkardexInvoiceKharidForm_FormClosed);
            this.Load += new System.EventHandler(this.GroupkardexInvoiceKharidForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Top, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_Down, 0);
            this.Controls.SetChildIndex(this.panelControl_Body, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Down)).EndInit();
            this.panelControl_Down.ResumeLayout(false);
            this.panelControl_Down.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.panelControl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.PanelControl panelControl_Down;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeTel;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;
        private DevExpress.XtraEditors.LabelControl labelControl_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomerCode;
        private DevExpress.XtraEditors.PanelControl panelControl_Body;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceDescription;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetPriceOfZeroPhiKharid;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetZeroAllKharidPrice;
    }
}
