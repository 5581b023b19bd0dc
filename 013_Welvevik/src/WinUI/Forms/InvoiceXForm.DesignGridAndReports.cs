/*
 * Sets up the lower half of InvoiceXForm's controls: a product-code search popup, the main
 * line-item grid and its context menu, three print check boxes, three Stimulsoft reports bound to
 * typed DataSets, an alert control, two panels, and the form's own size, docking order and
 * lifecycle events. InitializeGridAndReports only assigns properties, adds children and subscribes
 * handlers, so all behaviour lives in handler methods of the partial class. It must run after
 * every field it touches exists, and after each control has had its BeginInit or SuspendLayout,
 * because its tail calls the matching EndInit and ResumeLayout. Images and report templates come
 * from the form's resource file through a single ComponentResourceManager.
 */
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Every statement is an assignment, a collection add or an event subscription, so a second
        /// call would subscribe each handler again and add the grid view and menu links twice. In
        /// the popup section, panelControl1 docks to the bottom at y 226 with height 50, so its
        /// container is 276 pixels tall. The confirm button inside it has both DialogResult.OK and
        /// a Click handler, so pressing it sets the dialog result and also runs the handler.
        /// </summary>
        private void InitializeGridAndReports()
        {
            // Resource lookups are keyed by the InvoiceXForm type and by exact entry names such as
            // "stiReport_InvoiceX.ReportSource", so renaming a component without renaming its
            // resource entry breaks the lookup. The first statements pin the product-code box and
            // its label to the popup's top-right corner with Top|Right anchors, so they keep their
            // distance from the right edge when the popup widens. RightToLeft.No on the code box
            // makes codes type left to right.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceXForm));
            ((DevExpress.XtraEditors.BaseControl)labelControl_ProductCodeInpopupContainerControlProductName).ToolTip = "قابلیت جستجوی چند کلمه ای وجود دارد";
            ((DevExpress.XtraEditors.BaseControl)labelControl_ProductCodeInpopupContainerControlProductName).ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Information;
            ((System.Windows.Forms.Control)textEdit_ProductCodeInpopupContainerControlProductCode).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            ((System.Windows.Forms.Control)textEdit_ProductCodeInpopupContainerControlProductCode).Location = new System.Drawing.Point(227, 8);
            ((System.Windows.Forms.Control)textEdit_ProductCodeInpopupContainerControlProductCode).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_ProductCodeInpopupContainerControlProductCode).Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            ((DevExpress.XtraEditors.BaseEdit)textEdit_ProductCodeInpopupContainerControlProductCode).Parmida_ActivePlusMultiKeys = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)textEdit_ProductCodeInpopupContainerControlProductCode.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)textEdit_ProductCodeInpopupContainerControlProductCode.Properties).Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)textEdit_ProductCodeInpopupContainerControlProductCode).RightToLeft = System.Windows.Forms.RightToLeft.No;
            ((System.Windows.Forms.Control)textEdit_ProductCodeInpopupContainerControlProductCode).Size = new System.Drawing.Size(209, 20);
            ((System.Windows.Forms.Control)textEdit_ProductCodeInpopupContainerControlProductCode).TabIndex = 0;
            ((System.Windows.Forms.Control)textEdit_ProductCodeInpopupContainerControlProductCode).KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            ((System.Windows.Forms.Control)labelControl_ProductCodeInpopupContainerControlProductCode).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            ((DevExpress.Utils.AppearanceObject)labelControl_ProductCodeInpopupContainerControlProductCode.Appearance).Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.Utils.AppearanceOptions)labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options).UseFont = true;
            ((System.Windows.Forms.Control)labelControl_ProductCodeInpopupContainerControlProductCode).Location = new System.Drawing.Point(442, 11);
            ((System.Windows.Forms.Control)labelControl_ProductCodeInpopupContainerControlProductCode).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_ProductCodeInpopupContainerControlProductCode).Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            ((System.Windows.Forms.Control)labelControl_ProductCodeInpopupContainerControlProductCode).Size = new System.Drawing.Size(88, 13);
            ((System.Windows.Forms.Control)labelControl_ProductCodeInpopupContainerControlProductCode).TabIndex = 12;
            ((System.Windows.Forms.Control)labelControl_ProductCodeInpopupContainerControlProductCode).Text = "قسمتی از کد کالا :";
            ((System.Windows.Forms.Control)panelControl1).Controls.Add(simpleButton_PopupContainerEdit_ProductCode_Taeed);
            ((System.Windows.Forms.Control)panelControl1).Dock = System.Windows.Forms.DockStyle.Bottom;
            ((System.Windows.Forms.Control)panelControl1).Location = new System.Drawing.Point(0, 226);
            ((System.Windows.Forms.Control)panelControl1).Name = "panelControl1";
            ((System.Windows.Forms.Control)panelControl1).Size = new System.Drawing.Size(589, 50);
            ((System.Windows.Forms.Control)panelControl1).TabIndex = 14;
            ((DevExpress.XtraEditors.BaseStyleControl)simpleButton_PopupContainerEdit_ProductCode_Taeed).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.BaseStyleControl)simpleButton_PopupContainerEdit_ProductCode_Taeed).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.BaseButton)simpleButton_PopupContainerEdit_ProductCode_Taeed).DialogResult = System.Windows.Forms.DialogResult.OK;
            ((DevExpress.Utils.ImageOptions)simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions).Image = (System.Drawing.Image)resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image");
            ((System.Windows.Forms.Control)simpleButton_PopupContainerEdit_ProductCode_Taeed).Location = new System.Drawing.Point(5, 7);
            ((System.Windows.Forms.Control)simpleButton_PopupContainerEdit_ProductCode_Taeed).Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            ((System.Windows.Forms.Control)simpleButton_PopupContainerEdit_ProductCode_Taeed).Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            ((System.Windows.Forms.Control)simpleButton_PopupContainerEdit_ProductCode_Taeed).Size = new System.Drawing.Size(145, 39);
            ((System.Windows.Forms.Control)simpleButton_PopupContainerEdit_ProductCode_Taeed).TabIndex = 2;
            ((System.Windows.Forms.Control)simpleButton_PopupContainerEdit_ProductCode_Taeed).Text = "تایید  F3";
            ((System.Windows.Forms.Control)simpleButton_PopupContainerEdit_ProductCode_Taeed).Click += new System.EventHandler(simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            ((System.Windows.Forms.Control)gridControl1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)gridControl1.EmbeddedNavigator).Margin = new System.Windows.Forms.Padding(2);
            ((DevExpress.XtraEditors.NavigatorBase)gridControl1.EmbeddedNavigator).TextStringFormat = "رکورد{0} از {1}";
            ((System.Windows.Forms.Control)gridControl1).Location = new System.Drawing.Point(2, 2);
            // The grid fills its parent through Dock Fill, so the first layout pass replaces the
            // Location and Size set around it. The navigator format has two placeholders: {0}
            // receives the current record number and {1} the record count, so the third of ten
            // rows shows 3 and 10.
            gridControl1.MainView = gridView1;
            ((System.Windows.Forms.Control)gridControl1).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)gridControl1).Name = "gridControl1";
            ((System.Windows.Forms.Control)gridControl1).Size = new System.Drawing.Size(1113, 464);
            ((System.Windows.Forms.Control)gridControl1).TabIndex = 9;
            // Registering gridView1 in the view collection, together with MainView above, makes it
            // the top-level view. gridView1.GridControl below sets the link back, and both sides
            // must name the same pair.
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // Each appearance element pairs a Font with Options.UseFont = true. Without the flag
            // the grid ignores the font and uses the inherited or skin font, so changing one
            // element's font needs both lines.
            gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FocusedCell.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            // Group buttons, group rows and group footers get the same Tahoma 8.25 font, so
            // grouped layouts, if grouping is applied in code or through a saved layout, match the
            // data rows.
            gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.GroupButton.Options.UseFont = true;
            gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.GroupFooter.Options.UseFont = true;
            gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.GroupRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            // UseTextOptions must be on before the HAlignment below takes effect. Headers are
            // centred, while data rows keep their default alignment.
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            // DetailHeight sets the height in pixels of detail sections opened under a master row.
            // It relates to the MasterRowExpanded and MasterRowCollapsing handlers subscribed
            // below.
            gridView1.DetailHeight = 284;
            // Back-link from the view to its grid control. It must name the same gridControl1
            // whose MainView is gridView1, otherwise the view reports a different owner than the
            // control that displays it.
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // Placeholder text shown only while the find panel's search box is empty. It does not
            // change how searching works.
            gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            // With StoreAppearance on, saving or restoring the grid layout also carries fonts and
            // alignments. A restored layout can therefore override the values set in this method.
            gridView1.OptionsLayout.StoreAppearance = true;
            // When a row is added through the new-item row, focus moves onto it.
            // EnterMoveNextColumn makes Enter step to the next column instead of the next row, so
            // entry walks across a line before leaving it.
            gridView1.OptionsNavigation.AutoFocusNewRow = true;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            // Both even and odd row appearances are enabled, which gives alternating row shading
            // from whatever even/odd appearances the skin or other code supplies.
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            // VisibleAlways keeps group footers shown whether a group is expanded or collapsed.
            // NewItemRowPosition.Bottom puts the empty entry row below the data, so new lines are
            // typed at the end and then pass through ValidateRow like edited rows.
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // Editor buttons, such as dropdown arrows, are drawn only in the focused row, which
            // keeps the other 32-pixel rows plain.
            gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // The footer must be visible for CustomDrawFooterCell to have anything to paint. With
            // the group panel hidden, users cannot group by dragging a column header there.
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            // Fixes every data row at 32 pixels, independent of the 8.25-point row font.
            gridView1.RowHeight = 32;
            // CustomDrawRowIndicator paints the indicator column to the left of each row, and
            // CustomDrawFooterCell paints the footer cells. Each can draw over or in place of the
            // default rendering.
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(gridView1_CustomDrawFooterCell);
            // MasterRowExpanded runs after a detail has opened. MasterRowCollapsing runs before
            // one closes, and its Allow flag lets the handler refuse the collapse.
            gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(gridView1_MasterRowExpanded);
            gridView1.MasterRowCollapsing += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(gridView1_MasterRowCollapsing);
            // PopupMenuShowing fires before the grid's built-in context menu appears, so the
            // handler can change, replace or suppress it. popupMenu1, built below, is a separate
            // bar menu.
            gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridView1_PopupMenuShowing);
            // ShownEditor fires after an in-place cell editor has opened, so the handler can work
            // on the live editor rather than on the cell value.
            gridView1.ShownEditor += new System.EventHandler(gridView1_ShownEditor);
            // FocusedRowChanged and FocusedColumnChanged report navigation between rows and
            // between columns. With EnterMoveNextColumn set, Enter raises the column event far
            // more often than the row event.
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(gridView1_FocusedColumnChanged);
            // ValidateRow fires before a modified or new row is committed. The handler can mark
            // the row invalid, which keeps focus on it and stops the post.
            gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gridView1_ValidateRow);
            // CustomColumnDisplayText changes only the text painted in cells. The stored cell
            // values are left unchanged.
            gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // The tooltip controller gives the same Tahoma 8.25 font to body and title, each with
            // its own UseFont flag.
            toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // The menu shows its 22 links in array order, so inserting an entry shifts every later
            // one. Sub items open nested menus. Each linked item must belong to barManager1, which
            // is assigned as the manager just below.
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_RestoreFrom),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SelectVaseteh),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SelectFromListMenu),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RefreshProducts),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SelectFromProductList),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelRowComment),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ColumnValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GetProductCodeFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcodeListi),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GardeshMazadKasriItem),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Sabegheh)});
            // Ties the menu to barManager1, which owns the bar items linked above and shows the
            // menu through its bar infrastructure.
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            ((System.Windows.Forms.Control)checkEdit_PrintInvoiceInPakhshJustNesieh).Location = new System.Drawing.Point(344, 32);
            ((System.Windows.Forms.Control)checkEdit_PrintInvoiceInPakhshJustNesieh).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)checkEdit_PrintInvoiceInPakhshJustNesieh).Name = "checkEdit_PrintInvoiceInPakhshJustNesieh";
            ((DevExpress.XtraEditors.BaseEdit)checkEdit_PrintInvoiceInPakhshJustNesieh).Parmida_ActivePlusMultiKeys = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)checkEdit_PrintInvoiceInPakhshJustNesieh.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)checkEdit_PrintInvoiceInPakhshJustNesieh.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEdit_PrintInvoiceInPakhshJustNesieh.Properties).AutoWidth = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEdit_PrintInvoiceInPakhshJustNesieh.Properties).Caption = "چاپ فاکتور";
            ((System.Windows.Forms.Control)checkEdit_PrintInvoiceInPakhshJustNesieh).Size = new System.Drawing.Size(70, 19);
            ((System.Windows.Forms.Control)checkEdit_PrintInvoiceInPakhshJustNesieh).TabIndex = 54;
            ((System.Windows.Forms.Control)checkEdit_PrintHavaleh).Location = new System.Drawing.Point(426, 32);
            ((System.Windows.Forms.Control)checkEdit_PrintHavaleh).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)checkEdit_PrintHavaleh).Name = "checkEdit_PrintHavaleh";
            ((DevExpress.XtraEditors.BaseEdit)checkEdit_PrintHavaleh).Parmida_ActivePlusMultiKeys = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)checkEdit_PrintHavaleh.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)checkEdit_PrintHavaleh.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEdit_PrintHavaleh.Properties).AutoWidth = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEdit_PrintHavaleh.Properties).Caption = "چاپ حواله";
            ((System.Windows.Forms.Control)checkEdit_PrintHavaleh).Size = new System.Drawing.Size(68, 19);
            ((System.Windows.Forms.Control)checkEdit_PrintHavaleh).TabIndex = 53;
            ((System.Windows.Forms.Control)checkEdit_PrintInvoice).Location = new System.Drawing.Point(372, 10);
            ((System.Windows.Forms.Control)checkEdit_PrintInvoice).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)checkEdit_PrintInvoice).Name = "checkEdit_PrintInvoice";
            ((DevExpress.XtraEditors.BaseEdit)checkEdit_PrintInvoice).Parmida_ActivePlusMultiKeys = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)checkEdit_PrintInvoice.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)checkEdit_PrintInvoice.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEdit_PrintInvoice.Properties).AutoWidth = true;
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)checkEdit_PrintInvoice.Properties).Caption = "چاپ فاکتور بعد از تایید";
            ((System.Windows.Forms.Control)checkEdit_PrintInvoice).Size = new System.Drawing.Size(120, 19);
            ((System.Windows.Forms.Control)checkEdit_PrintInvoice).TabIndex = 52;
            // The three check boxes above use AutoWidth, so their assigned widths give way to
            // their caption widths at layout. Their TabIndex values 52, 53 and 54 place them next
            // to each other in tab order. The invoice report renders with the V2 engine, like the
            // two reports after it.
            stiReport_InvoiceX.CookieContainer = null;
            stiReport_InvoiceX.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            stiReport_InvoiceX.Key = "2020effddd1a48ef971e07a24abf670c";
            // Assemblies that the report's C# script, chosen by ScriptLanguage below, is compiled
            // against. A type used in the template from an assembly not listed here fails when the
            // report compiles. All three reports carry the same list, including EllaLin.dll.
            stiReport_InvoiceX.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            stiReport_InvoiceX.ReportAlias = "Report";
            // The template finds its data by name. stiReportDataSource4's Name, assigned further
            // down to the same text as invoiceX_DataSet's DataSetName, must match the name the
            // template refers to.
            stiReport_InvoiceX.ReportDataSources.Add(stiReportDataSource4);
            stiReport_InvoiceX.ReportGuid = "6f7475a8e6c942249b7e7eaac259d893";
            stiReport_InvoiceX.ReportName = "Report";
            // Loads the template text from the form's resources by exact key. If the entry is
            // absent, GetString returns null and the report has no template.
            stiReport_InvoiceX.ReportSource = resources.GetString("stiReport_InvoiceX.ReportSource");
            // Page and component sizes in all three templates are read in millimetres.
            stiReport_InvoiceX.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            stiReport_InvoiceX.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            stiReport_InvoiceX.StoreImagesInResources = true;
            // UseProgressInThread is off, so rendering progress is not reported from a separate
            // thread.
            stiReport_InvoiceX.UseProgressInThread = false;
            // IncludeSchema makes the typed DataSet serialize its full schema along with the data.
            // The DataSet name is reused as the report data source name.
            invoiceX_DataSet.DataSetName = "جداول فاکتور برگشت از خرید";
            invoiceX_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // Binds the invoice report's data source to invoiceX_DataSet. stiReport_InvoiceX has
            // already added this object to its ReportDataSources.
            stiReportDataSource4.Item = invoiceX_DataSet;
            stiReportDataSource4.Name = "جداول فاکتور برگشت از خرید";
            stiReportDataSource1.Item = invoiceX_DataSet;
            stiReportDataSource1.Name = "جداول فاکتور برگشت از خرید";
            // Second report, for the receipt. Unlike stiReport_InvoiceX, it sets NumberOfPass to
            // SinglePass, so it renders in one pass. Its key, GUID, unit and script settings
            // follow the same pattern.
            stiReport_InvoiceFResid.CookieContainer = null;
            stiReport_InvoiceFResid.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            stiReport_InvoiceFResid.Key = "da6f45f31fba43c5a962cc811e366909";
            stiReport_InvoiceFResid.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            stiReport_InvoiceFResid.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            stiReport_InvoiceFResid.ReportAlias = "Report";
            // Data source 2 feeds this report; its Name, set below, must match the data name in
            // the receipt template.
            stiReport_InvoiceFResid.ReportDataSources.Add(stiReportDataSource2);
            stiReport_InvoiceFResid.ReportGuid = "9ae80e0ea420416c896bac24c229b51b";
            stiReport_InvoiceFResid.ReportName = "Report";
            // Template read from resources under its own key, with the same null result if the
            // entry is absent.
            stiReport_InvoiceFResid.ReportSource = resources.GetString("stiReport_InvoiceFResid.ReportSource");
            stiReport_InvoiceFResid.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            stiReport_InvoiceFResid.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            stiReport_InvoiceFResid.StoreImagesInResources = true;
            stiReport_InvoiceFResid.UseProgressInThread = false;
            // The receipt DataSet's name doubles as the report data source name, so renaming one
            // without the other breaks the binding.
            invoiceFResid_DataSet1.DataSetName = "اطلاعات رسید";
            invoiceFResid_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            stiReportDataSource2.Item = invoiceFResid_DataSet1;
            stiReportDataSource2.Name = "اطلاعات رسید";
            // Third report, stiReport_HavalehX, built like the receipt report with a single pass,
            // and bound to havalehX_DataSet1 through stiReportDataSource3.
            stiReport_HavalehX.CookieContainer = null;
            stiReport_HavalehX.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            stiReport_HavalehX.Key = "6d2d49df3896443ca89679d8c59f58fd";
            stiReport_HavalehX.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            stiReport_HavalehX.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            stiReport_HavalehX.ReportAlias = "Report";
            // Data source 3 is added before its Item and Name are assigned further down. All must
            // be set before the report renders.
            stiReport_HavalehX.ReportDataSources.Add(stiReportDataSource3);
            stiReport_HavalehX.ReportGuid = "29d8bfecfd3d455bbaf402ab0bc32a98";
            stiReport_HavalehX.ReportName = "Report";
            stiReport_HavalehX.ReportSource = resources.GetString("stiReport_HavalehX.ReportSource");
            stiReport_HavalehX.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            stiReport_HavalehX.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            stiReport_HavalehX.StoreImagesInResources = true;
            stiReport_HavalehX.UseProgressInThread = false;
            // As with the other two DataSets, the DataSetName here equals the data source Name set
            // two lines below.
            havalehX_DataSet1.DataSetName = "جداول رسید انبار فاکتور برگشت از خرید";
            havalehX_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            stiReportDataSource3.Item = havalehX_DataSet1;
            stiReportDataSource3.Name = "جداول رسید انبار فاکتور برگشت از خرید";
            ((DevExpress.Utils.AppearanceObject)alertControl_Message.AppearanceCaption).Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.Utils.AppearanceObject)alertControl_Message.AppearanceCaption).Options.UseFont = true;
            ((DevExpress.Utils.AppearanceObject)alertControl_Message.AppearanceCaption).Options.UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)alertControl_Message.AppearanceCaption).TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // Message text uses 9 point, a little larger than the 8.25-point caption above. It is
            // centred both ways and wraps. RightToLeftFixed.No keeps the text left to right,
            // whatever the form's RightToLeft setting.
            alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alertControl_Message.AppearanceText.Options.UseFont = true;
            alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // AutoHeight lets each alert window grow to fit its wrapped text instead of clipping
            // it. SlideVertical animates the window in along the vertical axis.
            alertControl_Message.AutoHeight = true;
            alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Controls.Add(textEdit_Porsant);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Controls.Add(labelControl_VasetehCode);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Controls.Add(labelControl_Porsant);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Controls.Add(checkEdit_Vaseteh);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Controls.Add(lookUpEdit_Vaseteh);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Controls.Add(simpleButton_Vaseteh);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Controls.Add(simpleButton_VasetehCode);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Controls.Add(textEdit_VasetehCode);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Location = new System.Drawing.Point(801, 9);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Name = "panelControl_Vaseteh";
            ((System.Windows.Forms.Control)panelControl_Vaseteh).Size = new System.Drawing.Size(302, 89);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).TabIndex = 60;
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Controls.Add(labelControl_VasetehSatriCodeForAllRow);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Controls.Add(simpleButton_VasetehSatriForAllRow);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Controls.Add(lookUpEdit_VasetehSatriForAllRow);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Controls.Add(textEdit_VasetehSatriCodeForAllRow);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Controls.Add(simpleButton_VasetehSatriForAllRowAccept);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Controls.Add(simpleButton_VasetehSatriCodeForAllRow);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Controls.Add(checkEdit_VasetehSatriForAllRow);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Location = new System.Drawing.Point(8, 9);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Name = "panelControl_VasetehSatriForAllRow";
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).Size = new System.Drawing.Size(422, 89);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).TabIndex = 61;
            ((System.Windows.Forms.Control)hideContainerBottom).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            ((System.Windows.Forms.Control)hideContainerBottom).Controls.Add(dockPanel_BottomInvoice);
            ((System.Windows.Forms.Control)hideContainerBottom).Dock = System.Windows.Forms.DockStyle.Bottom;
            ((System.Windows.Forms.Control)hideContainerBottom).Location = new System.Drawing.Point(0, 580);
            ((System.Windows.Forms.Control)hideContainerBottom).Name = "hideContainerBottom";
            ((System.Windows.Forms.Control)hideContainerBottom).Size = new System.Drawing.Size(1117, 19);
            Appearance.Options.UseFont = true;
            // AutoScaleDimensions 6×13 is the font cell size the coordinates in this method
            // assume. Under AutoScaleMode.Font, every location and size is rescaled when the
            // running font measures differently: a 7×15 font scales widths by 7/6, so the
            // 1137-pixel client width becomes about 1326.
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // ClientSize excludes borders and caption. The vaseteh panel at x 801 with width 302
            // ends at 1103, inside this width, and its Top|Right anchor keeps it near the right
            // edge when the form resizes.
            ClientSize = new System.Drawing.Size(1137, 642);
            // Children are added in this order, and the SetChildIndex calls below then rearrange
            // the z-order that docking depends on. hideContainerBottom, configured above, docks to
            // the bottom at height 19 and holds dockPanel_BottomInvoice.
            Controls.Add(groupControl_Invoice);
            Controls.Add(panelControl_BottomInvoice);
            Controls.Add(hideContainerTop);
            Controls.Add(hideContainerBottom);
            Controls.Add(hideContainerRight);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "InvoiceXForm";
            Text = "InvoiceXForm";
            // FormClosing can cancel a close through its Cancel flag. FormClosed runs once the
            // form has closed. Load runs before the form is first shown.
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(InvoiceXForm_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(InvoiceXForm_FormClosed);
            Load += new System.EventHandler(InvoiceXForm_Load);
            // Each SetChildIndex(x, 0) moves x to the front. After the ten calls,
            // groupControl_Invoice sits at index 0 and barDockControlTop at index 9 among these
            // controls. WinForms docks from the highest index down, so bar dock controls and hide
            // containers claim edges first, and groupControl_Invoice receives the space left.
            // panelControl_Bottom must already be a child of the form, or SetChildIndex throws.
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(hideContainerRight, 0);
            Controls.SetChildIndex(hideContainerBottom, 0);
            Controls.SetChildIndex(hideContainerTop, 0);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(panelControl_BottomInvoice, 0);
            Controls.SetChildIndex(groupControl_Invoice, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).EndInit();
            ((System.Windows.Forms.Control)panelControl_Bottom).ResumeLayout(false);
            ((System.Windows.Forms.Control)panelControl_Bottom).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
            ((System.Windows.Forms.Control)hideContainerRight).ResumeLayout(false);
            ((System.Windows.Forms.Control)dockPanel_ProductMenu).ResumeLayout(false);
            ((System.Windows.Forms.Control)dockPanel2_Container).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl_ProductMenu)).EndInit();
            ((System.Windows.Forms.Control)splitContainerControl_ProductMenu).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl_Sarbarg)).EndInit();
            ((System.Windows.Forms.Control)dockPanel_BottomInvoice).ResumeLayout(false);
            ((System.Windows.Forms.Control)dockPanel3_Container).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_VasetehSatriForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_VasetehSatriForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_VasetehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_VasetehSatriCodeForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Porsant.Properties)).EndInit();
            ((System.Windows.Forms.Control)hideContainerTop).ResumeLayout(false);
            ((System.Windows.Forms.Control)dockPanel_TopInvoice).ResumeLayout(false);
            ((System.Windows.Forms.Control)dockPanel1_Container).ResumeLayout(false);
            ((System.Windows.Forms.Control)dockPanel1_Container).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_CustomerMandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_BottomInvoice)).EndInit();
            ((System.Windows.Forms.Control)panelControl_BottomInvoice).ResumeLayout(false);
            ((System.Windows.Forms.Control)panelControl_BottomInvoice).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_Invoice)).EndInit();
            ((System.Windows.Forms.Control)groupControl_Invoice).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(popupContainerControl_ProductCode)).EndInit();
            ((System.Windows.Forms.Control)popupContainerControl_ProductCode).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            ((System.Windows.Forms.Control)panelControl2).ResumeLayout(false);
            ((System.Windows.Forms.Control)panelControl2).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroup_InnerSearchTypeInPartialName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ProductCodeInpopupContainerControlProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            ((System.Windows.Forms.Control)panelControl1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_PrintInvoiceInPakhshJustNesieh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_PrintHavaleh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_PrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(invoiceX_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(invoiceFResid_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(havalehX_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Vaseteh)).EndInit();
            ((System.Windows.Forms.Control)panelControl_Vaseteh).ResumeLayout(false);
            ((System.Windows.Forms.Control)panelControl_Vaseteh).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl_VasetehSatriForAllRow)).EndInit();
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).ResumeLayout(false);
            ((System.Windows.Forms.Control)panelControl_VasetehSatriForAllRow).PerformLayout();
            ((System.Windows.Forms.Control)hideContainerBottom).ResumeLayout(false);
            // The EndInit calls above close the initialization batches of components and editor
            // Properties objects, applying deferred property changes together. ResumeLayout(false)
            // re-enables each container's layout without running it, and PerformLayout runs it
            // where needed. This last pair does the same for the form, giving one layout pass
            // after every child is configured instead of one per assignment.
            ResumeLayout(false);
            // Runs the form's deferred layout now, so docking, anchoring and auto-scaling are
            // resolved before the form is first shown.
            PerformLayout();
        }
    }
}
