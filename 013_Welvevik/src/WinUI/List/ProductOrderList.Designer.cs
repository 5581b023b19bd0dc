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

partial class ProductOrderList
{
    /// <summary>
    /// Required designer variable.
    /// </summary>

    private IContainer components = null;
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barButtonItem_ProductOrderPreview = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_ProductOrderMazadKasriPreview = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.barButtonItem_ProductOrderPreview, this.barButtonItem_ProductOrderMazadKasriPreview});
        // beside the grid's print button
        this.ToolBar.LinksPersistInfo.Insert(5, new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ProductOrderPreview));
        this.ToolBar.LinksPersistInfo.Insert(6, new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ProductOrderMazadKasriPreview));
        this.barButtonItem_ProductOrderPreview.Caption = "پیش نمایش طراحی شده سفارش";
        this.barButtonItem_ProductOrderPreview.Name = "barButtonItem_ProductOrderPreview";
        this.barButtonItem_ProductOrderPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductOrderPreview_ItemClick);
        this.barButtonItem_ProductOrderMazadKasriPreview.Caption = "پیش نمایش کاردکس مازاد و کسری";
        this.barButtonItem_ProductOrderMazadKasriPreview.Name = "barButtonItem_ProductOrderMazadKasriPreview";
        this.barButtonItem_ProductOrderMazadKasriPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductOrderMazadKasriPreview_ItemClick);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "ProductOrderList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductOrderList_FormClosed);
        this.Load += new System.EventHandler(this.ProductOrderList_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductOrderList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_ProductOrderPreview;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_ProductOrderMazadKasriPreview;
}
