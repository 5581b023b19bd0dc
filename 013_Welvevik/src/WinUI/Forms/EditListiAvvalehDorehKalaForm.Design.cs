/*
 * Lays out a warehouse picker, an editable item grid, a grid-options status bar and menu items.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class EditListiAvvalehDorehKalaForm : MySimpleBasedSizableForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.EditListiAvvalehDorehKalaForm));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl_1Printer = new DevExpress.XtraEditors.GroupControl();
            lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            simpleButton_Continue = new DevExpress.XtraEditors.SimpleButton();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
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
            barButtonItem_GetProductListFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            barSubItem_LoadFrom = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_LoadFromExcell = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_VorodAzListeKhas = new DevExpress.XtraBars.BarButtonItem();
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
            barButtonItem_LoadFromOldAnbargardani = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromAndroidAnbargardani = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl_1Printer).BeginInit();
            groupControl_1Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_Anbar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 482);
            panelControl_Bottom.Size = new System.Drawing.Size(999, 61);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            simpleButton_Enseraf.Click += simpleButton_Enseraf_Click;
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.Location = new System.Drawing.Point(0, 74);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(999, 408);
            gridControl1.TabIndex = 196;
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
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            // 
            // groupControl_1Printer
            // 
            groupControl_1Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl_1Printer.AppearanceCaption.Options.UseFont = true;
            groupControl_1Printer.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_1Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl_1Printer.Controls.Add(lookUpEdit_Anbar);
            groupControl_1Printer.Controls.Add(labelControl_Anbar);
            groupControl_1Printer.Controls.Add(simpleButton_Continue);
            groupControl_1Printer.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl_1Printer.Location = new System.Drawing.Point(0, 0);
            groupControl_1Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl_1Printer.Name = "groupControl_1Printer";
            groupControl_1Printer.Size = new System.Drawing.Size(999, 74);
            groupControl_1Printer.TabIndex = 195;
            groupControl_1Printer.Text = "انتخاب انبار";
            // 
            // lookUpEdit_Anbar
            // 
            lookUpEdit_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lookUpEdit_Anbar.Location = new System.Drawing.Point(748, 34);
            lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
            lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_Anbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lookUpEdit_Anbar.Size = new System.Drawing.Size(166, 20);
            lookUpEdit_Anbar.TabIndex = 189;
            lookUpEdit_Anbar.QueryPopUp += lookUpEdit_Anbar_QueryPopUp;
            lookUpEdit_Anbar.EditValueChanged += lookUpEdit_Anbar_EditValueChanged;
            // 
            // labelControl_Anbar
            // 
            labelControl_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Anbar.Appearance.Options.UseFont = true;
            labelControl_Anbar.Location = new System.Drawing.Point(919, 37);
            labelControl_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Anbar.Name = "labelControl_Anbar";
            labelControl_Anbar.Size = new System.Drawing.Size(56, 13);
            labelControl_Anbar.TabIndex = 186;
            labelControl_Anbar.Text = "انتخاب انبار :";
            // 
            // simpleButton_Continue
            // 
            simpleButton_Continue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            simpleButton_Continue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Continue.Appearance.Options.UseFont = true;
            simpleButton_Continue.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Continue.ImageOptions.Image");
            simpleButton_Continue.Location = new System.Drawing.Point(636, 30);
            simpleButton_Continue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_Continue.Name = "simpleButton_Continue";
            simpleButton_Continue.Size = new System.Drawing.Size(106, 28);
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
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItem_PreInvoiceToInvoice, barSubItem1, barButtonItem_ConvertAndroidInvoiceToInvoice, barSubItem_EstelamPrice, barButtonItem_EstelamPriceF, barButtonItem_EstelamPriceK, barButtonItem_EstelamPriceFCustomer, barButtonItem_EstelamPriceKCustomer, barButtonItem_SelectVaseteh, barButtonItem_DelOneRow, barButtonItem_DelAllRow, barButtonItem5, barButtonItem_SoftwareSetting, barButtonItem_PrintBarcode, barButtonItem_ChangeSpecificationOfProduct, barButtonItem_DefineInOtherAnbar, barButtonItem_Calculator, barButtonItem_Kardex, barButtonItem_GetProductListFromExcellFile, barSubItem_ReplaceRow, barButtonItem_GotoFirstRow, barButtonItem_GotoLastRow, barButtonItem_GotoCustomRow, barSubItem3, barSubItem_LoadFrom, barButtonItem_LoadFromExcell, barButtonItem_PriceValueChange, barButtonItem_TakhfifPercentChange, barButtonItem_TakhfifValueChange, barButtonItem_LoadFromTextFile, barButtonItem_DiscountSatriForooshInAyyam, barButtonItem_PrintBarcodeListi, barButtonItem_GetInvoiceItemFromProductOrder, barButtonItem_GardeshMazadKasriItem, barButtonItem_GetProductCodeFromInvoiceTextFile, barButtonItem_PrintOfTicketDiscountList, barButtonItem_Sabegheh, barButtonItem_DecreaseFewInvoiceItem, barButtonItem_LoadFromSefareshChap, barButtonItem_MoienOfCustomer, barButtonItem_MoveUp, barButtonItem_MoveDown, barStaticItem1, barCheckItem_AutoFilterRow, barCheckItem_FindPanel, barCheckItem_GroupPanel, barButtonItem_RestoreToDefault, barButtonItem_PreviewGrid, barButtonItem_LoadFromOldAnbargardani, barButtonItem_LoadFromAndroidAnbargardani, barButtonItem_VorodAzListeKhas });
            barManager1.MaxItemId = 65;
            barManager1.StatusBar = bar1;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_AutoFilterRow), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_FindPanel), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_GroupPanel), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreToDefault, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PreviewGrid), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1) });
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
            barStaticItem1.Caption = "اصلاح لیستی موجودی اول دوره کالا";
            barStaticItem1.Id = 55;
            barStaticItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem1.ImageOptions.Image");
            barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlTop.Size = new System.Drawing.Size(999, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 543);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlBottom.Size = new System.Drawing.Size(999, 43);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 543);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(999, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlRight.Size = new System.Drawing.Size(0, 543);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            barButtonItem_PreInvoiceToInvoice.Id = 0;
            barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image");
            barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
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
            barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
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
            barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            barButtonItem_EstelamPriceF.ItemClick += barButtonItem_EstelamPriceF_ItemClick;
            // 
            // barButtonItem_EstelamPriceK
            // 
            barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            barButtonItem_EstelamPriceK.Id = 5;
            barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            barButtonItem_EstelamPriceK.ItemClick += barButtonItem_EstelamPriceK_ItemClick;
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            barButtonItem_EstelamPriceFCustomer.Id = 6;
            barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            barButtonItem_EstelamPriceKCustomer.Id = 7;
            barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            // 
            // barButtonItem_SelectVaseteh
            // 
            barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            barButtonItem_SelectVaseteh.Id = 9;
            barButtonItem_SelectVaseteh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image");
            barButtonItem_SelectVaseteh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control));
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
            barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            barButtonItem_SoftwareSetting.ItemClick += barButtonItem_SoftwareSetting_ItemClick;
            // 
            // barButtonItem_PrintBarcode
            // 
            barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            barButtonItem_PrintBarcode.Id = 15;
            barButtonItem_PrintBarcode.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image");
            barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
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
            barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control));
            barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            barButtonItem_Calculator.ItemClick += barButtonItem_Calculator_ItemClick;
            // 
            // barButtonItem_Kardex
            // 
            barButtonItem_Kardex.Caption = "کاردکس کالا ";
            barButtonItem_Kardex.Id = 21;
            barButtonItem_Kardex.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Kardex.ImageOptions.Image");
            barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control));
            barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            barButtonItem_Kardex.ItemClick += barButtonItem_Kardex_ItemClick;
            // 
            // barButtonItem_GetProductListFromExcellFile
            // 
            barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            barButtonItem_GetProductListFromExcellFile.Id = 24;
            barButtonItem_GetProductListFromExcellFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetProductListFromExcellFile.ImageOptions.Image");
            barButtonItem_GetProductListFromExcellFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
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
            barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            barButtonItem_GotoFirstRow.ItemClick += barButtonItem_GotoFirstRow_ItemClick;
            // 
            // barButtonItem_GotoLastRow
            // 
            barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            barButtonItem_GotoLastRow.Id = 27;
            barButtonItem_GotoLastRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image");
            barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            barButtonItem_GotoLastRow.ItemClick += barButtonItem_GotoLastRow_ItemClick;
            // 
            // barButtonItem_GotoCustomRow
            // 
            barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            barButtonItem_GotoCustomRow.Id = 28;
            barButtonItem_GotoCustomRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image");
            barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            barButtonItem_GotoCustomRow.ItemClick += barButtonItem_GotoCustomRow_ItemClick;
            // 
            // barButtonItem_MoveUp
            // 
            barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            barButtonItem_MoveUp.Id = 52;
            barButtonItem_MoveUp.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image");
            barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space) | System.Windows.Forms.Keys.Control));
            barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            barButtonItem_MoveUp.ItemClick += barButtonItem_MoveUp_ItemClick;
            // 
            // barButtonItem_MoveDown
            // 
            barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            barButtonItem_MoveDown.Id = 53;
            barButtonItem_MoveDown.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image");
            barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) | System.Windows.Forms.Keys.Control));
            barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            barButtonItem_MoveDown.ItemClick += barButtonItem_MoveDown_ItemClick;
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            barSubItem3.Id = 29;
            barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem_LoadFrom
            // 
            barSubItem_LoadFrom.Caption = "فراخوانی از ...";
            barSubItem_LoadFrom.Id = 35;
            barSubItem_LoadFrom.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_LoadFrom.ImageOptions.Image");
            barSubItem_LoadFrom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_LoadFromExcell), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_LoadFromTextFile), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_VorodAzListeKhas) });
            barSubItem_LoadFrom.Name = "barSubItem_LoadFrom";
            // 
            // barButtonItem_LoadFromExcell
            // 
            barButtonItem_LoadFromExcell.Caption = "فراخوانی از فایل اکسل";
            barButtonItem_LoadFromExcell.Id = 36;
            barButtonItem_LoadFromExcell.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_LoadFromExcell.ImageOptions.Image");
            barButtonItem_LoadFromExcell.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_LoadFromExcell.Name = "barButtonItem_LoadFromExcell";
            barButtonItem_LoadFromExcell.ItemClick += barButtonItem_LoadFromExcell_ItemClick;
            // 
            // barButtonItem_LoadFromTextFile
            // 
            barButtonItem_LoadFromTextFile.Caption = "فراخوانی از فایل متنی";
            barButtonItem_LoadFromTextFile.Id = 40;
            barButtonItem_LoadFromTextFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_LoadFromTextFile.ImageOptions.Image");
            barButtonItem_LoadFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_LoadFromTextFile.Name = "barButtonItem_LoadFromTextFile";
            barButtonItem_LoadFromTextFile.ItemClick += barButtonItem_LoadFromTextFile_ItemClick;
            // 
            // barButtonItem_VorodAzListeKhas
            // 
            barButtonItem_VorodAzListeKhas.Caption = "فراخوانی از لیست خاص";
            barButtonItem_VorodAzListeKhas.Id = 64;
            barButtonItem_VorodAzListeKhas.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_VorodAzListeKhas.ImageOptions.Image");
            barButtonItem_VorodAzListeKhas.Name = "barButtonItem_VorodAzListeKhas";
            barButtonItem_VorodAzListeKhas.ItemClick += barButtonItem_VorodAzListeKhas_ItemClick;
            // 
            // barButtonItem_PriceValueChange
            // 
            barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            barButtonItem_PriceValueChange.Id = 37;
            barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            barButtonItem_TakhfifPercentChange.Id = 38;
            barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            // 
            // barButtonItem_TakhfifValueChange
            // 
            barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            barButtonItem_TakhfifValueChange.Id = 39;
            barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control));
            barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            // 
            // barButtonItem_DiscountSatriForooshInAyyam
            // 
            barButtonItem_DiscountSatriForooshInAyyam.Caption = "تخفیف سطری فروش در ایام ویژه";
            barButtonItem_DiscountSatriForooshInAyyam.Id = 41;
            barButtonItem_DiscountSatriForooshInAyyam.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DiscountSatriForooshInAyyam.ImageOptions.Image");
            barButtonItem_DiscountSatriForooshInAyyam.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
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
            barButtonItem_GetProductCodeFromInvoiceTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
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
            barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            // 
            // barButtonItem_LoadFromOldAnbargardani
            // 
            barButtonItem_LoadFromOldAnbargardani.Caption = "فراخوانی از انبارگردانی ثبت شده قبلی";
            barButtonItem_LoadFromOldAnbargardani.Id = 61;
            barButtonItem_LoadFromOldAnbargardani.Name = "barButtonItem_LoadFromOldAnbargardani";
            // 
            // barButtonItem_LoadFromAndroidAnbargardani
            // 
            barButtonItem_LoadFromAndroidAnbargardani.Caption = "فراخوانی از فایلهای انبارگردانی ارسالی اندروید";
            barButtonItem_LoadFromAndroidAnbargardani.Id = 62;
            barButtonItem_LoadFromAndroidAnbargardani.Name = "barButtonItem_LoadFromAndroidAnbargardani";
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barSubItem_EstelamPrice), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelOneRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelAllRow), new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ReplaceRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SoftwareSetting), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcode), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeSpecificationOfProduct), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DefineInOtherAnbar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Calculator), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Kardex), new DevExpress.XtraBars.LinkPersistInfo(barSubItem_LoadFrom), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcodeListi) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // EditListiAvvalehDorehKalaForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(999, 586);
            Controls.Add(gridControl1);
            Controls.Add(groupControl_1Printer);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "EditListiAvvalehDorehKalaForm";
            Text = "EditListiAvvalehDorehKalaForm";
            FormClosing += EditListiAvvalehDorehKalaForm_FormClosing;
            FormClosed += EditListiAvvalehDorehKalaForm_FormClosed;
            Load += EditListiAvvalehDorehKalaForm_Load;
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(groupControl_1Printer, 0);
            Controls.SetChildIndex(gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl_1Printer).EndInit();
            groupControl_1Printer.ResumeLayout(false);
            groupControl_1Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit_Anbar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
