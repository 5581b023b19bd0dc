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

partial class AnbarGardaniList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.barButtonItem_TaeedAnbarGardani = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_ProductsNotExistInSelectedRows = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_SaveItemsToTextFile = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1.Items.Add(this.barButtonItem_TaeedAnbarGardani);
        this.barManager1.Items.Add(this.barButtonItem_ProductsNotExistInSelectedRows);
        this.barManager1.Items.Add(this.barButtonItem_SaveItemsToTextFile);
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TaeedAnbarGardani),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ProductsNotExistInSelectedRows),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SaveItemsToTextFile)});
        this.barButtonItem_TaeedAnbarGardani.Caption = "تایید انبارگردانی";
        this.barButtonItem_TaeedAnbarGardani.Name = "barButtonItem_TaeedAnbarGardani";
        this.barButtonItem_TaeedAnbarGardani.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TaeedAnbarGardani_ItemClick);
        this.barButtonItem_ProductsNotExistInSelectedRows.Caption = "کالاهایی که در انبارگردانیهای انتخاب شده وجود ندارند";
        this.barButtonItem_ProductsNotExistInSelectedRows.Name = "barButtonItem_ProductsNotExistInSelectedRows";
        this.barButtonItem_ProductsNotExistInSelectedRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductsNotExistInSelectedRows_ItemClick);
        this.barButtonItem_SaveItemsToTextFile.Caption = "ذخیره اقلام انبارگردانی در فایل";
        this.barButtonItem_SaveItemsToTextFile.Name = "barButtonItem_SaveItemsToTextFile";
        this.barButtonItem_SaveItemsToTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveItemsToTextFile_ItemClick);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "AnbarGardaniList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnbarGardaniList_FormClosed);
        this.Load += new System.EventHandler(this.AnbarGardaniList_Load);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnbarGardaniList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_TaeedAnbarGardani;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_ProductsNotExistInSelectedRows;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_SaveItemsToTextFile;
}
