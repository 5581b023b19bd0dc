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

partial class BranchesList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.barButtonItem_MoveBranchInvoicesIntoNewDatabase = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1.Items.Add(this.barButtonItem_MoveBranchInvoicesIntoNewDatabase);
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveBranchInvoicesIntoNewDatabase)});
        this.barButtonItem_MoveBranchInvoicesIntoNewDatabase.Caption = "انتقال فاکتورهای آفلاین شعبه به بانک اطلاعاتی جدید";
        this.barButtonItem_MoveBranchInvoicesIntoNewDatabase.Name = "barButtonItem_MoveBranchInvoicesIntoNewDatabase";
        this.barButtonItem_MoveBranchInvoicesIntoNewDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveBranchInvoicesIntoNewDatabase_ItemClick);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "BranchesList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BranchesList_FormClosed);
        this.Load += new System.EventHandler(this.BranchesList_Load);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BranchesList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveBranchInvoicesIntoNewDatabase;
}
