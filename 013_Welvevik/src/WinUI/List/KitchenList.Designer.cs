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

partial class KitchenList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.barButtonItem_ProductToKitchenForRePrinting = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_KitchenPrintDesign = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_KitchenEditedPrintDesign = new DevExpress.XtraBars.BarButtonItem();
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.barButtonItem_ProductToKitchenForRePrinting, this.barButtonItem_KitchenPrintDesign, this.barButtonItem_KitchenEditedPrintDesign});
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ProductToKitchenForRePrinting),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_KitchenPrintDesign),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_KitchenEditedPrintDesign)});
        this.barButtonItem_ProductToKitchenForRePrinting.Caption = "اختصاص کالا به آشپزخانه جهت چاپ مجدد";
        this.barButtonItem_ProductToKitchenForRePrinting.Name = "barButtonItem_ProductToKitchenForRePrinting";
        this.barButtonItem_ProductToKitchenForRePrinting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductToKitchenForRePrinting_ItemClick);
        this.barButtonItem_KitchenPrintDesign.Caption = "طراحی چاپ آشپزخانه";
        this.barButtonItem_KitchenPrintDesign.Name = "barButtonItem_KitchenPrintDesign";
        this.barButtonItem_KitchenPrintDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_KitchenPrintDesign_ItemClick);
        this.barButtonItem_KitchenEditedPrintDesign.Caption = "طراحی چاپ اقلام ویرایش شده آشپزخانه";
        this.barButtonItem_KitchenEditedPrintDesign.Name = "barButtonItem_KitchenEditedPrintDesign";
        this.barButtonItem_KitchenEditedPrintDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_KitchenEditedPrintDesign_ItemClick);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "KitchenList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KitchenList_FormClosed);
        this.Load += new System.EventHandler(this.KitchenList_Load);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KitchenList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_ProductToKitchenForRePrinting;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_KitchenPrintDesign;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_KitchenEditedPrintDesign;
}
