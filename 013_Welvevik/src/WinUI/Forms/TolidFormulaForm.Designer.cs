using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    partial class TolidFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Creates the form's controls (the fields the form declares), places them and wires the
        /// handlers the form holds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.groupControl_Mahsool = new DevExpress.XtraEditors.GroupControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel_Hazineha = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_RestoreFromOldFormul = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Product = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Product = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Anbar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Exist = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Exist = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BaseUOMName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BaseUOMName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Hazineha = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Hazineha = new DevExpress.XtraGrid.GridControl();
            this.gridView_Hazineha = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_TitleText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.stiReport_TolidFormulT = new Stimulsoft.Report.StiReport();
            this.popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.gridControl_Hazineha.MainView = this.gridView_Hazineha;
            this.gridView_Hazineha.GridControl = this.gridControl_Hazineha;
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.barManager1.Form = this;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid, this.barStaticItem_TitleText, this.barStaticItem_Today, this.barStaticItem_UserName, this.barSubItem1, this.barSubItem_EstelamPrice, this.barButtonItem_EstelamPriceF, this.barButtonItem_EstelamPriceK, this.barButtonItem_DelOneRow, this.barButtonItem_DelAllRow, this.barButtonItem5, this.barButtonItem6, this.barButtonItem_SoftwareSetting, this.barButtonItem_PrintBarcode, this.barButtonItem_ChangeSpecificationOfProduct, this.barButtonItem_DefineInOtherAnbar, this.barButtonItem_Calculator, this.barButtonItem_Kardex, this.barSubItem_ReplaceRow, this.barButtonItem_GotoFirstRow, this.barButtonItem_GotoLastRow, this.barButtonItem_GotoCustomRow, this.barButtonItem_MoveUp, this.barButtonItem_MoveDown, this.barSubItem3, this.barButtonItem21, this.barButtonItem22, this.barButtonItem23, this.barButtonItem24, this.barButtonItem25, this.barButtonItem_PrintBarcodeListi, this.barButtonItem_DelRowComment, this.barButtonItem1 });
            this.bar1.BarName = "bar1";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] { this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid, this.barStaticItem_TitleText, this.barStaticItem_Today, this.barStaticItem_UserName });
            this.popupMenu1.Manager = this.barManager1;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.Add(this.dockPanel_Hazineha);
            this.dockPanel_Hazineha.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_Hazineha.Size = new System.Drawing.Size(600, 200);
            this.labelControl_Anbar.Location = new System.Drawing.Point(8, 8);
            this.labelControl_Anbar.Size = new System.Drawing.Size(90, 22);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_Anbar);
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(104, 8);
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(160, 22);
            this.groupControl_Mahsool.Controls.Add(this.lookUpEdit_Anbar);
            this.simpleButton_Anbar.Location = new System.Drawing.Point(270, 8);
            this.simpleButton_Anbar.Size = new System.Drawing.Size(28, 22);
            this.groupControl_Mahsool.Controls.Add(this.simpleButton_Anbar);
            this.labelControl_MainGroup.Location = new System.Drawing.Point(304, 8);
            this.labelControl_MainGroup.Size = new System.Drawing.Size(90, 22);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_MainGroup);
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(400, 8);
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(160, 22);
            this.groupControl_Mahsool.Controls.Add(this.lookUpEdit_MainGroup);
            this.simpleButton_MainGroup.Location = new System.Drawing.Point(566, 8);
            this.simpleButton_MainGroup.Size = new System.Drawing.Size(28, 22);
            this.groupControl_Mahsool.Controls.Add(this.simpleButton_MainGroup);
            this.labelControl_SubGroup.Location = new System.Drawing.Point(600, 8);
            this.labelControl_SubGroup.Size = new System.Drawing.Size(90, 22);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_SubGroup);
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(8, 38);
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(160, 22);
            this.groupControl_Mahsool.Controls.Add(this.lookUpEdit_SubGroup);
            this.simpleButton_SubGroup.Location = new System.Drawing.Point(174, 38);
            this.simpleButton_SubGroup.Size = new System.Drawing.Size(28, 22);
            this.groupControl_Mahsool.Controls.Add(this.simpleButton_SubGroup);
            this.labelControl_Product.Location = new System.Drawing.Point(208, 38);
            this.labelControl_Product.Size = new System.Drawing.Size(90, 22);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_Product);
            this.lookUpEdit_Product.Location = new System.Drawing.Point(304, 38);
            this.lookUpEdit_Product.Size = new System.Drawing.Size(160, 22);
            this.groupControl_Mahsool.Controls.Add(this.lookUpEdit_Product);
            this.simpleButton_Product.Location = new System.Drawing.Point(470, 38);
            this.simpleButton_Product.Size = new System.Drawing.Size(28, 22);
            this.groupControl_Mahsool.Controls.Add(this.simpleButton_Product);
            this.labelControl_BaseUOMName.Location = new System.Drawing.Point(504, 38);
            this.labelControl_BaseUOMName.Size = new System.Drawing.Size(90, 22);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_BaseUOMName);
            this.textEdit_BaseUOMName.Location = new System.Drawing.Point(600, 38);
            this.textEdit_BaseUOMName.Size = new System.Drawing.Size(160, 22);
            this.groupControl_Mahsool.Controls.Add(this.textEdit_BaseUOMName);
            this.labelControl_Exist.Location = new System.Drawing.Point(8, 68);
            this.labelControl_Exist.Size = new System.Drawing.Size(90, 22);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_Exist);
            this.textEdit_Exist.Location = new System.Drawing.Point(104, 68);
            this.textEdit_Exist.Size = new System.Drawing.Size(160, 22);
            this.groupControl_Mahsool.Controls.Add(this.textEdit_Exist);
            this.labelControl_Description.Location = new System.Drawing.Point(270, 68);
            this.labelControl_Description.Size = new System.Drawing.Size(90, 22);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_Description);
            this.textEdit_Description.Location = new System.Drawing.Point(366, 68);
            this.textEdit_Description.Size = new System.Drawing.Size(160, 22);
            this.groupControl_Mahsool.Controls.Add(this.textEdit_Description);
            this.simpleButton_RestoreFromOldFormul.Location = new System.Drawing.Point(532, 68);
            this.simpleButton_RestoreFromOldFormul.Size = new System.Drawing.Size(28, 22);
            this.groupControl_Mahsool.Controls.Add(this.simpleButton_RestoreFromOldFormul);
            this.groupControl_Mahsool.Height = 108;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Controls.Add(this.gridControl1);
            this.dockPanel2_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel_Hazineha.Controls.Add(this.dockPanel2_Container);
            this.groupControl_Hazineha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel2_Container.Controls.Add(this.groupControl_Hazineha);
            this.gridControl_Hazineha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Hazineha.Controls.Add(this.gridControl_Hazineha);
            this.gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl3);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(530, 8);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(90, 22);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(366, 8);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(160, 22);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.labelControl2.Location = new System.Drawing.Point(326, 8);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(226, 8);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(90, 22);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductName);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(62, 8);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(160, 22);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductName);
            this.labelControl1.Location = new System.Drawing.Point(22, 8);
            this.labelControl1.Size = new System.Drawing.Size(90, 22);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Height = 48;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(8, 8);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(160, 22);
            this.panelControl3.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.panelControl3.Height = 48;
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(270, 16);
            this.checkEdit_PrintInvoice.Size = new System.Drawing.Size(160, 22);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoice);
            this.groupControl_Mahsool.Name = "groupControl_Mahsool";
            this.dockPanel_Hazineha.Name = "dockPanel_Hazineha";
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            this.simpleButton_RestoreFromOldFormul.Name = "simpleButton_RestoreFromOldFormul";
            this.simpleButton_Product.Name = "simpleButton_Product";
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.labelControl_Product.Name = "labelControl_Product";
            this.simpleButton_Anbar.Name = "simpleButton_Anbar";
            this.simpleButton_MainGroup.Name = "simpleButton_MainGroup";
            this.simpleButton_SubGroup.Name = "simpleButton_SubGroup";
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.textEdit_Exist.Name = "textEdit_Exist";
            this.labelControl_Exist.Name = "labelControl_Exist";
            this.textEdit_BaseUOMName.Name = "textEdit_BaseUOMName";
            this.labelControl_BaseUOMName.Name = "labelControl_BaseUOMName";
            this.panelControl1.Name = "panelControl1";
            this.textEdit_Description.Name = "textEdit_Description";
            this.labelControl_Description.Name = "labelControl_Description";
            this.groupControl_Hazineha.Name = "groupControl_Hazineha";
            this.gridControl_Hazineha.Name = "gridControl_Hazineha";
            this.gridControl1.Name = "gridControl1";
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlRight.Name = "barDockControlRight";
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            this.panelControl2.Name = "panelControl2";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.panelControl3.Name = "panelControl3";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.labelControl1.Name = "labelControl1";
            this.textEdit_ProductCodeInpopupContainerControlProductName.Name = "textEdit_ProductCodeInpopupContainerControlProductName";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Name = "labelControl_ProductCodeInpopupContainerControlProductName";
            this.labelControl2.Name = "labelControl2";
            this.groupControl_Mahsool.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.groupControl_Mahsool);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.panelControl1);
            this.popupContainerControl_ProductCode.Size = new System.Drawing.Size(630, 276);
            this.popupContainerControl_ProductCode.Visible = false;
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlRight);
            this.gridControl1.BringToFront();
            this.dockPanel2_Container.BringToFront();
            this.groupControl_Hazineha.BringToFront();
            this.gridControl_Hazineha.BringToFront();
            this.gridControl_PopupContainerEdit_ProductCode.BringToFront();
            this.panelControl1.BringToFront();
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += this.gridView_PopupContainerEdit_ProductCode_DoubleClick;
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += this.gridView_PopupContainerEdit_ProductCode_KeyDown;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += this.gridControl_PopupContainerEdit_ProductCode_KeyDown;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown;
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.lookUpEdit_MainGroup.KeyPress += this.lookUpEdit_MainGroup_KeyPress;
            this.simpleButton_MainGroup.Click += this.simpleButton_MainGroup_Click;
            this.lookUpEdit_SubGroup.KeyPress += this.lookUpEdit_SubGroup_KeyPress;
            this.simpleButton_SubGroup.Click += this.simpleButton_SubGroup_Click;
            this.lookUpEdit_Product.KeyPress += this.lookUpEdit_Product_KeyPress;
            this.simpleButton_Product.Click += this.simpleButton_Product_Click;
            this.barCheckItem_FindPanel.CheckedChanged += this.barCheckItem_FindPanel_CheckedChanged;
            this.barCheckItem_GroupPanel.CheckedChanged += this.barCheckItem_GroupPanel_CheckedChanged;
            this.barButtonItem_RestoreToDefault.ItemClick += this.barButtonItem_RestoreToDefault_ItemClick;
            this.barButtonItem_PreviewGrid.ItemClick += this.barButtonItem_PreviewGrid_ItemClick;
            this.barButtonItem_EstelamPriceF.ItemClick += this.barButtonItem_EstelamPriceF_ItemClick;
            this.barButtonItem_EstelamPriceK.ItemClick += this.barButtonItem_EstelamPriceK_ItemClick;
            this.barButtonItem_DelOneRow.ItemClick += this.barButtonItem_DelOneRow_ItemClick;
            this.barButtonItem_DelAllRow.ItemClick += this.barButtonItem_DelAllRow_ItemClick;
            this.barButtonItem_GotoFirstRow.ItemClick += this.barButtonItem_GotoFirstRow_ItemClick;
            this.barButtonItem_GotoLastRow.ItemClick += this.barButtonItem_GotoLastRow_ItemClick;
            this.barButtonItem_GotoCustomRow.ItemClick += this.barButtonItem_GotoCustomRow_ItemClick;
            this.barButtonItem_MoveUp.ItemClick += this.barButtonItem_MoveUp_ItemClick;
            this.barButtonItem_MoveDown.ItemClick += this.barButtonItem_MoveDown_ItemClick;
            this.barButtonItem_SoftwareSetting.ItemClick += this.barButtonItem_SoftwareSetting_ItemClick;
            this.barButtonItem_PrintBarcode.ItemClick += this.barButtonItem_PrintBarcode_ItemClick;
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += this.barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            this.barButtonItem_DefineInOtherAnbar.ItemClick += this.barButtonItem_DefineInOtherAnbar_ItemClick;
            this.barButtonItem_Calculator.ItemClick += this.barButtonItem_Calculator_ItemClick;
            this.barButtonItem_Kardex.ItemClick += this.barButtonItem_Kardex_ItemClick;
            this.barButtonItem_DelRowComment.ItemClick += this.barButtonItem_DelRowComment_ItemClick;
            this.barButtonItem_PrintBarcodeListi.ItemClick += this.barButtonItem_PrintBarcodeListi_ItemClick;
            this.simpleButton_Taeed.Click += this.simpleButton_Taeed_Click;
            this.groupControl_Hazineha.CustomButtonClick += this.groupControl_Hazineha_CustomButtonClick;
            this.gridView_Hazineha.CustomColumnDisplayText += this.gridView_Hazineha_CustomColumnDisplayText;
            this.gridView_Hazineha.DoubleClick += this.gridView_Hazineha_DoubleClick;
            this.FormClosing += this.TolidFormulaForm_FormClosing;
            this.simpleButton_Enseraf.Click += this.simpleButton_Enseraf_Click;
            this.FormClosed += this.TolidFormulaForm_FormClosed;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.gridView1.ShowingEditor += this.gridView1_ShowingEditor;
            this.gridView1.ShownEditor += this.gridView1_ShownEditor;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
            this.Load += this.TolidFormulaForm_Load;
            this.lookUpEdit_MainGroup.EditValueChanged += this.lookUpEdit_MainGroup_EditValueChanged;
            this.lookUpEdit_SubGroup.EditValueChanged += this.lookUpEdit_SubGroup_EditValueChanged;
            this.lookUpEdit_Anbar.QueryPopUp += this.lookUpEdit_Anbar_QueryPopUp;
            this.lookUpEdit_MainGroup.QueryPopUp += this.lookUpEdit_MainGroup_QueryPopUp;
            this.lookUpEdit_SubGroup.QueryPopUp += this.lookUpEdit_SubGroup_QueryPopUp;
            this.lookUpEdit_Product.QueryPopUp += this.lookUpEdit_Product_QueryPopUp;
            this.lookUpEdit_Anbar.KeyPress += this.lookUpEdit_Anbar_KeyPress;
            this.simpleButton_Anbar.Click += this.simpleButton_Anbar_Click;
            this.lookUpEdit_Product.EditValueChanged += this.lookUpEdit_Product_EditValueChanged;
            this.lookUpEdit_Anbar.EditValueChanged += this.lookUpEdit_Anbar_EditValueChanged;
            this.groupControl_Hazineha.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", null),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", null),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", null),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", null)});
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.labelControl_Anbar.Text = "انبار :";
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            this.labelControl_SubGroup.Text = "گروه فرعی :";
            this.labelControl_Product.Text = "نام کالا :";
            this.labelControl_BaseUOMName.Text = "واحد سنجش :";
            this.labelControl_Exist.Text = "مقدار موجودی فعلی کالا :";
            this.labelControl_Description.Text = "توضیحات :";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl1.Text = "Ctrl+N";
            this.labelControl2.Text = "Ctrl+C";
            this.simpleButton_Anbar.Text = this.simpleButton_MainGroup.Text = this.simpleButton_SubGroup.Text = this.simpleButton_Product.Text = this.simpleButton_RestoreFromOldFormul.Text = "...";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            InvoiceFormDesign.SharedTexts(this);
            DesignerParts.Flow(this.groupControl_Mahsool);
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "TolidFormulaForm";
            this.ResumeLayout(false);
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (
                focusedRowHandle == int.MinValue
                || focusedRowHandle == -2147483646
            )
            {
                return;
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                if (!(this.gridView1.GetRow(focusedRowHandle) is MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA))
                {
                    return;
                }
                ChangeRowFewInvoiceForm changeRowFewInvoiceForm =
                    new ChangeRowFewInvoiceForm();
                if (
                    changeRowFewInvoiceForm.ShowDialog()
                    == DialogResult.OK
                )
                {
                    this.gridView1.SetRowCellValue(
                        focusedRowHandle,
                        "Few",
                        changeRowFewInvoiceForm.myNewFew
                    );
                    DevExpress.XtraGrid.Views.Grid.GridView gridView1 =
                        this.gridView1;
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
                return;
            }
            if (!this.DontShowSearchProduct)
            {
                return;
            }
            object focusedRowCellValue = this.gridView1.GetFocusedRowCellValue(
                "ProductId"
            );
            if (
                focusedRowCellValue == null
                || Convert.ToString(focusedRowCellValue) == ""
            )
            {
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        this,
                        "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                    ) == DialogResult.Yes)
                this.gridView1.FocusedRowHandle = -2147483647;
            else
                e.Handled = true;
        }

        private void repositoryItemTextEdit_ProductCode_KeyDown(
            object sender,
            System.Windows.Forms.KeyEventArgs e
        )
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                this.ChangeSpecification();
            }
            if (!(sender is DevExpress.XtraEditors.TextEdit textEdit))
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                if (
                    System.Convert.ToString(textEdit.EditValue) == string.Empty
                )
                {
                    return;
                }
                if (
                    this.gridView1.GetRow(this.gridView1.FocusedRowHandle)
                        as MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA
                    is MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA tolidFormulaItemGrid_DapperDATA
                    && tolidFormulaItemGrid_DapperDATA.ProductId > 0
                )
                {
                    return;
                }
                if (this.DontShowSearchProduct)
                {
                    e.Handled = true;
                    string str = this.SafeFarsiStr(
                        System.Convert.ToString(textEdit.EditValue)
                    );
                    MODEL.DATA.Product_AnbarDATA data =
                        new MODEL.DATA.Product_AnbarDATA();
                    MODEL.DATA.ProductData simpleByCode =
                        this.m_ProductDA.GetSimpleByCode(str);
                    if (simpleByCode == null)
                    {
                        MODEL.DATA.ProductCodeDATA byCode =
                            this.m_ProductCodeDA.GetByCode(str);
                        if (byCode == null || byCode.ProductId == 0)
                        {
                            XtraMessageBox.Show(
                                this,
                                "کد یافت نشد",
                                "اخطار",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1
                            );
                            return;
                        }
                        data = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                            byCode.AnbarId,
                            byCode.ProductId
                        );
                    }
                    else
                    {
                        data = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                            simpleByCode.AnbarId,
                            simpleByCode.ProductId
                        );
                    }
                    if (data != null)
                    {
                        this.insertProductIntoGridview(data, str);
                        this.SelectActiveRowAndColumn();
                    }
                }
            }
        }

        private void repositoryItemTextEdit_ProductCode_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (
                focusedRowHandle == int.MinValue
                || focusedRowHandle == -2147483646
            )
            {
                return;
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                if (!(this.gridView1.GetRow(focusedRowHandle) is MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA))
                {
                    return;
                }
                ChangeRowFewInvoiceForm changeRowFewInvoiceForm =
                    new ChangeRowFewInvoiceForm();
                if (
                    changeRowFewInvoiceForm.ShowDialog()
                    == DialogResult.OK
                )
                {
                    this.gridView1.SetRowCellValue(
                        focusedRowHandle,
                        "Few",
                        changeRowFewInvoiceForm.myNewFew
                    );
                    DevExpress.XtraGrid.Views.Grid.GridView gridView1 =
                        this.gridView1;
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
                return;
            }
            object focusedRowCellValue = this.gridView1.GetFocusedRowCellValue(
                "ProductId"
            );
            if (
                focusedRowCellValue == null
                || Convert.ToString(focusedRowCellValue) == ""
            )
            {
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        this,
                        "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                    ) == DialogResult.Yes)
                this.gridView1.FocusedRowHandle = -2147483647;
            else
                e.Handled = true;
        }

        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(
            object sender,
            System.ComponentModel.CancelEventArgs e
        )
        {
            if (
                !(
                    sender is DevExpress.XtraEditors.LookUpEdit lookUpEdit_UOMName
                )
            )
            {
                return;
            }
            lookUpEdit_UOMName.Properties.PopulateColumns();
            if (
                lookUpEdit_UOMName.Properties.Columns.Count <= 0
            )
            {
                return;
            }
            lookUpEdit_UOMName.Properties.Columns["UOMId"].Visible = false;
            if (SplashForm._Kit.IndexOf("Moaddian") < 0)
            {
                lookUpEdit_UOMName.Properties.Columns[
                    "ShenasehInTAX"
                ].Visible = false;
            }
            lookUpEdit_UOMName.Properties.Columns["UOMName"].Caption =
                "نام واحد";
        }

        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(
            object sender,
            System.ComponentModel.CancelEventArgs e
        )
        {
            if (
                !(
                    sender is DevExpress.XtraEditors.LookUpEdit lookUpEdit_AnbarName
                )
            )
            {
                return;
            }
            lookUpEdit_AnbarName.Properties.PopulateColumns();
            if (
                lookUpEdit_AnbarName.Properties.Columns.Count <= 0
            )
            {
                return;
            }
            lookUpEdit_AnbarName.Properties.Columns["AnbarId"].Visible = false;
            lookUpEdit_AnbarName.Properties.Columns[
                "AnbarAddress"
            ].Visible = false;
            lookUpEdit_AnbarName.Properties.Columns[
                "Description"
            ].Visible = false;
            lookUpEdit_AnbarName.Properties.Columns["AnbarName"].Caption =
                "نام انبار";
        }

        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(
            object sender,
            System.EventArgs e
        )
        {
            if (
                !(
                    sender
                        is DevExpress.XtraEditors.LookUpEdit lookUpEdit_UOMName
                )
            )
            {
                return;
            }
            if (
                this.gridView1.GetRowCellValue(
                        this.gridView1.FocusedRowHandle,
                        this.gridView1.Columns["ProductId"]
                    )
                    is object obj
                && !(obj.ToString() == ""))
            {
                int value = Convert.ToInt32(
                    this.gridView1.GetRowCellValue(
                        this.gridView1.FocusedRowHandle,
                        "ProductId"
                    )
                );
                if (
                    Convert.ToInt32(
                        this.gridView1.GetRowCellValue(
                            this.gridView1.FocusedRowHandle,
                            "BaseUOMId"
                        )
                    ) == Convert.ToInt32(lookUpEdit_UOMName.EditValue)
                )
                {
                    this.gridView1.SetRowCellValue(
                        this.gridView1.FocusedRowHandle,
                        "FewInUOM",
                        1
                    );
                }
                else
                {
                    MODEL.DATA.Pro_UOMDATA byProductIdUOMId =
                        this.m_ProUOMDA.GetByProductId_UOMId(
                            value,
                            Convert.ToInt32(lookUpEdit_UOMName.EditValue)
                        );
                    this.gridView1.SetRowCellValue(
                        this.gridView1.FocusedRowHandle,
                        "FewInUOM",
                        byProductIdUOMId.ConvertionFactor
                    );
                }
                this.gridView1.SetRowCellValue(
                    this.gridView1.FocusedRowHandle,
                    "UOMId",
                    Convert.ToInt32(lookUpEdit_UOMName.EditValue)
                );
            }
        }

        private void gridView1_ValidateRow(
            object sender,
            DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e
        )
        {
            if (
                !(
                    sender
                        is DevExpress.XtraGrid.Views.Grid.GridView
                )
            )
            {
                return;
            }
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (
                (
                    this.gridView1.GetRow(focusedRowHandle)
                    as MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA
                ).Few < 0m
            )
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
            }
        }

        private void gridView1_CustomColumnDisplayText(
            object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e
        )
        {
            if (e.ListSourceRowIndex == int.MinValue)
            {
                return;
            }
            string fieldName = e.Column.FieldName;
            if (
                (fieldName == "Few" || fieldName == "FewInUOM" || fieldName == "Price")
                && e.Value != null
            )
            {
                e.DisplayText = this.m_CommonDA.FixedMyNumber(
                    e.Value.ToString()
                );
            }
        }

        private void repositoryItemTextEdit_Few_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void lookUpEdit_MainGroup_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
        }

        private void simpleButton_MainGroup_Click(object sender, System.EventArgs e)
        {
            if (this.lookUpEdit_MainGroup.Enabled)
            {
                this.ButtonProductMainGroupClick();
            }
        }

        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList productMainGroupList =
                new ProductMainGroupList(true);
            if (productMainGroupList.ShowDialog() == DialogResult.OK)
            {
                DataSet dataSet = this.m_ProductMainGroupDA.FindAllMain();
                this.lookUpEdit_MainGroup.Properties.DataSource =
                    dataSet.Tables["ProductMainGroup"];
                this.lookUpEdit_MainGroup.Properties.DisplayMember =
                    "ProductMainGroupName";
                this.lookUpEdit_MainGroup.Properties.ValueMember =
                    "ProductMainGroupId";
                if (
                    dataSet.Tables["ProductMainGroup"].Rows.Count > 0
                    && productMainGroupList.TheProductMainGroupList != null
                )
                {
                    this.lookUpEdit_MainGroup.EditValue =
                        productMainGroupList.TheProductMainGroupList[
                            0
                        ].ProductMainGroupId;
                }
                else
                {
                    this.lookUpEdit_MainGroup.EditValue = null;
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                DataSet dataSet = this.m_ProductMainGroupDA.FindAllMain();
                this.lookUpEdit_MainGroup.Properties.DataSource =
                    dataSet.Tables["ProductMainGroup"];
                this.lookUpEdit_MainGroup.Properties.DisplayMember =
                    "ProductMainGroupName";
                this.lookUpEdit_MainGroup.Properties.ValueMember =
                    "ProductMainGroupId";
                if (dataSet.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    this.lookUpEdit_MainGroup.EditValue = dataSet.Tables[
                        "ProductMainGroup"
                    ].Rows[
                        0
                    ]["ProductMainGroupId"];
                }
                else
                {
                    this.lookUpEdit_MainGroup.EditValue = null;
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        private void lookUpEdit_SubGroup_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
        }

        private void simpleButton_SubGroup_Click(object sender, System.EventArgs e)
        {
            if (this.lookUpEdit_SubGroup.Enabled)
            {
                this.ProductSubGroupButtonClick();
            }
        }

        private void ProductSubGroupButtonClick()
        {
            if (this.lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            MODEL.DATA.ProductMainGroupDATA byIdByDapper =
                this.m_ProductMainGroupDA.GetByIdByDapper(
                    Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue)
                );
            if (byIdByDapper == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            ProductSubGroupList productSubGroupList =
                new ProductSubGroupList(byIdByDapper, true);
            if (productSubGroupList.ShowDialog() == DialogResult.OK)
            {
                List<MODEL.DapperDTO.ProductSubGroupDTO> productSubGroupDTOS = this.m_ProductSubGroupDA.FindAllSubByDapper(
                    Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue)
                );
                this.lookUpEdit_SubGroup.Properties.DataSource =
                    productSubGroupDTOS;
                this.lookUpEdit_SubGroup.Properties.DisplayMember =
                    "ProductSubGroupName";
                this.lookUpEdit_SubGroup.Properties.ValueMember =
                    "ProductSubGroupId";
                if (
                    productSubGroupDTOS.Count > 0
                    && productSubGroupList.TheProductSubGroupList != null
                )
                {
                    this.lookUpEdit_SubGroup.EditValue =
                        productSubGroupList.TheProductSubGroupList[
                            0
                        ].ProductSubGroupId;
                }
                else
                {
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                List<MODEL.DapperDTO.ProductSubGroupDTO> productSubGroupDTOS = this.m_ProductSubGroupDA.FindAllSubByDapper(
                    Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue)
                );
                this.lookUpEdit_SubGroup.Properties.DataSource =
                    productSubGroupDTOS;
                this.lookUpEdit_SubGroup.Properties.DisplayMember =
                    "ProductSubGroupName";
                this.lookUpEdit_SubGroup.Properties.ValueMember =
                    "ProductSubGroupId";
                if (productSubGroupDTOS.Count > 0)
                {
                    this.lookUpEdit_SubGroup.EditValue = productSubGroupDTOS[
                        0
                    ].ProductSubGroupId;
                }
                else
                {
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        private void lookUpEdit_Product_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
        }

        private void simpleButton_Product_Click(object sender, System.EventArgs e)
        {
            if (this.lookUpEdit_SubGroup.Enabled)
            {
                this.ProductButtonClick("");
            }
        }

        private void ProductButtonClick(string mychar)
        {
            ProductsList productsList1 = new ProductsList(
                    true,
                    'K',
                    "ProductName",
                    mychar
                );
            if (productsList1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (
                productsList1.myProductAnbar_DataList == null
                || productsList1.myProductAnbar_DataList.Count == 0
            )
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است");
            }
            else if (productsList1.myProductAnbar_DataList[0] == null)
            {
                this.lookUpEdit_Product.EditValue = null;
                XtraMessageBox.Show(this, "کالا یافت نشد");
            }
            else if (!productsList1.myProductAnbar_DataList[0].TheProduct.IsActive)
            {
                XtraMessageBox.Show(
                    this,
                    "کالای وارد شده غیر فعال می باشد\n"
                        + productsList1.myProductAnbar_DataList[0].TheProduct.ProductName,
                    "اخطار",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1
                );
            }
            else if (
                productsList1.myProductAnbar_DataList[0].TheProduct.Model
                == "#*Not_Article*#"
            )
            {
                XtraMessageBox.Show(
                    "کار خدماتی را نمیتوانید وارد نمایید\n"
                        + productsList1.myProductAnbar_DataList[0].TheProduct.ProductName,
                    "اخطار",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1
                );
            }
            else
            {
                this.lookUpEdit_Product.EditValue =
                    productsList1.myProductAnbar_DataList[0].ProductId;
            }
        }

        private void insertProductIntoGridview(
            MODEL.DATA.Product_AnbarDATA productAnbarData,
            string s1
        )
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = this.gridView1;
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0)
            {
                if (
                    XtraMessageBox.Show(
                        this,
                        "کاربر گرامی  : \n\nجهت درج کالا در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1
                    ) == DialogResult.Yes
                )
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(
                        this,
                        "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید"
                    );
                    return;
                }
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (
                    XtraMessageBox.Show(
                        this,
                        "کاربر گرامی  : \n\nجهت درج کالا در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1
                    ) == DialogResult.Yes
                )
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(
                        this,
                        "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید"
                    );
                    return;
                }
            }
            if (
                gridView1.SortedColumns.Count > 0
                || gridView1.GroupedColumns.Count > 0
            )
            {
                return;
            }
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(
                    this,
                    "کالای وارد شده غیر فعال می باشد\n"
                        + productAnbarData.TheProduct.ProductName,
                    "اخطار",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1
                );
                return;
            }
            bool flag = true;
            this.gridView1.ClearColumnsFilter();
            for (
                int index = this.gridView1.DataRowCount - 1;
                index >= 0;
                index--
            )
            {
                MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA row = this.gridView1.GetRow(
                        index
                    )
                    as MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA;
                int num = productAnbarData.TheProduct.UOMId;
                MODEL.DATA.Pro_UOMDATA byCode = this.m_Pro_UOMDA.GetByCode(
                    s1
                );
                if (productAnbarData.ProductId != byCode.ProductId)
                {
                    byCode = new MODEL.DATA.Pro_UOMDATA();
                }
                if (byCode.Pro_UOMId != 0)
                {
                    num = byCode.UOMId;
                }
                if (
                    productAnbarData.AnbarId != row.AnbarId
                    || productAnbarData.ProductId != row.ProductId
                    || num != row.UOMId
                    || !(row.Description.Trim() == ""))
                {
                    continue;
                }
                row.Few += 1m;
                flag = false;
                this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper[
                    index
                ] = row;
                this.gridControl1.DataSource =
                    this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
                this.gridControl1.ForceInitialize();
                break;
            }
            if (!flag)
            {
                return;
            }
            MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA itemGridDapperDATA =
                new MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA();
            itemGridDapperDATA.Product_AnbarId =
                productAnbarData.Product_AnbarId;
            itemGridDapperDATA.AnbarId = productAnbarData.AnbarId;
            itemGridDapperDATA.ProductId = productAnbarData.ProductId;
            itemGridDapperDATA.ProductCode = s1;
            itemGridDapperDATA.ProductFanniCode =
                productAnbarData.TheProduct.ProductFanniCode;
            itemGridDapperDATA.ProductName = productAnbarData.TheProduct.ProductName;
            itemGridDapperDATA.BaseUOMId = productAnbarData.TheProduct.UOMId;
            itemGridDapperDATA.UOMId = productAnbarData.TheProduct.UOMId;
            itemGridDapperDATA.BaseUOMName = productAnbarData
                .TheProduct
                .theUOM
                .UOMName;
            itemGridDapperDATA.FewInUOM = 1m;
            itemGridDapperDATA.ProductMainGroupName = productAnbarData
                .TheProduct
                .theProductSubGroup
                .TheProductMainGroup
                .ProductMainGroupName;
            itemGridDapperDATA.ProductSubGroupName = productAnbarData
                .TheProduct
                .theProductSubGroup
                .ProductSubGroupName;
            if (this.FewOneAtInvoice)
            {
                itemGridDapperDATA.Few = 1m;
            }
            else
            {
                itemGridDapperDATA.Few = productAnbarData.Exist;
            }
            if (
                this.m_MyPcDefaultDA.GetBoolByName(
                    System.Net.Dns.GetHostName().Trim().ToLower(),
                    "CommentProductAtInvoice"
                )
            )
            {
                itemGridDapperDATA.Description =
                    productAnbarData.TheProduct.Description;
            }
            else
            {
                itemGridDapperDATA.Description = "";
            }
            this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.Add(
                itemGridDapperDATA
            );
            this.gridControl1.DataSource = this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
            this.gridControl1.ForceInitialize();
        }
    }
}
