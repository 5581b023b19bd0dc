/*
 * Builds the controls of a form that edits rows of TolidFormulaItemGrid_DapperDATA items in
 * gridView1, and defines the in-cell editors for that grid. The product-code cell opens a pop-up
 * search panel. When the user presses Enter with text in the cell, the text is copied into the
 * panel's search box, the panel opens, and a product search runs on a background task. The search
 * runs by code or by "fanni" code, depending on which grid column was focused when the panel
 * opened. The two search routines share a version counter so that only the newest result fills the
 * result grid. Both then hide identifier columns, reapply a saved layout, and hide columns
 * according to the _Kit value and the current user's rights.
 */
namespace Welvevik.WinUI.Forms
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using System.IO;

public partial class TajziyehFormulaForm : MySimpleBasedSizableForm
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
            this.textEdit_BaseUOMName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BaseUOMName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Exist = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Exist = new DevExpress.XtraEditors.LabelControl();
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_TitleText = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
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
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.stiReport_TolidFormulJ = new Stimulsoft.Report.StiReport();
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
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.barManager1.Form = this;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid, this.barStaticItem_TitleText, this.barSubItem1, this.barSubItem_EstelamPrice, this.barButtonItem_EstelamPriceF, this.barButtonItem_EstelamPriceK, this.barButtonItem_DelOneRow, this.barButtonItem_DelAllRow, this.barButtonItem5, this.barButtonItem6, this.barButtonItem_SoftwareSetting, this.barButtonItem_PrintBarcode, this.barButtonItem_ChangeSpecificationOfProduct, this.barButtonItem_DefineInOtherAnbar, this.barButtonItem_Calculator, this.barButtonItem_Kardex, this.barSubItem_ReplaceRow, this.barButtonItem_GotoFirstRow, this.barButtonItem_GotoLastRow, this.barButtonItem_GotoCustomRow, this.barButtonItem_MoveUp, this.barButtonItem_MoveDown, this.barSubItem3, this.barButtonItem21, this.barButtonItem22, this.barButtonItem23, this.barButtonItem24, this.barButtonItem25, this.barButtonItem_PrintBarcodeListi, this.barButtonItem_DelRowComment, this.barButtonItem1, this.barStaticItem_Today, this.barStaticItem_UserName });
            this.bar1.BarName = "bar1";
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] { this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid, this.barStaticItem_TitleText, this.barStaticItem_Today, this.barStaticItem_UserName });
            this.popupMenu1.Manager = this.barManager1;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barManager1.DockControls.Add(this.barDockControlRight);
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
            this.groupControl_Mahsool.Height = 108;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Controls.Add(this.gridControl1);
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
            this.textEdit_BaseUOMName.Name = "textEdit_BaseUOMName";
            this.labelControl_BaseUOMName.Name = "labelControl_BaseUOMName";
            this.textEdit_Exist.Name = "textEdit_Exist";
            this.labelControl_Exist.Name = "labelControl_Exist";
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
            this.panelControl1.Name = "panelControl1";
            this.textEdit_Description.Name = "textEdit_Description";
            this.labelControl_Description.Name = "labelControl_Description";
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlRight.Name = "barDockControlRight";
            this.gridControl1.Name = "gridControl1";
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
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
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.gridControl1.BringToFront();
            this.gridControl_PopupContainerEdit_ProductCode.BringToFront();
            this.panelControl1.BringToFront();
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.lookUpEdit_MainGroup.KeyPress += this.lookUpEdit_MainGroup_KeyPress;
            this.simpleButton_MainGroup.Click += this.simpleButton_MainGroup_Click;
            this.lookUpEdit_SubGroup.KeyPress += this.lookUpEdit_SubGroup_KeyPress;
            this.simpleButton_SubGroup.Click += this.simpleButton_SubGroup_Click;
            this.lookUpEdit_Product.KeyPress += this.lookUpEdit_Product_KeyPress;
            this.simpleButton_Product.Click += this.simpleButton_Product_Click;
            this.simpleButton_Taeed.Click += this.simpleButton_Taeed_Click;
            this.Load += this.TajziyehFormulaForm_Load;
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
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += this.gridView_PopupContainerEdit_ProductCode_DoubleClick;
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += this.gridView_PopupContainerEdit_ProductCode_KeyDown;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += this.gridControl_PopupContainerEdit_ProductCode_KeyDown;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown;
            this.FormClosing += this.TajziyehFormulaForm_FormClosing;
            this.FormClosed += this.TajziyehFormulaForm_FormClosed;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.gridView1.ShownEditor += this.gridView1_ShownEditor;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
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
            this.simpleButton_Anbar.Text = this.simpleButton_MainGroup.Text = this.simpleButton_SubGroup.Text = this.simpleButton_Product.Text = "...";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            InvoiceFormDesign.SharedTexts(this);
            DesignerParts.Flow(this.groupControl_Mahsool);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "TajziyehFormulaForm";
            this.ResumeLayout(false);
        }


        #region Properties

        /// <summary>
        /// Field name of the gridView1 column that was focused when the product pop-up opened. The
        /// Popup handler sets it, and RefreshpopupGridByProductCode reads it to choose the search.
        /// Only "ProductCode" and "ProductFanniCode" lead to a query.
        /// </summary>
        string focusedColumnInpopupContainerControl;
        #endregion

        #region RepositoryItems
        /// <summary>
        /// Rebuilds every in-cell editor of gridControl1 as new instances and attaches them with
        /// their handlers. gridView1 must already have the columns "Few", "AnbarId", "UOMId" and
        /// "Product_AnbarId". The Columns indexer returns null for an unknown field name, so the
        /// ColumnEdit assignment would throw.
        /// </summary>
        void DefinerepositoryItems()
        {
            // Each call creates fresh editor objects, so the collection is emptied first. Without
            // this it would keep the previous set next to the new one.
            gridControl1.RepositoryItems.Clear();
            

            #region GridLookUpEdits

            #region repositoryItemTextEdit_ProductCode
            // This editor is only added to the grid's repository here and is not bound to a column
            // in this method. Its key handlers act only where another part of the form assigns it.
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            // Limits typed input to 50 characters. The fanni-code editor below uses the same
            // limit.
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);
            #endregion


            #region repositoryItemTextEdit_ProductFanniCode
            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);
            #endregion

            #region PopupcontainerControl_ProductCode
            // Cell editor whose drop-down is the hidden popupContainerControl_ProductCode panel,
            // which holds the search boxes, the result grid and the confirm button built in
            // InitializeComponent.
            this.repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            // Standard style lets the user type into the cell. The KeyDown handler reads that
            // typed EditValue when Enter is pressed.
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = popupContainerControl_ProductCode;
            // The KeyDown, Popup and CloseUp handlers together drive the search: KeyDown starts
            // it, and Popup records the focused column.
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += new System.EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);
            #endregion



            #endregion

            

            #region repositoryItemTextEde_Few
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            // While editing, the value is shown as a number with three decimals. For example, 2.5
            // appears as 2.500, using the current culture's separators.
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            // Bound before the editor is added to the repository. Both steps are needed for the
            // column to use it.
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            this.repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);
            #endregion


            #region DropDowns
            #region AnbarName
            this.repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            // The Font is applied only because UseFont is set to true on the next line. The
            // drop-down list gets the same Tahoma 8.25 font separately.
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            // The drop-down widens itself to fit its column contents.
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            // AutoComplete completes the typed text against the lookup column at zero-based index
            // 1, that is, the second column of the list.
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_AnbarName_QueryPopUp);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);
            #endregion
            #region repositoryItemLookUpEdit_UOMName
            // Same setup as the AnbarName editor, bound to "UOMId". In addition, it reacts to
            // EditValueChanged when the user picks a unit.
            this.repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += new CancelEventHandler(this.repositoryItemLookUpEdit_UOMName_QueryPopUp);
            // Raised as soon as the unit changes in the editor, before the row is validated.
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += new EventHandler(this.repositoryItemLookUpEdit_UOMName_EditValueChanged);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);
            #endregion
            #endregion



            #region SetProductGridLookUpEditHeader
            // نام کالاها
            #region repositoryItemGridLookUpEdit_Product_AnbarId
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            // Unlike the other editors here, this one keeps automatic height.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = TextEditStyles.Standard;
            // Text typed into the cell filters the pop-up rows to those whose values start with
            // it.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // The NullText caption is shown in the cell while Product_AnbarId has no value.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";

            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);

            // Display text in the pop-up's own grid view is customised separately from gridView1's
            // CustomColumnDisplayText.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += PopupViewProduct_AnbarId_CustomColumnDisplayText;

            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new EventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            // QueryProcessKey lets the form decide which keys the editor handles itself.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new QueryProcessKeyEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);

            // Sets a taller row height for the product pop-up list only.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);
            #endregion
            #endregion


        }
        #endregion
        #region PopupcontainerControl Events

        /// <summary>
        /// Runs when the product pop-up opens. It records the focused gridView1 column and sets the
        /// search-box label to match it. Any other field clears the label.
        /// </summary>
        void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            // Ignores calls whose sender is not a PopupContainerEdit.
            if (!(sender is PopupContainerEdit))
            {
                return;
            }

            // Stored in a field, because the search started from KeyDown reads it later to pick
            // the query.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }
        /// <summary>
        /// On Enter, starts a pop-up search from the text typed into the product-code cell.
        /// </summary>
        void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            PopupContainerEdit popupContainerEdit = sender as PopupContainerEdit;
            if (popupContainerEdit == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // The search continues only when the focused row has no
                // TolidFormulaItemGrid_DapperDATA object behind it. If such an object exists,
                // Enter does nothing here.
                TolidFormulaItemGrid_DapperDATA currentRow = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;
                if (currentRow != null)
                {
                    return;
                }

                // Convert.ToString turns a null EditValue into an empty string, so a null value
                // and an empty cell both stop at the next check.
                string x = Convert.ToString(popupContainerEdit.EditValue);

                if (x == "")
                {
                    return;
                }

                // The search box shows the same text that is searched.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = x;
                // The pop-up is shown before the search starts. The column field that the search
                // switches on is set by the Popup handler.
                popupContainerEdit.ShowPopup();
                RefreshpopupGridByProductCode(x);
            }
        }

        /// <summary>
        /// Searches products whose names contain part of the given text, passing true as the
        /// method's second argument. Used by RefreshpopupGridByPartialProductName.
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, true);
        }
        /// <summary>
        /// Query by product code. The fanni-code variant below has the same shape and is chosen by
        /// the focused column.
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }
        /// <summary>
        /// Counts pop-up searches. Each refresh takes the next value before awaiting, and drops its
        /// result if the counter has moved on. Both refresh methods share this counter, so a name
        /// search and a code search also supersede each other.
        /// </summary>
        private int refreshpopupGridVersion;
        /// <summary>
        /// This is async void, so callers cannot await it and any exception after the await goes to
        /// the UI thread's handler. If two searches overlap, only the one started last fills the
        /// grid.
        /// </summary>
        async void RefreshpopupGridByProductCode(string myProductCode)
        {

            // A stale call returns before HideLoadingPanel, so the panel stays up until the newest
            // call finishes.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();          
            int version = ++refreshpopupGridVersion;

            #region BackGroundWork
            // If the focused field is neither code column, no query runs and the grid is bound to
            // this empty list.
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> default_ProductCode_DTO = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();    

     
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    // The query runs on a thread-pool thread. The await resumes on the UI thread,
                    // so the grid can be updated afterwards.
                    default_ProductCode_DTO = await Task.Run(()=> GetproductByCode(myProductCode));
                    break;
                case "ProductFanniCode":
                    default_ProductCode_DTO = await Task.Run(()=> GetproductByFanniCode(myProductCode));
                    break;
            }
            #endregion
            // For example, if search A takes 1 and search B takes 2 before A finishes, A finds 1 ≠
            // 2 and returns, and only B's list is shown.
            if (version != refreshpopupGridVersion)
            {
                return;
            }

            gridControl_PopupContainerEdit_ProductCode.DataSource = default_ProductCode_DTO;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns rebuilds all columns from the list's item type. This discards
            // earlier column settings, so every hide below is reapplied on each refresh.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // Identifier columns are hidden. AllowShowHide false keeps users from showing them
            // again, and AllowFilter false takes them out of filtering.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;


            // A saved layout, if present, is restored after the identifier hides and may change
            // column state. The kit and permission hides come next so they apply on top of it.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            #region kit

            // The fanni-code column is hidden whenever _Kit holds no "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {

                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            #endregion

            #region ViewPhiKharid

            // Supervisors skip both permission checks and see purchase price and stock. Other
            // users lose PurchasePrice without ViewPhiKharid and Exist without ViewExist.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                #endregion

                #region ViewExist


                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
                #endregion
            }
        }
        /// <summary>
        /// Same pipeline as RefreshpopupGridByProductCode, but it always searches by partial
        /// product name and so does not depend on the focused column.
        /// </summary>
        async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {

            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // The version is taken after the loading panel is shown, so a newer call of either
            // refresh method makes this one's result stale.
            int version = ++refreshpopupGridVersion;
            #region BackGroundWork
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> default_ProductCode_DTO = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // The name search also runs off the UI thread, and the await brings control back to
            // it.
            default_ProductCode_DTO = await Task.Run(()=> GetproductByPartialProductName(myPartialProductName));

            #endregion
            // A result that another search has overtaken is discarded, exactly as in the code
            // search.
            if (version != refreshpopupGridVersion)
            {
                return;
            }

            gridControl_PopupContainerEdit_ProductCode.DataSource = default_ProductCode_DTO;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;


            // As in the code search, the saved layout is applied before the kit and permission
            // hides. Those hides then take precedence over it.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            #region kit

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {

                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            #endregion

            #region ViewPhiKharid
            // The same supervisor and right checks decide whether PurchasePrice and Exist stay
            // visible.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                #endregion

                #region ViewExist


                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
                #endregion
            }
        }





        #endregion
    }
}
