namespace Welvevik.WinUI.Forms
{
    partial class SefareshCakeMaliForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SefareshCakeMaliForm));
            this.groupControl_CakePishpardakht = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_MandehToNaghdPish = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToNaghdPish = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MandehToCartPish = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToCartPish = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SendToPosCakeCart = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_CartBankCake = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_PosCake = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PosCake = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NaghdCake = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_NaghdCake = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CakePishpardakht = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CakePishpardakht = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_AmaniPishpardakht = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_MandehToNaghdAmani = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToNaghdAmani = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MandehToCartAmani = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SendToPosAmaniCart = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToCartAmani = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_CartBankAmani = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_PosAmani = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PosAmani = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NaghdAmani = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_NaghdAmani = new DevExpress.XtraEditors.TextEdit();
            this.labelControl__AmaniTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AmaniTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.ParsianTimer = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CakePishpardakht)).BeginInit();
            this.groupControl_CakePishpardakht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBankCake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PosCake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NaghdCake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CakePishpardakht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AmaniPishpardakht)).BeginInit();
            this.groupControl_AmaniPishpardakht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBankAmani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PosAmani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NaghdAmani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniTotalPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 239);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(626, 55);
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
            // groupControl_CakePishpardakht
            // 
            this.groupControl_CakePishpardakht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CakePishpardakht.Appearance.Options.UseFont = true;
            this.groupControl_CakePishpardakht.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CakePishpardakht.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CakePishpardakht.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CakePishpardakht.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CakePishpardakht.Controls.Add(this.simpleButton_MandehToNaghdPish);
            this.groupControl_CakePishpardakht.Controls.Add(this.simpleButton_EnteghalToNaghdPish);
            this.groupControl_CakePishpardakht.Controls.Add(this.simpleButton_MandehToCartPish);
            this.groupControl_CakePishpardakht.Controls.Add(this.simpleButton_EnteghalToCartPish);
            this.groupControl_CakePishpardakht.Controls.Add(this.simpleButton_SendToPosCakeCart);
            this.groupControl_CakePishpardakht.Controls.Add(this.lookUpEdit_CartBankCake);
            this.groupControl_CakePishpardakht.Controls.Add(this.labelControl_PosCake);
            this.groupControl_CakePishpardakht.Controls.Add(this.textEdit_PosCake);
            this.groupControl_CakePishpardakht.Controls.Add(this.labelControl_NaghdCake);
            this.groupControl_CakePishpardakht.Controls.Add(this.textEdit_NaghdCake);
            this.groupControl_CakePishpardakht.Controls.Add(this.labelControl_CakePishpardakht);
            this.groupControl_CakePishpardakht.Controls.Add(this.textEdit_CakePishpardakht);
            this.groupControl_CakePishpardakht.Location = new System.Drawing.Point(14, 10);
            this.groupControl_CakePishpardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_CakePishpardakht.Name = "groupControl_CakePishpardakht";
            this.groupControl_CakePishpardakht.Size = new System.Drawing.Size(600, 106);
            this.groupControl_CakePishpardakht.TabIndex = 2;
            this.groupControl_CakePishpardakht.Text = "پیش پرداخت کیک";
            // 
            // simpleButton_MandehToNaghdPish
            // 
            this.simpleButton_MandehToNaghdPish.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MandehToNaghdPish.Appearance.Options.UseFont = true;
            this.simpleButton_MandehToNaghdPish.AutoSize = true;
            this.simpleButton_MandehToNaghdPish.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToNaghdPish.ImageOptions.Image")));
            this.simpleButton_MandehToNaghdPish.Location = new System.Drawing.Point(315, 47);
            this.simpleButton_MandehToNaghdPish.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MandehToNaghdPish.Name = "simpleButton_MandehToNaghdPish";
            this.simpleButton_MandehToNaghdPish.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_MandehToNaghdPish.TabIndex = 91;
            this.simpleButton_MandehToNaghdPish.ToolTip = "انتقال مانده Ctrl+G";
            this.simpleButton_MandehToNaghdPish.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_MandehToNaghdPish.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_MandehToNaghdPish.Click += new System.EventHandler(this.simpleButton_MandehToNaghdPish_Click);
            // 
            // simpleButton_EnteghalToNaghdPish
            // 
            this.simpleButton_EnteghalToNaghdPish.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_EnteghalToNaghdPish.Appearance.Options.UseFont = true;
            this.simpleButton_EnteghalToNaghdPish.AutoSize = true;
            this.simpleButton_EnteghalToNaghdPish.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EnteghalToNaghdPish.ImageOptions.Image")));
            this.simpleButton_EnteghalToNaghdPish.Location = new System.Drawing.Point(345, 47);
            this.simpleButton_EnteghalToNaghdPish.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToNaghdPish.Name = "simpleButton_EnteghalToNaghdPish";
            this.simpleButton_EnteghalToNaghdPish.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_EnteghalToNaghdPish.TabIndex = 90;
            this.simpleButton_EnteghalToNaghdPish.ToolTip = "انتقال وجه Ctrl+N";
            this.simpleButton_EnteghalToNaghdPish.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_EnteghalToNaghdPish.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_EnteghalToNaghdPish.Click += new System.EventHandler(this.simpleButton_EnteghalToNaghdPish_Click);
            // 
            // simpleButton_MandehToCartPish
            // 
            this.simpleButton_MandehToCartPish.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MandehToCartPish.Appearance.Options.UseFont = true;
            this.simpleButton_MandehToCartPish.AutoSize = true;
            this.simpleButton_MandehToCartPish.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToCartPish.ImageOptions.Image")));
            this.simpleButton_MandehToCartPish.Location = new System.Drawing.Point(315, 70);
            this.simpleButton_MandehToCartPish.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MandehToCartPish.Name = "simpleButton_MandehToCartPish";
            this.simpleButton_MandehToCartPish.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_MandehToCartPish.TabIndex = 89;
            this.simpleButton_MandehToCartPish.ToolTip = "انتقال مانده CTRL+U";
            this.simpleButton_MandehToCartPish.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_MandehToCartPish.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_MandehToCartPish.Click += new System.EventHandler(this.simpleButton_MandehToCartPish_Click);
            // 
            // simpleButton_EnteghalToCartPish
            // 
            this.simpleButton_EnteghalToCartPish.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_EnteghalToCartPish.Appearance.Options.UseFont = true;
            this.simpleButton_EnteghalToCartPish.AutoSize = true;
            this.simpleButton_EnteghalToCartPish.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EnteghalToCartPish.ImageOptions.Image")));
            this.simpleButton_EnteghalToCartPish.Location = new System.Drawing.Point(345, 70);
            this.simpleButton_EnteghalToCartPish.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToCartPish.Name = "simpleButton_EnteghalToCartPish";
            this.simpleButton_EnteghalToCartPish.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_EnteghalToCartPish.TabIndex = 88;
            this.simpleButton_EnteghalToCartPish.ToolTip = "انتقال وجه Ctrl+A";
            this.simpleButton_EnteghalToCartPish.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_EnteghalToCartPish.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_EnteghalToCartPish.Click += new System.EventHandler(this.simpleButton_EnteghalToCartPish_Click);
            // 
            // simpleButton_SendToPosCakeCart
            // 
            this.simpleButton_SendToPosCakeCart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SendToPosCakeCart.Appearance.Options.UseFont = true;
            this.simpleButton_SendToPosCakeCart.AutoSize = true;
            this.simpleButton_SendToPosCakeCart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SendToPosCakeCart.ImageOptions.Image")));
            this.simpleButton_SendToPosCakeCart.Location = new System.Drawing.Point(4, 62);
            this.simpleButton_SendToPosCakeCart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SendToPosCakeCart.Name = "simpleButton_SendToPosCakeCart";
            this.simpleButton_SendToPosCakeCart.Size = new System.Drawing.Size(99, 38);
            this.simpleButton_SendToPosCakeCart.TabIndex = 87;
            this.simpleButton_SendToPosCakeCart.Text = "ارسال به پوز";
            this.simpleButton_SendToPosCakeCart.ToolTip = "کلید F12";
            this.simpleButton_SendToPosCakeCart.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_SendToPosCakeCart.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_SendToPosCakeCart.Click += new System.EventHandler(this.simpleButton_SendToPosCakeCart_Click);
            // 
            // lookUpEdit_CartBankCake
            // 
            this.lookUpEdit_CartBankCake.Location = new System.Drawing.Point(105, 71);
            this.lookUpEdit_CartBankCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CartBankCake.Name = "lookUpEdit_CartBankCake";
            this.lookUpEdit_CartBankCake.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CartBankCake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CartBankCake.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CartBankCake.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CartBankCake.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CartBankCake.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CartBankCake.Size = new System.Drawing.Size(204, 20);
            this.lookUpEdit_CartBankCake.TabIndex = 86;
            this.lookUpEdit_CartBankCake.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CartBankCake_QueryPopUp);
            // 
            // labelControl_PosCake
            // 
            this.labelControl_PosCake.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PosCake.Appearance.Options.UseFont = true;
            this.labelControl_PosCake.Location = new System.Drawing.Point(488, 76);
            this.labelControl_PosCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PosCake.Name = "labelControl_PosCake";
            this.labelControl_PosCake.Size = new System.Drawing.Size(28, 13);
            this.labelControl_PosCake.TabIndex = 26;
            this.labelControl_PosCake.Text = "کارت :";
            // 
            // textEdit_PosCake
            // 
            this.textEdit_PosCake.EditValue = "0";
            this.textEdit_PosCake.Location = new System.Drawing.Point(375, 72);
            this.textEdit_PosCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PosCake.Name = "textEdit_PosCake";
            this.textEdit_PosCake.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_PosCake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PosCake.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PosCake.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_PosCake.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PosCake.Properties.EditFormat.FormatString = "N0";
            this.textEdit_PosCake.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PosCake.Properties.Mask.BeepOnError = true;
            this.textEdit_PosCake.Properties.Mask.EditMask = "N0";
            this.textEdit_PosCake.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_PosCake.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_PosCake.Properties.MaxLength = 13;
            this.textEdit_PosCake.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PosCake.Size = new System.Drawing.Size(108, 20);
            this.textEdit_PosCake.TabIndex = 25;
            this.textEdit_PosCake.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PosCake_KeyPress);
            // 
            // labelControl_NaghdCake
            // 
            this.labelControl_NaghdCake.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NaghdCake.Appearance.Options.UseFont = true;
            this.labelControl_NaghdCake.Location = new System.Drawing.Point(488, 52);
            this.labelControl_NaghdCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NaghdCake.Name = "labelControl_NaghdCake";
            this.labelControl_NaghdCake.Size = new System.Drawing.Size(22, 13);
            this.labelControl_NaghdCake.TabIndex = 24;
            this.labelControl_NaghdCake.Text = "نقد :";
            // 
            // textEdit_NaghdCake
            // 
            this.textEdit_NaghdCake.EditValue = "0";
            this.textEdit_NaghdCake.Location = new System.Drawing.Point(375, 48);
            this.textEdit_NaghdCake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NaghdCake.Name = "textEdit_NaghdCake";
            this.textEdit_NaghdCake.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_NaghdCake.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NaghdCake.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NaghdCake.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_NaghdCake.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NaghdCake.Properties.EditFormat.FormatString = "N0";
            this.textEdit_NaghdCake.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NaghdCake.Properties.Mask.BeepOnError = true;
            this.textEdit_NaghdCake.Properties.Mask.EditMask = "N0";
            this.textEdit_NaghdCake.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_NaghdCake.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_NaghdCake.Properties.MaxLength = 13;
            this.textEdit_NaghdCake.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_Properties_KeyPress);
            this.textEdit_NaghdCake.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NaghdCake.Size = new System.Drawing.Size(108, 20);
            this.textEdit_NaghdCake.TabIndex = 23;
            // 
            // labelControl_CakePishpardakht
            // 
            this.labelControl_CakePishpardakht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CakePishpardakht.Appearance.Options.UseFont = true;
            this.labelControl_CakePishpardakht.Location = new System.Drawing.Point(488, 27);
            this.labelControl_CakePishpardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CakePishpardakht.Name = "labelControl_CakePishpardakht";
            this.labelControl_CakePishpardakht.Size = new System.Drawing.Size(87, 13);
            this.labelControl_CakePishpardakht.TabIndex = 22;
            this.labelControl_CakePishpardakht.Text = "مبلغ پیش پرداخت :";
            // 
            // textEdit_CakePishpardakht
            // 
            this.textEdit_CakePishpardakht.EditValue = "0";
            this.textEdit_CakePishpardakht.Location = new System.Drawing.Point(375, 23);
            this.textEdit_CakePishpardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CakePishpardakht.Name = "textEdit_CakePishpardakht";
            this.textEdit_CakePishpardakht.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CakePishpardakht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CakePishpardakht.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CakePishpardakht.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CakePishpardakht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CakePishpardakht.Properties.EditFormat.FormatString = "N0";
            this.textEdit_CakePishpardakht.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CakePishpardakht.Properties.Mask.BeepOnError = true;
            this.textEdit_CakePishpardakht.Properties.Mask.EditMask = "N0";
            this.textEdit_CakePishpardakht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CakePishpardakht.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_CakePishpardakht.Properties.MaxLength = 13;
            this.textEdit_CakePishpardakht.Properties.ReadOnly = true;
            this.textEdit_CakePishpardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CakePishpardakht.Size = new System.Drawing.Size(108, 20);
            this.textEdit_CakePishpardakht.TabIndex = 21;
            // 
            // groupControl_AmaniPishpardakht
            // 
            this.groupControl_AmaniPishpardakht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_AmaniPishpardakht.Appearance.Options.UseFont = true;
            this.groupControl_AmaniPishpardakht.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_AmaniPishpardakht.AppearanceCaption.Options.UseFont = true;
            this.groupControl_AmaniPishpardakht.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_AmaniPishpardakht.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_AmaniPishpardakht.Controls.Add(this.simpleButton_MandehToNaghdAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.simpleButton_EnteghalToNaghdAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.simpleButton_MandehToCartAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.simpleButton_SendToPosAmaniCart);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.simpleButton_EnteghalToCartAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.lookUpEdit_CartBankAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.labelControl_PosAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.textEdit_PosAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.labelControl_NaghdAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.textEdit_NaghdAmani);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.labelControl__AmaniTotalPrice);
            this.groupControl_AmaniPishpardakht.Controls.Add(this.textEdit_AmaniTotalPrice);
            this.groupControl_AmaniPishpardakht.Location = new System.Drawing.Point(14, 120);
            this.groupControl_AmaniPishpardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_AmaniPishpardakht.Name = "groupControl_AmaniPishpardakht";
            this.groupControl_AmaniPishpardakht.Size = new System.Drawing.Size(600, 112);
            this.groupControl_AmaniPishpardakht.TabIndex = 4;
            this.groupControl_AmaniPishpardakht.Text = "مبلغ ودیعه کالای امانی";
            // 
            // simpleButton_MandehToNaghdAmani
            // 
            this.simpleButton_MandehToNaghdAmani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MandehToNaghdAmani.Appearance.Options.UseFont = true;
            this.simpleButton_MandehToNaghdAmani.AutoSize = true;
            this.simpleButton_MandehToNaghdAmani.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToNaghdAmani.ImageOptions.Image")));
            this.simpleButton_MandehToNaghdAmani.Location = new System.Drawing.Point(315, 48);
            this.simpleButton_MandehToNaghdAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MandehToNaghdAmani.Name = "simpleButton_MandehToNaghdAmani";
            this.simpleButton_MandehToNaghdAmani.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_MandehToNaghdAmani.TabIndex = 95;
            this.simpleButton_MandehToNaghdAmani.ToolTip = "انتقال مانده Ctrl+H";
            this.simpleButton_MandehToNaghdAmani.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_MandehToNaghdAmani.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_MandehToNaghdAmani.Click += new System.EventHandler(this.simpleButton_MandehToNaghdAmani_Click);
            // 
            // simpleButton_EnteghalToNaghdAmani
            // 
            this.simpleButton_EnteghalToNaghdAmani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_EnteghalToNaghdAmani.Appearance.Options.UseFont = true;
            this.simpleButton_EnteghalToNaghdAmani.AutoSize = true;
            this.simpleButton_EnteghalToNaghdAmani.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EnteghalToNaghdAmani.ImageOptions.Image")));
            this.simpleButton_EnteghalToNaghdAmani.Location = new System.Drawing.Point(345, 48);
            this.simpleButton_EnteghalToNaghdAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToNaghdAmani.Name = "simpleButton_EnteghalToNaghdAmani";
            this.simpleButton_EnteghalToNaghdAmani.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_EnteghalToNaghdAmani.TabIndex = 94;
            this.simpleButton_EnteghalToNaghdAmani.ToolTip = "انتقال وجه Ctrl+M";
            this.simpleButton_EnteghalToNaghdAmani.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_EnteghalToNaghdAmani.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_EnteghalToNaghdAmani.Click += new System.EventHandler(this.simpleButton_EnteghalToNaghdAmani_Click);
            // 
            // simpleButton_MandehToCartAmani
            // 
            this.simpleButton_MandehToCartAmani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MandehToCartAmani.Appearance.Options.UseFont = true;
            this.simpleButton_MandehToCartAmani.AutoSize = true;
            this.simpleButton_MandehToCartAmani.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToCartAmani.ImageOptions.Image")));
            this.simpleButton_MandehToCartAmani.Location = new System.Drawing.Point(315, 72);
            this.simpleButton_MandehToCartAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MandehToCartAmani.Name = "simpleButton_MandehToCartAmani";
            this.simpleButton_MandehToCartAmani.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_MandehToCartAmani.TabIndex = 93;
            this.simpleButton_MandehToCartAmani.ToolTip = "انتقال مانده CTRL+S";
            this.simpleButton_MandehToCartAmani.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_MandehToCartAmani.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_MandehToCartAmani.Click += new System.EventHandler(this.simpleButton_MandehToCartAmani_Click);
            // 
            // simpleButton_SendToPosAmaniCart
            // 
            this.simpleButton_SendToPosAmaniCart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SendToPosAmaniCart.Appearance.Options.UseFont = true;
            this.simpleButton_SendToPosAmaniCart.AutoSize = true;
            this.simpleButton_SendToPosAmaniCart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SendToPosAmaniCart.ImageOptions.Image")));
            this.simpleButton_SendToPosAmaniCart.Location = new System.Drawing.Point(4, 64);
            this.simpleButton_SendToPosAmaniCart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SendToPosAmaniCart.Name = "simpleButton_SendToPosAmaniCart";
            this.simpleButton_SendToPosAmaniCart.Size = new System.Drawing.Size(99, 38);
            this.simpleButton_SendToPosAmaniCart.TabIndex = 87;
            this.simpleButton_SendToPosAmaniCart.Text = "ارسال به پوز";
            this.simpleButton_SendToPosAmaniCart.ToolTip = "کلید F9";
            this.simpleButton_SendToPosAmaniCart.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_SendToPosAmaniCart.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_SendToPosAmaniCart.Click += new System.EventHandler(this.simpleButton_SendToPosAmaniCart_Click);
            // 
            // simpleButton_EnteghalToCartAmani
            // 
            this.simpleButton_EnteghalToCartAmani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_EnteghalToCartAmani.Appearance.Options.UseFont = true;
            this.simpleButton_EnteghalToCartAmani.AutoSize = true;
            this.simpleButton_EnteghalToCartAmani.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EnteghalToCartAmani.ImageOptions.Image")));
            this.simpleButton_EnteghalToCartAmani.Location = new System.Drawing.Point(345, 72);
            this.simpleButton_EnteghalToCartAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToCartAmani.Name = "simpleButton_EnteghalToCartAmani";
            this.simpleButton_EnteghalToCartAmani.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_EnteghalToCartAmani.TabIndex = 92;
            this.simpleButton_EnteghalToCartAmani.ToolTip = "انتقال وجه Ctrl+B";
            this.simpleButton_EnteghalToCartAmani.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButton_EnteghalToCartAmani.ToolTipTitle = "کلید مستقیم";
            this.simpleButton_EnteghalToCartAmani.Click += new System.EventHandler(this.simpleButton_EnteghalToCartAmani_Click);
            // 
            // lookUpEdit_CartBankAmani
            // 
            this.lookUpEdit_CartBankAmani.Location = new System.Drawing.Point(105, 73);
            this.lookUpEdit_CartBankAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CartBankAmani.Name = "lookUpEdit_CartBankAmani";
            this.lookUpEdit_CartBankAmani.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CartBankAmani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CartBankAmani.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CartBankAmani.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CartBankAmani.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CartBankAmani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CartBankAmani.Size = new System.Drawing.Size(204, 20);
            this.lookUpEdit_CartBankAmani.TabIndex = 86;
            this.lookUpEdit_CartBankAmani.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CartBankAmani_QueryPopUp);
            // 
            // labelControl_PosAmani
            // 
            this.labelControl_PosAmani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PosAmani.Appearance.Options.UseFont = true;
            this.labelControl_PosAmani.Location = new System.Drawing.Point(488, 77);
            this.labelControl_PosAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PosAmani.Name = "labelControl_PosAmani";
            this.labelControl_PosAmani.Size = new System.Drawing.Size(28, 13);
            this.labelControl_PosAmani.TabIndex = 26;
            this.labelControl_PosAmani.Text = "کارت :";
            // 
            // textEdit_PosAmani
            // 
            this.textEdit_PosAmani.EditValue = "0";
            this.textEdit_PosAmani.Location = new System.Drawing.Point(375, 73);
            this.textEdit_PosAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PosAmani.Name = "textEdit_PosAmani";
            this.textEdit_PosAmani.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_PosAmani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PosAmani.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PosAmani.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_PosAmani.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PosAmani.Properties.EditFormat.FormatString = "N0";
            this.textEdit_PosAmani.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PosAmani.Properties.Mask.BeepOnError = true;
            this.textEdit_PosAmani.Properties.Mask.EditMask = "N0";
            this.textEdit_PosAmani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_PosAmani.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_PosAmani.Properties.MaxLength = 13;
            this.textEdit_PosAmani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PosAmani.Size = new System.Drawing.Size(108, 20);
            this.textEdit_PosAmani.TabIndex = 25;
            this.textEdit_PosAmani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PosAmani_KeyPress);
            // 
            // labelControl_NaghdAmani
            // 
            this.labelControl_NaghdAmani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NaghdAmani.Appearance.Options.UseFont = true;
            this.labelControl_NaghdAmani.Location = new System.Drawing.Point(488, 53);
            this.labelControl_NaghdAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NaghdAmani.Name = "labelControl_NaghdAmani";
            this.labelControl_NaghdAmani.Size = new System.Drawing.Size(22, 13);
            this.labelControl_NaghdAmani.TabIndex = 24;
            this.labelControl_NaghdAmani.Text = "نقد :";
            // 
            // textEdit_NaghdAmani
            // 
            this.textEdit_NaghdAmani.EditValue = "0";
            this.textEdit_NaghdAmani.Location = new System.Drawing.Point(375, 49);
            this.textEdit_NaghdAmani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NaghdAmani.Name = "textEdit_NaghdAmani";
            this.textEdit_NaghdAmani.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_NaghdAmani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NaghdAmani.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NaghdAmani.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_NaghdAmani.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NaghdAmani.Properties.EditFormat.FormatString = "N0";
            this.textEdit_NaghdAmani.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_NaghdAmani.Properties.Mask.BeepOnError = true;
            this.textEdit_NaghdAmani.Properties.Mask.EditMask = "N0";
            this.textEdit_NaghdAmani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_NaghdAmani.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_NaghdAmani.Properties.MaxLength = 13;
            this.textEdit_NaghdAmani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NaghdAmani.Size = new System.Drawing.Size(108, 20);
            this.textEdit_NaghdAmani.TabIndex = 23;
            this.textEdit_NaghdAmani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_NaghdAmani_KeyPress);
            // 
            // labelControl__AmaniTotalPrice
            // 
            this.labelControl__AmaniTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl__AmaniTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl__AmaniTotalPrice.Location = new System.Drawing.Point(488, 28);
            this.labelControl__AmaniTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl__AmaniTotalPrice.Name = "labelControl__AmaniTotalPrice";
            this.labelControl__AmaniTotalPrice.Size = new System.Drawing.Size(87, 13);
            this.labelControl__AmaniTotalPrice.TabIndex = 22;
            this.labelControl__AmaniTotalPrice.Text = "مبلغ پیش پرداخت :";
            // 
            // textEdit_AmaniTotalPrice
            // 
            this.textEdit_AmaniTotalPrice.EditValue = "0";
            this.textEdit_AmaniTotalPrice.Location = new System.Drawing.Point(375, 24);
            this.textEdit_AmaniTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AmaniTotalPrice.Name = "textEdit_AmaniTotalPrice";
            this.textEdit_AmaniTotalPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AmaniTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AmaniTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AmaniTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_AmaniTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AmaniTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_AmaniTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_AmaniTotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_AmaniTotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_AmaniTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_AmaniTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_AmaniTotalPrice.Properties.MaxLength = 13;
            this.textEdit_AmaniTotalPrice.Properties.ReadOnly = true;
            this.textEdit_AmaniTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AmaniTotalPrice.Size = new System.Drawing.Size(108, 20);
            this.textEdit_AmaniTotalPrice.TabIndex = 21;
            // 
            // ParsianTimer
            // 
            this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
            // 
            // SefareshCakeMaliForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 294);
            this.Controls.Add(this.groupControl_AmaniPishpardakht);
            this.Controls.Add(this.groupControl_CakePishpardakht);
            this.Name = "SefareshCakeMaliForm";
            this.Text = "SefareshCakeMaliForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SefareshCakeMaliForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SefareshCakeMaliForm_FormClosed);
            this.Load += new System.EventHandler(this.SefareshCakeMaliForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SefareshCakeMaliForm_KeyDown);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_CakePishpardakht, 0);
            this.Controls.SetChildIndex(this.groupControl_AmaniPishpardakht, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CakePishpardakht)).EndInit();
            this.groupControl_CakePishpardakht.ResumeLayout(false);
            this.groupControl_CakePishpardakht.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBankCake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PosCake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NaghdCake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CakePishpardakht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AmaniPishpardakht)).EndInit();
            this.groupControl_AmaniPishpardakht.ResumeLayout(false);
            this.groupControl_AmaniPishpardakht.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBankAmani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PosAmani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NaghdAmani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AmaniTotalPrice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl_CakePishpardakht;
        private DevExpress.XtraEditors.LabelControl labelControl_CakePishpardakht;
        private DevExpress.XtraEditors.TextEdit textEdit_CakePishpardakht;
        private DevExpress.XtraEditors.TextEdit textEdit_PosCake;
        private DevExpress.XtraEditors.LabelControl labelControl_NaghdCake;
        private DevExpress.XtraEditors.TextEdit textEdit_NaghdCake;
        private DevExpress.XtraEditors.LabelControl labelControl_PosCake;
        private DevExpress.XtraEditors.GroupControl groupControl_AmaniPishpardakht;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SendToPosCakeCart;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SendToPosAmaniCart;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CartBankCake;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CartBankAmani;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToNaghdPish;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToNaghdPish;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToCartPish;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToCartPish;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToNaghdAmani;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToNaghdAmani;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MandehToCartAmani;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToCartAmani;
        private DevExpress.XtraEditors.TextEdit textEdit_PosAmani;
        private DevExpress.XtraEditors.LabelControl labelControl_NaghdAmani;
        private DevExpress.XtraEditors.TextEdit textEdit_NaghdAmani;
        private DevExpress.XtraEditors.LabelControl labelControl__AmaniTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_PosAmani;
        private System.Windows.Forms.Timer ParsianTimer;
    }
}
