using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        #region Methods
        private void InitializeUnitsCodesAndPrices()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions11 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions12 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions17 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions18 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions19 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions20 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            // 
            // lookUpEdit_Country
            // 
            this.lookUpEdit_Country.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Country.MenuManager = this.barManager1;
            this.lookUpEdit_Country.Name = "lookUpEdit_Country";
            this.lookUpEdit_Country.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Country.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Country.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Country.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_Country.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Country.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_Country.TabIndex = 11;
            this.lookUpEdit_Country.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Country_QueryPopUp);
            this.lookUpEdit_Country.EditValueChanged += new System.EventHandler(this.lookUpEdit_Country_EditValueChanged);
            this.lookUpEdit_Country.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Country_KeyPress);
            // 
            // labelControl_Brand
            // 
            this.labelControl_Brand.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Brand.Appearance.Options.UseFont = true;
            this.labelControl_Brand.Location = new System.Drawing.Point(509, 45);
            this.labelControl_Brand.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Brand.Name = "labelControl_Brand";
            this.labelControl_Brand.Size = new System.Drawing.Size(40, 13);
            this.labelControl_Brand.TabIndex = 23;
            this.labelControl_Brand.Text = "نام برند :";
            // 
            // labelControl_Country
            // 
            this.labelControl_Country.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Country.Appearance.Options.UseFont = true;
            this.labelControl_Country.Location = new System.Drawing.Point(509, 22);
            this.labelControl_Country.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Country.Name = "labelControl_Country";
            this.labelControl_Country.Size = new System.Drawing.Size(84, 13);
            this.labelControl_Country.TabIndex = 22;
            this.labelControl_Country.Text = "کشور تولید کننده :";
            // 
            // textEdit_TaminKonandeh
            // 
            this.textEdit_TaminKonandeh.Location = new System.Drawing.Point(56, 41);
            this.textEdit_TaminKonandeh.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_TaminKonandeh.MenuManager = this.barManager1;
            this.textEdit_TaminKonandeh.Name = "textEdit_TaminKonandeh";
            this.textEdit_TaminKonandeh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TaminKonandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TaminKonandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TaminKonandeh.Properties.MaxLength = 15;
            this.textEdit_TaminKonandeh.Size = new System.Drawing.Size(149, 20);
            this.textEdit_TaminKonandeh.TabIndex = 21;
            this.textEdit_TaminKonandeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_TaminKonandeh_KeyDown);
            // 
            // labelControl_TaminKonandeh
            // 
            this.labelControl_TaminKonandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TaminKonandeh.Appearance.Options.UseFont = true;
            this.labelControl_TaminKonandeh.Location = new System.Drawing.Point(212, 45);
            this.labelControl_TaminKonandeh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_TaminKonandeh.Name = "labelControl_TaminKonandeh";
            this.labelControl_TaminKonandeh.Size = new System.Drawing.Size(98, 13);
            this.labelControl_TaminKonandeh.TabIndex = 20;
            this.labelControl_TaminKonandeh.Text = "کد تأمین کننده غالب :";
            // 
            // textEdit_TaminkonandehBarcode
            // 
            this.textEdit_TaminkonandehBarcode.Location = new System.Drawing.Point(56, 18);
            this.textEdit_TaminkonandehBarcode.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_TaminkonandehBarcode.MenuManager = this.barManager1;
            this.textEdit_TaminkonandehBarcode.Name = "textEdit_TaminkonandehBarcode";
            this.textEdit_TaminkonandehBarcode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TaminkonandehBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TaminkonandehBarcode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TaminkonandehBarcode.Properties.MaxLength = 50;
            this.textEdit_TaminkonandehBarcode.Size = new System.Drawing.Size(149, 20);
            this.textEdit_TaminkonandehBarcode.TabIndex = 19;
            this.textEdit_TaminkonandehBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_TaminkonandehBarcode_KeyDown);
            // 
            // labelControl_TaminkonandehBarcode
            // 
            this.labelControl_TaminkonandehBarcode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TaminkonandehBarcode.Appearance.Options.UseFont = true;
            this.labelControl_TaminkonandehBarcode.Location = new System.Drawing.Point(212, 22);
            this.labelControl_TaminkonandehBarcode.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_TaminkonandehBarcode.Name = "labelControl_TaminkonandehBarcode";
            this.labelControl_TaminkonandehBarcode.Size = new System.Drawing.Size(82, 13);
            this.labelControl_TaminkonandehBarcode.TabIndex = 18;
            this.labelControl_TaminkonandehBarcode.Text = "بارکد تأمین کننده :";
            // 
            // xtraTabPage_SubUOM
            // 
            this.xtraTabPage_SubUOM.AutoScroll = true;
            this.xtraTabPage_SubUOM.Controls.Add(this.groupControl_SubUOM);
            this.xtraTabPage_SubUOM.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_SubUOM.Name = "xtraTabPage_SubUOM";
            this.xtraTabPage_SubUOM.Size = new System.Drawing.Size(717, 322);
            this.xtraTabPage_SubUOM.Text = "سایر واحدها";
            // 
            // groupControl_SubUOM
            // 
            this.groupControl_SubUOM.Controls.Add(this.gridControl_SubUOM);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.groupControl_SubUOM.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_SubUOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_SubUOM.Location = new System.Drawing.Point(0, 0);
            this.groupControl_SubUOM.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_SubUOM.Name = "groupControl_SubUOM";
            this.groupControl_SubUOM.Size = new System.Drawing.Size(717, 322);
            this.groupControl_SubUOM.TabIndex = 2;
            this.groupControl_SubUOM.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_SubUOM_CustomButtonClick);
            // 
            // gridControl_SubUOM
            // 
            this.gridControl_SubUOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SubUOM.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_SubUOM.Location = new System.Drawing.Point(2, 45);
            this.gridControl_SubUOM.MainView = this.gridView_SubUOM;
            this.gridControl_SubUOM.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_SubUOM.MenuManager = this.barManager1;
            this.gridControl_SubUOM.Name = "gridControl_SubUOM";
            this.gridControl_SubUOM.Size = new System.Drawing.Size(713, 275);
            this.gridControl_SubUOM.TabIndex = 0;
            this.gridControl_SubUOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SubUOM});
            // 
            // gridView_SubUOM
            // 
            this.gridView_SubUOM.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SubUOM.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_SubUOM.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SubUOM.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_SubUOM.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_SubUOM.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_SubUOM.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SubUOM.Appearance.Row.Options.UseFont = true;
            this.gridView_SubUOM.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SubUOM.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_SubUOM.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SubUOM.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_SubUOM.DetailHeight = 284;
            this.gridView_SubUOM.GridControl = this.gridControl_SubUOM;
            this.gridView_SubUOM.Name = "gridView_SubUOM";
            this.gridView_SubUOM.OptionsBehavior.Editable = false;
            this.gridView_SubUOM.OptionsBehavior.ReadOnly = true;
            this.gridView_SubUOM.OptionsLayout.StoreAllOptions = true;
            this.gridView_SubUOM.OptionsLayout.StoreAppearance = true;
            this.gridView_SubUOM.OptionsLayout.StoreFormatRules = true;
            this.gridView_SubUOM.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_SubUOM.OptionsView.RowAutoHeight = true;
            this.gridView_SubUOM.OptionsView.ShowFooter = true;
            this.gridView_SubUOM.OptionsView.ShowGroupedColumns = true;
            this.gridView_SubUOM.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_SubUOM.OptionsView.ShowGroupPanel = false;
            this.gridView_SubUOM.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_SubUOM.OptionsView.ShowViewCaption = true;
            this.gridView_SubUOM.RowHeight = 24;
            this.gridView_SubUOM.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_SubUOM_CustomDrawFooterCell);
            this.gridView_SubUOM.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_SubUOM_PopupMenuShowing);
            this.gridView_SubUOM.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_SubUOM_ShowingEditor);
            this.gridView_SubUOM.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_SubUOM_CustomColumnDisplayText);
            // 
            // xtraTabPage_SubCode
            // 
            this.xtraTabPage_SubCode.AutoScroll = true;
            this.xtraTabPage_SubCode.Controls.Add(this.groupControl_SayerCodeha);
            this.xtraTabPage_SubCode.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_SubCode.Name = "xtraTabPage_SubCode";
            this.xtraTabPage_SubCode.Size = new System.Drawing.Size(717, 322);
            this.xtraTabPage_SubCode.Text = "سایر کدها";
            // 
            // groupControl_SayerCodeha
            // 
            this.groupControl_SayerCodeha.Controls.Add(this.gridControl_SayerCodeha);
            this.groupControl_SayerCodeha.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions12, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_SayerCodeha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_SayerCodeha.Location = new System.Drawing.Point(0, 0);
            this.groupControl_SayerCodeha.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_SayerCodeha.Name = "groupControl_SayerCodeha";
            this.groupControl_SayerCodeha.Size = new System.Drawing.Size(717, 322);
            this.groupControl_SayerCodeha.TabIndex = 2;
            this.groupControl_SayerCodeha.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_SayerCodeha_CustomButtonClick);
            // 
            // gridControl_SayerCodeha
            // 
            this.gridControl_SayerCodeha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SayerCodeha.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_SayerCodeha.Location = new System.Drawing.Point(2, 26);
            this.gridControl_SayerCodeha.MainView = this.gridView_SayerCodeha;
            this.gridControl_SayerCodeha.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_SayerCodeha.MenuManager = this.barManager1;
            this.gridControl_SayerCodeha.Name = "gridControl_SayerCodeha";
            this.gridControl_SayerCodeha.Size = new System.Drawing.Size(713, 294);
            this.gridControl_SayerCodeha.TabIndex = 0;
            this.gridControl_SayerCodeha.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SayerCodeha});
            // 
            // gridView_SayerCodeha
            // 
            this.gridView_SayerCodeha.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SayerCodeha.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_SayerCodeha.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SayerCodeha.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_SayerCodeha.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_SayerCodeha.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_SayerCodeha.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SayerCodeha.Appearance.Row.Options.UseFont = true;
            this.gridView_SayerCodeha.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SayerCodeha.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_SayerCodeha.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_SayerCodeha.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_SayerCodeha.DetailHeight = 284;
            this.gridView_SayerCodeha.GridControl = this.gridControl_SayerCodeha;
            this.gridView_SayerCodeha.Name = "gridView_SayerCodeha";
            this.gridView_SayerCodeha.OptionsBehavior.Editable = false;
            this.gridView_SayerCodeha.OptionsBehavior.ReadOnly = true;
            this.gridView_SayerCodeha.OptionsLayout.StoreAllOptions = true;
            this.gridView_SayerCodeha.OptionsLayout.StoreAppearance = true;
            this.gridView_SayerCodeha.OptionsLayout.StoreFormatRules = true;
            this.gridView_SayerCodeha.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_SayerCodeha.OptionsView.RowAutoHeight = true;
            this.gridView_SayerCodeha.OptionsView.ShowFooter = true;
            this.gridView_SayerCodeha.OptionsView.ShowGroupedColumns = true;
            this.gridView_SayerCodeha.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_SayerCodeha.OptionsView.ShowGroupPanel = false;
            this.gridView_SayerCodeha.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_SayerCodeha.OptionsView.ShowViewCaption = true;
            this.gridView_SayerCodeha.RowHeight = 24;
            this.gridView_SayerCodeha.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_SayerCodeha_PopupMenuShowing);
            this.gridView_SayerCodeha.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_SayerCodeha_ShowingEditor);
            // 
            // xtraTabPage_OtherPrice
            // 
            this.xtraTabPage_OtherPrice.AutoScroll = true;
            this.xtraTabPage_OtherPrice.Controls.Add(this.groupControl_OtherPrice);
            this.xtraTabPage_OtherPrice.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_OtherPrice.Name = "xtraTabPage_OtherPrice";
            this.xtraTabPage_OtherPrice.Size = new System.Drawing.Size(717, 322);
            this.xtraTabPage_OtherPrice.Text = "سایر قیمتها";
            // 
            // groupControl_OtherPrice
            // 
            this.groupControl_OtherPrice.Controls.Add(this.gridControl_OtherPrice);
            buttonImageOptions17.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions8.Image")));
            buttonImageOptions18.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions9.Image")));
            buttonImageOptions19.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions10.Image")));
            this.groupControl_OtherPrice.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions17, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions18, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions19, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions20, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_OtherPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_OtherPrice.Location = new System.Drawing.Point(0, 0);
            this.groupControl_OtherPrice.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_OtherPrice.Name = "groupControl_OtherPrice";
            this.groupControl_OtherPrice.Size = new System.Drawing.Size(717, 322);
            this.groupControl_OtherPrice.TabIndex = 2;
            this.groupControl_OtherPrice.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_OtherPrice_CustomButtonClick);
            // 
            // gridControl_OtherPrice
            // 
            this.gridControl_OtherPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OtherPrice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_OtherPrice.Location = new System.Drawing.Point(2, 45);
            this.gridControl_OtherPrice.MainView = this.gridView_OtherPrice;
            this.gridControl_OtherPrice.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_OtherPrice.MenuManager = this.barManager1;
            this.gridControl_OtherPrice.Name = "gridControl_OtherPrice";
            this.gridControl_OtherPrice.Size = new System.Drawing.Size(713, 275);
            this.gridControl_OtherPrice.TabIndex = 0;
            this.gridControl_OtherPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_OtherPrice});
            // 
            // gridView_OtherPrice
            // 
            this.gridView_OtherPrice.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_OtherPrice.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_OtherPrice.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_OtherPrice.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_OtherPrice.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_OtherPrice.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_OtherPrice.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_OtherPrice.Appearance.Row.Options.UseFont = true;
            this.gridView_OtherPrice.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_OtherPrice.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_OtherPrice.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_OtherPrice.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_OtherPrice.DetailHeight = 284;
            this.gridView_OtherPrice.GridControl = this.gridControl_OtherPrice;
            this.gridView_OtherPrice.Name = "gridView_OtherPrice";
            this.gridView_OtherPrice.OptionsView.RowAutoHeight = true;
            this.gridView_OtherPrice.OptionsView.ShowFooter = true;
            this.gridView_OtherPrice.OptionsView.ShowGroupedColumns = true;
            this.gridView_OtherPrice.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_OtherPrice.OptionsView.ShowGroupPanel = false;
            this.gridView_OtherPrice.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_OtherPrice.OptionsView.ShowViewCaption = true;
            this.gridView_OtherPrice.RowHeight = 24;
            this.gridView_OtherPrice.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_OtherPrice_CustomDrawFooterCell);
            this.gridView_OtherPrice.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_OtherPrice_PopupMenuShowing);
            this.gridView_OtherPrice.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_OtherPrice_ShowingEditor);
            this.gridView_OtherPrice.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_OtherPrice_CustomColumnDisplayText);
            // 
            // labelControl_ProductNameBottom
            // 
            this.labelControl_ProductNameBottom.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductNameBottom.Appearance.Options.UseFont = true;
            this.labelControl_ProductNameBottom.Appearance.Options.UseTextOptions = true;
            this.labelControl_ProductNameBottom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_ProductNameBottom.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_ProductNameBottom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_ProductNameBottom.Location = new System.Drawing.Point(366, 7);
            this.labelControl_ProductNameBottom.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ProductNameBottom.Name = "labelControl_ProductNameBottom";
            this.labelControl_ProductNameBottom.Size = new System.Drawing.Size(353, 13);
            this.labelControl_ProductNameBottom.TabIndex = 2;
            this.labelControl_ProductNameBottom.Text = "نام کالا";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // popupMenu_SubUOM
            // 
            this.popupMenu_SubUOM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintLableOfSubUOM)});
            this.popupMenu_SubUOM.Manager = this.barManager1;
            this.popupMenu_SubUOM.Name = "popupMenu_SubUOM";
            // 
            // barButtonItem_PrintLableOfSubUOM
            // 
            this.barButtonItem_PrintLableOfSubUOM.Caption = "چاپ بارکد";
            this.barButtonItem_PrintLableOfSubUOM.Id = 7;
            this.barButtonItem_PrintLableOfSubUOM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintLableOfSubUOM.ImageOptions.Image")));
            this.barButtonItem_PrintLableOfSubUOM.Name = "barButtonItem_PrintLableOfSubUOM";
            this.barButtonItem_PrintLableOfSubUOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintLableOfSubUOM_ItemClick);
            // 
            // popupMenu_SayerCodeha
            // 
            this.popupMenu_SayerCodeha.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintLabelOfSayerCodeha)});
            this.popupMenu_SayerCodeha.Manager = this.barManager1;
            this.popupMenu_SayerCodeha.Name = "popupMenu_SayerCodeha";
            // 
            // barButtonItem_PrintLabelOfSayerCodeha
            // 
            this.barButtonItem_PrintLabelOfSayerCodeha.Caption = "چاپ بارکد";
            this.barButtonItem_PrintLabelOfSayerCodeha.Id = 8;
            this.barButtonItem_PrintLabelOfSayerCodeha.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintLabelOfSayerCodeha.ImageOptions.Image")));
            this.barButtonItem_PrintLabelOfSayerCodeha.Name = "barButtonItem_PrintLabelOfSayerCodeha";
            this.barButtonItem_PrintLabelOfSayerCodeha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintLabelOfSayerCodeha_ItemClick);
            // 
            // popupMenu_OtherPrice
            // 
            this.popupMenu_OtherPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintLabelOfOtherPrice)});
            this.popupMenu_OtherPrice.Manager = this.barManager1;
            this.popupMenu_OtherPrice.Name = "popupMenu_OtherPrice";
            // 
            // barButtonItem_PrintLabelOfOtherPrice
            // 
            this.barButtonItem_PrintLabelOfOtherPrice.Caption = "چاپ بارکد";
            this.barButtonItem_PrintLabelOfOtherPrice.Id = 9;
            this.barButtonItem_PrintLabelOfOtherPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintLabelOfOtherPrice.ImageOptions.Image")));
            this.barButtonItem_PrintLabelOfOtherPrice.Name = "barButtonItem_PrintLabelOfOtherPrice";
            this.barButtonItem_PrintLabelOfOtherPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintLabelOfOtherPrice_ItemClick);
            // 
            // ProductForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(727, 528);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ProductForm";
            this.Text = "ProductForm";
            this.FormClosed += new FormClosedEventHandler(this.ProductForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Main.ResumeLayout(false);
            this.xtraTabPage_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Shenaseh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ProductColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ProductSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ProductAutoCodeSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DarsadOfKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ForoshToKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_KharidToForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DarsadOfKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Avarez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Maliat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahmVaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Include_MaliatAvarez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductFanniCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BaseUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExistWithFori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Exist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PhiTamamShodehAfterMaliatAvarez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastPurcachsePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AvePurcachsePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).EndInit();
            this.xtraTabPage_Fanni.ResumeLayout(false);
            this.xtraTabPage_Fanni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Makan)).EndInit();
            this.groupControl_Makan.ResumeLayout(false);
            this.groupControl_Makan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Kitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_OtherKitchenId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Kitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasOtherKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsCake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PaperOfChap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForFishPrinting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Personeli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Vazn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Jens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Makan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Arz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MohlatTasviyeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SortCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_P_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties)).EndInit();
            this.xtraTabPage_Controli.ResumeLayout(false);
            this.xtraTabPage_Controli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AccessInSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReorderPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductWithOwnSarfasl)).EndInit();
            this.groupControl_ProductWithOwnSarfasl.ResumeLayout(false);
            this.groupControl_ProductWithOwnSarfasl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForBarKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForBarKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForBarForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForBarForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForMasrafi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForMasrafi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForZayeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForZayeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Scale)).EndInit();
            this.groupControl_Scale.ResumeLayout(false);
            this.groupControl_Scale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SectionOfDibal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BarcodeForScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_WeightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Plu_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PLUKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PagePLU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tarazoee.Properties)).EndInit();
            this.xtraTabPage_Takmili.ResumeLayout(false);
            this.xtraTabPage_Takmili.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ProductAgeGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DefaultPro_UOMId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasrafkonandehPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhordehForoshiSoodPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TolidKonandehSoodPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PhiTolidKonandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Exist2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOM2Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_UOM2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UOM2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaminKonandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaminkonandehBarcode.Properties)).EndInit();
            this.xtraTabPage_SubUOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SubUOM)).EndInit();
            this.groupControl_SubUOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SubUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SubUOM)).EndInit();
            this.xtraTabPage_SubCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SayerCodeha)).EndInit();
            this.groupControl_SayerCodeha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SayerCodeha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SayerCodeha)).EndInit();
            this.xtraTabPage_OtherPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OtherPrice)).EndInit();
            this.groupControl_OtherPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OtherPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_OtherPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_SubUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_SayerCodeha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_OtherPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
