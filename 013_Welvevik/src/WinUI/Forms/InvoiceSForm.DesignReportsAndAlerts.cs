/*
 * Sets up the invoice form's caller-line buttons, the main popup menu, tooltip fonts, three
 * timers, two alert popups and six Stimulsoft reports, each with the data set it prints from, and
 * then finishes the form's own layout. Each report gets the same engine settings, a list of
 * assemblies its C# script compiles against, a template string read from the form's resources, and
 * one data source that wraps a data set under a fixed name. Button, timer and form lifecycle
 * handlers are attached here, so they can only fire once this method has returned. The method ends
 * by calling EndInit on each ISupportInitialize component and resuming layout on the panels and
 * the form. Property changes made after it are therefore no longer batched into that final layout
 * pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json.Linq;
using RestSharp;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceSForm
	{
		/// <summary>
		/// Runs one long sequence of property assignments on fields it never null-checks, so every
		/// control, data set, report and data source it names must already be constructed, or the
		/// first missing one throws a NullReferenceException. The order matters only near the end:
		/// EndInit calls come before the matching ResumeLayout calls, and the form's own
		/// ResumeLayout and PerformLayout come last.
		/// </summary>
		private void InitializeReportsAndAlerts()
		{
			// Reads resources embedded for InvoiceSForm. It is used here only to fetch the report
			// template strings by key. If a key is absent, GetString returns null and that report
			// is left with no template.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSForm));
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line5)).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line5)).LookAndFeel.UseDefaultLookAndFeel = false;
			// Name should stay equal to the field name, because string lookups on the Controls
			// collection and resource keys go by this value.
			this.simpleButton_Line5.Name = "simpleButton_Line5";
			// All five line buttons share this 34 by 49 size. L1 to L4 sit on y = 5 at x = 12, 52,
			// 93 and 134, roughly 41 pixels apart, so each button leaves a gap of about 6 to 7
			// pixels (for example L1 ends at 12 + 34 = 46 and L2 starts at 52).
			this.simpleButton_Line5.Size = new System.Drawing.Size(34, 49);
			this.simpleButton_Line5.TabIndex = 47;
			this.simpleButton_Line5.Text = "L5";
			// Each line button is wired to its own Click handler. Because this uses +=, running
			// the method a second time would attach the handler again, and one click would then
			// call it twice.
			this.simpleButton_Line5.Click += new System.EventHandler(this.simpleButton_Line5_Click);
			((DevExpress.XtraEditors.BaseStyleControl)(this.simpleButton_Line4)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraEditors.BaseStyleControl)(this.simpleButton_Line4)).Appearance.Options.UseFont = true;
			// Location and size are set directly on the button, so the button keeps this fixed
			// position inside its parent panel.
			this.simpleButton_Line4.Location = new System.Drawing.Point(134, 5);
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line4)).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line4)).LookAndFeel.UseDefaultLookAndFeel = false;
			this.simpleButton_Line4.Name = "simpleButton_Line4";
			this.simpleButton_Line4.Size = new System.Drawing.Size(34, 49);
			this.simpleButton_Line4.TabIndex = 46;
			this.simpleButton_Line4.Text = "L4";
			this.simpleButton_Line4.Click += new System.EventHandler(this.simpleButton_Line4_Click);
			((DevExpress.XtraEditors.BaseStyleControl)(this.simpleButton_Line3)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraEditors.BaseStyleControl)(this.simpleButton_Line3)).Appearance.Options.UseFont = true;
			this.simpleButton_Line3.Location = new System.Drawing.Point(93, 5);
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line3)).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line3)).LookAndFeel.UseDefaultLookAndFeel = false;
			this.simpleButton_Line3.Name = "simpleButton_Line3";
			this.simpleButton_Line3.Size = new System.Drawing.Size(34, 49);
			this.simpleButton_Line3.TabIndex = 45;
			this.simpleButton_Line3.Text = "L3";
			this.simpleButton_Line3.Click += new System.EventHandler(this.simpleButton_Line3_Click);
			((DevExpress.XtraEditors.BaseStyleControl)(this.simpleButton_Line2)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraEditors.BaseStyleControl)(this.simpleButton_Line2)).Appearance.Options.UseFont = true;
			this.simpleButton_Line2.Location = new System.Drawing.Point(52, 5);
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line2)).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line2)).LookAndFeel.UseDefaultLookAndFeel = false;
			this.simpleButton_Line2.Name = "simpleButton_Line2";
			this.simpleButton_Line2.Size = new System.Drawing.Size(34, 49);
			this.simpleButton_Line2.TabIndex = 44;
			this.simpleButton_Line2.Text = "L2";
			this.simpleButton_Line2.Click += new System.EventHandler(this.simpleButton_Line2_Click);
			// Starts at x = 346 and spans 448 pixels, so its right edge is at x = 794. It is made
			// read-only in the Properties block below, so it displays a value that code sets and
			// the user cannot type into it.
			this.textEdit_CustomerCallerId.Location = new System.Drawing.Point(346, 4);
			this.textEdit_CustomerCallerId.Name = "textEdit_CustomerCallerId";
			((DevExpress.XtraEditors.BaseEdit)(this.textEdit_CustomerCallerId)).Parmida_ActivePlusMultiKeys = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEdit_CustomerCallerId.Properties)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEdit_CustomerCallerId.Properties)).Appearance.Options.UseFont = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEdit_CustomerCallerId.Properties)).ReadOnly = true;
			this.textEdit_CustomerCallerId.Size = new System.Drawing.Size(448, 20);
			this.textEdit_CustomerCallerId.TabIndex = 43;
			((DevExpress.XtraEditors.BaseStyleControl)(this.simpleButton_Line1)).Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraEditors.BaseStyleControl)(this.simpleButton_Line1)).Appearance.Options.UseFont = true;
			this.simpleButton_Line1.Location = new System.Drawing.Point(12, 5);
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line1)).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			((DevExpress.XtraEditors.BaseControl)(this.simpleButton_Line1)).LookAndFeel.UseDefaultLookAndFeel = false;
			this.simpleButton_Line1.Name = "simpleButton_Line1";
			this.simpleButton_Line1.Size = new System.Drawing.Size(34, 49);
			this.simpleButton_Line1.TabIndex = 43;
			this.simpleButton_Line1.Text = "L1";
			// The order of the LinkPersistInfo entries above is the order in which the items
			// appear in popupMenu1.
			this.simpleButton_Line1.Click += new System.EventHandler(this.simpleButton_Line1_Click);
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenu1)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_RestoreFrom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstalamFromBranch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RefreshProducts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromProductList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelRowComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ColumnValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductListFromExcellFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetInvoiceItemFromProductOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromInvoiceTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Sabegheh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_OpenCashDrawer)});
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenu1)).Manager = this.barManager1;
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenu1)).Name = "popupMenu1";
			// Fonts on DevExpress appearances take effect only when the matching Options.UseFont
			// is true. That is why each Font assignment here is followed by UseFont = true.
			this.toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolTipController_MenuButtons.Appearance.Options.UseFont = true;
			this.toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
			// This method attaches Tick handlers to timer_CallerId, ParsianTimer and
			// timer_ComScale but enables none of them. Ticks start only once other code turns the
			// timer on.
			this.timer_CallerId.Tick += new System.EventHandler(this.timer_CallerId_Tick);
			// This name matches the Name given to stiReportDataSource1 and stiReportDataSource2.
			// Reports look up data by that name, so changing one string without the others breaks
			// the binding.
			this.speedInvoiceS_DataSet1.DataSetName = "جدول اطلاعات فاکتور";
			// A DataSet's Locale controls string comparison, sorting and filter expressions in its
			// tables. Only this data set gets an explicit culture in this method; the other data
			// sets keep whatever they had.
			this.speedInvoiceS_DataSet1.Locale = new CultureInfo("fa-IR");
			// IncludeSchema makes serialization of the data set carry its full table schema along
			// with the data.
			this.speedInvoiceS_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.stiReportDataSource1.Item = this.speedInvoiceS_DataSet1;
			this.stiReportDataSource1.Name = "جدول اطلاعات فاکتور";
			this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
			// stiReportDataSource2 is the wrapper actually added to stiReport_SpeedInvoiceS below.
			// The report template resolves its data through this Name, so the names used inside
			// the template must match it exactly.
			this.stiReportDataSource2.Item = this.speedInvoiceS_DataSet1;
			this.stiReportDataSource2.Name = "جدول اطلاعات فاکتور";
			((DevExpress.XtraLayout.LayoutControlItem)(this.simpleSeparator1)).AllowHotTrack = false;
			((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator1)).Location = new System.Drawing.Point(151, 48);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator1)).Name = "simpleSeparator1";
			((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator1)).Size = new System.Drawing.Size(151, 2);
			((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem3)).AllowHotTrack = false;
			((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Location = new System.Drawing.Point(0, 158);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Name = "emptySpaceItem3";
			((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Size = new System.Drawing.Size(333, 155);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).TextSize = new System.Drawing.Size(0, 0);
			// The Location set here is overridden once the editor is placed in
			// layoutControlItem11, because the layout control positions hosted controls itself.
			this.textEdit10.Location = new System.Drawing.Point(12, 325);
			((DevExpress.XtraEditors.BaseEdit)(this.textEdit10)).MenuManager = this.barManager1;
			this.textEdit10.Name = "textEdit10";
			((DevExpress.XtraEditors.BaseEdit)(this.textEdit10)).Parmida_ActivePlusMultiKeys = false;
			this.textEdit10.Size = new System.Drawing.Size(226, 20);
			this.textEdit10.TabIndex = 14;
			// Hosting textEdit10 in layoutControlItem11 hands its placement to the layout control.
			// The item sits at (0, 313) with size 333 by 24, directly under emptySpaceItem3, which
			// covers y = 158 up to 158 + 155 = 313. TextSize 65 by 13 reserves the label area to
			// the side of the editor.
			this.layoutControlItem11.Control = this.textEdit10;
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Location = new System.Drawing.Point(0, 313);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Name = "layoutControlItem11";
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Size = new System.Drawing.Size(333, 24);
			((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).TextSize = new System.Drawing.Size(65, 13);
			// barcodePrint_DataSet1 is wrapped by both stiReportDataSource6 and
			// stiReportDataSource7 under the same name. Of the two, only stiReportDataSource7 is
			// added to a report in this method.
			this.barcodePrint_DataSet1.DataSetName = "جدول اطلاعات کالا";
			this.barcodePrint_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// Every report component in this block follows the same pattern. It has engine and
			// pass settings, the assemblies its script compiles against, one registered data
			// source, a template from resources, millimetre units, and images kept inside the
			// report.
			this.stiReport_SpeedInvoiceS.CookieContainer = null;
			this.stiReport_SpeedInvoiceS.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport_SpeedInvoiceS.Key = "da6f45f31fba43c5a962cc811e366909";
			// SinglePass renders the template once, rather than running a second pass over the
			// finished report.
			this.stiReport_SpeedInvoiceS.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
			// The report's C# script is compiled against exactly these assemblies. Any type used
			// in a template expression must come from one of them, and each listed file must be
			// loadable when the report compiles.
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
			// Adding the data source registers it with this report under its Name. The data
			// source's Item and Name can be set before or after this call, because the collection
			// keeps a reference to the same object.
			this.stiReport_SpeedInvoiceS.ReportDataSources.Add(this.stiReportDataSource2);
			// ReportGuid identifies the report. Each report in this method has its own value, so
			// copying a block to make a new report should also give it a new GUID.
			this.stiReport_SpeedInvoiceS.ReportGuid = "15033bbe028f49278c1be987fc7e6679";
			this.stiReport_SpeedInvoiceS.ReportName = "Report";
			// The resource key is the field name followed by ".ReportSource". Renaming the field
			// without renaming the resource entry makes GetString return null, and the report
			// would then have no template.
			this.stiReport_SpeedInvoiceS.ReportSource = resources.GetString("stiReport_SpeedInvoiceS.ReportSource");
			// Positions and sizes inside the template are read in millimetres.
			this.stiReport_SpeedInvoiceS.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
			this.stiReport_SpeedInvoiceS.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			// Images used by the template are stored inside the report's own resources instead of
			// being loaded from external files.
			this.stiReport_SpeedInvoiceS.StoreImagesInResources = true;
			// With UseProgressInThread false, the engine's progress reporting stays on the calling
			// thread.
			this.stiReport_SpeedInvoiceS.UseProgressInThread = false;
			// This report uses the same engine, pass and assembly settings as the invoice report.
			// It differs only in its GUID, template key and data source.
			this.stiReport_Ghabz.CookieContainer = null;
			this.stiReport_Ghabz.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport_Ghabz.Key = "da6f45f31fba43c5a962cc811e366909";
			this.stiReport_Ghabz.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
			this.stiReport_Ghabz.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
			this.stiReport_Ghabz.ReportAlias = "Report";
			// stiReportDataSource3 is registered here before its Item and Name are set further
			// down. That works because only the reference is stored, and both values are in place
			// before anything renders.
			this.stiReport_Ghabz.ReportDataSources.Add(this.stiReportDataSource3);
			this.stiReport_Ghabz.ReportGuid = "3d0833a26c7b48589f4963f5b9f3117c";
			this.stiReport_Ghabz.ReportName = "Report";
			this.stiReport_Ghabz.ReportSource = resources.GetString("stiReport_Ghabz.ReportSource");
			this.stiReport_Ghabz.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
			this.stiReport_Ghabz.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.stiReport_Ghabz.StoreImagesInResources = true;
			this.stiReport_Ghabz.UseProgressInThread = false;
			// This name and the Name of stiReportDataSource3 are the same string, and that is how
			// the template finds its data.
			this.ghabz_DataSet1.DataSetName = "جدول اطلاعات قبض";
			this.ghabz_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.stiReportDataSource3.Item = this.ghabz_DataSet1;
			this.stiReportDataSource3.Name = "جدول اطلاعات قبض";
			// Same settings again, printing from forFishPrinting_DataSet1 through
			// stiReportDataSource4. That data source is registered here and configured after the
			// report block.
			this.stiReport_ForFishPrinting.CookieContainer = null;
			this.stiReport_ForFishPrinting.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport_ForFishPrinting.Key = "da6f45f31fba43c5a962cc811e366909";
			this.stiReport_ForFishPrinting.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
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
			this.stiReport_ForFishPrinting.ReportDataSources.Add(this.stiReportDataSource4);
			this.stiReport_ForFishPrinting.ReportGuid = "2c53230d711249059c5f35ecffbaa61a";
			this.stiReport_ForFishPrinting.ReportName = "Report";
			this.stiReport_ForFishPrinting.ReportSource = resources.GetString("stiReport_ForFishPrinting.ReportSource");
			this.stiReport_ForFishPrinting.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
			this.stiReport_ForFishPrinting.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.stiReport_ForFishPrinting.StoreImagesInResources = true;
			this.stiReport_ForFishPrinting.UseProgressInThread = false;
			// The data set name and the stiReportDataSource4 name must stay identical for the
			// template binding to resolve.
			this.forFishPrinting_DataSet1.DataSetName = "جدول اطلاعات فیش فاکتور";
			this.forFishPrinting_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.stiReportDataSource4.Item = this.forFishPrinting_DataSet1;
			this.stiReportDataSource4.Name = "جدول اطلاعات فیش فاکتور";
			// This report reads printEachRowOfInvoice_DataSet1 through stiReportDataSource5, which
			// again is registered before it is configured.
			this.stiReport_PrintEachRowOfInvoice.CookieContainer = null;
			this.stiReport_PrintEachRowOfInvoice.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport_PrintEachRowOfInvoice.Key = "da6f45f31fba43c5a962cc811e366909";
			this.stiReport_PrintEachRowOfInvoice.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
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
			this.stiReport_PrintEachRowOfInvoice.ReportDataSources.Add(this.stiReportDataSource5);
			this.stiReport_PrintEachRowOfInvoice.ReportGuid = "c17c2327f1944c98a2fc2a70d62be91e";
			this.stiReport_PrintEachRowOfInvoice.ReportName = "Report";
			this.stiReport_PrintEachRowOfInvoice.ReportSource = resources.GetString("stiReport_PrintEachRowOfInvoice.ReportSource");
			this.stiReport_PrintEachRowOfInvoice.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
			this.stiReport_PrintEachRowOfInvoice.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.stiReport_PrintEachRowOfInvoice.StoreImagesInResources = true;
			this.stiReport_PrintEachRowOfInvoice.UseProgressInThread = false;
			// The same string is repeated as the Name of stiReportDataSource5 two lines below, and
			// the two must match.
			this.printEachRowOfInvoice_DataSet1.DataSetName = "جدول اطلاعات فیش به تعداد اقلام فاکتور";
			this.printEachRowOfInvoice_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.stiReportDataSource5.Item = this.printEachRowOfInvoice_DataSet1;
			this.stiReportDataSource5.Name = "جدول اطلاعات فیش به تعداد اقلام فاکتور";
			// The scale alert shows its text in 20.25 pt bold Tahoma, centred both ways, which is
			// much larger than the 8.25 pt used elsewhere on the form.
			this.alertControl_DibalPosScale.AppearanceText.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alertControl_DibalPosScale.AppearanceText.Options.UseFont = true;
			this.alertControl_DibalPosScale.AppearanceText.Options.UseTextOptions = true;
			this.alertControl_DibalPosScale.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			// RightToLeftFixed = No keeps this text laid out left to right, whatever the form's
			// right-to-left setting is.
			this.alertControl_DibalPosScale.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
			this.alertControl_DibalPosScale.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			// AutoHeight lets the alert window grow vertically to fit its text instead of keeping
			// a fixed height.
			this.alertControl_DibalPosScale.AutoHeight = true;
			// The alert window slides in horizontally when it appears.
			this.alertControl_DibalPosScale.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
			// The general message alert uses 8.25 pt for its caption and 9 pt for its body. The
			// UseFont and UseTextOptions flags are needed for those settings to apply.
			this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
			this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
			// NoWrap keeps the caption on one line, so long captions are clipped rather than
			// broken into several lines.
			this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alertControl_Message.AppearanceText.Options.UseFont = true;
			this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
			this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
			this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			// The body text also does not wrap, so a long message stays on a single centred line.
			this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.alertControl_Message.AutoHeight = true;
			this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
			// stiReportDataSource6 wraps the same data set and name as stiReportDataSource7, but
			// the barcode report below registers stiReportDataSource7.
			this.stiReportDataSource6.Item = this.barcodePrint_DataSet1;
			this.stiReportDataSource6.Name = "جدول اطلاعات کالا";
			// The barcode label report uses a different Key value from the other reports. It also
			// leaves NumberOfPass unset, so it keeps the component's default.
			this.stiReport_BarcodeLablePrint.CookieContainer = null;
			this.stiReport_BarcodeLablePrint.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport_BarcodeLablePrint.Key = "f4f9fcb0e19a40bf9b3f7a41ae20afe8";
			this.stiReport_BarcodeLablePrint.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
			this.stiReport_BarcodeLablePrint.ReportAlias = "Report";
			// stiReportDataSource7 is registered here and receives its Item and Name right after
			// this block.
			this.stiReport_BarcodeLablePrint.ReportDataSources.Add(this.stiReportDataSource7);
			this.stiReport_BarcodeLablePrint.ReportGuid = "72548051158e408587b7fc658623dedc";
			this.stiReport_BarcodeLablePrint.ReportName = "Report";
			this.stiReport_BarcodeLablePrint.ReportSource = resources.GetString("stiReport_BarcodeLablePrint.ReportSource");
			this.stiReport_BarcodeLablePrint.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
			this.stiReport_BarcodeLablePrint.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.stiReport_BarcodeLablePrint.StoreImagesInResources = true;
			this.stiReport_BarcodeLablePrint.UseProgressInThread = false;
			this.stiReportDataSource7.Item = this.barcodePrint_DataSet1;
			this.stiReportDataSource7.Name = "جدول اطلاعات کالا";
			// lottery_DataSet1 is wrapped by stiReportDataSource8 and stiReportDataSource9 under
			// the same name. Only stiReportDataSource9 is registered with the lottery report.
			this.lottery_DataSet1.DataSetName = "جدول اطلاعات قرعه کشی";
			this.lottery_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.stiReportDataSource8.Item = this.lottery_DataSet1;
			this.stiReportDataSource8.Name = "جدول اطلاعات قرعه کشی";
			// Like the barcode report, the lottery report leaves NumberOfPass unset and keeps the
			// default.
			this.stiReport_Lottery.CookieContainer = null;
			this.stiReport_Lottery.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.stiReport_Lottery.Key = "da6f45f31fba43c5a962cc811e366909";
			this.stiReport_Lottery.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
			this.stiReport_Lottery.ReportAlias = "Report";
			this.stiReport_Lottery.ReportDataSources.Add(this.stiReportDataSource9);
			this.stiReport_Lottery.ReportGuid = "6d9e96cc7a0341a7ab2755ba4bde3ef9";
			this.stiReport_Lottery.ReportName = "Report";
			this.stiReport_Lottery.ReportSource = resources.GetString("stiReport_Lottery.ReportSource");
			this.stiReport_Lottery.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
			this.stiReport_Lottery.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.stiReport_Lottery.StoreImagesInResources = true;
			this.stiReport_Lottery.UseProgressInThread = false;
			this.stiReportDataSource9.Item = this.lottery_DataSet1;
			this.stiReportDataSource9.Name = "جدول اطلاعات قرعه کشی";
			// At 300 ms per tick the scale timer fires about 3.3 times a second (1000 / 300),
			// which is 200 ticks a minute once it has been started.
			this.timer_ComScale.Interval = 300;
			this.timer_ComScale.Tick += new System.EventHandler(this.timer_ComScale_Tick);
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenu_DigitalGuageComScale)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeComScaleGuageStyle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreDefaultComScaleGuageStyle)});
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenu_DigitalGuageComScale)).Manager = this.barManager1;
			((DevExpress.XtraBars.PopupMenuBase)(this.popupMenu_DigitalGuageComScale)).Name = "popupMenu_DigitalGuageComScale";
			// With AutoScaleMode.Font, the form compares the running font's measured size with 6
			// by 13 and scales itself by the ratio. For example, a font measuring 7 by 15 scales
			// widths by 7/6 ≈ 1.17 and heights by 15/13 ≈ 1.15.
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// The client area starts at 1108 by 897. MinimumSize further down limits the whole
			// window, borders included, to no smaller than 890 by 637.
			this.ClientSize = new System.Drawing.Size(1108, 897);
			// The order of Controls.Add only sets the initial z-order. The SetChildIndex sequence
			// below rearranges it.
			this.Controls.Add(this.popupContainerControl_ProductCode);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.panelControl_BottomInvoice);
			this.Controls.Add(this.panelControl_CallerId);
			this.Controls.Add(this.dockPanel_ComScale);
			this.Controls.Add(this.dockPanel_PosScaleTozinSadr);
			this.Controls.Add(this.dockPanel_Mali);
			this.Controls.Add(this.hideContainerTop);
			this.Controls.Add(this.hideContainerBottom);
			this.Controls.Add(this.hideContainerRight);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			// Other controls that do not set their own font inherit this 8.25 pt Tahoma from the
			// form.
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MinimumSize = new System.Drawing.Size(890, 637);
			this.Name = "InvoiceSForm";
			this.Text = "InvoiceSForm";
			// FormClosing can cancel the close through its event arguments. FormClosed fires only
			// after the close has gone through.
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceSForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceSForm_FormClosed);
			// Load fires before the form is first shown, after all the settings in this method
			// have been applied.
			this.Load += new System.EventHandler(this.InvoiceSForm_Load);
			// KeyDown is attached at form level. Its handler receives keys only when the form
			// itself, or key preview, routes them there.
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceSForm_KeyDown);
			// Each SetChildIndex(x, 0) moves x to the front and pushes the previously moved
			// controls back by one. After the whole sequence, popupContainerControl_ProductCode is
			// at index 0 and gridControl1 at index 1. Windows Forms docks from the highest index
			// down, so the bar dock controls moved first claim their edges before the panels and
			// the grid.
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.hideContainerRight, 0);
			this.Controls.SetChildIndex(this.hideContainerBottom, 0);
			this.Controls.SetChildIndex(this.hideContainerTop, 0);
			this.Controls.SetChildIndex(this.dockPanel_Mali, 0);
			this.Controls.SetChildIndex(this.dockPanel_PosScaleTozinSadr, 0);
			this.Controls.SetChildIndex(this.dockPanel_ComScale, 0);
			this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
			this.Controls.SetChildIndex(this.panelControl_CallerId, 0);
			this.Controls.SetChildIndex(this.panelControl_BottomInvoice, 0);
			this.Controls.SetChildIndex(this.gridControl1, 0);
			// Moving the product-code popup container last puts it in front of every other
			// control, so it draws over the grid when it is visible.
			this.Controls.SetChildIndex(this.popupContainerControl_ProductCode, 0);
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
			// ResumeLayout(false) ends the layout suspension without laying out immediately. The
			// actual pass is left to the PerformLayout calls and the form's final PerformLayout.
			this.panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			// The hide containers and dock panels are resumed after dockManager1's EndInit, so
			// they lay out with the dock manager already fully initialised.
			this.hideContainerTop.ResumeLayout(false);
			this.dockPanel_TopInvoice.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			// PerformLayout here lays out the container's children right away, instead of waiting
			// for the form's final pass.
			this.dockPanel1_Container.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ProductPicture.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_LastSpeedInvoiceNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu_PrinterSetting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CustomInvoice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_RFIDMessage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Peik.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_Peik.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_BiroonBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
			// The right-hand hide container holds the product menu panel. Both resume layout
			// together with its split container once the split container has ended initialisation.
			this.hideContainerRight.ResumeLayout(false);
			this.dockPanel_ProductMenu.ResumeLayout(false);
			this.dockPanel2_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
			this.splitContainerControl_ProductMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
			// The bottom hide container and the scale and financial dock panels are resumed next.
			// layoutControl_Mali resumes only after its own EndInit.
			this.hideContainerBottom.ResumeLayout(false);
			this.dockPanel_PosScaleDibal.ResumeLayout(false);
			this.dockPanel_Mali.ResumeLayout(false);
			this.controlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl_Mali)).EndInit();
			// The layout control resumes without an immediate pass. The EndInit calls on its
			// layout items that follow still happen before the form's final layout.
			this.layoutControl_Mali.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ServiceDarsad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Service.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_AfzoodehDarsad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Bon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Afzoodeh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountDarsad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseBon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBank.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_GerdShodeh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Nesiyeh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GerdShodeh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PardakhteBon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UseBon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Bon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TahvilCake)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SefareshCake)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DiscountCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			// The scale dock panel and its container resume, and the container then lays out at
			// once. After that the digital gauge and its background layer finish initialisation.
			this.dockPanel_PosScaleTozinSadr.ResumeLayout(false);
			this.controlContainer3.ResumeLayout(false);
			this.controlContainer3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.digitalGauge_TozinSadrScaleValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent_ScaleValue)).EndInit();
			// The COM scale panel follows the same resume-then-layout order before its gauge
			// components end initialisation.
			this.dockPanel_ComScale.ResumeLayout(false);
			this.controlContainer4.ResumeLayout(false);
			this.controlContainer4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.digitalGauge_ComScaleValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent_ComScaleValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).EndInit();
			// The bottom invoice panel ends initialisation first, then resumes and lays out its
			// children immediately.
			this.panelControl_BottomInvoice.ResumeLayout(false);
			this.panelControl_BottomInvoice.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
			// The product-code popup container resumes before its grid, view and inner panels end
			// initialisation. The final form-level layout then picks up their settled sizes.
			this.popupContainerControl_ProductCode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			// The inner search panel lays out its children right after resuming, before its
			// search-type radio group and code and name editors finish initialisation.
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			// panelControl1 resumes without an immediate pass, so its layout is left to the form's
			// final PerformLayout.
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_CallerId)).EndInit();
			// After the caller-id panel resumes, the remaining components end initialisation.
			// These are the popup menus, the report data sets, the layout items around textEdit10,
			// and the COM scale gauge menu.
			this.panelControl_CallerId.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCallerId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.speedInvoiceS_DataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barcodePrint_DataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ghabz_DataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.forFishPrinting_DataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printEachRowOfInvoice_DataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lottery_DataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu_DigitalGuageComScale)).EndInit();
			// The form resumes layout only after every child has finished initialisation and
			// resumed. PerformLayout then runs a single layout pass for the form using the final
			// values set above.
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
