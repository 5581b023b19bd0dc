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

partial class HavalehAnbarList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barButtonItem_HavalehPreview = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1.Items.Add(this.barButtonItem_HavalehPreview);
        // beside the grid's print button
        this.ToolBar.LinksPersistInfo.Insert(5, new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_HavalehPreview));
        this.barButtonItem_HavalehPreview.Caption = "پیش نمایش طراحی شده حواله (های) بین انبارها";
        this.barButtonItem_HavalehPreview.Name = "barButtonItem_HavalehPreview";
        this.barButtonItem_HavalehPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_HavalehPreview_ItemClick);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "HavalehAnbarList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HavalehAnbarList_FormClosed);
        this.Load += new System.EventHandler(this.HavalehAnbarList_Load);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HavalehAnbarList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_HavalehPreview;
}
