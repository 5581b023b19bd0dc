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

partial class EdariReportList
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem_ErjaToKarmand, this.barButtonItem_EditErjaToKarmand, this.barButtonItem_ErjaPasokh, this.barButtonItem_EditErjaPasokh });
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ErjaToKarmand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditErjaToKarmand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ErjaPasokh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditErjaPasokh)});
        this.barButtonItem_ErjaToKarmand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ErjaToKarmand_ItemClick);
        this.barButtonItem_EditErjaToKarmand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditErjaToKarmand_ItemClick);
        this.barButtonItem_ErjaPasokh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ErjaPasokh_ItemClick);
        this.barButtonItem_EditErjaPasokh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditErjaPasokh_ItemClick);
        this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        // below: the referrals of the focused office form
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        this.Name = "EdariReportList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportList_FormClosed);
        this.Load += new System.EventHandler(this.EdariReportList_Load);
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EdariReportList_KeyDown);
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_ErjaToKarmand = new DevExpress.XtraBars.BarButtonItem { Caption = "ارجاع فرم اداری به کارمند", Name = "barButtonItem_ErjaToKarmand" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_EditErjaToKarmand = new DevExpress.XtraBars.BarButtonItem { Caption = "اصلاح ارجاع فرم اداری به کارمند", Name = "barButtonItem_EditErjaToKarmand" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_ErjaPasokh = new DevExpress.XtraBars.BarButtonItem { Caption = "پاسخ به ارجاع", Name = "barButtonItem_ErjaPasokh" };
    private DevExpress.XtraBars.BarButtonItem barButtonItem_EditErjaPasokh = new DevExpress.XtraBars.BarButtonItem { Caption = "اصلاح آخرین پاسخ ارجاع", Name = "barButtonItem_EditErjaPasokh" };
}
