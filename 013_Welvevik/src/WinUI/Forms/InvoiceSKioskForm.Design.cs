/*
 * Builds the maximized kiosk invoice screen: split containers stack category and header tabs above
 * the product tab, a bottom panel holds the read-only payable total, confirm and exit buttons and
 * the invoice grid, and the form also sets up Stimulsoft reports, timers, alerts and a status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors.Controls;  
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System.Media;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using System.Data.SqlTypes;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Printing;
using System.Net.Http;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Each container's BeginInit and SuspendLayout run before its properties are set, and the
        /// matching EndInit and ResumeLayout run after, so layout is computed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSKioskForm));
            this.xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Sarbarg = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl_TopOfGhabelePardakht = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_GhabelePardakht = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_GhabelPardakht = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Body = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl_InvoiceSKioskUnderSarbarg = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl_ProductMenu = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl_KioskCategory = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Category = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl_Body = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_ProductItem = new DevExpress.XtraTab.XtraTabPage();
            this.imageList_Menu = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.ParsianTimer = new System.Windows.Forms.Timer(this.components);
            this.stiReport_PrintEachRowOfInvoice = new Stimulsoft.Report.StiReport();
            this.printEachRowOfInvoice_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.PrintEachRowOfInvoice_DataSet();
            this.stiReport_PrintForKitchen = new Stimulsoft.Report.StiReport();
            this.stiReport_PrintForBack = new Stimulsoft.Report.StiReport();
            this.stiReport_KitchenJustPrintInvoiceNumber = new Stimulsoft.Report.StiReport();
            this.stiReport_SpeedInvoiceS = new Stimulsoft.Report.StiReport();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.stiReport_ForFishPrinting = new Stimulsoft.Report.StiReport();
            this.timer_PlayMedia = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).BeginInit();
            this.xtraTabControl_Sarbarg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_TopOfGhabelePardakht)).BeginInit();
            this.panelControl_TopOfGhabelePardakht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.panelControl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_InvoiceSKioskUnderSarbarg)).BeginInit();
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).BeginInit();
            this.splitContainerControl_ProductMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_KioskCategory)).BeginInit();
            this.xtraTabControl_KioskCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Body)).BeginInit();
            this.xtraTabControl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printEachRowOfInvoice_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl_Sarbarg
            // 
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Sarbarg.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_Sarbarg.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Sarbarg.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl_Sarbarg.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            this.xtraTabControl_Sarbarg.SelectedTabPage = this.xtraTabPage_Sarbarg;
            this.xtraTabControl_Sarbarg.Size = new System.Drawing.Size(954, 78);
            this.xtraTabControl_Sarbarg.TabIndex = 4;
            this.xtraTabControl_Sarbarg.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Sarbarg});
            // 
            // xtraTabPage_Sarbarg
            // 
            this.xtraTabPage_Sarbarg.AllowTouchScroll = true;
            this.xtraTabPage_Sarbarg.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage_Sarbarg.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPage_Sarbarg.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabPage_Sarbarg.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage_Sarbarg.AutoScroll = true;
            this.xtraTabPage_Sarbarg.Name = "xtraTabPage_Sarbarg";
            this.xtraTabPage_Sarbarg.Size = new System.Drawing.Size(950, 52);
            this.xtraTabPage_Sarbarg.Text = "سربرگها";
            this.xtraTabPage_Sarbarg.Click += new System.EventHandler(this.xtraTabPage_Sarbarg_Click);
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.gridControl1);
            this.panelControl_Bottom.Controls.Add(this.panelControl_TopOfGhabelePardakht);
            this.panelControl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 248);
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new System.Drawing.Size(960, 418);
            this.panelControl_Bottom.TabIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.gridControl1.Location = new System.Drawing.Point(2, 149);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(956, 267);
            this.gridControl1.TabIndex = 26;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowFooterItem = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // panelControl_TopOfGhabelePardakht
            // 
            this.panelControl_TopOfGhabelePardakht.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl_TopOfGhabelePardakht.Appearance.Options.UseBackColor = true;
            this.panelControl_TopOfGhabelePardakht.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.textEdit_GhabelePardakht);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.simpleButton_Exit);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_TopOfGhabelePardakht.Controls.Add(this.labelControl_GhabelPardakht);
            this.panelControl_TopOfGhabelePardakht.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_TopOfGhabelePardakht.Location = new System.Drawing.Point(2, 2);
            this.panelControl_TopOfGhabelePardakht.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl_TopOfGhabelePardakht.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl_TopOfGhabelePardakht.Name = "panelControl_TopOfGhabelePardakht";
            this.panelControl_TopOfGhabelePardakht.Size = new System.Drawing.Size(956, 147);
            this.panelControl_TopOfGhabelePardakht.TabIndex = 0;
            // 
            // textEdit_GhabelePardakht
            // 
            this.textEdit_GhabelePardakht.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_GhabelePardakht.EditValue = "0";
            this.textEdit_GhabelePardakht.Enabled = false;
            this.textEdit_GhabelePardakht.Location = new System.Drawing.Point(4, 3);
            this.textEdit_GhabelePardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GhabelePardakht.Name = "textEdit_GhabelePardakht";
            this.textEdit_GhabelePardakht.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_GhabelePardakht.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_GhabelePardakht.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.BeepOnError = true;
            this.textEdit_GhabelePardakht.Properties.Mask.EditMask = "N0";
            this.textEdit_GhabelePardakht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_GhabelePardakht.Properties.MaxLength = 13;
            this.textEdit_GhabelePardakht.Properties.ReadOnly = true;
            this.textEdit_GhabelePardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GhabelePardakht.Size = new System.Drawing.Size(785, 54);
            this.textEdit_GhabelePardakht.TabIndex = 14;
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Appearance.BackColor = System.Drawing.Color.Red;
            this.simpleButton_Exit.Appearance.Font = new System.Drawing.Font("B Titr", 36F, System.Drawing.FontStyle.Bold);
            this.simpleButton_Exit.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_Exit.Appearance.Options.UseBackColor = true;
            this.simpleButton_Exit.Appearance.Options.UseFont = true;
            this.simpleButton_Exit.Appearance.Options.UseForeColor = true;
            this.simpleButton_Exit.Appearance.Options.UseTextOptions = true;
            this.simpleButton_Exit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton_Exit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.simpleButton_Exit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton_Exit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.ImageOptions.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(4, 63);
            this.simpleButton_Exit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Exit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(169, 84);
            this.simpleButton_Exit.TabIndex = 0;
            this.simpleButton_Exit.Text = "خروج";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Taeed.Appearance.BackColor = System.Drawing.Color.MidnightBlue;
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("B Titr", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Taeed.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton_Taeed.Appearance.Options.UseBackColor = true;
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.Appearance.Options.UseForeColor = true;
            this.simpleButton_Taeed.Appearance.Options.UseTextOptions = true;
            this.simpleButton_Taeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton_Taeed.AutoWidthInLayoutControl = true;
            this.simpleButton_Taeed.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(174, 63);
            this.simpleButton_Taeed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Taeed.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new System.Drawing.Size(775, 84);
            this.simpleButton_Taeed.TabIndex = 1;
            this.simpleButton_Taeed.Text = "تایید و پرداخت";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_GhabelPardakht
            // 
            this.labelControl_GhabelPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_GhabelPardakht.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl_GhabelPardakht.Appearance.Font = new System.Drawing.Font("B Titr", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_GhabelPardakht.Appearance.Options.UseBackColor = true;
            this.labelControl_GhabelPardakht.Appearance.Options.UseFont = true;
            this.labelControl_GhabelPardakht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_GhabelPardakht.Location = new System.Drawing.Point(796, 3);
            this.labelControl_GhabelPardakht.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl_GhabelPardakht.Name = "labelControl_GhabelPardakht";
            this.labelControl_GhabelPardakht.Size = new System.Drawing.Size(157, 54);
            this.labelControl_GhabelPardakht.TabIndex = 0;
            this.labelControl_GhabelPardakht.Text = "قابل پرداخت :";
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl_Body.Appearance.Options.UseBackColor = true;
            this.panelControl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl_Body.Controls.Add(this.splitContainerControl_InvoiceSKioskUnderSarbarg);
            this.panelControl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Body.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Body.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl_Body.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.Size = new System.Drawing.Size(960, 248);
            this.panelControl_Body.TabIndex = 4;
            // 
            // splitContainerControl_InvoiceSKioskUnderSarbarg
            // 
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Horizontal = false;
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Location = new System.Drawing.Point(3, 3);
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Name = "splitContainerControl_InvoiceSKioskUnderSarbarg";
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Panel1.AutoScroll = true;
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Panel1.Controls.Add(this.splitContainerControl_ProductMenu);
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Panel1.Text = "Panel1";
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Panel2.AutoScroll = true;
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Panel2.Controls.Add(this.xtraTabControl_Body);
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Panel2.Text = "Panel2";
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.Size = new System.Drawing.Size(954, 242);
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.SplitterPosition = 159;
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.TabIndex = 15;
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl_InvoiceSKioskUnderSarbarg_SplitterPositionChanged);
            // 
            // splitContainerControl_ProductMenu
            // 
            this.splitContainerControl_ProductMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_ProductMenu.Horizontal = false;
            this.splitContainerControl_ProductMenu.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_ProductMenu.Name = "splitContainerControl_ProductMenu";
            this.splitContainerControl_ProductMenu.Panel1.AutoScroll = true;
            this.splitContainerControl_ProductMenu.Panel1.Controls.Add(this.xtraTabControl_KioskCategory);
            this.splitContainerControl_ProductMenu.Panel1.Text = "Panel1";
            this.splitContainerControl_ProductMenu.Panel2.AutoScroll = true;
            this.splitContainerControl_ProductMenu.Panel2.Controls.Add(this.xtraTabControl_Sarbarg);
            this.splitContainerControl_ProductMenu.Panel2.Text = "Panel2";
            this.splitContainerControl_ProductMenu.Size = new System.Drawing.Size(954, 159);
            this.splitContainerControl_ProductMenu.SplitterPosition = 77;
            this.splitContainerControl_ProductMenu.TabIndex = 5;
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl_ProductMenu_SplitterPositionChanged);
            // 
            // xtraTabControl_KioskCategory
            // 
            this.xtraTabControl_KioskCategory.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraTabControl_KioskCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_KioskCategory.Appearance.Options.UseBackColor = true;
            this.xtraTabControl_KioskCategory.Appearance.Options.UseFont = true;
            this.xtraTabControl_KioskCategory.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_KioskCategory.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_KioskCategory.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_KioskCategory.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_KioskCategory.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_KioskCategory.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.xtraTabControl_KioskCategory.AppearancePage.PageClient.Options.UseBackColor = true;
            this.xtraTabControl_KioskCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_KioskCategory.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_KioskCategory.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl_KioskCategory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl_KioskCategory.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_KioskCategory.Name = "xtraTabControl_KioskCategory";
            this.xtraTabControl_KioskCategory.SelectedTabPage = this.xtraTabPage_Category;
            this.xtraTabControl_KioskCategory.Size = new System.Drawing.Size(954, 77);
            this.xtraTabControl_KioskCategory.TabIndex = 3;
            this.xtraTabControl_KioskCategory.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Category});
            // 
            // xtraTabPage_Category
            // 
            this.xtraTabPage_Category.AllowTouchScroll = true;
            this.xtraTabPage_Category.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabPage_Category.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage_Category.AutoScroll = true;
            this.xtraTabPage_Category.Name = "xtraTabPage_Category";
            this.xtraTabPage_Category.Size = new System.Drawing.Size(950, 51);
            this.xtraTabPage_Category.Text = "دسته بندیها";
            this.xtraTabPage_Category.Click += new System.EventHandler(this.xtraTabPage_Category_Click);
            // 
            // xtraTabControl_Body
            // 
            this.xtraTabControl_Body.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Body.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Body.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Body.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Body.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Body.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_Body.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Body.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl_Body.Name = "xtraTabControl_Body";
            this.xtraTabControl_Body.SelectedTabPage = this.xtraTabPage_ProductItem;
            this.xtraTabControl_Body.Size = new System.Drawing.Size(954, 79);
            this.xtraTabControl_Body.TabIndex = 8;
            this.xtraTabControl_Body.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_ProductItem});
            // 
            // xtraTabPage_ProductItem
            // 
            this.xtraTabPage_ProductItem.AllowTouchScroll = true;
            this.xtraTabPage_ProductItem.Appearance.Header.BackColor = System.Drawing.Color.White;
            this.xtraTabPage_ProductItem.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage_ProductItem.Appearance.Header.Options.UseBackColor = true;
            this.xtraTabPage_ProductItem.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage_ProductItem.Appearance.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtraTabPage_ProductItem.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtraTabPage_ProductItem.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabPage_ProductItem.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage_ProductItem.AutoScroll = true;
            this.xtraTabPage_ProductItem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_ProductItem.Name = "xtraTabPage_ProductItem";
            this.xtraTabPage_ProductItem.Size = new System.Drawing.Size(950, 47);
            this.xtraTabPage_ProductItem.Text = "لیست کالا و خدمات";
            this.xtraTabPage_ProductItem.Click += new System.EventHandler(this.xtraTabPage_ProductItem_Click);
            // 
            // imageList_Menu
            // 
            this.imageList_Menu.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_Menu.ImageSize = new System.Drawing.Size(125, 125);
            this.imageList_Menu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Font,
            this.barButtonItem_RestoreToDefault});
            this.barManager1.MaxItemId = 5;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "نوار وضعیت";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "نوار وضعیت";
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_Font.Id = 0;
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 1;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(960, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 666);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(960, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 666);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(960, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 666);
            // 
            // ParsianTimer
            // 
            this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
            // 
            // stiReport_PrintEachRowOfInvoice
            // 
            this.stiReport_PrintEachRowOfInvoice.CookieContainer = null;
            this.stiReport_PrintEachRowOfInvoice.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_PrintEachRowOfInvoice.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintEachRowOfInvoice.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_PrintEachRowOfInvoice.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_PrintEachRowOfInvoice.ReportAlias = "Report";
            this.stiReport_PrintEachRowOfInvoice.ReportGuid = "c17c2327f1944c98a2fc2a70d62be91e";
            this.stiReport_PrintEachRowOfInvoice.ReportName = "Report";
            this.stiReport_PrintEachRowOfInvoice.ReportSource = resources.GetString("stiReport_PrintEachRowOfInvoice.ReportSource");
            this.stiReport_PrintEachRowOfInvoice.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_PrintEachRowOfInvoice.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_PrintEachRowOfInvoice.StoreImagesInResources = true;
            this.stiReport_PrintEachRowOfInvoice.UseProgressInThread = false;
            // 
            // printEachRowOfInvoice_DataSet1
            // 
            this.printEachRowOfInvoice_DataSet1.DataSetName = "جدول اطلاعات فیش به تعداد اقلام فاکتور";
            this.printEachRowOfInvoice_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReport_PrintForKitchen
            // 
            this.stiReport_PrintForKitchen.CookieContainer = null;
            this.stiReport_PrintForKitchen.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_PrintForKitchen.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintForKitchen.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_PrintForKitchen.ReportAlias = "Report";
            this.stiReport_PrintForKitchen.ReportGuid = "38baa2d9cbaa4c60a8744faa73281f02";
            this.stiReport_PrintForKitchen.ReportName = "Report";
            this.stiReport_PrintForKitchen.ReportSource = resources.GetString("stiReport_PrintForKitchen.ReportSource");
            this.stiReport_PrintForKitchen.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_PrintForKitchen.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_PrintForKitchen.StoreImagesInResources = true;
            this.stiReport_PrintForKitchen.UseProgressInThread = false;
            // 
            // stiReport_PrintForBack
            // 
            this.stiReport_PrintForBack.CookieContainer = null;
            this.stiReport_PrintForBack.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_PrintForBack.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintForBack.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_PrintForBack.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_PrintForBack.ReportAlias = "Report";
            this.stiReport_PrintForBack.ReportGuid = "3b29c32933634c1e9faa2da9a7c5ad39";
            this.stiReport_PrintForBack.ReportName = "Report";
            this.stiReport_PrintForBack.ReportSource = resources.GetString("stiReport_PrintForBack.ReportSource");
            this.stiReport_PrintForBack.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_PrintForBack.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_PrintForBack.StoreImagesInResources = true;
            this.stiReport_PrintForBack.UseProgressInThread = false;
            // 
            // stiReport_KitchenJustPrintInvoiceNumber
            // 
            this.stiReport_KitchenJustPrintInvoiceNumber.CookieContainer = null;
            this.stiReport_KitchenJustPrintInvoiceNumber.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KitchenJustPrintInvoiceNumber.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_KitchenJustPrintInvoiceNumber.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_KitchenJustPrintInvoiceNumber.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportAlias = "Report";
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportGuid = "b24355fd99d94fc1b40b66273a5eb714";
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportName = "Report";
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportSource = resources.GetString("stiReport_KitchenJustPrintInvoiceNumber.ReportSource");
            this.stiReport_KitchenJustPrintInvoiceNumber.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KitchenJustPrintInvoiceNumber.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KitchenJustPrintInvoiceNumber.StoreImagesInResources = true;
            this.stiReport_KitchenJustPrintInvoiceNumber.UseProgressInThread = false;
            // 
            // stiReport_SpeedInvoiceS
            // 
            this.stiReport_SpeedInvoiceS.CookieContainer = null;
            this.stiReport_SpeedInvoiceS.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_SpeedInvoiceS.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_SpeedInvoiceS.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_SpeedInvoiceS.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_SpeedInvoiceS.ReportAlias = "Report";
            this.stiReport_SpeedInvoiceS.ReportGuid = "5e98c48ca2404805991b1ac0818b379b";
            this.stiReport_SpeedInvoiceS.ReportName = "Report";
            this.stiReport_SpeedInvoiceS.ReportSource = resources.GetString("stiReport_SpeedInvoiceS.ReportSource");
            this.stiReport_SpeedInvoiceS.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_SpeedInvoiceS.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_SpeedInvoiceS.StoreImagesInResources = true;
            this.stiReport_SpeedInvoiceS.UseProgressInThread = false;
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveVertical;
            this.alertControl_Message.ShowPinButton = false;
            // 
            // stiReport_ForFishPrinting
            // 
            this.stiReport_ForFishPrinting.CookieContainer = null;
            this.stiReport_ForFishPrinting.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ForFishPrinting.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_ForFishPrinting.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_ForFishPrinting.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_ForFishPrinting.ReportAlias = "Report";
            this.stiReport_ForFishPrinting.ReportGuid = "2c53230d711249059c5f35ecffbaa61a";
            this.stiReport_ForFishPrinting.ReportName = "Report";
            this.stiReport_ForFishPrinting.ReportSource = resources.GetString("stiReport_ForFishPrinting.ReportSource");
            this.stiReport_ForFishPrinting.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ForFishPrinting.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ForFishPrinting.StoreImagesInResources = true;
            this.stiReport_ForFishPrinting.UseProgressInThread = false;
            // 
            // timer_PlayMedia
            // 
            this.timer_PlayMedia.Interval = 120000;
            this.timer_PlayMedia.Tick += new System.EventHandler(this.timer_PlayMedia_Tick);
            // 
            // InvoiceSKioskForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 709);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl_Body);
            this.Controls.Add(this.panelControl_Bottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "InvoiceSKioskForm";
            this.Text = "InvoiceSKioskForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceSKioskForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceSKioskForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceSKioskForm_Load);
            this.Click += new System.EventHandler(this.InvoiceSKioskForm_Click);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
            this.xtraTabControl_Sarbarg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_TopOfGhabelePardakht)).EndInit();
            this.panelControl_TopOfGhabelePardakht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.panelControl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_InvoiceSKioskUnderSarbarg)).EndInit();
            this.splitContainerControl_InvoiceSKioskUnderSarbarg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
            this.splitContainerControl_ProductMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_KioskCategory)).EndInit();
            this.xtraTabControl_KioskCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Body)).EndInit();
            this.xtraTabControl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printEachRowOfInvoice_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
