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

partial class CustomersList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_BedBesAvvaledoreh, this.barButtonItem_ChangeHesabdariCode, this.barButtonItem_GardeshAnbar, this.barButtonItem_VisitorMasirInWeek,
            this.barButtonItem_Personeli, this.barButtonItem_CustomerReport, this.barButtonItem_SelectedCustomerReport, this.barButtonItem_AddressPrint, this.barButtonItem_SumLandevani});
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_BedBesAvvaledoreh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeHesabdariCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GardeshAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_VisitorMasirInWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Personeli)});
        // the parties' prints beside the grid's preview (the toolbar's fifth link)
        this.ToolBar.LinksPersistInfo.InsertRange(5, new[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CustomerReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectedCustomerReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AddressPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SumLandevani)});
        this.barButtonItem_BedBesAvvaledoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_BedBesAvvaledoreh_ItemClick);
        this.barButtonItem_ChangeHesabdariCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeHesabdariCode_ItemClick);
        this.barButtonItem_GardeshAnbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GardeshAnbar_ItemClick);
        this.barButtonItem_VisitorMasirInWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_VisitorMasirInWeek_ItemClick);
        this.barButtonItem_Personeli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Personeli_ItemClick);
        this.barButtonItem_CustomerReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CustomerReport_ItemClick);
        this.barButtonItem_SelectedCustomerReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectedCustomerReport_ItemClick);
        this.barButtonItem_AddressPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AddressPrint_ItemClick);
        this.barButtonItem_SumLandevani.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SumLandevani_ItemClick);
        this.gridView1.OptionsSelection.MultiSelect = true;
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "CustomersList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomersList_FormClosed);
        this.Load += new System.EventHandler(this.CustomersList_Load);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomersList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_BedBesAvvaledoreh = new DevExpress.XtraBars.BarButtonItem { Caption = "تراز نسیه اول دوره", Name = "barButtonItem_BedBesAvvaledoreh" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeHesabdariCode = new DevExpress.XtraBars.BarButtonItem { Caption = "تبدیل کد حسابداری طرف حساب", Name = "barButtonItem_ChangeHesabdariCode" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshAnbar = new DevExpress.XtraBars.BarButtonItem { Caption = "گزارش گردش انبار طرف حساب", Name = "barButtonItem_GardeshAnbar" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_VisitorMasirInWeek = new DevExpress.XtraBars.BarButtonItem { Caption = "مشتریان هفتگی تبلت ویزیتور", Name = "barButtonItem_VisitorMasirInWeek" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_Personeli = new DevExpress.XtraBars.BarButtonItem { Caption = "ثبت مشخصات پرسنلی کارمند", Name = "barButtonItem_Personeli" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_CustomerReport = new DevExpress.XtraBars.BarButtonItem { Caption = "گزارش طرف حساب", Name = "barButtonItem_CustomerReport" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectedCustomerReport = new DevExpress.XtraBars.BarButtonItem { Caption = "گزارش طرف حسابهای انتخاب شده", Name = "barButtonItem_SelectedCustomerReport" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_AddressPrint = new DevExpress.XtraBars.BarButtonItem { Caption = "چاپ آدرس روی پاکت", Name = "barButtonItem_AddressPrint" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_SumLandevani = new DevExpress.XtraBars.BarButtonItem { Caption = "جمع دریافتی از واسطه", Name = "barButtonItem_SumLandevani" };
}
