using System.ComponentModel;

using System.Drawing;

using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using System;
using Welvevik.WinUI.Forms;
using DevExpress.XtraPdfViewer;

using DevExpress.XtraEditors.Repository;


using Stimulsoft.Report;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.List;

partial class ProductsList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.barButtonItem_EditAvePurchasePrice = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_ChangeExistByKardex = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_EditProductForSubServer = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_AvvaledorehFewEdit = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_MainSubGroupChanging = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_GroupDefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_FewBoxKardex = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_ProductPreview = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_SelectedProductPreview = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.barButtonItem_EditAvePurchasePrice, this.barButtonItem_ChangeExistByKardex, this.barButtonItem_EditProductForSubServer, this.barButtonItem_AvvaledorehFewEdit, this.barButtonItem_MainSubGroupChanging, this.barButtonItem_GroupDefineInOtherAnbar, this.barButtonItem_FewBoxKardex, this.barButtonItem_ProductPreview, this.barButtonItem_SelectedProductPreview});
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditAvePurchasePrice),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeExistByKardex),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditProductForSubServer),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AvvaledorehFewEdit),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MainSubGroupChanging),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GroupDefineInOtherAnbar)});
        // the previews beside the grid's print button
        this.ToolBar.LinksPersistInfo.Insert(5, new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewBoxKardex));
        this.ToolBar.LinksPersistInfo.Insert(6, new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ProductPreview));
        this.ToolBar.LinksPersistInfo.Insert(7, new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectedProductPreview));
        this.barButtonItem_EditAvePurchasePrice.Caption = "اصلاح قیمت میانگین خرید";
        this.barButtonItem_EditAvePurchasePrice.Name = "barButtonItem_EditAvePurchasePrice";
        this.barButtonItem_EditAvePurchasePrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditAvePurchasePrice_ItemClick);
        this.barButtonItem_ChangeExistByKardex.Caption = "اصلاح موجودی کالا بر اساس کاردکس";
        this.barButtonItem_ChangeExistByKardex.Name = "barButtonItem_ChangeExistByKardex";
        this.barButtonItem_ChangeExistByKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeExistByKardex_ItemClick);
        this.barButtonItem_EditProductForSubServer.Caption = "تغییر قیمت فروش کالا در شعبه";
        this.barButtonItem_EditProductForSubServer.Name = "barButtonItem_EditProductForSubServer";
        this.barButtonItem_EditProductForSubServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditProductForSubServer_ItemClick);
        this.barButtonItem_AvvaledorehFewEdit.Caption = "اصلاح فی و موجودی اول دوره کالا";
        this.barButtonItem_AvvaledorehFewEdit.Name = "barButtonItem_AvvaledorehFewEdit";
        this.barButtonItem_AvvaledorehFewEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AvvaledorehFewEdit_ItemClick);
        this.barButtonItem_MainSubGroupChanging.Caption = "تغییر گروه اصلی و فرعی کالا";
        this.barButtonItem_MainSubGroupChanging.Name = "barButtonItem_MainSubGroupChanging";
        this.barButtonItem_MainSubGroupChanging.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MainSubGroupChanging_ItemClick);
        this.barButtonItem_GroupDefineInOtherAnbar.Caption = "معرفی گروهی کالاها در سایر انبارها";
        this.barButtonItem_GroupDefineInOtherAnbar.Name = "barButtonItem_GroupDefineInOtherAnbar";
        this.barButtonItem_GroupDefineInOtherAnbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GroupDefineInOtherAnbar_ItemClick);
        this.barButtonItem_FewBoxKardex.Caption = "کاردکس تعدادی و کارتنی کالا";
        this.barButtonItem_FewBoxKardex.Name = "barButtonItem_FewBoxKardex";
        this.barButtonItem_FewBoxKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FewBoxKardex_ItemClick);
        this.barButtonItem_ProductPreview.Caption = "پیش نمایش طراحی شده کالاها";
        this.barButtonItem_ProductPreview.Name = "barButtonItem_ProductPreview";
        this.barButtonItem_ProductPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductPreview_ItemClick);
        this.barButtonItem_SelectedProductPreview.Caption = "پیش نمایش طراحی شده کالاهای انتخاب شده";
        this.barButtonItem_SelectedProductPreview.Name = "barButtonItem_SelectedProductPreview";
        this.barButtonItem_SelectedProductPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectedProductPreview_ItemClick);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.gridView1.OptionsSelection.MultiSelect = true;
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "ProductsList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductsList_FormClosed);
        this.Load += new System.EventHandler(this.ProductsList_Load);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductsList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_EditAvePurchasePrice;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeExistByKardex;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_EditProductForSubServer;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_AvvaledorehFewEdit;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_MainSubGroupChanging;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_GroupDefineInOtherAnbar;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_FewBoxKardex;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_ProductPreview;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectedProductPreview;
}
