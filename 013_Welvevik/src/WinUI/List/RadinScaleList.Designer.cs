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

partial class RadinScaleList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.barButtonItem_ProductUpdateForRadin = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1.Items.Add(this.barButtonItem_ProductUpdateForRadin);
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ProductUpdateForRadin)});
        this.barButtonItem_ProductUpdateForRadin.Caption = "اصلاح کالاها در ترازوی رادین";
        this.barButtonItem_ProductUpdateForRadin.Name = "barButtonItem_ProductUpdateForRadin";
        this.barButtonItem_ProductUpdateForRadin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductUpdateForRadin_ItemClick);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "RadinScaleList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RadinScaleList_FormClosed);
        this.Load += new System.EventHandler(this.RadinScaleList_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadinScaleList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_ProductUpdateForRadin;
}
