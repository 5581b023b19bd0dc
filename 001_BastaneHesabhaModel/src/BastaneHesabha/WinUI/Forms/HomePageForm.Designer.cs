namespace BastaneHesabha.WinUI.Forms
{
    partial class HomePageForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePageForm));
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_Body = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_Buttom = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_OldOnvan = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldOnvan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldDataBaseName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldDataBaseName = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_Ekhtetamiyeh = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_EkhtetamiyehDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EkhtetamiyehDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_EkhtetamiyehComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EkhtetamiyehComment = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_EkhtetamiyehCommentLine = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EkhtetamiyehCommentLine = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Eftetahiye = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_EftetahiyehCommentLine = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EftetahiyehCommentLine = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_EftetahiyehComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EftetahiyehComment = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EftetahiyehDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_EftetahiyeDate = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_BastaneHesab = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Enseraf = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Wait = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.textEdit_NewDBPreName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.panelControl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Buttom)).BeginInit();
            this.panelControl_Buttom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldOnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldDataBaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Ekhtetamiyeh)).BeginInit();
            this.groupControl_Ekhtetamiyeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EkhtetamiyehDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EkhtetamiyehDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EkhtetamiyehComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EkhtetamiyehCommentLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Eftetahiye)).BeginInit();
            this.groupControl_Eftetahiye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EftetahiyehCommentLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EftetahiyehComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EftetahiyehDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EftetahiyehDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewDBPreName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.textEdit_NewDBPreName);
            this.panelControl_Top.Controls.Add(this.textEdit_OldDataBaseName);
            this.panelControl_Top.Controls.Add(this.labelControl_OldDataBaseName);
            this.panelControl_Top.Controls.Add(this.textEdit_OldOnvan);
            this.panelControl_Top.Controls.Add(this.labelControl_OldOnvan);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(841, 44);
            this.panelControl_Top.TabIndex = 0;
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.Controls.Add(this.groupControl_Eftetahiye);
            this.panelControl_Body.Controls.Add(this.groupControl_Ekhtetamiyeh);
            this.panelControl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Body.Location = new System.Drawing.Point(0, 44);
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.Size = new System.Drawing.Size(841, 177);
            this.panelControl_Body.TabIndex = 1;
            // 
            // panelControl_Buttom
            // 
            this.panelControl_Buttom.Controls.Add(this.labelControl_Wait);
            this.panelControl_Buttom.Controls.Add(this.simpleButton_Enseraf);
            this.panelControl_Buttom.Controls.Add(this.simpleButton_BastaneHesab);
            this.panelControl_Buttom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Buttom.Location = new System.Drawing.Point(0, 221);
            this.panelControl_Buttom.Name = "panelControl_Buttom";
            this.panelControl_Buttom.Size = new System.Drawing.Size(841, 68);
            this.panelControl_Buttom.TabIndex = 2;
            // 
            // labelControl_OldOnvan
            // 
            this.labelControl_OldOnvan.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OldOnvan.Appearance.Options.UseFont = true;
            this.labelControl_OldOnvan.Location = new System.Drawing.Point(677, 12);
            this.labelControl_OldOnvan.Name = "labelControl_OldOnvan";
            this.labelControl_OldOnvan.Size = new System.Drawing.Size(143, 16);
            this.labelControl_OldOnvan.TabIndex = 0;
            this.labelControl_OldOnvan.Text = "عنوان سال مالی گذشته :";
            // 
            // textEdit_OldOnvan
            // 
            this.textEdit_OldOnvan.EditValue = "";
            this.textEdit_OldOnvan.Location = new System.Drawing.Point(571, 9);
            this.textEdit_OldOnvan.Name = "textEdit_OldOnvan";
            this.textEdit_OldOnvan.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldOnvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OldOnvan.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldOnvan.Properties.MaxLength = 10;
            this.textEdit_OldOnvan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldOnvan.Size = new System.Drawing.Size(100, 22);
            this.textEdit_OldOnvan.TabIndex = 1;
            this.textEdit_OldOnvan.EditValueChanged += new System.EventHandler(this.textEdit_OldOnvan_EditValueChanged);
            this.textEdit_OldOnvan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_OldOnvan_KeyPress);
            // 
            // labelControl_OldDataBaseName
            // 
            this.labelControl_OldDataBaseName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OldDataBaseName.Appearance.Options.UseFont = true;
            this.labelControl_OldDataBaseName.Location = new System.Drawing.Point(173, 12);
            this.labelControl_OldDataBaseName.Name = "labelControl_OldDataBaseName";
            this.labelControl_OldDataBaseName.Size = new System.Drawing.Size(88, 16);
            this.labelControl_OldDataBaseName.TabIndex = 3;
            this.labelControl_OldDataBaseName.Text = "بانک اطلاعاتی :";
            // 
            // textEdit_OldDataBaseName
            // 
            this.textEdit_OldDataBaseName.EditValue = "";
            this.textEdit_OldDataBaseName.Location = new System.Drawing.Point(7, 9);
            this.textEdit_OldDataBaseName.Name = "textEdit_OldDataBaseName";
            this.textEdit_OldDataBaseName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldDataBaseName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OldDataBaseName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldDataBaseName.Properties.MaxLength = 50;
            this.textEdit_OldDataBaseName.Properties.ReadOnly = true;
            this.textEdit_OldDataBaseName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldDataBaseName.Size = new System.Drawing.Size(160, 22);
            this.textEdit_OldDataBaseName.TabIndex = 4;
            // 
            // groupControl_Ekhtetamiyeh
            // 
            this.groupControl_Ekhtetamiyeh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Ekhtetamiyeh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Ekhtetamiyeh.Controls.Add(this.textEdit_EkhtetamiyehCommentLine);
            this.groupControl_Ekhtetamiyeh.Controls.Add(this.labelControl_EkhtetamiyehCommentLine);
            this.groupControl_Ekhtetamiyeh.Controls.Add(this.textEdit_EkhtetamiyehComment);
            this.groupControl_Ekhtetamiyeh.Controls.Add(this.labelControl_EkhtetamiyehComment);
            this.groupControl_Ekhtetamiyeh.Controls.Add(this.dateEdit_EkhtetamiyehDate);
            this.groupControl_Ekhtetamiyeh.Controls.Add(this.labelControl_EkhtetamiyehDate);
            this.groupControl_Ekhtetamiyeh.Location = new System.Drawing.Point(426, 16);
            this.groupControl_Ekhtetamiyeh.Name = "groupControl_Ekhtetamiyeh";
            this.groupControl_Ekhtetamiyeh.Size = new System.Drawing.Size(394, 141);
            this.groupControl_Ekhtetamiyeh.TabIndex = 0;
            this.groupControl_Ekhtetamiyeh.Text = "سند اختتامیه";
            // 
            // labelControl_EkhtetamiyehDate
            // 
            this.labelControl_EkhtetamiyehDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EkhtetamiyehDate.Appearance.Options.UseFont = true;
            this.labelControl_EkhtetamiyehDate.Location = new System.Drawing.Point(278, 42);
            this.labelControl_EkhtetamiyehDate.Name = "labelControl_EkhtetamiyehDate";
            this.labelControl_EkhtetamiyehDate.Size = new System.Drawing.Size(89, 16);
            this.labelControl_EkhtetamiyehDate.TabIndex = 5;
            this.labelControl_EkhtetamiyehDate.Text = "تاریخ ثبت سند :";
            // 
            // dateEdit_EkhtetamiyehDate
            // 
            this.dateEdit_EkhtetamiyehDate.EditValue = null;
            this.dateEdit_EkhtetamiyehDate.Location = new System.Drawing.Point(172, 39);
            this.dateEdit_EkhtetamiyehDate.Name = "dateEdit_EkhtetamiyehDate";
            this.dateEdit_EkhtetamiyehDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_EkhtetamiyehDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_EkhtetamiyehDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_EkhtetamiyehDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_EkhtetamiyehDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EkhtetamiyehDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EkhtetamiyehDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_EkhtetamiyehDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_EkhtetamiyehDate.Size = new System.Drawing.Size(100, 22);
            this.dateEdit_EkhtetamiyehDate.TabIndex = 6;
            this.dateEdit_EkhtetamiyehDate.EditValueChanged += new System.EventHandler(this.dateEdit_EkhtetamiyehDate_EditValueChanged);
            // 
            // textEdit_EkhtetamiyehComment
            // 
            this.textEdit_EkhtetamiyehComment.EditValue = "سند اختتامیه";
            this.textEdit_EkhtetamiyehComment.Location = new System.Drawing.Point(5, 67);
            this.textEdit_EkhtetamiyehComment.Name = "textEdit_EkhtetamiyehComment";
            this.textEdit_EkhtetamiyehComment.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_EkhtetamiyehComment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EkhtetamiyehComment.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EkhtetamiyehComment.Properties.MaxLength = 120;
            this.textEdit_EkhtetamiyehComment.Size = new System.Drawing.Size(267, 22);
            this.textEdit_EkhtetamiyehComment.TabIndex = 6;
            // 
            // labelControl_EkhtetamiyehComment
            // 
            this.labelControl_EkhtetamiyehComment.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EkhtetamiyehComment.Appearance.Options.UseFont = true;
            this.labelControl_EkhtetamiyehComment.Location = new System.Drawing.Point(278, 70);
            this.labelControl_EkhtetamiyehComment.Name = "labelControl_EkhtetamiyehComment";
            this.labelControl_EkhtetamiyehComment.Size = new System.Drawing.Size(92, 16);
            this.labelControl_EkhtetamiyehComment.TabIndex = 5;
            this.labelControl_EkhtetamiyehComment.Text = "شرح کلی سند :";
            // 
            // textEdit_EkhtetamiyehCommentLine
            // 
            this.textEdit_EkhtetamiyehCommentLine.EditValue = "سند اختتامیه";
            this.textEdit_EkhtetamiyehCommentLine.Location = new System.Drawing.Point(5, 95);
            this.textEdit_EkhtetamiyehCommentLine.Name = "textEdit_EkhtetamiyehCommentLine";
            this.textEdit_EkhtetamiyehCommentLine.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_EkhtetamiyehCommentLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EkhtetamiyehCommentLine.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EkhtetamiyehCommentLine.Properties.MaxLength = 500;
            this.textEdit_EkhtetamiyehCommentLine.Size = new System.Drawing.Size(267, 22);
            this.textEdit_EkhtetamiyehCommentLine.TabIndex = 8;
            // 
            // labelControl_EkhtetamiyehCommentLine
            // 
            this.labelControl_EkhtetamiyehCommentLine.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EkhtetamiyehCommentLine.Appearance.Options.UseFont = true;
            this.labelControl_EkhtetamiyehCommentLine.Location = new System.Drawing.Point(278, 98);
            this.labelControl_EkhtetamiyehCommentLine.Name = "labelControl_EkhtetamiyehCommentLine";
            this.labelControl_EkhtetamiyehCommentLine.Size = new System.Drawing.Size(95, 16);
            this.labelControl_EkhtetamiyehCommentLine.TabIndex = 7;
            this.labelControl_EkhtetamiyehCommentLine.Text = "شرح ردیف سند :";
            // 
            // groupControl_Eftetahiye
            // 
            this.groupControl_Eftetahiye.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Eftetahiye.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Eftetahiye.Controls.Add(this.textEdit_EftetahiyehCommentLine);
            this.groupControl_Eftetahiye.Controls.Add(this.labelControl_EftetahiyehCommentLine);
            this.groupControl_Eftetahiye.Controls.Add(this.textEdit_EftetahiyehComment);
            this.groupControl_Eftetahiye.Controls.Add(this.labelControl_EftetahiyehComment);
            this.groupControl_Eftetahiye.Controls.Add(this.dateEdit_EftetahiyehDate);
            this.groupControl_Eftetahiye.Controls.Add(this.labelControl_EftetahiyeDate);
            this.groupControl_Eftetahiye.Location = new System.Drawing.Point(7, 16);
            this.groupControl_Eftetahiye.Name = "groupControl_Eftetahiye";
            this.groupControl_Eftetahiye.Size = new System.Drawing.Size(394, 141);
            this.groupControl_Eftetahiye.TabIndex = 9;
            this.groupControl_Eftetahiye.Text = "سند افتتاحیه";
            // 
            // textEdit_EftetahiyehCommentLine
            // 
            this.textEdit_EftetahiyehCommentLine.EditValue = "سند افتتاحیه";
            this.textEdit_EftetahiyehCommentLine.Location = new System.Drawing.Point(5, 95);
            this.textEdit_EftetahiyehCommentLine.Name = "textEdit_EftetahiyehCommentLine";
            this.textEdit_EftetahiyehCommentLine.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_EftetahiyehCommentLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EftetahiyehCommentLine.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EftetahiyehCommentLine.Properties.MaxLength = 500;
            this.textEdit_EftetahiyehCommentLine.Size = new System.Drawing.Size(267, 22);
            this.textEdit_EftetahiyehCommentLine.TabIndex = 8;
            // 
            // labelControl_EftetahiyehCommentLine
            // 
            this.labelControl_EftetahiyehCommentLine.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EftetahiyehCommentLine.Appearance.Options.UseFont = true;
            this.labelControl_EftetahiyehCommentLine.Location = new System.Drawing.Point(278, 98);
            this.labelControl_EftetahiyehCommentLine.Name = "labelControl_EftetahiyehCommentLine";
            this.labelControl_EftetahiyehCommentLine.Size = new System.Drawing.Size(95, 16);
            this.labelControl_EftetahiyehCommentLine.TabIndex = 7;
            this.labelControl_EftetahiyehCommentLine.Text = "شرح ردیف سند :";
            // 
            // textEdit_EftetahiyehComment
            // 
            this.textEdit_EftetahiyehComment.EditValue = "سند افتتاحیه";
            this.textEdit_EftetahiyehComment.Location = new System.Drawing.Point(5, 67);
            this.textEdit_EftetahiyehComment.Name = "textEdit_EftetahiyehComment";
            this.textEdit_EftetahiyehComment.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_EftetahiyehComment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EftetahiyehComment.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EftetahiyehComment.Properties.MaxLength = 120;
            this.textEdit_EftetahiyehComment.Size = new System.Drawing.Size(267, 22);
            this.textEdit_EftetahiyehComment.TabIndex = 6;
            // 
            // labelControl_EftetahiyehComment
            // 
            this.labelControl_EftetahiyehComment.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EftetahiyehComment.Appearance.Options.UseFont = true;
            this.labelControl_EftetahiyehComment.Location = new System.Drawing.Point(278, 70);
            this.labelControl_EftetahiyehComment.Name = "labelControl_EftetahiyehComment";
            this.labelControl_EftetahiyehComment.Size = new System.Drawing.Size(92, 16);
            this.labelControl_EftetahiyehComment.TabIndex = 5;
            this.labelControl_EftetahiyehComment.Text = "شرح کلی سند :";
            // 
            // dateEdit_EftetahiyehDate
            // 
            this.dateEdit_EftetahiyehDate.EditValue = null;
            this.dateEdit_EftetahiyehDate.Location = new System.Drawing.Point(172, 39);
            this.dateEdit_EftetahiyehDate.Name = "dateEdit_EftetahiyehDate";
            this.dateEdit_EftetahiyehDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_EftetahiyehDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_EftetahiyehDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_EftetahiyehDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_EftetahiyehDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EftetahiyehDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EftetahiyehDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_EftetahiyehDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_EftetahiyehDate.Size = new System.Drawing.Size(100, 22);
            this.dateEdit_EftetahiyehDate.TabIndex = 6;
            // 
            // labelControl_EftetahiyeDate
            // 
            this.labelControl_EftetahiyeDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EftetahiyeDate.Appearance.Options.UseFont = true;
            this.labelControl_EftetahiyeDate.Location = new System.Drawing.Point(278, 42);
            this.labelControl_EftetahiyeDate.Name = "labelControl_EftetahiyeDate";
            this.labelControl_EftetahiyeDate.Size = new System.Drawing.Size(89, 16);
            this.labelControl_EftetahiyeDate.TabIndex = 5;
            this.labelControl_EftetahiyeDate.Text = "تاریخ ثبت سند :";
            // 
            // simpleButton_BastaneHesab
            // 
            this.simpleButton_BastaneHesab.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BastaneHesab.Appearance.Options.UseFont = true;
            this.simpleButton_BastaneHesab.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_BastaneHesab.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton_BastaneHesab.Location = new System.Drawing.Point(12, 12);
            this.simpleButton_BastaneHesab.Name = "simpleButton_BastaneHesab";
            this.simpleButton_BastaneHesab.Size = new System.Drawing.Size(166, 44);
            this.simpleButton_BastaneHesab.TabIndex = 1;
            this.simpleButton_BastaneHesab.Text = "بستن حساب";
            this.simpleButton_BastaneHesab.Click += new System.EventHandler(this.simpleButton_BastaneHesab_Click);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(184, 12);
            this.simpleButton_Enseraf.Name = "simpleButton_Enseraf";
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(166, 44);
            this.simpleButton_Enseraf.TabIndex = 2;
            this.simpleButton_Enseraf.Text = "انصراف";
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // labelControl_Wait
            // 
            this.labelControl_Wait.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Wait.Appearance.Options.UseFont = true;
            this.labelControl_Wait.Location = new System.Drawing.Point(495, 26);
            this.labelControl_Wait.Name = "labelControl_Wait";
            this.labelControl_Wait.Size = new System.Drawing.Size(295, 16);
            this.labelControl_Wait.TabIndex = 5;
            this.labelControl_Wait.Text = "سیستم در حال پردازش است ، لطفا منتظر بمانید";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // textEdit_NewDBPreName
            // 
            this.textEdit_NewDBPreName.EditValue = "";
            this.textEdit_NewDBPreName.Location = new System.Drawing.Point(465, 9);
            this.textEdit_NewDBPreName.Name = "textEdit_NewDBPreName";
            this.textEdit_NewDBPreName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_NewDBPreName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NewDBPreName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NewDBPreName.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_NewDBPreName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_NewDBPreName.Properties.MaxLength = 10;
            this.textEdit_NewDBPreName.Properties.ReadOnly = true;
            this.textEdit_NewDBPreName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NewDBPreName.Size = new System.Drawing.Size(100, 22);
            this.textEdit_NewDBPreName.TabIndex = 5;
            // 
            // HomePageForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Enseraf;
            this.ClientSize = new System.Drawing.Size(841, 289);
            this.Controls.Add(this.panelControl_Body);
            this.Controls.Add(this.panelControl_Top);
            this.Controls.Add(this.panelControl_Buttom);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HomePageForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HomePageForm";
            this.Load += new System.EventHandler(this.HomePageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.panelControl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Buttom)).EndInit();
            this.panelControl_Buttom.ResumeLayout(false);
            this.panelControl_Buttom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldOnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldDataBaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Ekhtetamiyeh)).EndInit();
            this.groupControl_Ekhtetamiyeh.ResumeLayout(false);
            this.groupControl_Ekhtetamiyeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EkhtetamiyehDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EkhtetamiyehDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EkhtetamiyehComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EkhtetamiyehCommentLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Eftetahiye)).EndInit();
            this.groupControl_Eftetahiye.ResumeLayout(false);
            this.groupControl_Eftetahiye.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EftetahiyehCommentLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EftetahiyehComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EftetahiyehDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EftetahiyehDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewDBPreName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.TextEdit textEdit_OldDataBaseName;
        private DevExpress.XtraEditors.LabelControl labelControl_OldDataBaseName;
        private DevExpress.XtraEditors.TextEdit textEdit_OldOnvan;
        private DevExpress.XtraEditors.LabelControl labelControl_OldOnvan;
        private DevExpress.XtraEditors.PanelControl panelControl_Body;
        private DevExpress.XtraEditors.GroupControl groupControl_Eftetahiye;
        private DevExpress.XtraEditors.TextEdit textEdit_EftetahiyehCommentLine;
        private DevExpress.XtraEditors.LabelControl labelControl_EftetahiyehCommentLine;
        private DevExpress.XtraEditors.TextEdit textEdit_EftetahiyehComment;
        private DevExpress.XtraEditors.LabelControl labelControl_EftetahiyehComment;
        private DevExpress.XtraEditors.DateEdit dateEdit_EftetahiyehDate;
        private DevExpress.XtraEditors.LabelControl labelControl_EftetahiyeDate;
        private DevExpress.XtraEditors.GroupControl groupControl_Ekhtetamiyeh;
        private DevExpress.XtraEditors.TextEdit textEdit_EkhtetamiyehCommentLine;
        private DevExpress.XtraEditors.LabelControl labelControl_EkhtetamiyehCommentLine;
        private DevExpress.XtraEditors.TextEdit textEdit_EkhtetamiyehComment;
        private DevExpress.XtraEditors.LabelControl labelControl_EkhtetamiyehComment;
        private DevExpress.XtraEditors.DateEdit dateEdit_EkhtetamiyehDate;
        private DevExpress.XtraEditors.LabelControl labelControl_EkhtetamiyehDate;
        private DevExpress.XtraEditors.PanelControl panelControl_Buttom;
        private DevExpress.XtraEditors.LabelControl labelControl_Wait;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Enseraf;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BastaneHesab;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit textEdit_NewDBPreName;
    }
}
