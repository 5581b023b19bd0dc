namespace Welvevik.WinUI.Forms
{
    public partial class HavaleBayneAnabarhaForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// روش مورد نیاز برای پشتیبانی از طراح - محتوای این روش را با ویرایشگر کد اصلاح نکنید.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HavaleBayneAnabarhaForm));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl_Description = new DevExpress.XtraEditors.PanelControl();
            buttonEdit_Description = new DevExpress.XtraEditors.ButtonEdit();
            labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            groupControl_1Printer = new DevExpress.XtraEditors.GroupControl();
            simpleButton_GetFromAndroidHavaleh = new DevExpress.XtraEditors.SimpleButton();
            textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            lookUpEdit_ToAnbar = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_ToAnbar = new DevExpress.XtraEditors.LabelControl();
            dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            lookUpEdit_FromAnbar = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            labelControl_FromAnbar = new DevExpress.XtraEditors.LabelControl();
            simpleButton_Continue = new DevExpress.XtraEditors.SimpleButton();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem_PreInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_ConvertAndroidInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceFCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceKCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SelectVaseteh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductCodeFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductListFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            barSubItem_ColumnValueChange = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_FewColChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ChangeDarsadasiFewCol = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PriceValueChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_TakhfifPercentChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_TakhfifValueChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DiscountSatriForooshInAyyam = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetInvoiceItemFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductCodeFromInvoiceTextFile = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintOfTicketDiscountList = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromSefareshChap = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_RestoreFrom = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_RestoreFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            labelControl_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl_Description).BeginInit();
            panelControl_Description.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonEdit_Description.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl_1Printer).BeginInit();
            groupControl_1Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_InvoiceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_ToAnbar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit_InvoiceDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit_InvoiceDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_FromAnbar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl_ProductCode).BeginInit();
            popupContainerControl_ProductCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_PopupContainerEdit_ProductCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_PopupContainerEdit_ProductCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_ProductCodeInpopupContainerControlProductCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 487);
            panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            panelControl_Bottom.Size = new System.Drawing.Size(945, 62);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            gridControl1.Location = new System.Drawing.Point(0, 82);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(945, 369);
            gridControl1.TabIndex = 10;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.FocusedCell.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.GroupButton.Options.UseFont = true;
            gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.GroupFooter.Options.UseFont = true;
            gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.GroupRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.DetailHeight = 284;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsLayout.StoreAppearance = true;
            gridView1.OptionsNavigation.AutoFocusNewRow = true;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            gridView1.RowHeight = 32;
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.MasterRowExpanded += gridView1_MasterRowExpanded;
            gridView1.MasterRowCollapsing += gridView1_MasterRowCollapsing;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            gridView1.FocusedColumnChanged += gridView1_FocusedColumnChanged;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            // 
            // panelControl_Description
            // 
            panelControl_Description.Controls.Add(buttonEdit_Description);
            panelControl_Description.Controls.Add(labelControl_Description);
            panelControl_Description.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl_Description.Location = new System.Drawing.Point(0, 451);
            panelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl_Description.Name = "panelControl_Description";
            panelControl_Description.Size = new System.Drawing.Size(945, 36);
            panelControl_Description.TabIndex = 192;
            // 
            // buttonEdit_Description
            // 
            buttonEdit_Description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            buttonEdit_Description.Location = new System.Drawing.Point(12, 10);
            buttonEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            buttonEdit_Description.Name = "buttonEdit_Description";
            buttonEdit_Description.Parmida_ActivePlusMultiKeys = false;
            buttonEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonEdit_Description.Properties.Appearance.Options.UseFont = true;
            buttonEdit_Description.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            buttonEdit_Description.Size = new System.Drawing.Size(858, 20);
            buttonEdit_Description.TabIndex = 196;
            buttonEdit_Description.ButtonClick += buttonEdit_Description_ButtonClick;
            // 
            // labelControl_Description
            // 
            labelControl_Description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Description.Appearance.Options.UseFont = true;
            labelControl_Description.Location = new System.Drawing.Point(875, 11);
            labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Description.Name = "labelControl_Description";
            labelControl_Description.Size = new System.Drawing.Size(47, 13);
            labelControl_Description.TabIndex = 195;
            labelControl_Description.Text = "توضیحات :";
            // 
            // groupControl_1Printer
            // 
            groupControl_1Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl_1Printer.AppearanceCaption.Options.UseFont = true;
            groupControl_1Printer.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_1Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl_1Printer.Controls.Add(simpleButton_GetFromAndroidHavaleh);
            groupControl_1Printer.Controls.Add(textEdit_InvoiceNumber);
            groupControl_1Printer.Controls.Add(labelControl_InvoiceNumber);
            groupControl_1Printer.Controls.Add(lookUpEdit_ToAnbar);
            groupControl_1Printer.Controls.Add(labelControl_ToAnbar);
            groupControl_1Printer.Controls.Add(dateEdit_InvoiceDate);
            groupControl_1Printer.Controls.Add(lookUpEdit_FromAnbar);
            groupControl_1Printer.Controls.Add(labelControl_InvoiceDate);
            groupControl_1Printer.Controls.Add(labelControl_FromAnbar);
            groupControl_1Printer.Controls.Add(simpleButton_Continue);
            groupControl_1Printer.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl_1Printer.Location = new System.Drawing.Point(0, 0);
            groupControl_1Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl_1Printer.Name = "groupControl_1Printer";
            groupControl_1Printer.Size = new System.Drawing.Size(945, 82);
            groupControl_1Printer.TabIndex = 190;
            groupControl_1Printer.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // simpleButton_GetFromAndroidHavaleh
            // 
            simpleButton_GetFromAndroidHavaleh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            simpleButton_GetFromAndroidHavaleh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_GetFromAndroidHavaleh.Appearance.Options.UseFont = true;
            simpleButton_GetFromAndroidHavaleh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_GetFromAndroidHavaleh.ImageOptions.Image");
            simpleButton_GetFromAndroidHavaleh.Location = new System.Drawing.Point(296, 27);
            simpleButton_GetFromAndroidHavaleh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_GetFromAndroidHavaleh.Name = "simpleButton_GetFromAndroidHavaleh";
            simpleButton_GetFromAndroidHavaleh.Size = new System.Drawing.Size(239, 42);
            simpleButton_GetFromAndroidHavaleh.TabIndex = 199;
            simpleButton_GetFromAndroidHavaleh.Text = "فراخوانی از حواله های تبلت ویزیتور";
            simpleButton_GetFromAndroidHavaleh.Click += simpleButton_GetFromAndroidHavaleh_Click;
            // 
            // textEdit_InvoiceNumber
            // 
            textEdit_InvoiceNumber.EditValue = "";
            textEdit_InvoiceNumber.Location = new System.Drawing.Point(12, 44);
            textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            textEdit_InvoiceNumber.Parmida_ActivePlusMultiKeys = false;
            textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            textEdit_InvoiceNumber.Properties.MaxLength = 10;
            textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_InvoiceNumber.Size = new System.Drawing.Size(106, 20);
            textEdit_InvoiceNumber.TabIndex = 198;
            textEdit_InvoiceNumber.TextChanged += textEdit_InvoiceNumber_TextChanged;
            textEdit_InvoiceNumber.KeyPress += textEdit_InvoiceNumber_KeyPress;
            // 
            // labelControl_InvoiceNumber
            // 
            labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            labelControl_InvoiceNumber.Location = new System.Drawing.Point(123, 46);
            labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            labelControl_InvoiceNumber.Size = new System.Drawing.Size(64, 13);
            labelControl_InvoiceNumber.TabIndex = 197;
            labelControl_InvoiceNumber.Text = "شماره حواله :";
            // 
            // lookUpEdit_ToAnbar
            // 
            lookUpEdit_ToAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpEdit_ToAnbar.Location = new System.Drawing.Point(693, 49);
            lookUpEdit_ToAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_ToAnbar.Name = "lookUpEdit_ToAnbar";
            lookUpEdit_ToAnbar.Parmida_ActivePlusMultiKeys = false;
            lookUpEdit_ToAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_ToAnbar.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_ToAnbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_ToAnbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            lookUpEdit_ToAnbar.Size = new System.Drawing.Size(166, 20);
            lookUpEdit_ToAnbar.TabIndex = 196;
            lookUpEdit_ToAnbar.QueryPopUp += lookUpEdit_ToAnbar_QueryPopUp;
            lookUpEdit_ToAnbar.EditValueChanged += lookUpEdit_ToAnbar_EditValueChanged;
            // 
            // labelControl_ToAnbar
            // 
            labelControl_ToAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_ToAnbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_ToAnbar.Appearance.Options.UseFont = true;
            labelControl_ToAnbar.Location = new System.Drawing.Point(865, 51);
            labelControl_ToAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_ToAnbar.Name = "labelControl_ToAnbar";
            labelControl_ToAnbar.Size = new System.Drawing.Size(54, 13);
            labelControl_ToAnbar.TabIndex = 195;
            labelControl_ToAnbar.Text = "انبار مقصد :";
            // 
            // dateEdit_InvoiceDate
            // 
            dateEdit_InvoiceDate.EditValue = null;
            dateEdit_InvoiceDate.Location = new System.Drawing.Point(12, 21);
            dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            dateEdit_InvoiceDate.Parmida_ActivePlusMultiKeys = true;
            dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_InvoiceDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            dateEdit_InvoiceDate.Properties.Parmida_CheckDateOnLeave = true;
            dateEdit_InvoiceDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            dateEdit_InvoiceDate.Size = new System.Drawing.Size(106, 20);
            dateEdit_InvoiceDate.TabIndex = 58;
            // 
            // lookUpEdit_FromAnbar
            // 
            lookUpEdit_FromAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpEdit_FromAnbar.Location = new System.Drawing.Point(693, 26);
            lookUpEdit_FromAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_FromAnbar.Name = "lookUpEdit_FromAnbar";
            lookUpEdit_FromAnbar.Parmida_ActivePlusMultiKeys = false;
            lookUpEdit_FromAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_FromAnbar.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_FromAnbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_FromAnbar.Properties.NullText = "[مقدار ویرایشی تهی است]";
            lookUpEdit_FromAnbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            lookUpEdit_FromAnbar.Size = new System.Drawing.Size(166, 20);
            lookUpEdit_FromAnbar.TabIndex = 189;
            lookUpEdit_FromAnbar.QueryPopUp += lookUpEdit_FromAnbar_QueryPopUp;
            lookUpEdit_FromAnbar.EditValueChanged += lookUpEdit_FromAnbar_EditValueChanged;
            // 
            // labelControl_InvoiceDate
            // 
            labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            labelControl_InvoiceDate.Location = new System.Drawing.Point(123, 24);
            labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            labelControl_InvoiceDate.Size = new System.Drawing.Size(48, 13);
            labelControl_InvoiceDate.TabIndex = 187;
            labelControl_InvoiceDate.Text = "تاریخ ثبت :";
            // 
            // labelControl_FromAnbar
            // 
            labelControl_FromAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_FromAnbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_FromAnbar.Appearance.Options.UseFont = true;
            labelControl_FromAnbar.Location = new System.Drawing.Point(865, 29);
            labelControl_FromAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_FromAnbar.Name = "labelControl_FromAnbar";
            labelControl_FromAnbar.Size = new System.Drawing.Size(46, 13);
            labelControl_FromAnbar.TabIndex = 186;
            labelControl_FromAnbar.Text = "انبار مبدأ :";
            // 
            // simpleButton_Continue
            // 
            simpleButton_Continue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            simpleButton_Continue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Continue.Appearance.Options.UseFont = true;
            simpleButton_Continue.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Continue.ImageOptions.Image");
            simpleButton_Continue.Location = new System.Drawing.Point(555, 27);
            simpleButton_Continue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_Continue.Name = "simpleButton_Continue";
            simpleButton_Continue.Size = new System.Drawing.Size(132, 42);
            simpleButton_Continue.TabIndex = 179;
            simpleButton_Continue.Text = "ادامه";
            simpleButton_Continue.Click += simpleButton_Continue_Click;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItem_PreInvoiceToInvoice, barSubItem1, barButtonItem_ConvertAndroidInvoiceToInvoice, barSubItem_EstelamPrice, barButtonItem_EstelamPriceF, barButtonItem_EstelamPriceK, barButtonItem_EstelamPriceFCustomer, barButtonItem_EstelamPriceKCustomer, barButtonItem_SelectVaseteh, barButtonItem_DelOneRow, barButtonItem_DelAllRow, barButtonItem5, barButtonItem_SoftwareSetting, barButtonItem_PrintBarcode, barButtonItem_ChangeSpecificationOfProduct, barButtonItem_DefineInOtherAnbar, barButtonItem_Calculator, barButtonItem_Kardex, barButtonItem_GetProductCodeFromTextFile, barButtonItem_GetProductListFromExcellFile, barSubItem_ReplaceRow, barButtonItem_GotoFirstRow, barButtonItem_GotoLastRow, barButtonItem_GotoCustomRow, barSubItem3, barSubItem_ColumnValueChange, barButtonItem_FewColChange, barButtonItem_PriceValueChange, barButtonItem_TakhfifPercentChange, barButtonItem_TakhfifValueChange, barButtonItem_ChangeDarsadasiFewCol, barButtonItem_DiscountSatriForooshInAyyam, barButtonItem_PrintBarcodeListi, barButtonItem_GetInvoiceItemFromProductOrder, barButtonItem_GardeshMazadKasriItem, barButtonItem_GetProductCodeFromInvoiceTextFile, barButtonItem_PrintOfTicketDiscountList, barButtonItem_Sabegheh, barButtonItem_DecreaseFewInvoiceItem, barButtonItem_LoadFromSefareshChap, barButtonItem_MoienOfCustomer, barButtonItem_DelRowComment, barButtonItem_MoveUp, barButtonItem_MoveDown, barStaticItem1, barCheckItem_AutoFilterRow, barCheckItem_FindPanel, barCheckItem_GroupPanel, barButtonItem_RestoreToDefault, barButtonItem_PreviewGrid, barSubItem_RestoreFrom, barButtonItem_RestoreFromProductOrder, barButtonItem_Font });
            barManager1.MaxItemId = 64;
            barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            barManager1.StatusBar = bar1;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_AutoFilterRow), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_FindPanel), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_GroupPanel), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreToDefault, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PreviewGrid), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Font, true), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Custom 2";
            // 
            // barCheckItem_AutoFilterRow
            // 
            barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            barCheckItem_AutoFilterRow.Id = 56;
            barCheckItem_AutoFilterRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image");
            barCheckItem_AutoFilterRow.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage");
            barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            barCheckItem_AutoFilterRow.CheckedChanged += barCheckItem_AutoFilterRow_CheckedChanged;
            // 
            // barCheckItem_FindPanel
            // 
            barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            barCheckItem_FindPanel.Id = 57;
            barCheckItem_FindPanel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image");
            barCheckItem_FindPanel.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage");
            barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            barCheckItem_FindPanel.CheckedChanged += barCheckItem_FindPanel_CheckedChanged;
            // 
            // barCheckItem_GroupPanel
            // 
            barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            barCheckItem_GroupPanel.Id = 58;
            barCheckItem_GroupPanel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image");
            barCheckItem_GroupPanel.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage");
            barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            barCheckItem_GroupPanel.CheckedChanged += barCheckItem_GroupPanel_CheckedChanged;
            // 
            // barButtonItem_RestoreToDefault
            // 
            barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            barButtonItem_RestoreToDefault.Id = 59;
            barButtonItem_RestoreToDefault.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image");
            barButtonItem_RestoreToDefault.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage");
            barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            barButtonItem_RestoreToDefault.ItemClick += barButtonItem_RestoreToDefault_ItemClick;
            // 
            // barButtonItem_PreviewGrid
            // 
            barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            barButtonItem_PreviewGrid.Id = 60;
            barButtonItem_PreviewGrid.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image");
            barButtonItem_PreviewGrid.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage");
            barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            barButtonItem_PreviewGrid.ItemClick += barButtonItem_PreviewGrid_ItemClick;
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "حواله بین انبار";
            barStaticItem1.Id = 55;
            barStaticItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem1.ImageOptions.Image");
            barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem_Font
            // 
            barButtonItem_Font.Caption = "فونت جدول";
            barButtonItem_Font.Id = 63;
            barButtonItem_Font.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Font.ImageOptions.Image");
            barButtonItem_Font.Name = "barButtonItem_Font";
            barButtonItem_Font.ItemClick += barButtonItem_Font_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlTop.Size = new System.Drawing.Size(945, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 549);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlBottom.Size = new System.Drawing.Size(945, 43);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 549);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(945, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlRight.Size = new System.Drawing.Size(0, 549);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            barButtonItem_PreInvoiceToInvoice.Id = 0;
            barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image");
            barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "barSubItem1";
            barSubItem1.Id = 1;
            barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem_ConvertAndroidInvoiceToInvoice
            // 
            barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            barButtonItem_ConvertAndroidInvoiceToInvoice.Id = 2;
            barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image");
            barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
            barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barSubItem_EstelamPrice
            // 
            barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            barSubItem_EstelamPrice.Id = 3;
            barSubItem_EstelamPrice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image");
            barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceF), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceK) });
            barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            barButtonItem_EstelamPriceF.Id = 4;
            barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            barButtonItem_EstelamPriceF.ItemClick += barButtonItem_EstelamPriceF_ItemClick;
            // 
            // barButtonItem_EstelamPriceK
            // 
            barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            barButtonItem_EstelamPriceK.Id = 5;
            barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            barButtonItem_EstelamPriceK.ItemClick += barButtonItem_EstelamPriceK_ItemClick;
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            barButtonItem_EstelamPriceFCustomer.Id = 6;
            barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            barButtonItem_EstelamPriceKCustomer.Id = 7;
            barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            // 
            // barButtonItem_SelectVaseteh
            // 
            barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            barButtonItem_SelectVaseteh.Id = 9;
            barButtonItem_SelectVaseteh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image");
            barButtonItem_SelectVaseteh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control));
            barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            // 
            // barButtonItem_DelOneRow
            // 
            barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            barButtonItem_DelOneRow.Id = 10;
            barButtonItem_DelOneRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image");
            barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            barButtonItem_DelOneRow.ItemClick += barButtonItem_DelOneRow_ItemClick;
            // 
            // barButtonItem_DelAllRow
            // 
            barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            barButtonItem_DelAllRow.Id = 11;
            barButtonItem_DelAllRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image");
            barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            barButtonItem_DelAllRow.ItemClick += barButtonItem_DelAllRow_ItemClick;
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "معین طرف حساب";
            barButtonItem5.Id = 12;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem_SoftwareSetting
            // 
            barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            barButtonItem_SoftwareSetting.Id = 14;
            barButtonItem_SoftwareSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image");
            barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            barButtonItem_SoftwareSetting.ItemClick += barButtonItem_SoftwareSetting_ItemClick;
            // 
            // barButtonItem_PrintBarcode
            // 
            barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            barButtonItem_PrintBarcode.Id = 15;
            barButtonItem_PrintBarcode.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image");
            barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            barButtonItem_PrintBarcode.ItemClick += barButtonItem_PrintBarcode_ItemClick;
            // 
            // barButtonItem_ChangeSpecificationOfProduct
            // 
            barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image");
            barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            barButtonItem_ChangeSpecificationOfProduct.ItemClick += barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            // 
            // barButtonItem_DefineInOtherAnbar
            // 
            barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            barButtonItem_DefineInOtherAnbar.Id = 17;
            barButtonItem_DefineInOtherAnbar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image");
            barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            barButtonItem_DefineInOtherAnbar.ItemClick += barButtonItem_DefineInOtherAnbar_ItemClick;
            // 
            // barButtonItem_Calculator
            // 
            barButtonItem_Calculator.Caption = "ماشین حساب";
            barButtonItem_Calculator.Id = 19;
            barButtonItem_Calculator.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Calculator.ImageOptions.Image");
            barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control));
            barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            barButtonItem_Calculator.ItemClick += barButtonItem_Calculator_ItemClick;
            // 
            // barButtonItem_Kardex
            // 
            barButtonItem_Kardex.Caption = "کاردکس کالا ";
            barButtonItem_Kardex.Id = 21;
            barButtonItem_Kardex.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Kardex.ImageOptions.Image");
            barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control));
            barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            barButtonItem_Kardex.ItemClick += barButtonItem_Kardex_ItemClick;
            // 
            // barButtonItem_GetProductCodeFromTextFile
            // 
            barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            barButtonItem_GetProductCodeFromTextFile.Id = 23;
            barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image");
            barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control));
            barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            barButtonItem_GetProductCodeFromTextFile.ItemClick += barButtonItem_GetProductCodeFromTextFile_ItemClick;
            // 
            // barButtonItem_GetProductListFromExcellFile
            // 
            barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            barButtonItem_GetProductListFromExcellFile.Id = 24;
            barButtonItem_GetProductListFromExcellFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetProductListFromExcellFile.ImageOptions.Image");
            barButtonItem_GetProductListFromExcellFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            barButtonItem_GetProductListFromExcellFile.Name = "barButtonItem_GetProductListFromExcellFile";
            // 
            // barSubItem_ReplaceRow
            // 
            barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            barSubItem_ReplaceRow.Id = 25;
            barSubItem_ReplaceRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image");
            barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoFirstRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoLastRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoCustomRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoveUp), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoveDown) });
            barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            // 
            // barButtonItem_GotoFirstRow
            // 
            barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            barButtonItem_GotoFirstRow.Id = 26;
            barButtonItem_GotoFirstRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image");
            barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            barButtonItem_GotoFirstRow.ItemClick += barButtonItem_GotoFirstRow_ItemClick;
            // 
            // barButtonItem_GotoLastRow
            // 
            barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            barButtonItem_GotoLastRow.Id = 27;
            barButtonItem_GotoLastRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image");
            barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            barButtonItem_GotoLastRow.ItemClick += barButtonItem_GotoLastRow_ItemClick;
            // 
            // barButtonItem_GotoCustomRow
            // 
            barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            barButtonItem_GotoCustomRow.Id = 28;
            barButtonItem_GotoCustomRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image");
            barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            barButtonItem_GotoCustomRow.ItemClick += barButtonItem_GotoCustomRow_ItemClick;
            // 
            // barButtonItem_MoveUp
            // 
            barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            barButtonItem_MoveUp.Id = 52;
            barButtonItem_MoveUp.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image");
            barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            barButtonItem_MoveUp.ItemClick += barButtonItem_MoveUp_ItemClick;
            // 
            // barButtonItem_MoveDown
            // 
            barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            barButtonItem_MoveDown.Id = 53;
            barButtonItem_MoveDown.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image");
            barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            barButtonItem_MoveDown.ItemClick += barButtonItem_MoveDown_ItemClick;
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            barSubItem3.Id = 29;
            barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem_ColumnValueChange
            // 
            barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            barSubItem_ColumnValueChange.Id = 35;
            barSubItem_ColumnValueChange.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_ColumnValueChange.ImageOptions.Image");
            barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_FewColChange), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeDarsadasiFewCol) });
            barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            // 
            // barButtonItem_FewColChange
            // 
            barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            barButtonItem_FewColChange.Id = 36;
            barButtonItem_FewColChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            barButtonItem_FewColChange.ItemClick += barButtonItem_FewColChange_ItemClick;
            // 
            // barButtonItem_ChangeDarsadasiFewCol
            // 
            barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام حواله";
            barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            barButtonItem_ChangeDarsadasiFewCol.ItemClick += barButtonItem_ChangeDarsadasiFewCol_ItemClick;
            // 
            // barButtonItem_PriceValueChange
            // 
            barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            barButtonItem_PriceValueChange.Id = 37;
            barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            barButtonItem_TakhfifPercentChange.Id = 38;
            barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            // 
            // barButtonItem_TakhfifValueChange
            // 
            barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            barButtonItem_TakhfifValueChange.Id = 39;
            barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            // 
            // barButtonItem_DiscountSatriForooshInAyyam
            // 
            barButtonItem_DiscountSatriForooshInAyyam.Caption = "تخفیف سطری فروش در ایام ویژه";
            barButtonItem_DiscountSatriForooshInAyyam.Id = 41;
            barButtonItem_DiscountSatriForooshInAyyam.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DiscountSatriForooshInAyyam.ImageOptions.Image");
            barButtonItem_DiscountSatriForooshInAyyam.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
            barButtonItem_DiscountSatriForooshInAyyam.Name = "barButtonItem_DiscountSatriForooshInAyyam";
            // 
            // barButtonItem_PrintBarcodeListi
            // 
            barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            barButtonItem_PrintBarcodeListi.Id = 42;
            barButtonItem_PrintBarcodeListi.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image");
            barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            barButtonItem_PrintBarcodeListi.ItemClick += barButtonItem_PrintBarcodeListi_ItemClick;
            // 
            // barButtonItem_GetInvoiceItemFromProductOrder
            // 
            barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            barButtonItem_GetInvoiceItemFromProductOrder.Id = 43;
            barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image");
            barButtonItem_GetInvoiceItemFromProductOrder.Name = "barButtonItem_GetInvoiceItemFromProductOrder";
            // 
            // barButtonItem_GardeshMazadKasriItem
            // 
            barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            barButtonItem_GardeshMazadKasriItem.Id = 44;
            barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image");
            barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            // 
            // barButtonItem_GetProductCodeFromInvoiceTextFile
            // 
            barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "فراخوانی اقلام از فایل متنی";
            barButtonItem_GetProductCodeFromInvoiceTextFile.Id = 45;
            barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image");
            barButtonItem_GetProductCodeFromInvoiceTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            barButtonItem_GetProductCodeFromInvoiceTextFile.Name = "barButtonItem_GetProductCodeFromInvoiceTextFile";
            // 
            // barButtonItem_PrintOfTicketDiscountList
            // 
            barButtonItem_PrintOfTicketDiscountList.Caption = "چاپ گروهی برگه تخفیف کالا";
            barButtonItem_PrintOfTicketDiscountList.Id = 46;
            barButtonItem_PrintOfTicketDiscountList.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PrintOfTicketDiscountList.ImageOptions.Image");
            barButtonItem_PrintOfTicketDiscountList.Name = "barButtonItem_PrintOfTicketDiscountList";
            // 
            // barButtonItem_Sabegheh
            // 
            barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            barButtonItem_Sabegheh.Id = 47;
            barButtonItem_Sabegheh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image");
            barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            // 
            // barButtonItem_DecreaseFewInvoiceItem
            // 
            barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            barButtonItem_DecreaseFewInvoiceItem.Id = 48;
            barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            // 
            // barButtonItem_LoadFromSefareshChap
            // 
            barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            barButtonItem_LoadFromSefareshChap.Id = 49;
            barButtonItem_LoadFromSefareshChap.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_LoadFromSefareshChap.ImageOptions.Image");
            barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            // 
            // barButtonItem_MoienOfCustomer
            // 
            barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            barButtonItem_MoienOfCustomer.Id = 50;
            barButtonItem_MoienOfCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image");
            barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            // 
            // barButtonItem_DelRowComment
            // 
            barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            barButtonItem_DelRowComment.Id = 51;
            barButtonItem_DelRowComment.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image");
            barButtonItem_DelRowComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control));
            barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            barButtonItem_DelRowComment.ItemClick += barButtonItem_DelRowComment_ItemClick;
            // 
            // barSubItem_RestoreFrom
            // 
            barSubItem_RestoreFrom.Caption = "فراخوانی اقلام از ...";
            barSubItem_RestoreFrom.Id = 61;
            barSubItem_RestoreFrom.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_RestoreFrom.ImageOptions.Image");
            barSubItem_RestoreFrom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromProductOrder) });
            barSubItem_RestoreFrom.Name = "barSubItem_RestoreFrom";
            // 
            // barButtonItem_RestoreFromProductOrder
            // 
            barButtonItem_RestoreFromProductOrder.Caption = "سفارشات خاص";
            barButtonItem_RestoreFromProductOrder.Id = 62;
            barButtonItem_RestoreFromProductOrder.Name = "barButtonItem_RestoreFromProductOrder";
            barButtonItem_RestoreFromProductOrder.ItemClick += barButtonItem_RestoreFromProductOrder_ItemClick;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barSubItem_EstelamPrice), new DevExpress.XtraBars.LinkPersistInfo(barSubItem_RestoreFrom), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelOneRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelAllRow), new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ReplaceRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SoftwareSetting), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcode), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeSpecificationOfProduct), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DefineInOtherAnbar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Calculator), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Kardex), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelRowComment), new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ColumnValueChange), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GetProductCodeFromTextFile), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcodeListi) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // popupContainerControl_ProductCode
            // 
            popupContainerControl_ProductCode.Controls.Add(gridControl_PopupContainerEdit_ProductCode);
            popupContainerControl_ProductCode.Controls.Add(panelControl2);
            popupContainerControl_ProductCode.Controls.Add(panelControl1);
            popupContainerControl_ProductCode.Location = new System.Drawing.Point(110, 132);
            popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            popupContainerControl_ProductCode.Size = new System.Drawing.Size(597, 247);
            popupContainerControl_ProductCode.TabIndex = 197;
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            gridControl_PopupContainerEdit_ProductCode.Location = new System.Drawing.Point(0, 52);
            gridControl_PopupContainerEdit_ProductCode.MainView = gridView_PopupContainerEdit_ProductCode;
            gridControl_PopupContainerEdit_ProductCode.MenuManager = barManager1;
            gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            gridControl_PopupContainerEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridControl_PopupContainerEdit_ProductCode.Size = new System.Drawing.Size(597, 145);
            gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_PopupContainerEdit_ProductCode });
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.GridControl = gridControl_PopupContainerEdit_ProductCode;
            gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            gridView_PopupContainerEdit_ProductCode.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            gridView_PopupContainerEdit_ProductCode.KeyDown += gridView_PopupContainerEdit_ProductCode_KeyDown;
            gridView_PopupContainerEdit_ProductCode.DoubleClick += gridView_PopupContainerEdit_ProductCode_DoubleClick;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(textEdit_ProductCodeInpopupContainerControlProductCode);
            panelControl2.Controls.Add(labelControl_ProductCodeInpopupContainerControlProductCode);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(597, 52);
            panelControl2.TabIndex = 15;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(248, 16);
            textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            textEdit_ProductCodeInpopupContainerControlProductCode.Parmida_ActivePlusMultiKeys = false;
            textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(209, 20);
            textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(476, 19);
            labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(88, 13);
            labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(simpleButton_PopupContainerEdit_ProductCode_Taeed);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 197);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(597, 50);
            panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image");
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 7);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(145, 39);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            // 
            // HavaleBayneAnabarhaForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(945, 592);
            Controls.Add(popupContainerControl_ProductCode);
            Controls.Add(gridControl1);
            Controls.Add(panelControl_Description);
            Controls.Add(groupControl_1Printer);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "HavaleBayneAnabarhaForm";
            Text = "HavaleBayneAnabarhaForm";
            FormClosing += HavaleBayneAnabarhaForm_FormClosing;
            FormClosed += HavaleBayneAnabarhaForm_FormClosed;
            Load += HavaleBayneAnabarhaForm_Load;
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(groupControl_1Printer, 0);
            Controls.SetChildIndex(panelControl_Description, 0);
            Controls.SetChildIndex(gridControl1, 0);
            Controls.SetChildIndex(popupContainerControl_ProductCode, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl_Description).EndInit();
            panelControl_Description.ResumeLayout(false);
            panelControl_Description.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)buttonEdit_Description.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl_1Printer).EndInit();
            groupControl_1Printer.ResumeLayout(false);
            groupControl_1Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_InvoiceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_ToAnbar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit_InvoiceDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit_InvoiceDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_FromAnbar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl_ProductCode).EndInit();
            popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_PopupContainerEdit_ProductCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_PopupContainerEdit_ProductCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_ProductCodeInpopupContainerControlProductCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
