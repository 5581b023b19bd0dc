namespace Welvevik.WinUI.Forms.UsControl
{
    partial class InvoiceMali_UserControl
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
            this.groupControl_PhiTypeInKharid = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_PhiTypeInKharid = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_VasetehHazinehSarfaslId = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_VasetehHazinehSarfaslId = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_LandevanPardakht = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_AfterForoshOk = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_AfterForoshOk = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_AfterKharidOk = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_AfterKharidOk = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_Vaseteh = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_VasetehBargashtSarfaslId = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_VasetehBargashtSarfaslId = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_VasetehBargashtSarfaslId = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_HazinehPeik = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VasetehHazinehSarfaslId = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_HazinehPeikType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_PriceForVaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MoreVaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Gerdkardan = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_HazinehIdForGerdShodeh = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_HazinehIdForGerdShodeh = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_HazinehIdForGerdShodeh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_DaramadIdForGerdShodeh = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_DaramadIdForGerdShodeh = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_DaramadIdForGerdShodeh = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_LastPriceForForosh = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_LastPriceForForosh = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_PhiTypeInMasrafi = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_PhiTypeInMasrafi = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_PhiTypeInZayeat = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_PhiTypeInZayeat = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_SarfaslForMasrafiBes = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_SarfaslForMasrafiBes = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_SarfaslForMasrafiBes = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SarfaslForZayeatBes = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_SarfaslForZayeatBes = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_SarfaslForZayeatBes = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PhiTypeInKharid)).BeginInit();
            this.groupControl_PhiTypeInKharid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PhiTypeInKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehHazinehSarfaslId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LandevanPardakht)).BeginInit();
            this.groupControl_LandevanPardakht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AfterForoshOk)).BeginInit();
            this.groupControl_AfterForoshOk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AfterForoshOk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AfterKharidOk)).BeginInit();
            this.groupControl_AfterKharidOk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AfterKharidOk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh)).BeginInit();
            this.groupControl_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehBargashtSarfaslId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HazinehPeik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_HazinehPeikType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PriceForVaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MoreVaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Gerdkardan)).BeginInit();
            this.groupControl_Gerdkardan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_HazinehIdForGerdShodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DaramadIdForGerdShodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LastPriceForForosh)).BeginInit();
            this.groupControl_LastPriceForForosh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LastPriceForForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PhiTypeInMasrafi)).BeginInit();
            this.groupControl_PhiTypeInMasrafi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PhiTypeInMasrafi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PhiTypeInZayeat)).BeginInit();
            this.groupControl_PhiTypeInZayeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PhiTypeInZayeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForMasrafiBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForZayeatBes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_PhiTypeInKharid
            // 
            this.groupControl_PhiTypeInKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_PhiTypeInKharid.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PhiTypeInKharid.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PhiTypeInKharid.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_PhiTypeInKharid.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_PhiTypeInKharid.Controls.Add(this.radioGroup_PhiTypeInKharid);
            this.groupControl_PhiTypeInKharid.Location = new System.Drawing.Point(206, 80);
            this.groupControl_PhiTypeInKharid.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_PhiTypeInKharid.Name = "groupControl_PhiTypeInKharid";
            this.groupControl_PhiTypeInKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_PhiTypeInKharid.Size = new System.Drawing.Size(666, 67);
            this.groupControl_PhiTypeInKharid.TabIndex = 79;
            this.groupControl_PhiTypeInKharid.Text = "نوع قیمت در فاکتور خرید";
            // 
            // radioGroup_PhiTypeInKharid
            // 
            this.radioGroup_PhiTypeInKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_PhiTypeInKharid.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_PhiTypeInKharid.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_PhiTypeInKharid.Name = "radioGroup_PhiTypeInKharid";
            this.radioGroup_PhiTypeInKharid.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_PhiTypeInKharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_PhiTypeInKharid.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_PhiTypeInKharid.Properties.Columns = 3;
            this.radioGroup_PhiTypeInKharid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "آخرین قیمت خرید کالا بیاید "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "قیمت میانگین بیاید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "قیمت فروش بیاید")});
            this.radioGroup_PhiTypeInKharid.Size = new System.Drawing.Size(662, 45);
            this.radioGroup_PhiTypeInKharid.TabIndex = 77;
            this.radioGroup_PhiTypeInKharid.ToolTip = "تنظیم سراسری";
            this.radioGroup_PhiTypeInKharid.SelectedIndexChanged += new System.EventHandler(this.radioGroup_PhiTypeInKharid_SelectedIndexChanged);
            // 
            // simpleButton_VasetehHazinehSarfaslId
            // 
            this.simpleButton_VasetehHazinehSarfaslId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VasetehHazinehSarfaslId.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehHazinehSarfaslId.Location = new System.Drawing.Point(203, 173);
            this.simpleButton_VasetehHazinehSarfaslId.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_VasetehHazinehSarfaslId.Name = "simpleButton_VasetehHazinehSarfaslId";
            this.simpleButton_VasetehHazinehSarfaslId.Size = new System.Drawing.Size(22, 21);
            this.simpleButton_VasetehHazinehSarfaslId.TabIndex = 81;
            this.simpleButton_VasetehHazinehSarfaslId.Text = "...";
            this.simpleButton_VasetehHazinehSarfaslId.Click += new System.EventHandler(this.simpleButton_VasetehHazinehSarfaslId_Click);
            // 
            // lookUpEdit_VasetehHazinehSarfaslId
            // 
            this.lookUpEdit_VasetehHazinehSarfaslId.Location = new System.Drawing.Point(229, 173);
            this.lookUpEdit_VasetehHazinehSarfaslId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_VasetehHazinehSarfaslId.Name = "lookUpEdit_VasetehHazinehSarfaslId";
            this.lookUpEdit_VasetehHazinehSarfaslId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_VasetehHazinehSarfaslId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_VasetehHazinehSarfaslId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_VasetehHazinehSarfaslId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_VasetehHazinehSarfaslId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_VasetehHazinehSarfaslId.Size = new System.Drawing.Size(258, 20);
            this.lookUpEdit_VasetehHazinehSarfaslId.TabIndex = 58;
            this.lookUpEdit_VasetehHazinehSarfaslId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_VasetehHazinehSarfaslId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_VasetehHazinehSarfaslId_QueryPopUp);
            this.lookUpEdit_VasetehHazinehSarfaslId.EditValueChanged += new System.EventHandler(this.lookUpEdit_VasetehHazinehSarfaslId_EditValueChanged);
            this.lookUpEdit_VasetehHazinehSarfaslId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_VasetehHazinehSarfaslId_KeyPress);
            // 
            // groupControl_LandevanPardakht
            // 
            this.groupControl_LandevanPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_LandevanPardakht.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_LandevanPardakht.AppearanceCaption.Options.UseFont = true;
            this.groupControl_LandevanPardakht.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_LandevanPardakht.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_LandevanPardakht.Controls.Add(this.groupControl_AfterForoshOk);
            this.groupControl_LandevanPardakht.Controls.Add(this.groupControl_AfterKharidOk);
            this.groupControl_LandevanPardakht.Location = new System.Drawing.Point(206, 293);
            this.groupControl_LandevanPardakht.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_LandevanPardakht.Name = "groupControl_LandevanPardakht";
            this.groupControl_LandevanPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_LandevanPardakht.Size = new System.Drawing.Size(666, 186);
            this.groupControl_LandevanPardakht.TabIndex = 80;
            this.groupControl_LandevanPardakht.Text = "دریافت و پرداخت فاکتور";
            // 
            // groupControl_AfterForoshOk
            // 
            this.groupControl_AfterForoshOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_AfterForoshOk.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_AfterForoshOk.AppearanceCaption.Options.UseFont = true;
            this.groupControl_AfterForoshOk.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_AfterForoshOk.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_AfterForoshOk.Controls.Add(this.radioGroup_AfterForoshOk);
            this.groupControl_AfterForoshOk.Location = new System.Drawing.Point(4, 22);
            this.groupControl_AfterForoshOk.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_AfterForoshOk.Name = "groupControl_AfterForoshOk";
            this.groupControl_AfterForoshOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_AfterForoshOk.Size = new System.Drawing.Size(324, 158);
            this.groupControl_AfterForoshOk.TabIndex = 82;
            this.groupControl_AfterForoshOk.Text = "بعد از تائید فاکتور فروش و عودت خرید";
            // 
            // radioGroup_AfterForoshOk
            // 
            this.radioGroup_AfterForoshOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_AfterForoshOk.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_AfterForoshOk.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_AfterForoshOk.Name = "radioGroup_AfterForoshOk";
            this.radioGroup_AfterForoshOk.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_AfterForoshOk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_AfterForoshOk.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_AfterForoshOk.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کل مبلغ فاکتور نقد محسوب شود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کل مبلغ فاکتور نسیه محسوب شود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کل مبلغ فاکتور کارت محسوب شود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "هیچکدام")});
            this.radioGroup_AfterForoshOk.Size = new System.Drawing.Size(320, 136);
            this.radioGroup_AfterForoshOk.TabIndex = 77;
            this.radioGroup_AfterForoshOk.ToolTip = "تنظیم سراسری";
            this.radioGroup_AfterForoshOk.SelectedIndexChanged += new System.EventHandler(this.radioGroup_AfterForoshOk_SelectedIndexChanged);
            // 
            // groupControl_AfterKharidOk
            // 
            this.groupControl_AfterKharidOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_AfterKharidOk.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_AfterKharidOk.AppearanceCaption.Options.UseFont = true;
            this.groupControl_AfterKharidOk.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_AfterKharidOk.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_AfterKharidOk.Controls.Add(this.radioGroup_AfterKharidOk);
            this.groupControl_AfterKharidOk.Location = new System.Drawing.Point(332, 22);
            this.groupControl_AfterKharidOk.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_AfterKharidOk.Name = "groupControl_AfterKharidOk";
            this.groupControl_AfterKharidOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_AfterKharidOk.Size = new System.Drawing.Size(324, 158);
            this.groupControl_AfterKharidOk.TabIndex = 81;
            this.groupControl_AfterKharidOk.Text = "بعد از تائید فاکتور خرید و عودت فروش";
            // 
            // radioGroup_AfterKharidOk
            // 
            this.radioGroup_AfterKharidOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_AfterKharidOk.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_AfterKharidOk.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_AfterKharidOk.Name = "radioGroup_AfterKharidOk";
            this.radioGroup_AfterKharidOk.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_AfterKharidOk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_AfterKharidOk.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_AfterKharidOk.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کل مبلغ فاکتور نقد محسوب شود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کل مبلغ فاکتور نسیه محسوب شود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کل مبلغ فاکتور کارت محسوب شود"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "هیچکدام")});
            this.radioGroup_AfterKharidOk.Size = new System.Drawing.Size(320, 136);
            this.radioGroup_AfterKharidOk.TabIndex = 77;
            this.radioGroup_AfterKharidOk.ToolTip = "تنظیم سراسری";
            this.radioGroup_AfterKharidOk.SelectedIndexChanged += new System.EventHandler(this.radioGroup_AfterKharidOk_SelectedIndexChanged);
            // 
            // groupControl_Vaseteh
            // 
            this.groupControl_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Vaseteh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Vaseteh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Vaseteh.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Vaseteh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Vaseteh.Controls.Add(this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez);
            this.groupControl_Vaseteh.Controls.Add(this.labelControl_VasetehBargashtSarfaslId);
            this.groupControl_Vaseteh.Controls.Add(this.simpleButton_VasetehBargashtSarfaslId);
            this.groupControl_Vaseteh.Controls.Add(this.lookUpEdit_VasetehBargashtSarfaslId);
            this.groupControl_Vaseteh.Controls.Add(this.textEdit_HazinehPeik);
            this.groupControl_Vaseteh.Controls.Add(this.labelControl_VasetehHazinehSarfaslId);
            this.groupControl_Vaseteh.Controls.Add(this.radioGroup_HazinehPeikType);
            this.groupControl_Vaseteh.Controls.Add(this.checkEdit_PriceForVaseteh);
            this.groupControl_Vaseteh.Controls.Add(this.checkEdit_MoreVaseteh);
            this.groupControl_Vaseteh.Controls.Add(this.simpleButton_VasetehHazinehSarfaslId);
            this.groupControl_Vaseteh.Controls.Add(this.lookUpEdit_VasetehHazinehSarfaslId);
            this.groupControl_Vaseteh.Location = new System.Drawing.Point(206, 482);
            this.groupControl_Vaseteh.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Vaseteh.Name = "groupControl_Vaseteh";
            this.groupControl_Vaseteh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_Vaseteh.Size = new System.Drawing.Size(666, 236);
            this.groupControl_Vaseteh.TabIndex = 81;
            this.groupControl_Vaseteh.Text = "واسطه ها : هنگام صدور فاکتور";
            // 
            // checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez
            // 
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Location = new System.Drawing.Point(136, 45);
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Name = "checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez";
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Properties.AutoWidth = true;
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Properties.Caption = "مبلغ پورسانت واسطه کلی فاکتور ، حاصلضرب درصد سهم واسطه هر کالا در مبلغ قبل از مالیات و عوارض باشد";
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Size = new System.Drawing.Size(518, 19);
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.TabIndex = 87;
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.ToolTip = "تنظیم سراسری";
            this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.CheckedChanged += new System.EventHandler(this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez_CheckedChanged);
            // 
            // labelControl_VasetehBargashtSarfaslId
            // 
            this.labelControl_VasetehBargashtSarfaslId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VasetehBargashtSarfaslId.Appearance.Options.UseFont = true;
            this.labelControl_VasetehBargashtSarfaslId.Location = new System.Drawing.Point(492, 201);
            this.labelControl_VasetehBargashtSarfaslId.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_VasetehBargashtSarfaslId.Name = "labelControl_VasetehBargashtSarfaslId";
            this.labelControl_VasetehBargashtSarfaslId.Size = new System.Drawing.Size(166, 13);
            this.labelControl_VasetehBargashtSarfaslId.TabIndex = 86;
            this.labelControl_VasetehBargashtSarfaslId.Text = "سرفصل برگشت کمیسیون واسطه :";
            // 
            // simpleButton_VasetehBargashtSarfaslId
            // 
            this.simpleButton_VasetehBargashtSarfaslId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VasetehBargashtSarfaslId.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehBargashtSarfaslId.Location = new System.Drawing.Point(203, 197);
            this.simpleButton_VasetehBargashtSarfaslId.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_VasetehBargashtSarfaslId.Name = "simpleButton_VasetehBargashtSarfaslId";
            this.simpleButton_VasetehBargashtSarfaslId.Size = new System.Drawing.Size(22, 21);
            this.simpleButton_VasetehBargashtSarfaslId.TabIndex = 85;
            this.simpleButton_VasetehBargashtSarfaslId.Text = "...";
            this.simpleButton_VasetehBargashtSarfaslId.Click += new System.EventHandler(this.simpleButton_VasetehBargashtSarfaslId_Click);
            // 
            // lookUpEdit_VasetehBargashtSarfaslId
            // 
            this.lookUpEdit_VasetehBargashtSarfaslId.Location = new System.Drawing.Point(229, 197);
            this.lookUpEdit_VasetehBargashtSarfaslId.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_VasetehBargashtSarfaslId.Name = "lookUpEdit_VasetehBargashtSarfaslId";
            this.lookUpEdit_VasetehBargashtSarfaslId.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_VasetehBargashtSarfaslId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_VasetehBargashtSarfaslId.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_VasetehBargashtSarfaslId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_VasetehBargashtSarfaslId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_VasetehBargashtSarfaslId.Size = new System.Drawing.Size(258, 20);
            this.lookUpEdit_VasetehBargashtSarfaslId.TabIndex = 84;
            this.lookUpEdit_VasetehBargashtSarfaslId.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_VasetehBargashtSarfaslId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_VasetehBargashtSarfaslId_QueryPopUp);
            this.lookUpEdit_VasetehBargashtSarfaslId.EditValueChanged += new System.EventHandler(this.lookUpEdit_VasetehBargashtSarfaslId_EditValueChanged);
            // 
            // textEdit_HazinehPeik
            // 
            this.textEdit_HazinehPeik.EditValue = "0";
            this.textEdit_HazinehPeik.Location = new System.Drawing.Point(268, 87);
            this.textEdit_HazinehPeik.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_HazinehPeik.Name = "textEdit_HazinehPeik";
            this.textEdit_HazinehPeik.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_HazinehPeik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_HazinehPeik.Properties.Appearance.Options.UseFont = true;
            this.textEdit_HazinehPeik.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_HazinehPeik.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_HazinehPeik.Properties.EditFormat.FormatString = "N0";
            this.textEdit_HazinehPeik.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_HazinehPeik.Properties.Mask.BeepOnError = true;
            this.textEdit_HazinehPeik.Properties.Mask.EditMask = "N0";
            this.textEdit_HazinehPeik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_HazinehPeik.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_HazinehPeik.Properties.MaxLength = 13;
            this.textEdit_HazinehPeik.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_HazinehPeik.Size = new System.Drawing.Size(121, 20);
            this.textEdit_HazinehPeik.TabIndex = 83;
            this.textEdit_HazinehPeik.ToolTip = "هزینه پیک بر حسب مقدار ثابت";
            this.textEdit_HazinehPeik.EditValueChanged += new System.EventHandler(this.textEdit_HazinehPeik_EditValueChanged);
            this.textEdit_HazinehPeik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_HazinehPeik_KeyPress);
            // 
            // labelControl_VasetehHazinehSarfaslId
            // 
            this.labelControl_VasetehHazinehSarfaslId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VasetehHazinehSarfaslId.Appearance.Options.UseFont = true;
            this.labelControl_VasetehHazinehSarfaslId.Location = new System.Drawing.Point(492, 177);
            this.labelControl_VasetehHazinehSarfaslId.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_VasetehHazinehSarfaslId.Name = "labelControl_VasetehHazinehSarfaslId";
            this.labelControl_VasetehHazinehSarfaslId.Size = new System.Drawing.Size(157, 13);
            this.labelControl_VasetehHazinehSarfaslId.TabIndex = 82;
            this.labelControl_VasetehHazinehSarfaslId.Text = "سرفصل هزینه کمیسیون واسطه :";
            // 
            // radioGroup_HazinehPeikType
            // 
            this.radioGroup_HazinehPeikType.Location = new System.Drawing.Point(23, 79);
            this.radioGroup_HazinehPeikType.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_HazinehPeikType.Name = "radioGroup_HazinehPeikType";
            this.radioGroup_HazinehPeikType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_HazinehPeikType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_HazinehPeikType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_HazinehPeikType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "محاسبه هزینه پیک بر حسب مقدار ثابت انجام گردد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "محاسبه هزینه پیک بر حسب منطقه طرف حساب انجام گردد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "محاسبه هزینه پیک بر حسب مبلغ خالص فاکتور منهای تخفیفات و درصد پورسانت واسطه")});
            this.radioGroup_HazinehPeikType.Size = new System.Drawing.Size(633, 89);
            this.radioGroup_HazinehPeikType.TabIndex = 78;
            this.radioGroup_HazinehPeikType.ToolTip = "تنظیم سراسری";
            this.radioGroup_HazinehPeikType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_HazinehPeikType_SelectedIndexChanged);
            // 
            // checkEdit_PriceForVaseteh
            // 
            this.checkEdit_PriceForVaseteh.Location = new System.Drawing.Point(213, 22);
            this.checkEdit_PriceForVaseteh.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_PriceForVaseteh.Name = "checkEdit_PriceForVaseteh";
            this.checkEdit_PriceForVaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PriceForVaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PriceForVaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PriceForVaseteh.Properties.AutoWidth = true;
            this.checkEdit_PriceForVaseteh.Properties.Caption = "مبلغ پورسانت به حساب واسطه منظور شود";
            this.checkEdit_PriceForVaseteh.Size = new System.Drawing.Size(220, 19);
            this.checkEdit_PriceForVaseteh.TabIndex = 51;
            this.checkEdit_PriceForVaseteh.ToolTip = "تنظیم سراسری";
            this.checkEdit_PriceForVaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_PriceForVaseteh_CheckedChanged);
            // 
            // checkEdit_MoreVaseteh
            // 
            this.checkEdit_MoreVaseteh.Location = new System.Drawing.Point(447, 22);
            this.checkEdit_MoreVaseteh.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_MoreVaseteh.Name = "checkEdit_MoreVaseteh";
            this.checkEdit_MoreVaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_MoreVaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MoreVaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MoreVaseteh.Properties.AutoWidth = true;
            this.checkEdit_MoreVaseteh.Properties.Caption = "انتخاب بیش از یک واسطه برای هر فاکتور";
            this.checkEdit_MoreVaseteh.Size = new System.Drawing.Size(207, 19);
            this.checkEdit_MoreVaseteh.TabIndex = 49;
            this.checkEdit_MoreVaseteh.ToolTip = "تنظیم سراسری";
            this.checkEdit_MoreVaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_MoreVaseteh_CheckedChanged);
            // 
            // groupControl_Gerdkardan
            // 
            this.groupControl_Gerdkardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Gerdkardan.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Gerdkardan.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Gerdkardan.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Gerdkardan.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Gerdkardan.Controls.Add(this.labelControl_HazinehIdForGerdShodeh);
            this.groupControl_Gerdkardan.Controls.Add(this.simpleButton_HazinehIdForGerdShodeh);
            this.groupControl_Gerdkardan.Controls.Add(this.lookUpEdit_HazinehIdForGerdShodeh);
            this.groupControl_Gerdkardan.Controls.Add(this.labelControl_DaramadIdForGerdShodeh);
            this.groupControl_Gerdkardan.Controls.Add(this.lookUpEdit_DaramadIdForGerdShodeh);
            this.groupControl_Gerdkardan.Controls.Add(this.simpleButton_DaramadIdForGerdShodeh);
            this.groupControl_Gerdkardan.Location = new System.Drawing.Point(206, 722);
            this.groupControl_Gerdkardan.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Gerdkardan.Name = "groupControl_Gerdkardan";
            this.groupControl_Gerdkardan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_Gerdkardan.Size = new System.Drawing.Size(666, 81);
            this.groupControl_Gerdkardan.TabIndex = 81;
            this.groupControl_Gerdkardan.Text = "تنظیم سرفصلهای مربوط به گرد نمودن فاکتور";
            // 
            // labelControl_HazinehIdForGerdShodeh
            // 
            this.labelControl_HazinehIdForGerdShodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HazinehIdForGerdShodeh.Appearance.Options.UseFont = true;
            this.labelControl_HazinehIdForGerdShodeh.Location = new System.Drawing.Point(497, 57);
            this.labelControl_HazinehIdForGerdShodeh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_HazinehIdForGerdShodeh.Name = "labelControl_HazinehIdForGerdShodeh";
            this.labelControl_HazinehIdForGerdShodeh.Size = new System.Drawing.Size(162, 13);
            this.labelControl_HazinehIdForGerdShodeh.TabIndex = 88;
            this.labelControl_HazinehIdForGerdShodeh.Text = "سرفصل حاصل از هزینه گرد نمودن :";
            // 
            // simpleButton_HazinehIdForGerdShodeh
            // 
            this.simpleButton_HazinehIdForGerdShodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_HazinehIdForGerdShodeh.Appearance.Options.UseFont = true;
            this.simpleButton_HazinehIdForGerdShodeh.Location = new System.Drawing.Point(208, 55);
            this.simpleButton_HazinehIdForGerdShodeh.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_HazinehIdForGerdShodeh.Name = "simpleButton_HazinehIdForGerdShodeh";
            this.simpleButton_HazinehIdForGerdShodeh.Size = new System.Drawing.Size(22, 22);
            this.simpleButton_HazinehIdForGerdShodeh.TabIndex = 87;
            this.simpleButton_HazinehIdForGerdShodeh.Text = "...";
            this.simpleButton_HazinehIdForGerdShodeh.Click += new System.EventHandler(this.simpleButton_HazinehIdForGerdShodeh_Click);
            // 
            // lookUpEdit_HazinehIdForGerdShodeh
            // 
            this.lookUpEdit_HazinehIdForGerdShodeh.Location = new System.Drawing.Point(234, 55);
            this.lookUpEdit_HazinehIdForGerdShodeh.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_HazinehIdForGerdShodeh.Name = "lookUpEdit_HazinehIdForGerdShodeh";
            this.lookUpEdit_HazinehIdForGerdShodeh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_HazinehIdForGerdShodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_HazinehIdForGerdShodeh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_HazinehIdForGerdShodeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_HazinehIdForGerdShodeh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_HazinehIdForGerdShodeh.Size = new System.Drawing.Size(258, 20);
            this.lookUpEdit_HazinehIdForGerdShodeh.TabIndex = 86;
            this.lookUpEdit_HazinehIdForGerdShodeh.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_HazinehIdForGerdShodeh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_HazinehIdForGerdShodeh_QueryPopUp);
            this.lookUpEdit_HazinehIdForGerdShodeh.EditValueChanged += new System.EventHandler(this.lookUpEdit_HazinehIdForGerdShodeh_EditValueChanged);
            this.lookUpEdit_HazinehIdForGerdShodeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_HazinehIdForGerdShodeh_KeyPress);
            // 
            // labelControl_DaramadIdForGerdShodeh
            // 
            this.labelControl_DaramadIdForGerdShodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DaramadIdForGerdShodeh.Appearance.Options.UseFont = true;
            this.labelControl_DaramadIdForGerdShodeh.Location = new System.Drawing.Point(497, 36);
            this.labelControl_DaramadIdForGerdShodeh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DaramadIdForGerdShodeh.Name = "labelControl_DaramadIdForGerdShodeh";
            this.labelControl_DaramadIdForGerdShodeh.Size = new System.Drawing.Size(160, 13);
            this.labelControl_DaramadIdForGerdShodeh.TabIndex = 85;
            this.labelControl_DaramadIdForGerdShodeh.Text = "سرفصل حاصل از درآمد گرد نمودن :";
            // 
            // lookUpEdit_DaramadIdForGerdShodeh
            // 
            this.lookUpEdit_DaramadIdForGerdShodeh.Location = new System.Drawing.Point(234, 33);
            this.lookUpEdit_DaramadIdForGerdShodeh.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_DaramadIdForGerdShodeh.Name = "lookUpEdit_DaramadIdForGerdShodeh";
            this.lookUpEdit_DaramadIdForGerdShodeh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_DaramadIdForGerdShodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_DaramadIdForGerdShodeh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_DaramadIdForGerdShodeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DaramadIdForGerdShodeh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_DaramadIdForGerdShodeh.Size = new System.Drawing.Size(258, 20);
            this.lookUpEdit_DaramadIdForGerdShodeh.TabIndex = 83;
            this.lookUpEdit_DaramadIdForGerdShodeh.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_DaramadIdForGerdShodeh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_DaramadIdForGerdShodeh_QueryPopUp);
            this.lookUpEdit_DaramadIdForGerdShodeh.EditValueChanged += new System.EventHandler(this.lookUpEdit_DaramadIdForGerdShodeh_EditValueChanged);
            this.lookUpEdit_DaramadIdForGerdShodeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_DaramadIdForGerdShodeh_KeyPress);
            // 
            // simpleButton_DaramadIdForGerdShodeh
            // 
            this.simpleButton_DaramadIdForGerdShodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DaramadIdForGerdShodeh.Appearance.Options.UseFont = true;
            this.simpleButton_DaramadIdForGerdShodeh.Location = new System.Drawing.Point(208, 34);
            this.simpleButton_DaramadIdForGerdShodeh.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_DaramadIdForGerdShodeh.Name = "simpleButton_DaramadIdForGerdShodeh";
            this.simpleButton_DaramadIdForGerdShodeh.Size = new System.Drawing.Size(22, 19);
            this.simpleButton_DaramadIdForGerdShodeh.TabIndex = 84;
            this.simpleButton_DaramadIdForGerdShodeh.Text = "...";
            this.simpleButton_DaramadIdForGerdShodeh.Click += new System.EventHandler(this.simpleButton_DaramadIdForGerdShodeh_Click);
            // 
            // groupControl_LastPriceForForosh
            // 
            this.groupControl_LastPriceForForosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_LastPriceForForosh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_LastPriceForForosh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_LastPriceForForosh.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_LastPriceForForosh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_LastPriceForForosh.Controls.Add(this.checkEdit_LastPriceForForosh);
            this.groupControl_LastPriceForForosh.Location = new System.Drawing.Point(206, 9);
            this.groupControl_LastPriceForForosh.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_LastPriceForForosh.Name = "groupControl_LastPriceForForosh";
            this.groupControl_LastPriceForForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_LastPriceForForosh.Size = new System.Drawing.Size(666, 67);
            this.groupControl_LastPriceForForosh.TabIndex = 80;
            this.groupControl_LastPriceForForosh.Text = "قیمت کالا در فروش";
            this.groupControl_LastPriceForForosh.Visible = false;
            // 
            // checkEdit_LastPriceForForosh
            // 
            this.checkEdit_LastPriceForForosh.Location = new System.Drawing.Point(407, 32);
            this.checkEdit_LastPriceForForosh.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_LastPriceForForosh.Name = "checkEdit_LastPriceForForosh";
            this.checkEdit_LastPriceForForosh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_LastPriceForForosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_LastPriceForForosh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_LastPriceForForosh.Properties.AutoWidth = true;
            this.checkEdit_LastPriceForForosh.Properties.Caption = "قیمت فروش کالا از آخرین قیمت فروش فاکتور بیاید";
            this.checkEdit_LastPriceForForosh.Size = new System.Drawing.Size(247, 19);
            this.checkEdit_LastPriceForForosh.TabIndex = 50;
            this.checkEdit_LastPriceForForosh.ToolTip = "تنظیم سراسری";
            this.checkEdit_LastPriceForForosh.CheckedChanged += new System.EventHandler(this.checkEdit_LastPriceForForosh_CheckedChanged);
            // 
            // groupControl_PhiTypeInMasrafi
            // 
            this.groupControl_PhiTypeInMasrafi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_PhiTypeInMasrafi.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PhiTypeInMasrafi.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PhiTypeInMasrafi.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_PhiTypeInMasrafi.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_PhiTypeInMasrafi.Controls.Add(this.radioGroup_PhiTypeInMasrafi);
            this.groupControl_PhiTypeInMasrafi.Location = new System.Drawing.Point(206, 151);
            this.groupControl_PhiTypeInMasrafi.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_PhiTypeInMasrafi.Name = "groupControl_PhiTypeInMasrafi";
            this.groupControl_PhiTypeInMasrafi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_PhiTypeInMasrafi.Size = new System.Drawing.Size(666, 67);
            this.groupControl_PhiTypeInMasrafi.TabIndex = 82;
            this.groupControl_PhiTypeInMasrafi.Text = "نوع قیمت در فاکتور مصرفی";
            // 
            // radioGroup_PhiTypeInMasrafi
            // 
            this.radioGroup_PhiTypeInMasrafi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_PhiTypeInMasrafi.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_PhiTypeInMasrafi.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_PhiTypeInMasrafi.Name = "radioGroup_PhiTypeInMasrafi";
            this.radioGroup_PhiTypeInMasrafi.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_PhiTypeInMasrafi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_PhiTypeInMasrafi.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_PhiTypeInMasrafi.Properties.Columns = 3;
            this.radioGroup_PhiTypeInMasrafi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "آخرین قیمت خرید کالا بیاید "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "قیمت میانگین بیاید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "قیمت فروش بیاید")});
            this.radioGroup_PhiTypeInMasrafi.Size = new System.Drawing.Size(662, 45);
            this.radioGroup_PhiTypeInMasrafi.TabIndex = 77;
            this.radioGroup_PhiTypeInMasrafi.ToolTip = "تنظیم سراسری";
            this.radioGroup_PhiTypeInMasrafi.SelectedIndexChanged += new System.EventHandler(this.radioGroup_PhiTypeInMasrafi_SelectedIndexChanged);
            // 
            // groupControl_PhiTypeInZayeat
            // 
            this.groupControl_PhiTypeInZayeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_PhiTypeInZayeat.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PhiTypeInZayeat.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PhiTypeInZayeat.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_PhiTypeInZayeat.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_PhiTypeInZayeat.Controls.Add(this.radioGroup_PhiTypeInZayeat);
            this.groupControl_PhiTypeInZayeat.Location = new System.Drawing.Point(206, 222);
            this.groupControl_PhiTypeInZayeat.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_PhiTypeInZayeat.Name = "groupControl_PhiTypeInZayeat";
            this.groupControl_PhiTypeInZayeat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_PhiTypeInZayeat.Size = new System.Drawing.Size(666, 67);
            this.groupControl_PhiTypeInZayeat.TabIndex = 83;
            this.groupControl_PhiTypeInZayeat.Text = "نوع قیمت در فاکتور ضایعات";
            // 
            // radioGroup_PhiTypeInZayeat
            // 
            this.radioGroup_PhiTypeInZayeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_PhiTypeInZayeat.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_PhiTypeInZayeat.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_PhiTypeInZayeat.Name = "radioGroup_PhiTypeInZayeat";
            this.radioGroup_PhiTypeInZayeat.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_PhiTypeInZayeat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_PhiTypeInZayeat.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_PhiTypeInZayeat.Properties.Columns = 3;
            this.radioGroup_PhiTypeInZayeat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "آخرین قیمت خرید کالا بیاید "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "قیمت میانگین بیاید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "قیمت فروش بیاید")});
            this.radioGroup_PhiTypeInZayeat.Size = new System.Drawing.Size(662, 45);
            this.radioGroup_PhiTypeInZayeat.TabIndex = 77;
            this.radioGroup_PhiTypeInZayeat.ToolTip = "تنظیم سراسری";
            this.radioGroup_PhiTypeInZayeat.SelectedIndexChanged += new System.EventHandler(this.radioGroup_PhiTypeInZayeat_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.labelControl_SarfaslForMasrafiBes);
            this.groupControl1.Controls.Add(this.simpleButton_SarfaslForMasrafiBes);
            this.groupControl1.Controls.Add(this.lookUpEdit_SarfaslForMasrafiBes);
            this.groupControl1.Controls.Add(this.labelControl_SarfaslForZayeatBes);
            this.groupControl1.Controls.Add(this.lookUpEdit_SarfaslForZayeatBes);
            this.groupControl1.Controls.Add(this.simpleButton_SarfaslForZayeatBes);
            this.groupControl1.Location = new System.Drawing.Point(206, 807);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl1.Size = new System.Drawing.Size(666, 81);
            this.groupControl1.TabIndex = 89;
            this.groupControl1.Text = "تنظیم سرفصلهای مربوط به بستانکاری فاکتور ضایعات و مصرفی";
            // 
            // labelControl_SarfaslForMasrafiBes
            // 
            this.labelControl_SarfaslForMasrafiBes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslForMasrafiBes.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslForMasrafiBes.Location = new System.Drawing.Point(497, 57);
            this.labelControl_SarfaslForMasrafiBes.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SarfaslForMasrafiBes.Name = "labelControl_SarfaslForMasrafiBes";
            this.labelControl_SarfaslForMasrafiBes.Size = new System.Drawing.Size(164, 13);
            this.labelControl_SarfaslForMasrafiBes.TabIndex = 88;
            this.labelControl_SarfaslForMasrafiBes.Text = "سرفصل بستانکاری فاکتور مصرفی :";
            // 
            // simpleButton_SarfaslForMasrafiBes
            // 
            this.simpleButton_SarfaslForMasrafiBes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfaslForMasrafiBes.Appearance.Options.UseFont = true;
            this.simpleButton_SarfaslForMasrafiBes.Location = new System.Drawing.Point(208, 55);
            this.simpleButton_SarfaslForMasrafiBes.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SarfaslForMasrafiBes.Name = "simpleButton_SarfaslForMasrafiBes";
            this.simpleButton_SarfaslForMasrafiBes.Size = new System.Drawing.Size(22, 22);
            this.simpleButton_SarfaslForMasrafiBes.TabIndex = 87;
            this.simpleButton_SarfaslForMasrafiBes.Text = "...";
            this.simpleButton_SarfaslForMasrafiBes.Click += new System.EventHandler(this.simpleButton_SarfaslForMasrafiBes_Click);
            // 
            // lookUpEdit_SarfaslForMasrafiBes
            // 
            this.lookUpEdit_SarfaslForMasrafiBes.Location = new System.Drawing.Point(234, 55);
            this.lookUpEdit_SarfaslForMasrafiBes.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_SarfaslForMasrafiBes.Name = "lookUpEdit_SarfaslForMasrafiBes";
            this.lookUpEdit_SarfaslForMasrafiBes.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslForMasrafiBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForMasrafiBes.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslForMasrafiBes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslForMasrafiBes.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslForMasrafiBes.Size = new System.Drawing.Size(258, 20);
            this.lookUpEdit_SarfaslForMasrafiBes.TabIndex = 86;
            this.lookUpEdit_SarfaslForMasrafiBes.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslForMasrafiBes.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslForMasrafiBes_QueryPopUp);
            this.lookUpEdit_SarfaslForMasrafiBes.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslForMasrafiBes_EditValueChanged);
            // 
            // labelControl_SarfaslForZayeatBes
            // 
            this.labelControl_SarfaslForZayeatBes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslForZayeatBes.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslForZayeatBes.Location = new System.Drawing.Point(497, 36);
            this.labelControl_SarfaslForZayeatBes.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SarfaslForZayeatBes.Name = "labelControl_SarfaslForZayeatBes";
            this.labelControl_SarfaslForZayeatBes.Size = new System.Drawing.Size(161, 13);
            this.labelControl_SarfaslForZayeatBes.TabIndex = 85;
            this.labelControl_SarfaslForZayeatBes.Text = "سرفصل بستانکاری فاکتور ضایعات :";
            // 
            // lookUpEdit_SarfaslForZayeatBes
            // 
            this.lookUpEdit_SarfaslForZayeatBes.Location = new System.Drawing.Point(234, 33);
            this.lookUpEdit_SarfaslForZayeatBes.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_SarfaslForZayeatBes.Name = "lookUpEdit_SarfaslForZayeatBes";
            this.lookUpEdit_SarfaslForZayeatBes.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslForZayeatBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForZayeatBes.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslForZayeatBes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslForZayeatBes.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslForZayeatBes.Size = new System.Drawing.Size(258, 20);
            this.lookUpEdit_SarfaslForZayeatBes.TabIndex = 83;
            this.lookUpEdit_SarfaslForZayeatBes.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslForZayeatBes.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslForZayeatBes_QueryPopUp);
            this.lookUpEdit_SarfaslForZayeatBes.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslForZayeatBes_EditValueChanged);
            // 
            // simpleButton_SarfaslForZayeatBes
            // 
            this.simpleButton_SarfaslForZayeatBes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfaslForZayeatBes.Appearance.Options.UseFont = true;
            this.simpleButton_SarfaslForZayeatBes.Location = new System.Drawing.Point(208, 34);
            this.simpleButton_SarfaslForZayeatBes.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SarfaslForZayeatBes.Name = "simpleButton_SarfaslForZayeatBes";
            this.simpleButton_SarfaslForZayeatBes.Size = new System.Drawing.Size(22, 19);
            this.simpleButton_SarfaslForZayeatBes.TabIndex = 84;
            this.simpleButton_SarfaslForZayeatBes.Text = "...";
            this.simpleButton_SarfaslForZayeatBes.Click += new System.EventHandler(this.simpleButton_SarfaslForZayeatBes_Click);
            // 
            // InvoiceMali_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_PhiTypeInZayeat);
            this.Controls.Add(this.groupControl_PhiTypeInMasrafi);
            this.Controls.Add(this.groupControl_LastPriceForForosh);
            this.Controls.Add(this.groupControl_Gerdkardan);
            this.Controls.Add(this.groupControl_Vaseteh);
            this.Controls.Add(this.groupControl_LandevanPardakht);
            this.Controls.Add(this.groupControl_PhiTypeInKharid);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "InvoiceMali_UserControl";
            this.Size = new System.Drawing.Size(876, 927);
            this.Load += new System.EventHandler(this.InvoiceMali_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PhiTypeInKharid)).EndInit();
            this.groupControl_PhiTypeInKharid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PhiTypeInKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehHazinehSarfaslId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LandevanPardakht)).EndInit();
            this.groupControl_LandevanPardakht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AfterForoshOk)).EndInit();
            this.groupControl_AfterForoshOk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AfterForoshOk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AfterKharidOk)).EndInit();
            this.groupControl_AfterKharidOk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AfterKharidOk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh)).EndInit();
            this.groupControl_Vaseteh.ResumeLayout(false);
            this.groupControl_Vaseteh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehBargashtSarfaslId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HazinehPeik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_HazinehPeikType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PriceForVaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MoreVaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Gerdkardan)).EndInit();
            this.groupControl_Gerdkardan.ResumeLayout(false);
            this.groupControl_Gerdkardan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_HazinehIdForGerdShodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DaramadIdForGerdShodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LastPriceForForosh)).EndInit();
            this.groupControl_LastPriceForForosh.ResumeLayout(false);
            this.groupControl_LastPriceForForosh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LastPriceForForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PhiTypeInMasrafi)).EndInit();
            this.groupControl_PhiTypeInMasrafi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PhiTypeInMasrafi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PhiTypeInZayeat)).EndInit();
            this.groupControl_PhiTypeInZayeat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_PhiTypeInZayeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForMasrafiBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForZayeatBes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_PhiTypeInKharid;
        private DevExpress.XtraEditors.RadioGroup radioGroup_PhiTypeInKharid;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehHazinehSarfaslId;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_VasetehHazinehSarfaslId;
        private DevExpress.XtraEditors.GroupControl groupControl_LandevanPardakht;
        private DevExpress.XtraEditors.GroupControl groupControl_AfterForoshOk;
        private DevExpress.XtraEditors.RadioGroup radioGroup_AfterForoshOk;
        private DevExpress.XtraEditors.GroupControl groupControl_AfterKharidOk;
        private DevExpress.XtraEditors.RadioGroup radioGroup_AfterKharidOk;
        private DevExpress.XtraEditors.GroupControl groupControl_Vaseteh;
        private DevExpress.XtraEditors.RadioGroup radioGroup_HazinehPeikType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PriceForVaseteh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MoreVaseteh;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehHazinehSarfaslId;
        private DevExpress.XtraEditors.GroupControl groupControl_Gerdkardan;
        private DevExpress.XtraEditors.LabelControl labelControl_HazinehIdForGerdShodeh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_HazinehIdForGerdShodeh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_HazinehIdForGerdShodeh;
        private DevExpress.XtraEditors.LabelControl labelControl_DaramadIdForGerdShodeh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DaramadIdForGerdShodeh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DaramadIdForGerdShodeh;
        private DevExpress.XtraEditors.TextEdit textEdit_HazinehPeik;
        private DevExpress.XtraEditors.GroupControl groupControl_LastPriceForForosh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_LastPriceForForosh;
        private DevExpress.XtraEditors.GroupControl groupControl_PhiTypeInMasrafi;
        private DevExpress.XtraEditors.RadioGroup radioGroup_PhiTypeInMasrafi;
        private DevExpress.XtraEditors.GroupControl groupControl_PhiTypeInZayeat;
        private DevExpress.XtraEditors.RadioGroup radioGroup_PhiTypeInZayeat;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslForMasrafiBes;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfaslForMasrafiBes;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslForMasrafiBes;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslForZayeatBes;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslForZayeatBes;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfaslForZayeatBes;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehBargashtSarfaslId;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehBargashtSarfaslId;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_VasetehBargashtSarfaslId;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez;
    }
}
