/*
 * Sets the properties and event wiring for the InvoiceYForm controls used to enter items, describe
 * the invoice and print, then attaches the top-level controls and ends their initialization. It
 * configures a product-code popup's label and OK button, the item grid with its view, and a bottom
 * description bar. It also sets up a 22-entry grid context menu, a tooltip and an alert control,
 * and print check boxes. Three Stimulsoft reports each read one typed DataSet through a report
 * data source. Every step writes to fields of the partial class, so those components must already
 * exist when InitializeGridAndReports runs. Its closing steps fix docking order and resume layout.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Dereferences every control field it touches and ends their initialization, so it must
        /// run after the fields are constructed and after every other property assignment on them.
        /// Settings applied after it each trigger their own layout pass.
        /// </summary>
        private void InitializeGridAndReports()
        {
            // Resource lookups are keyed by the InvoiceYForm type, so they read that form's
            // resource file. Keys take the form "controlName.Property", as in the button image and
            // the three ReportSource strings below.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceYForm));
            // DevExpress appearance objects ignore an assigned Font unless Options.UseFont is
            // true. For that reason each Font in this method is followed by its UseFont line.
            // Removing UseFont silently reverts the element to the skin's default font.
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            // The label sits at x 437 and is 88 px wide, so it covers x 437 to 525 in its
            // container. Labels take no focus, so TabIndex 12 only matters for ordering.
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(437, 8);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(88, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            // Docked to the bottom, the panel keeps its 50 px height and stretches to its parent's
            // width. The OK button inside starts at y 7 and is 39 px tall, so it ends at y 46 and
            // leaves a 4 px bottom gap.
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 218);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(573, 50);
            this.panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            // Besides running the Click handler wired below, a click reports DialogResult.OK to
            // the form hosting the button at that moment.
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            // The button image is read from the form's resources under this key, so renaming the
            // control without renaming the resource key yields no image.
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image")));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 7);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(145, 39);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            // The handler runs on every click, including clicks that also return DialogResult.OK.
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            // With DockStyle.Fill these Location and Size values are replaced at layout by the
            // parent's free area. The 1005 by 319 figure is only the size at design scale.
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            // The grid shows gridView1 as its main view. The view is also registered in
            // ViewCollection and points back through its GridControl property. All three links
            // must agree or the view is not rendered by this grid.
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1005, 319);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // This Click subscription is on the grid control, not on gridView1, so it fires for
            // clicks anywhere on the control surface.
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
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
            // HAlignment on text options only takes effect once UseTextOptions is true. Without
            // that line, column headers fall back to the skin's alignment.
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            // DetailHeight caps the height in pixels of an expanded detail area. That area is what
            // the MasterRowExpanded and MasterRowCollapsing handlers wired below react to.
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // With StoreAppearance set, saving or restoring the view layout also carries these
            // appearance settings, not just column sizes and order.
            this.gridView1.OptionsLayout.StoreAppearance = true;
            // A row added through the new-item row receives focus at once. Combined with
            // EnterMoveNextColumn, Enter walks across the cells of that row instead of leaving it.
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            // Turning on even and odd row appearances lets the skin colour alternate rows. The 32
            // px RowHeight below applies to both.
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            // Group footers stay visible even for collapsed groups. This has effect only if rows
            // are grouped, since the group panel is hidden below.
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            // The new-item row is placed after the last data row. With AutoFocusNewRow, typing
            // into it and committing focuses the freshly created row.
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // Editor buttons in cells are drawn only in the focused row, so other rows show plain
            // text.
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // ShowFooter makes the footer row visible, which is where the CustomDrawFooterCell
            // handler wired below paints.
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            // These handlers are attached once, here, to gridView1 itself, not to the grid
            // control.
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            this.gridView1.MasterRowCollapsing += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridView1_MasterRowCollapsing);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            // ValidateRow is raised before focus leaves a row whose values changed. Its handler
            // can reject the row through the event arguments, which keeps focus on that row.
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // CustomColumnDisplayText alters only the text drawn in a cell. The underlying cell
            // value stays as stored.
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // panelControl_BottomInvoice
            // 
            this.panelControl_BottomInvoice.Controls.Add(this.buttonEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            // Docked to the bottom, this 34 px strip holds the description editor and its label.
            // It sits above any bottom-docked control placed after it in docking order.
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Location = new System.Drawing.Point(0, 453);
            this.panelControl_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            this.panelControl_BottomInvoice.Size = new System.Drawing.Size(1009, 34);
            this.panelControl_BottomInvoice.TabIndex = 6;
            // 
            // buttonEdit_InvoiceDescription
            // 
            this.buttonEdit_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // The editor is anchored left, top and right. Its right edge is at 14 + 932 = 946, 7
            // px before the label's left edge at 953. When the panel widens by N pixels, the
            // editor grows by N and the right-anchored label moves N to the right, so the 7 px gap
            // is kept.
            this.buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(14, 6);
            this.buttonEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // Assigning the bar manager as MenuManager gives the editor's context menu the same
            // look as the form's bars.
            this.buttonEdit_InvoiceDescription.MenuManager = this.barManager1;
            this.buttonEdit_InvoiceDescription.Name = "buttonEdit_InvoiceDescription";
            this.buttonEdit_InvoiceDescription.Wellenia_ActivePlusMultiKeys = false;
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            // A single default editor button is added. Pressing it raises the ButtonClick handler
            // wired below.
            this.buttonEdit_InvoiceDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // Typing or pasting stops at 500 characters.
            this.buttonEdit_InvoiceDescription.Properties.MaxLength = 500;
            this.buttonEdit_InvoiceDescription.Size = new System.Drawing.Size(932, 20);
            this.buttonEdit_InvoiceDescription.TabIndex = 198;
            this.buttonEdit_InvoiceDescription.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_InvoiceDescription_ButtonClick);
            // EditValueChanged fires on each change of the editor value, not only when the editor
            // loses focus.
            this.buttonEdit_InvoiceDescription.EditValueChanged += new System.EventHandler(this.buttonEdit_InvoiceDescription_EditValueChanged);
            // 
            // labelControl_InvoiceDescription
            // 
            this.labelControl_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            // The label is anchored top and right at x 953 with width 47, so it ends at x 1000
            // inside the 1009 px panel. It stays beside the right end of the editor as the panel
            // resizes.
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(953, 10);
            this.labelControl_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            this.labelControl_InvoiceDescription.TabIndex = 12;
            // The caption is Persian text, matching the right-side placement of the label.
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_RestoreFrom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectVaseteh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromListMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RefreshProducts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromProductList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelRowComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ColumnValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GardeshMazadKasriItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Sabegheh)});
            // The menu's items appear in the order of the 22 links listed above. They come from
            // barManager1, so moving an item means reordering its link, not the bar item.
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // toolTipController_MenuButtons
            // 
            this.toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // As with the other appearances, the tooltip fonts apply only because UseFont is set
            // for both body and title.
            this.toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            this.toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // 
            // invoiceFResid_DataSet1
            // 
            this.invoiceFResid_DataSet1.DataSetName = "اطلاعات رسید";
            // IncludeSchema makes serialization of this DataSet carry its full table schema.
            this.invoiceFResid_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.invoiceFResid_DataSet1;
            this.stiReportDataSource3.Name = "اطلاعات رسید";
            // 
            // checkEdit_PrintInvoiceInPakhshJustNesieh
            // 
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Location = new System.Drawing.Point(340, 32);
            // The check boxes are positioned in pixels. This one starts at x 340, and with width
            // 70 it ends at x 410, left of the x 423 box on the same row at y 32.
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Name = "checkEdit_PrintInvoiceInPakhshJustNesieh";
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Appearance.Options.UseFont = true;
            // AutoWidth recalculates the width from the caption text, so the 70 px Size width is
            // replaced whenever the caption or font changes.
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.AutoWidth = true;
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Caption = "چاپ فاکتور";
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.TabIndex = 57;
            // 
            // checkEdit_PrintHavaleh
            // 
            this.checkEdit_PrintHavaleh.Location = new System.Drawing.Point(423, 32);
            this.checkEdit_PrintHavaleh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintHavaleh.Name = "checkEdit_PrintHavaleh";
            this.checkEdit_PrintHavaleh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_PrintHavaleh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintHavaleh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintHavaleh.Properties.AutoWidth = true;
            this.checkEdit_PrintHavaleh.Properties.Caption = "چاپ حواله";
            this.checkEdit_PrintHavaleh.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_PrintHavaleh.TabIndex = 56;
            // 
            // checkEdit_PrintInvoice
            // 
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(369, 10);
            this.checkEdit_PrintInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            this.checkEdit_PrintInvoice.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_PrintInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintInvoice.Properties.AutoWidth = true;
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            this.checkEdit_PrintInvoice.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_PrintInvoice.TabIndex = 55;
            // 
            // stiReport_InvoiceY
            // 
            this.stiReport_InvoiceY.CookieContainer = null;
            // The invoice report uses the V2 engine. Unlike the other two reports, it sets no
            // NumberOfPass and keeps the library default.
            this.stiReport_InvoiceY.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceY.Key = "2020effddd1a48ef971e07a24abf670c";
            // The report template's C# script is compiled against these assemblies. Any type its
            // script uses must come from one of them, including EllaLin.dll.
            this.stiReport_InvoiceY.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceY.ReportAlias = "Report";
            // The data source is added to the report before its Item is set further down. This
            // works because the collection keeps the object itself, and the assignment at that
            // later point lands on the same instance.
            this.stiReport_InvoiceY.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_InvoiceY.ReportGuid = "022f60a54bdf483eb27c0dbf1a69eda4";
            this.stiReport_InvoiceY.ReportName = "Report";
            // The report layout is read as a string from the form's resources, so editing the
            // layout means updating that resource entry under the same key.
            this.stiReport_InvoiceY.ReportSource = resources.GetString("stiReport_InvoiceY.ReportSource");
            // Sizes and positions inside the template are measured in millimetres.
            this.stiReport_InvoiceY.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            // Script code in the template is C#, matching the assemblies listed above.
            this.stiReport_InvoiceY.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceY.StoreImagesInResources = true;
            // Rendering progress is not reported on a separate thread.
            this.stiReport_InvoiceY.UseProgressInThread = false;
            // 
            // invoiceY_DataSet
            // 
            this.invoiceY_DataSet.DataSetName = "جداول فاکتور برگشت از فروش";
            // IncludeSchema is set here too, so this DataSet serializes with its schema.
            this.invoiceY_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.invoiceY_DataSet;
            // The data source's name is the same string as the DataSetName of the dataset it
            // wraps. The report finds its data by the source name, so both should stay equal.
            this.stiReportDataSource2.Name = "جداول فاکتور برگشت از فروش";
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.invoiceY_DataSet;
            this.stiReportDataSource4.Name = "جداول فاکتور برگشت از فروش";
            // 
            // stiReport_InvoiceFResid
            // 
            this.stiReport_InvoiceFResid.CookieContainer = null;
            this.stiReport_InvoiceFResid.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceFResid.Key = "da6f45f31fba43c5a962cc811e366909";
            // This report renders in a single pass, as does the HavalehY report below.
            this.stiReport_InvoiceFResid.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceFResid.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceFResid.ReportAlias = "Report";
            // The receipt report reads invoiceFResid_DataSet1 through stiReportDataSource1.
            this.stiReport_InvoiceFResid.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceFResid.ReportGuid = "da5f0a2cdad047a982fb91cfcdd7afc5";
            this.stiReport_InvoiceFResid.ReportName = "Report";
            this.stiReport_InvoiceFResid.ReportSource = resources.GetString("stiReport_InvoiceFResid.ReportSource");
            this.stiReport_InvoiceFResid.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceFResid.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceFResid.StoreImagesInResources = true;
            this.stiReport_InvoiceFResid.UseProgressInThread = false;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceFResid_DataSet1;
            // This source wraps the same dataset, under the same name, as stiReportDataSource3
            // above.
            this.stiReportDataSource1.Name = "اطلاعات رسید";
            // 
            // stiReport_HavalehY
            // 
            this.stiReport_HavalehY.CookieContainer = null;
            this.stiReport_HavalehY.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehY.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehY.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_HavalehY.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_HavalehY.ReportAlias = "Report";
            // The HavalehY report takes its data from havalehY_DataSet1 through
            // stiReportDataSource5.
            this.stiReport_HavalehY.ReportDataSources.Add(this.stiReportDataSource5);
            this.stiReport_HavalehY.ReportGuid = "629928067e6342b88faaeb24f056348c";
            this.stiReport_HavalehY.ReportName = "Report";
            // Like the other two reports, its layout comes from the form's resources under its own
            // key.
            this.stiReport_HavalehY.ReportSource = resources.GetString("stiReport_HavalehY.ReportSource");
            this.stiReport_HavalehY.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehY.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehY.StoreImagesInResources = true;
            this.stiReport_HavalehY.UseProgressInThread = false;
            // 
            // havalehY_DataSet1
            // 
            this.havalehY_DataSet1.DataSetName = "جداول رسید انبار فاکتور برگشت از فروش";
            this.havalehY_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource5
            // 
            this.stiReportDataSource5.Item = this.havalehY_DataSet1;
            // Here too the source name repeats the dataset's DataSetName.
            this.stiReportDataSource5.Name = "جداول رسید انبار فاکتور برگشت از فروش";
            // 
            // alertControl_Message
            //
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The alert caption uses 8.25 pt Tahoma and never wraps, so a long caption is cut
            // rather than spread over lines.
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            // Alert body text is 9 pt, slightly larger than the caption, and is centred on both
            // axes once UseTextOptions is set.
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // RightToLeftFixed is set to No for the body text, which keeps it from being mirrored
            // by a right-to-left setting.
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // Text does not wrap, and AutoHeight sizes the alert window's height to its content.
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            // Alerts appear with a vertical slide effect.
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            // 
            // panelControl_VasetehSatriForAllRow
            // 
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.textEdit_VasetehSatriCodeForAllRow);
            // This panel groups the seven controls that apply one choice to all rows. Their own
            // properties are set outside this method, and only their parent is fixed here.
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.simpleButton_VasetehSatriForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.lookUpEdit_VasetehSatriForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.labelControl_VasetehSatriCodeForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.simpleButton_VasetehSatriForAllRowAccept);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.simpleButton_VasetehSatriCodeForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.checkEdit_VasetehSatriForAllRow);
            // At (3, 24) with size 426 by 78, the panel ends at x 429 and y 102 in its container.
            this.panelControl_VasetehSatriForAllRow.Location = new System.Drawing.Point(3, 24);
            this.panelControl_VasetehSatriForAllRow.Name = "panelControl_VasetehSatriForAllRow";
            this.panelControl_VasetehSatriForAllRow.Size = new System.Drawing.Size(426, 78);
            this.panelControl_VasetehSatriForAllRow.TabIndex = 51;
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            // The hide container holds dockPanel_BottomInvoice when that panel is auto-hidden. It
            // shows the panel's tab in a 19 px strip along the bottom edge.
            this.hideContainerBottom.Controls.Add(this.dockPanel_BottomInvoice);
            // The strip is bottom-docked. It spans y 542 to 561 at design size, and 1009 px of
            // width.
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 542);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(1009, 19);
            // 
            // InvoiceYForm
            // 
            this.Appearance.Options.UseFont = true;
            // With AutoScaleMode.Font, WinForms compares the running font's average size to 6 by
            // 13 and scales every size by the ratio. At a font measuring 7.5 by 16.25, the factor
            // is 1.25, so the 1029 by 604 client area becomes about 1286 by 755.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 604);
            // Controls are added here, but their final z-order is set by the SetChildIndex calls
            // below, which decide docking.
            this.Controls.Add(this.groupControl_Invoice);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.dockPanel_TopInvoice);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoiceYForm";
            this.Text = "InvoiceYForm";
            // FormClosing runs before FormClosed, and both are attached only once here. Load fires
            // before the form is first shown.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceYForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceYForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceYForm_Load);
            // Each SetChildIndex(x, 0) moves x to the front, so the last call wins. Among these
            // ten controls, groupControl_Invoice ends at index 0, then panelControl_BottomInvoice,
            // panelControl_Bottom, dockPanel_TopInvoice, hideContainerBottom and
            // hideContainerRight, the four bar dock controls, and finally barDockControlTop at 9.
            // WinForms docks from the highest index down, so the bar dock controls take the edges
            // first and groupControl_Invoice takes what remains. Reordering these lines changes
            // which strip ends up outermost.
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.hideContainerRight, 0);
            this.Controls.SetChildIndex(this.hideContainerBottom, 0);
            this.Controls.SetChildIndex(this.dockPanel_TopInvoice, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_BottomInvoice, 0);
            this.Controls.SetChildIndex(this.groupControl_Invoice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            // ResumeLayout(false) re-enables layout without running it. The PerformLayout that
            // follows does a single pass for the panel's children.
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            // Dock panels and their containers are resumed before the controls inside them finish
            // initialization, each with false so no early layout pass runs.
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel_ProductMenu.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
            this.splitContainerControl_ProductMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
            this.dockPanel_BottomInvoice.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Vaseteh)).EndInit();
            this.panelControl_Vaseteh.ResumeLayout(false);
            this.panelControl_Vaseteh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehSatriForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehSatriForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehSatriCodeForAllRow.Properties)).EndInit();
            this.dockPanel_TopInvoice.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoice)).EndInit();
            // EndInit tells each ISupportInitialize component that its batch of property settings
            // is complete, so it can apply deferred work. ResumeLayout then re-enables its layout.
            this.groupControl_Invoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
            this.popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).EndInit();
            this.panelControl_BottomInvoice.ResumeLayout(false);
            this.panelControl_BottomInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFResid_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintHavaleh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceY_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehY_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_VasetehSatriForAllRow)).EndInit();
            // The panel for the all-rows choice resumes and lays out its children once, after its
            // own EndInit.
            this.panelControl_VasetehSatriForAllRow.ResumeLayout(false);
            this.panelControl_VasetehSatriForAllRow.PerformLayout();
            this.hideContainerBottom.ResumeLayout(false);
            // The form itself is resumed last and laid out once. By then every child has finished
            // initialization, so docking uses the final z-order set above.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
