using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm
    {
        private void InitializeProductPopupAndGrid()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceFForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.simpleButton_Line4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Line4.Appearance.Options.UseFont = true;
            this.simpleButton_Line4.Location = new System.Drawing.Point(133, 5);
            this.simpleButton_Line4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line4.Name = "simpleButton_Line4";
            this.simpleButton_Line4.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line4.TabIndex = 46;
            this.simpleButton_Line4.Text = "L4";
            this.simpleButton_Line4.Click += new System.EventHandler(this.simpleButton_Line4_Click);
            // 
            // simpleButton_Line3
            // 
            this.simpleButton_Line3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Line3.Appearance.Options.UseFont = true;
            this.simpleButton_Line3.Location = new System.Drawing.Point(93, 5);
            this.simpleButton_Line3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line3.Name = "simpleButton_Line3";
            this.simpleButton_Line3.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line3.TabIndex = 45;
            this.simpleButton_Line3.Text = "L3";
            this.simpleButton_Line3.Click += new System.EventHandler(this.simpleButton_Line3_Click);
            // 
            // simpleButton_Line2
            // 
            this.simpleButton_Line2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Line2.Appearance.Options.UseFont = true;
            this.simpleButton_Line2.Location = new System.Drawing.Point(52, 5);
            this.simpleButton_Line2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line2.Name = "simpleButton_Line2";
            this.simpleButton_Line2.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line2.TabIndex = 44;
            this.simpleButton_Line2.Text = "L2";
            this.simpleButton_Line2.Click += new System.EventHandler(this.simpleButton_Line2_Click);
            // 
            // textEdit_CustomerCallerId
            // 
            this.textEdit_CustomerCallerId.Location = new System.Drawing.Point(346, 4);
            this.textEdit_CustomerCallerId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCallerId.Name = "textEdit_CustomerCallerId";
            this.textEdit_CustomerCallerId.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCallerId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerCallerId.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCallerId.Properties.ReadOnly = true;
            this.textEdit_CustomerCallerId.Size = new System.Drawing.Size(568, 20);
            this.textEdit_CustomerCallerId.TabIndex = 43;
            // 
            // simpleButton_Line1
            // 
            this.simpleButton_Line1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Line1.Appearance.Options.UseFont = true;
            this.simpleButton_Line1.Location = new System.Drawing.Point(12, 5);
            this.simpleButton_Line1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line1.Name = "simpleButton_Line1";
            this.simpleButton_Line1.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line1.TabIndex = 43;
            this.simpleButton_Line1.Text = "L1";
            this.simpleButton_Line1.Click += new System.EventHandler(this.simpleButton_Line1_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.groupControl_Invoice);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 201);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1041, 296);
            this.panelControl5.TabIndex = 7;
            // 
            // groupControl_Invoice
            // 
            this.groupControl_Invoice.Controls.Add(this.popupContainerControl_ProductCode);
            this.groupControl_Invoice.Controls.Add(this.gridControl1);
            this.groupControl_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Invoice.Location = new System.Drawing.Point(2, 2);
            this.groupControl_Invoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Invoice.Name = "groupControl_Invoice";
            this.groupControl_Invoice.ShowCaption = false;
            this.groupControl_Invoice.Size = new System.Drawing.Size(1037, 292);
            this.groupControl_Invoice.TabIndex = 3;
            this.groupControl_Invoice.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Invoice_CustomButtonClick);
            // 
            // popupContainerControl_ProductCode
            // 
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl1);
            this.popupContainerControl_ProductCode.Location = new System.Drawing.Point(67, 26);
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.popupContainerControl_ProductCode.Size = new System.Drawing.Size(597, 287);
            this.popupContainerControl_ProductCode.TabIndex = 39;
            this.popupContainerControl_ProductCode.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.popupContainerControl_ProductCode_PreviewKeyDown);
            this.popupContainerControl_ProductCode.Resize += new System.EventHandler(this.popupContainerControl_ProductCode_Resize);
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            this.gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_PopupContainerEdit_ProductCode.Location = new System.Drawing.Point(0, 74);
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = this.barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            this.gridControl_PopupContainerEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_PopupContainerEdit_ProductCode.Size = new System.Drawing.Size(597, 163);
            this.gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_PopupContainerEdit_ProductCode_KeyDown);
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator);
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_ProductCode_KeyDown);
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += new System.EventHandler(this.gridView_PopupContainerEdit_ProductCode_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.radioGroup_InnerSearchTypeInPartialName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(597, 74);
            this.panelControl2.TabIndex = 15;
            // 
            // radioGroup_InnerSearchTypeInPartialName
            // 
            this.radioGroup_InnerSearchTypeInPartialName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup_InnerSearchTypeInPartialName.Location = new System.Drawing.Point(53, 34);
            this.radioGroup_InnerSearchTypeInPartialName.MenuManager = this.barManager1;
            this.radioGroup_InnerSearchTypeInPartialName.Name = "radioGroup_InnerSearchTypeInPartialName";
            this.radioGroup_InnerSearchTypeInPartialName.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_InnerSearchTypeInPartialName.Properties.Columns = 2;
            this.radioGroup_InnerSearchTypeInPartialName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "AND"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OR")});
            this.radioGroup_InnerSearchTypeInPartialName.Size = new System.Drawing.Size(126, 27);
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "نکته :";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "اگر میخواهید تمام کلمات با هم باشند گزینه AND را انتخاب نمایید\r\nو در غیر اینصورت" +
    " گزینه OR را انتخاب نمایید .";
            toolTipTitleItem2.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "راهنمایی";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem2);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.radioGroup_InnerSearchTypeInPartialName.SuperTip = superToolTip1;
            this.radioGroup_InnerSearchTypeInPartialName.TabIndex = 17;
            this.radioGroup_InnerSearchTypeInPartialName.SelectedIndexChanged += new System.EventHandler(this.radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(201, 20);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Ctrl+C";
            this.labelControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(201, 44);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Ctrl+N";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductName
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(239, 41);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Name = "textEdit_ProductCodeInpopupContainerControlProductName";
            this.textEdit_ProductCodeInpopupContainerControlProductName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductName.TabIndex = 13;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductName
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(454, 44);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Name = "labelControl_ProductCodeInpopupContainerControlProductName";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(90, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductName.TabIndex = 14;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTip = "قابلیت جستجوی چند کلمه ای وجود دارد";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(239, 17);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(454, 20);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(88, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 237);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(597, 50);
            this.panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image")));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 7);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(145, 39);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1033, 288);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Load += new System.EventHandler(this.gridControl1_Load);
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            this.gridControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragDrop);
            this.gridControl1.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragOver);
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
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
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
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            this.gridView1.MasterRowCollapsing += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridView1_MasterRowCollapsing);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // hideContainerTop
            // 
            this.hideContainerTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.hideContainerTop.Location = new System.Drawing.Point(0, 0);
            this.hideContainerTop.Name = "hideContainerTop";
            this.hideContainerTop.Size = new System.Drawing.Size(1301, 19);
            // 
            // checkEdit_PrintInvoice
            // 
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(372, 7);
            this.checkEdit_PrintInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            this.checkEdit_PrintInvoice.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_PrintInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintInvoice.Properties.AutoWidth = true;
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            this.checkEdit_PrintInvoice.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_PrintInvoice.TabIndex = 49;
            // 
            // checkEdit_PrintHavaleh
            // 
            this.checkEdit_PrintHavaleh.Location = new System.Drawing.Point(424, 29);
            this.checkEdit_PrintHavaleh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintHavaleh.Name = "checkEdit_PrintHavaleh";
            this.checkEdit_PrintHavaleh.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_PrintHavaleh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintHavaleh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintHavaleh.Properties.AutoWidth = true;
            this.checkEdit_PrintHavaleh.Properties.Caption = "چاپ حواله";
            this.checkEdit_PrintHavaleh.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_PrintHavaleh.TabIndex = 50;
            // 
            // checkEdit_PrintInvoiceInPakhshJustNesieh
            // 
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Location = new System.Drawing.Point(341, 29);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Name = "checkEdit_PrintInvoiceInPakhshJustNesieh";
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.AutoWidth = true;
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Caption = "چاپ فاکتور";
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.TabIndex = 51;
            // 
            // toolTipController_MenuButtons
            // 
            this.toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            this.toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            this.timer_CallerId.Tick += new System.EventHandler(this.timer_CallerId_Tick);
            // 
            // invoiceF_DataSet
            // 
            this.invoiceF_DataSet.DataSetName = "جداول فاکتور فروش";
            this.invoiceF_DataSet.EnforceConstraints = false;
            this.invoiceF_DataSet.Locale = new System.Globalization.CultureInfo("fa-IR");
            this.invoiceF_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceF_DataSet;
            this.stiReportDataSource1.Name = "جداول فاکتور فروش";
            // 
            // stiReport_InvoiceFResid
            // 
            this.stiReport_InvoiceFResid.CookieContainer = null;
            this.stiReport_InvoiceFResid.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceFResid.Key = "da6f45f31fba43c5a962cc811e366909";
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
            this.stiReport_InvoiceFResid.ReportDataSources.AddRange(new Stimulsoft.Report.Dictionary.StiDataSource[] {
            this.stiReportDataSource2});
            this.stiReport_InvoiceFResid.ReportGuid = "df8a2534764748ecba769edc833f5830";
            this.stiReport_InvoiceFResid.ReportName = "Report";
            this.stiReport_InvoiceFResid.ReportSource = resources.GetString("stiReport_InvoiceFResid.ReportSource");
            this.stiReport_InvoiceFResid.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceFResid.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceFResid.StoreImagesInResources = true;
            this.stiReport_InvoiceFResid.UseProgressInThread = false;
            // 
            // invoiceFResid_DataSet1
            // 
            this.invoiceFResid_DataSet1.DataSetName = "اطلاعات رسید";
            this.invoiceFResid_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.invoiceFResid_DataSet1;
            this.stiReportDataSource2.Name = "اطلاعات رسید";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreInvoiceToInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ConvertAndroidInvoiceToInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_RestoreFrom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromListMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectVaseteh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Sabegheh, true),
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_LoadFromSefareshChap)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // stiReport_InvoiceF
            // 
            this.stiReport_InvoiceF.CookieContainer = null;
            this.stiReport_InvoiceF.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceF.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceF.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceF.ReportAlias = "Report";
            this.stiReport_InvoiceF.ReportDataSources.AddRange(new Stimulsoft.Report.Dictionary.StiDataSource[] {
            this.stiReportDataSource5});
            this.stiReport_InvoiceF.ReportGuid = "c04055b10b5e4f8ab5a4538d113a0402";
            this.stiReport_InvoiceF.ReportName = "Report";
            this.stiReport_InvoiceF.ReportSource = resources.GetString("stiReport_InvoiceF.ReportSource");
            this.stiReport_InvoiceF.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceF.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceF.StoreImagesInResources = true;
            this.stiReport_InvoiceF.UseProgressInThread = false;
            // 
            // stiReportDataSource5
            // 
            this.stiReportDataSource5.Item = this.invoiceF_DataSet;
            this.stiReportDataSource5.Name = "جداول فاکتور فروش";
            // 
            // stiReport_HavalehF
            // 
            this.stiReport_HavalehF.CookieContainer = null;
            this.stiReport_HavalehF.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehF.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehF.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
        }
    }
}
