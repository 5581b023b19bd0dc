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

partial class RoomList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem_PazireshPricing, this.barButtonItem_EditPazireshPricing });
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PazireshPricing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditPazireshPricing)});
        this.barButtonItem_PazireshPricing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PazireshPricing_ItemClick);
        this.barButtonItem_EditPazireshPricing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditPazireshPricing_ItemClick);
        this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        // below: the focused room's prices by kind of stay
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "RoomList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RoomList_FormClosed);
        this.Load += new System.EventHandler(this.RoomList_Load);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RoomList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_PazireshPricing = new DevExpress.XtraBars.BarButtonItem { Caption = "قیمت گذاری اتاق بر حسب نوع پذیرش", Name = "barButtonItem_PazireshPricing" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_EditPazireshPricing = new DevExpress.XtraBars.BarButtonItem { Caption = "اصلاح قیمت گذاری اتاق بر حسب نوع پذیرش", Name = "barButtonItem_EditPazireshPricing" };
}
