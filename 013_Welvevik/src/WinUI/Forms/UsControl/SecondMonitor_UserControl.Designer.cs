namespace Welvevik.WinUI.Forms.UsControl
{
    partial class SecondMonitor_UserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_PurchasePrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox_Price = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit_SubTotalPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_TotalPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.mySlider = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.panelControl_Summary = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_TotalPriceValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_GhabelePardakhtValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_GhabelePardakht = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_KhoshAmadGoee = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Title = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_TopTextInSecondMonitor = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl_Grid = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemTextEdit_FewInUOM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Description = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl_LeftInner = new DevExpress.XtraEditors.PanelControl();
            this.timer_KhoshAmadGoee = new System.Windows.Forms.Timer(this.components);
            this.panelControl_Right = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_Left = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Maliat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DiscountValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_PurchasePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_SubTotalPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Avarez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_TotalPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mySlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Summary)).BeginInit();
            this.panelControl_Summary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Title)).BeginInit();
            this.panelControl_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Grid)).BeginInit();
            this.panelControl_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_FewInUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_UOMName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_AnbarName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Few)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductFanniCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_LeftInner)).BeginInit();
            this.panelControl_LeftInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Left)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit_Maliat
            // 
            this.repositoryItemTextEdit_Maliat.AutoHeight = false;
            this.repositoryItemTextEdit_Maliat.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit_Maliat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Maliat.MaxLength = 10;
            this.repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
            // 
            // repositoryItemTextEdit_DiscountPercent
            // 
            this.repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            this.repositoryItemTextEdit_DiscountPercent.MaxLength = 5;
            this.repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            // 
            // repositoryItemTextEdit_DiscountValue
            // 
            this.repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            this.repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            this.repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            // 
            // repositoryItemTextEdit_PurchasePrice
            // 
            this.repositoryItemTextEdit_PurchasePrice.AutoHeight = false;
            this.repositoryItemTextEdit_PurchasePrice.Name = "repositoryItemTextEdit_PurchasePrice";
            // 
            // repositoryItemTextEdit_Price
            // 
            this.repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            this.repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            // 
            // repositoryItemComboBox_Price
            // 
            this.repositoryItemComboBox_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox_Price.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox_Price.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox_Price.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemComboBox_Price.AppearanceDropDown.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.repositoryItemComboBox_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemComboBox_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemComboBox_Price.AutoHeight = false;
            this.repositoryItemComboBox_Price.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_Price.DisplayFormat.FormatString = "N6";
            this.repositoryItemComboBox_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox_Price.DropDownItemHeight = 30;
            this.repositoryItemComboBox_Price.EditFormat.FormatString = "N6";
            this.repositoryItemComboBox_Price.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox_Price.MaxLength = 13;
            this.repositoryItemComboBox_Price.Name = "repositoryItemComboBox_Price";
            this.repositoryItemComboBox_Price.PopupSizeable = true;
            this.repositoryItemComboBox_Price.Sorted = true;
            // 
            // repositoryItemTextEdit_SubTotalPrice
            // 
            this.repositoryItemTextEdit_SubTotalPrice.AutoHeight = false;
            this.repositoryItemTextEdit_SubTotalPrice.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit_SubTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_SubTotalPrice.EditFormat.FormatString = "N0";
            this.repositoryItemTextEdit_SubTotalPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_SubTotalPrice.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_SubTotalPrice.Name = "repositoryItemTextEdit_SubTotalPrice";
            // 
            // repositoryItemTextEdit_Avarez
            // 
            this.repositoryItemTextEdit_Avarez.AutoHeight = false;
            this.repositoryItemTextEdit_Avarez.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit_Avarez.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Avarez.MaxLength = 10;
            this.repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
            // 
            // repositoryItemTextEdit_TotalPrice
            // 
            this.repositoryItemTextEdit_TotalPrice.AutoHeight = false;
            this.repositoryItemTextEdit_TotalPrice.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit_TotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_TotalPrice.EditFormat.FormatString = "N0";
            this.repositoryItemTextEdit_TotalPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_TotalPrice.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_TotalPrice.Name = "repositoryItemTextEdit_TotalPrice";
            // 
            // mySlider
            // 
            this.mySlider.AllowLooping = true;
            this.mySlider.AnimationTime = 1000;
            this.mySlider.AutoSlide = DevExpress.XtraEditors.Controls.AutoSlide.Forward;
            this.mySlider.AutoSlideInterval = 500;
            this.mySlider.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mySlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySlider.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.mySlider.Location = new System.Drawing.Point(2, 2);
            this.mySlider.Name = "mySlider";
            this.mySlider.ScrollButtonVisibility = DevExpress.Utils.DefaultBoolean.False;
            this.mySlider.Size = new System.Drawing.Size(753, 635);
            this.mySlider.TabIndex = 86;
            this.mySlider.Text = "گالری تصاویر";
            // 
            // panelControl_Summary
            // 
            this.panelControl_Summary.Controls.Add(this.panelControl1);
            this.panelControl_Summary.Controls.Add(this.panelControl3);
            this.panelControl_Summary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Summary.Location = new System.Drawing.Point(2, 524);
            this.panelControl_Summary.Name = "panelControl_Summary";
            this.panelControl_Summary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl_Summary.Size = new System.Drawing.Size(396, 113);
            this.panelControl_Summary.TabIndex = 83;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl_TotalPriceValue);
            this.panelControl1.Controls.Add(this.labelControl_TotalPrice);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelControl1.Size = new System.Drawing.Size(392, 40);
            this.panelControl1.TabIndex = 81;
            // 
            // labelControl_TotalPriceValue
            // 
            this.labelControl_TotalPriceValue.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TotalPriceValue.Appearance.Options.UseFont = true;
            this.labelControl_TotalPriceValue.Appearance.Options.UseTextOptions = true;
            this.labelControl_TotalPriceValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_TotalPriceValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_TotalPriceValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl_TotalPriceValue.Location = new System.Drawing.Point(208, 2);
            this.labelControl_TotalPriceValue.Name = "labelControl_TotalPriceValue";
            this.labelControl_TotalPriceValue.Size = new System.Drawing.Size(182, 36);
            this.labelControl_TotalPriceValue.TabIndex = 82;
            this.labelControl_TotalPriceValue.Text = "0 ریال";
            // 
            // labelControl_TotalPrice
            // 
            this.labelControl_TotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_TotalPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_TotalPrice.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl_TotalPrice.LineVisible = true;
            this.labelControl_TotalPrice.Location = new System.Drawing.Point(2, 2);
            this.labelControl_TotalPrice.Name = "labelControl_TotalPrice";
            this.labelControl_TotalPrice.Size = new System.Drawing.Size(393, 38);
            this.labelControl_TotalPrice.TabIndex = 76;
            this.labelControl_TotalPrice.Text = "جمع ناخالص :";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Controls.Add(this.labelControl_GhabelePardakhtValue);
            this.panelControl3.Controls.Add(this.labelControl_GhabelePardakht);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 45);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelControl3.Size = new System.Drawing.Size(392, 66);
            this.panelControl3.TabIndex = 84;
            // 
            // labelControl_GhabelePardakhtValue
            // 
            this.labelControl_GhabelePardakhtValue.Appearance.BackColor = System.Drawing.Color.Black;
            this.labelControl_GhabelePardakhtValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GhabelePardakhtValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl_GhabelePardakhtValue.Appearance.Options.UseBackColor = true;
            this.labelControl_GhabelePardakhtValue.Appearance.Options.UseFont = true;
            this.labelControl_GhabelePardakhtValue.Appearance.Options.UseForeColor = true;
            this.labelControl_GhabelePardakhtValue.Appearance.Options.UseTextOptions = true;
            this.labelControl_GhabelePardakhtValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_GhabelePardakhtValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_GhabelePardakhtValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl_GhabelePardakhtValue.Location = new System.Drawing.Point(210, 2);
            this.labelControl_GhabelePardakhtValue.Name = "labelControl_GhabelePardakhtValue";
            this.labelControl_GhabelePardakhtValue.Size = new System.Drawing.Size(180, 62);
            this.labelControl_GhabelePardakhtValue.TabIndex = 82;
            this.labelControl_GhabelePardakhtValue.Text = "0 ریال";
            // 
            // labelControl_GhabelePardakht
            // 
            this.labelControl_GhabelePardakht.Appearance.BackColor = System.Drawing.Color.Black;
            this.labelControl_GhabelePardakht.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GhabelePardakht.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl_GhabelePardakht.Appearance.Options.UseBackColor = true;
            this.labelControl_GhabelePardakht.Appearance.Options.UseFont = true;
            this.labelControl_GhabelePardakht.Appearance.Options.UseForeColor = true;
            this.labelControl_GhabelePardakht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_GhabelePardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_GhabelePardakht.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl_GhabelePardakht.LineVisible = true;
            this.labelControl_GhabelePardakht.Location = new System.Drawing.Point(2, 2);
            this.labelControl_GhabelePardakht.Name = "labelControl_GhabelePardakht";
            this.labelControl_GhabelePardakht.Size = new System.Drawing.Size(388, 62);
            this.labelControl_GhabelePardakht.TabIndex = 86;
            this.labelControl_GhabelePardakht.Text = "قابل پرداخت :";
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.labelControl_KhoshAmadGoee);
            this.panelControl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 697);
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new System.Drawing.Size(1206, 44);
            this.panelControl_Bottom.TabIndex = 92;
            // 
            // labelControl_KhoshAmadGoee
            // 
            this.labelControl_KhoshAmadGoee.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_KhoshAmadGoee.Appearance.Options.UseFont = true;
            this.labelControl_KhoshAmadGoee.Location = new System.Drawing.Point(115, 17);
            this.labelControl_KhoshAmadGoee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KhoshAmadGoee.Name = "labelControl_KhoshAmadGoee";
            this.labelControl_KhoshAmadGoee.Size = new System.Drawing.Size(75, 16);
            this.labelControl_KhoshAmadGoee.TabIndex = 0;
            this.labelControl_KhoshAmadGoee.Text = "labelControl1";
            // 
            // panelControl_Title
            // 
            this.panelControl_Title.Controls.Add(this.labelControl_TopTextInSecondMonitor);
            this.panelControl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Title.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Title.Name = "panelControl_Title";
            this.panelControl_Title.Size = new System.Drawing.Size(1206, 54);
            this.panelControl_Title.TabIndex = 91;
            // 
            // labelControl_TopTextInSecondMonitor
            // 
            this.labelControl_TopTextInSecondMonitor.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TopTextInSecondMonitor.Appearance.Options.UseFont = true;
            this.labelControl_TopTextInSecondMonitor.Appearance.Options.UseTextOptions = true;
            this.labelControl_TopTextInSecondMonitor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_TopTextInSecondMonitor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_TopTextInSecondMonitor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_TopTextInSecondMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_TopTextInSecondMonitor.Location = new System.Drawing.Point(2, 2);
            this.labelControl_TopTextInSecondMonitor.Name = "labelControl_TopTextInSecondMonitor";
            this.labelControl_TopTextInSecondMonitor.Size = new System.Drawing.Size(1202, 50);
            this.labelControl_TopTextInSecondMonitor.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(20, 54);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl_Grid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl_LeftInner);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1166, 643);
            this.splitContainerControl1.SplitterPosition = 400;
            this.splitContainerControl1.TabIndex = 93;
            // 
            // panelControl_Grid
            // 
            this.panelControl_Grid.Controls.Add(this.gridControl1);
            this.panelControl_Grid.Controls.Add(this.panelControl_Summary);
            this.panelControl_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Grid.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Grid.Name = "panelControl_Grid";
            this.panelControl_Grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl_Grid.Size = new System.Drawing.Size(400, 639);
            this.panelControl_Grid.TabIndex = 83;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_FewInUOM,
            this.repositoryItemLookUpEdit_UOMName,
            this.repositoryItemLookUpEdit_AnbarName,
            this.repositoryItemTextEdit_Few,
            this.repositoryItemTextEdit_ProductCode,
            this.repositoryItemTextEdit_ProductName,
            this.repositoryItemTextEdit_Description,
            this.repositoryItemTextEdit_ProductFanniCode,
            this.repositoryItemTextEdit_Maliat,
            this.repositoryItemTextEdit_Avarez,
            this.repositoryItemTextEdit_DiscountPercent,
            this.repositoryItemTextEdit_DiscountValue,
            this.repositoryItemTextEdit_PurchasePrice,
            this.repositoryItemTextEdit_Price,
            this.repositoryItemComboBox_Price,
            this.repositoryItemTextEdit_SubTotalPrice,
            this.repositoryItemTextEdit_TotalPrice});
            this.gridControl1.Size = new System.Drawing.Size(396, 522);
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
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // repositoryItemTextEdit_FewInUOM
            // 
            this.repositoryItemTextEdit_FewInUOM.AutoHeight = false;
            this.repositoryItemTextEdit_FewInUOM.Name = "repositoryItemTextEdit_FewInUOM";
            this.repositoryItemTextEdit_FewInUOM.ReadOnly = true;
            // 
            // repositoryItemLookUpEdit_UOMName
            // 
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 30;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.repositoryItemLookUpEdit_UOMName.ShowHeader = false;
            // 
            // repositoryItemLookUpEdit_AnbarName
            // 
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 30;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.ShowHeader = false;
            // 
            // repositoryItemTextEdit_Few
            // 
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Few.MaxLength = 10;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            // 
            // repositoryItemTextEdit_ProductCode
            // 
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            // 
            // repositoryItemTextEdit_ProductName
            // 
            this.repositoryItemTextEdit_ProductName.AutoHeight = false;
            this.repositoryItemTextEdit_ProductName.Name = "repositoryItemTextEdit_ProductName";
            // 
            // repositoryItemTextEdit_Description
            // 
            this.repositoryItemTextEdit_Description.AutoHeight = false;
            this.repositoryItemTextEdit_Description.MaxLength = 500;
            this.repositoryItemTextEdit_Description.Name = "repositoryItemTextEdit_Description";
            // 
            // repositoryItemTextEdit_ProductFanniCode
            // 
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            // 
            // panelControl_LeftInner
            // 
            this.panelControl_LeftInner.Controls.Add(this.mySlider);
            this.panelControl_LeftInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_LeftInner.Location = new System.Drawing.Point(0, 0);
            this.panelControl_LeftInner.Name = "panelControl_LeftInner";
            this.panelControl_LeftInner.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl_LeftInner.Size = new System.Drawing.Size(757, 639);
            this.panelControl_LeftInner.TabIndex = 83;
            // 
            // timer_KhoshAmadGoee
            // 
            this.timer_KhoshAmadGoee.Interval = 10;
            this.timer_KhoshAmadGoee.Tick += new System.EventHandler(this.timer_KhoshAmadGoee_Tick);
            // 
            // panelControl_Right
            // 
            this.panelControl_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl_Right.Location = new System.Drawing.Point(1186, 54);
            this.panelControl_Right.Name = "panelControl_Right";
            this.panelControl_Right.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelControl_Right.Size = new System.Drawing.Size(20, 643);
            this.panelControl_Right.TabIndex = 90;
            // 
            // panelControl_Left
            // 
            this.panelControl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl_Left.Location = new System.Drawing.Point(0, 54);
            this.panelControl_Left.Name = "panelControl_Left";
            this.panelControl_Left.Size = new System.Drawing.Size(20, 643);
            this.panelControl_Left.TabIndex = 94;
            // 
            // SecondMonitor_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl_Right);
            this.Controls.Add(this.panelControl_Left);
            this.Controls.Add(this.panelControl_Bottom);
            this.Controls.Add(this.panelControl_Title);
            this.Name = "SecondMonitor_UserControl";
            this.Size = new System.Drawing.Size(1206, 741);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Maliat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DiscountValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_PurchasePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_SubTotalPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Avarez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_TotalPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mySlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Summary)).EndInit();
            this.panelControl_Summary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Title)).EndInit();
            this.panelControl_Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Grid)).EndInit();
            this.panelControl_Grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_FewInUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_UOMName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_AnbarName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Few)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ProductFanniCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_LeftInner)).EndInit();
            this.panelControl_LeftInner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Left)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_PurchasePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_SubTotalPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_TotalPrice;
        private DevExpress.XtraEditors.Controls.ImageSlider mySlider;
        private DevExpress.XtraEditors.PanelControl panelControl_Summary;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl_TotalPriceValue;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalPrice;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        public DevExpress.XtraEditors.LabelControl labelControl_GhabelePardakhtValue;
        private DevExpress.XtraEditors.LabelControl labelControl_GhabelePardakht;
        private DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        private DevExpress.XtraEditors.LabelControl labelControl_KhoshAmadGoee;
        private DevExpress.XtraEditors.PanelControl panelControl_Title;
        public DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl_Grid;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_FewInUOM;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Description;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private DevExpress.XtraEditors.PanelControl panelControl_LeftInner;
        private System.Windows.Forms.Timer timer_KhoshAmadGoee;
        private DevExpress.XtraEditors.PanelControl panelControl_Right;
        private DevExpress.XtraEditors.PanelControl panelControl_Left;
        private DevExpress.XtraEditors.LabelControl labelControl_TopTextInSecondMonitor;
    }
}
