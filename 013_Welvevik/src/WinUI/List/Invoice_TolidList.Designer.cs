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

partial class Invoice_TolidList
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
        this.barButtonItem_Invoice_TolidPreview = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1.Items.Add(this.barButtonItem_Invoice_TolidPreview);
        // beside the grid's print button
        this.ToolBar.LinksPersistInfo.Insert(5, new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Invoice_TolidPreview));
        this.barButtonItem_Invoice_TolidPreview.Caption = "پیش نمایش طراحی شده";
        this.barButtonItem_Invoice_TolidPreview.Name = "barButtonItem_Invoice_TolidPreview";
        this.barButtonItem_Invoice_TolidPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Invoice_TolidPreview_ItemClick);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "Invoice_TolidList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Invoice_TolidList_FormClosed);
        this.Load += new System.EventHandler(this.Invoice_TolidList_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Invoice_TolidList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_Invoice_TolidPreview;
}
