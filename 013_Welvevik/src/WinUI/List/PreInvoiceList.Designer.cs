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

partial class PreInvoiceList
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

        System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(PreInvoiceList));

        ((ISupportInitialize)(barManager1)).BeginInit();

        ((ISupportInitialize)(panelControl_Bottom)).BeginInit();

        panelControl_Bottom.SuspendLayout();

        ((ISupportInitialize)(dockManager1)).BeginInit();

        ((ISupportInitialize)(gridControl1)).BeginInit();

        ((ISupportInitialize)(gridView1)).BeginInit();

        ((ISupportInitialize)(splitContainerControl1)).BeginInit();

        splitContainerControl1.SuspendLayout();

        ((ISupportInitialize)(gridControl_Down)).BeginInit();

        ((ISupportInitialize)(gridView_Down)).BeginInit();

        SuspendLayout();

        // 
        // ToolBar
        // 
        this.ToolBar.BarAppearance.Disabled.Options.UseFont = true;
        this.ToolBar.BarAppearance.Hovered.Options.UseFont = true;
        this.ToolBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ToolBar.BarAppearance.Normal.Options.UseFont = true;
        this.ToolBar.BarAppearance.Pressed.Options.UseFont = true;
        this.ToolBar.OptionsBar.AllowRename = true;
        this.ToolBar.OptionsBar.DisableClose = true;
        this.ToolBar.OptionsBar.DisableCustomization = true;
        // 
        // barSubItem_New
        // 
        this.barSubItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_New.ImageOptions.Image")));
        this.barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
        this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // barButtonItem_New
        // 
        this.barButtonItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_New.ImageOptions.Image")));
        this.barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
        // 
        // barButtonItem_Edit
        // 
        this.barButtonItem_Edit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Edit.ImageOptions.Image")));
        this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
        // 
        // barButtonItem_Delete
        // 
        this.barButtonItem_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Delete.ImageOptions.Image")));
        this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
        // 
        // barButtonItem_PreviewGrid
        // 
        this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
        this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
        // 
        // barSubItem_Sayer
        // 
        this.barSubItem_Sayer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_Sayer.ImageOptions.Image")));
        this.barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // panelControl_Bottom
        // 
        this.panelControl_Bottom.Location = new System.Drawing.Point(0, 354);
        this.panelControl_Bottom.Size = new System.Drawing.Size(800, 53);
        // 
        // simpleButton_Enseraf
        // 
        this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
        this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
        // 
        // simpleButton_Taeed
        // 
        this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton_Taeed.Appearance.Options.UseFont = true;
        this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
        // 
        // StatusBar
        // 
        this.StatusBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.StatusBar.BarAppearance.Normal.Options.UseFont = true;
        this.StatusBar.OptionsBar.AllowQuickCustomization = false;
        this.StatusBar.OptionsBar.AllowRename = true;
        this.StatusBar.OptionsBar.DisableClose = true;
        this.StatusBar.OptionsBar.DisableCustomization = true;
        this.StatusBar.OptionsBar.DrawDragBorder = false;
        this.StatusBar.OptionsBar.DrawSizeGrip = true;
        this.StatusBar.OptionsBar.UseWholeRow = true;
        // 
        // barStaticItem_UserName
        // 
        this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
        this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
        // 
        // barStaticItem_Today
        // 
        this.barStaticItem_Today.Caption = "امروز : سه شنبه  1403/03/29";
        this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
        this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
        // 
        // barStaticItem_FormCaption
        // 
        this.barStaticItem_FormCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image")));
        this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
        // 
        // barButtonItem_Filter
        // 
        this.barButtonItem_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.Image")));
        this.barButtonItem_Filter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage")));
        // 
        // barCheckItem_AutoFilterRow
        // 
        this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
        this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
        // 
        // barCheckItem_GroupPanel
        // 
        this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
        this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
        // 
        // barCheckItem_FindPanel
        // 
        this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
        this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
        // 
        // barButtonItem_RestoreToDefault
        // 
        this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
        this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        // 
        // MainMenu
        // 
        this.MainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.MainMenu.BarAppearance.Normal.Options.UseFont = true;
        this.MainMenu.OptionsBar.DisableClose = true;
        this.MainMenu.OptionsBar.DisableCustomization = true;
        // 
        // barButtonItem_ExportToPDF
        // 
        this.barButtonItem_ExportToPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image")));
        this.barButtonItem_ExportToPDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage")));
        // 
        // gridControl1
        // 
        this.gridControl1.Size = new System.Drawing.Size(792, 299);
        // 
        // gridView1
        // 
        this.gridView1.OptionsBehavior.Editable = false;
        this.gridView1.OptionsBehavior.ReadOnly = true;
        this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
        this.gridView1.OptionsLayout.StoreAppearance = true;
        this.gridView1.OptionsLayout.StoreFormatRules = true;
        this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
        this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
        this.gridView1.OptionsPrint.ExpandAllDetails = true;
        this.gridView1.OptionsPrint.PrintDetails = true;
        this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
        this.gridView1.OptionsView.RowAutoHeight = true;
        this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
        this.gridView1.OptionsView.ShowFooter = true;
        this.gridView1.OptionsView.ShowGroupedColumns = true;
        this.gridView1.OptionsView.ShowGroupPanel = false;
        this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
        // 
        // barCheckItem_GridStyle
        // 
        this.barCheckItem_GridStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
        // 
        // splitContainerControl1
        // 
        this.splitContainerControl1.Location = new System.Drawing.Point(0, 47);
        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        this.splitContainerControl1.Size = new System.Drawing.Size(800, 307);
        // 
        // gridControl_Down
        // 
        this.gridControl_Down.Size = new System.Drawing.Size(0, 0);
        // 
        // gridView_Down
        // 
        this.gridView_Down.OptionsBehavior.Editable = false;
        this.gridView_Down.OptionsBehavior.ReadOnly = true;
        this.gridView_Down.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
        this.gridView_Down.OptionsLayout.StoreAppearance = true;
        this.gridView_Down.OptionsLayout.StoreFormatRules = true;
        this.gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
        this.gridView_Down.OptionsMenu.ShowGroupSummaryEditorItem = true;
        this.gridView_Down.OptionsPrint.PrintDetails = true;
        this.gridView_Down.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
        this.gridView_Down.OptionsView.ShowChildrenInGroupPanel = true;
        this.gridView_Down.OptionsView.ShowFooter = true;
        this.gridView_Down.OptionsView.ShowGroupPanel = false;
        this.gridView_Down.OptionsView.ShowViewCaption = true;
        // 
        // barButtonItem_Font
        // 
        this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
        // 
        // barButtonItem_SaveLayout
        // 
        this.barButtonItem_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        // 
        // PreInvoiceList
        // 
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Name = "PreInvoiceList";
        this.Text = "PreInvoiceList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PreInvoiceList_FormClosed);
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        this.Load += new System.EventHandler(this.PreInvoiceList_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreInvoiceList_KeyDown);
        ((ISupportInitialize)(barManager1)).EndInit();
        ((ISupportInitialize)(panelControl_Bottom)).EndInit();
        panelControl_Bottom.ResumeLayout(false);
        ((ISupportInitialize)(dockManager1)).EndInit();
        ((ISupportInitialize)(gridControl1)).EndInit();
        ((ISupportInitialize)(gridView1)).EndInit();
        ((ISupportInitialize)(splitContainerControl1)).EndInit();
        splitContainerControl1.ResumeLayout(false);
        ((ISupportInitialize)(gridControl_Down)).EndInit();
        ((ISupportInitialize)(gridView_Down)).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion
}
