/*
 * Shows settings for printing one Ghabz record, then prints or previews it with a Stimulsoft
 * report. The constructor loads saved values into the editors, and each editor's handler writes
 * its value straight back to a settings store. The confirm button calls PrintMyGhabz, which gets
 * its data from GetGhabzGridDtos. That method fills a header table and an items table from two SQL
 * queries and adds a barcode string built from the flag code and the id. PrintMyGhabz then uses
 * either a stored user design, named per host, or the built-in report: it registers the data set,
 * renders, and prints directly or shows a modal preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class Ghabz_PreviewReport : MyBase_PreviewReport
    {
        #region FieldsAndProperties

        /// <summary>
        /// Id of the record to print. It is set once in the constructor and passed to PrintMyGhabz
        /// on each confirm click.
        /// </summary>
        private long myGhabzId;

        /// <summary>
        /// These stores are keyed differently: software settings by name only, SetupNet settings by
        /// user id and name, per-PC defaults by lowercased host name and name, and print settings
        /// by name.
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly CommonDA m_CommonDA;
        private readonly InvoiceDA m_InvoiceDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly SetupNetDA m_SetupNetDA;
        private readonly CityDA m_CityDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        #endregion FieldsAndProperties

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AllowDelOneRowInGhabz;
        private DevExpress.XtraEditors.SpinEdit spinEdit_GhabzJamFlagCode;
        private DevExpress.XtraEditors.LabelControl labelControl_GhabzJamFlagCode;
        private Stimulsoft.Report.StiReport stiReport_Ghabz;
        private Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet ghabz_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowGhabzItem;

        public Ghabz_PreviewReport(long my_GhabzId)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_CityDA = new CityDA();
            m_StiUserReportDA = new StiUserReportDA();

            Text = @"پیش نمایش قبض";

            myGhabzId = my_GhabzId;

            #region GhabzJamFlagCode

            // An empty stored flag code falls back to 20, the spin editor's minimum. Any other
            // value goes through Convert.ToInt32, which throws if the text is not an integer. The
            // chosen value is then written back, so the setting is stored after the form first
            // opens.
            string _GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            if (_GhabzJamFlagCode.Trim() == "")
            {
                spinEdit_GhabzJamFlagCode.EditValue = 20;
            }
            else
            {
                spinEdit_GhabzJamFlagCode.EditValue = Convert.ToInt32(_GhabzJamFlagCode);
            }

            m_SoftwareSettingDA.UpdateString("GhabzJamFlagCode",
                Convert.ToString(spinEdit_GhabzJamFlagCode.EditValue));

            #endregion GhabzJamFlagCode

            #region AllowDelOneRowInGhabz

            // InitializeComponent has already wired the handlers, so assigning Checked can raise
            // CheckedChanged, whose handler writes the same value back to the store.
            checkEdit_AllowDelOneRowInGhabz.Checked = m_SoftwareSettingDA.GetBoolByName("AllowDelOneRowInGhabz");

            #endregion AllowDelOneRowInGhabz

            #region ShowGhabzItem

            // Read for the current user, so each user keeps their own choice.
            checkEdit_ShowGhabzItem.Checked =
                m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");

            #endregion ShowGhabzItem

            #region DirectPrint

            // The direct-print flag and printer names are kept per machine, keyed by the trimmed
            // lowercase host name, so each PC can have its own printer.
            checkEdit_DirectPrint.Checked =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GhabzDirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            // A Ghabz-specific printer name takes priority. When it is empty, the machine's
            // general default printer name is used instead.
            string _PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                      "DefaultGhabzPrinterName");
            if (_PrinterName == "")
                _PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                    "DefaultPrinterName");
            textEdit_PrinterName.EditValue = _PrinterName;

            // Copy count used by Print in direct mode. The editor caps it at 6.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint");

            #endregion DirectPrint
        }

        #region Form_Load

        private void Ghabz_PreviewReport_Load(object sender, EventArgs e)
        {
            // IndexOf must return more than 0, so the marker counts only when it appears after the
            // first character of the kit string.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        #endregion Form_Load

        #region Taeed

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Direct printing without a printer name stops here with a message, so PrintMyGhabz
            // never runs with an empty PrinterName.
            if (checkEdit_DirectPrint.Checked && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }
            PrintMyGhabz(myGhabzId);
        }

        #endregion Taeed

        #region StiPage_PagePainting

        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The font scales with the page zoom so the caption keeps its size relative to the
            // page at any zoom level. It is disposed after drawing, as is the StringFormat.
            var font = new System.Drawing.Font("Tahoma", 8f * (float) sender.Zoom);
            var format = new System.Drawing.StringFormat();
            format.LineAlignment = System.Drawing.StringAlignment.Far;
            format.Alignment = System.Drawing.StringAlignment.Near;
            format.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft |
                                 System.Drawing.StringFormatFlags.DirectionVertical |
                                 System.Drawing.StringFormatFlags.NoWrap;
            e.Graphics.DrawString(@" نرم افزار کهکشان پلاس ", font, System.Drawing.Brushes.Black, e.ClientRectangle,
                format);
            font.Dispose();
            format.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // PagePainting is static, so without this line the handler would stay attached after
            // the form closes. It would keep the form referenced and keep drawing the caption on
            // the pages of later reports.
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        #endregion StiPage_PagePainting

        #region PrintMyGhabz

        private void PrintMyGhabz(long GhabzId)
        {
            // The handler is removed from the static StiPage event before it is attached on each
            // print, and applies to all reports. The vertical caption is painted once.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            // A null result means either a query failed, with its message already shown, or no
            // header row matched. Both cases end printing here.
            Ghabz_DataSet _dataSet = GetGhabzGridDtos(GhabzId);
            if (_dataSet == null)
            {
                return;
            }
            // When the kit string lacks the marker, the ProductFanniCode column is removed from
            // the items table before the data reaches the report, so no design receives it.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                _dataSet.Tables["اطلاعات اقلام قبض"].Columns.Remove("ProductFanniCode");
            }

            // The design name is stored per machine. An empty name, or the reserved default-design
            // name, selects the built-in stiReport_Ghabz; any other name loads that user design
            // from the database.
            string _Ghabz_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                "Ghabz_RepDefaultName");
            // Static designer flag, set before either path runs, so no save prompt appears for
            // these reports.
            StiDesigner.DontAskSaveReport = true;
            if (_Ghabz_RepDefaultName != "" && _Ghabz_RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var myStiUserReportDATA = m_StiUserReportDA.GetByReportName("Ghabz", _Ghabz_RepDefaultName);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                // A fresh report is created for each print from the stored stream. The steps run
                // in a fixed order: load, printer, Compile, variable, RegData, Render,
                // Synchronize, then print or show. Data has to be registered before Render builds
                // the pages.
                var stiReport = new StiReport();
                stiReport.Load(myStiUserReportDATA.StiReportFileStream);
                stiReport.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport.Compile();
                // The flag is read again from the store rather than from the check box. The two
                // agree because the check box handler saves every change.
                bool _ShowGhabzItem =
                    m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                stiReport["ShowGhabzItem"] = _ShowGhabzItem;
                // The name passed to RegData is the data source name that designs refer to. It is
                // the same name given to stiReportDataSource1 in InitializeComponent.
                stiReport.RegData("جدول اطلاعات قبض", _dataSet);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Print(false, n) prints without a print dialog, with n taken from
                    // spinEdit_FewPrint. Show(true) opens a modal preview instead.
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport.Show(true);
                }
            }
            else
            {
                // The built-in path reuses the designer-created report on every print. Here any
                // exception from compiling, rendering or printing shows its message and closes the
                // form.
                stiReport_Ghabz.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_Ghabz.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_Ghabz.Compile();
                    bool _ShowGhabzItem =
                        m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem");
                    stiReport_Ghabz["ShowGhabzItem"] = _ShowGhabzItem;
                    stiReport_Ghabz.RegData("جدول اطلاعات قبض", _dataSet);
                    stiReport_Ghabz.Render();
                    stiReport_Ghabz.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_Ghabz.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_Ghabz.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        #endregion PrintMyGhabz

        #region GetGhabzGridDtos

        /// <summary>
        /// Fills the header table first and sets the barcode on its first row, then loads the
        /// items. Any SQL failure shows the message and returns null, and so does a header query
        /// that finds no row.
        /// </summary>
        private Ghabz_DataSet GetGhabzGridDtos(long GhabzId)
        {
            var _dataSet = new Ghabz_DataSet();

            using (var _Con = new SqlConnection(SplashForm.ConStr))
            {
                using (var dbCommand = new SqlCommand())
                {
                    dbCommand.Connection = _Con;
                    dbCommand.CommandType = CommandType.Text;
                    // The INNER JOIN to Users means a record whose user row is missing returns no
                    // header and therefore prints nothing. The LEFT JOIN to RFID keeps records
                    // without a tag, and ISNULL turns their missing value into an empty string.
                    dbCommand.CommandText =
                        @"SELECT     dbo.Ghabz.GhabzId, dbo.Users.UserName,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime, 
                         dbo.Ghabz.TotalProduct, dbo.Ghabz.TotalPrice, dbo.Ghabz.SumMaliat, 
                         dbo.Ghabz.SumAvarez, dbo.Ghabz.Description , ISNULL(dbo.RFID.RFIDValue, '') AS RFIDValue 

FROM         dbo.Ghabz INNER JOIN 
                      dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId LEFT OUTER JOIN 
                      dbo.RFID ON dbo.Ghabz.RFIDId = dbo.RFID.RFIDId 

WHERE (dbo.Ghabz.GhabzId = @GhabzId) ";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        _Con.Open();
                        using (var _dataAdapter = new SqlDataAdapter(dbCommand))
                        {
                            _dataAdapter.SelectCommand = dbCommand;
                            // A CommandTimeout of 0 lets the query wait without a time limit.
                            _dataAdapter.SelectCommand.CommandTimeout = 0;
                            // Filling the typed Ghabz_DataSet adds rows to its existing table of
                            // this name rather than creating an untyped one.
                            _dataAdapter.Fill(_dataSet, "اطلاعات قبض");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #region GhabzJamFlagCode

            #region إGhabzJamFlagCode

            // The flag code is read from the store, not from the editor. An id whose text has odd
            // length gets a leading zero, so the id part always has even length. With flag 20, id
            // 123 gives 200123 and id 4567 gives 204567.
            var _GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            var newbarcode = _GhabzJamFlagCode + GhabzId.ToString();
            if (GhabzId.ToString().Length % 2 != 0)
            {
                newbarcode = _GhabzJamFlagCode + "0" + GhabzId;
            }
            // When the id matches nothing, no data set is returned and nothing is printed; a
            // failed fill has already returned null above.
            if (_dataSet.Tables["اطلاعات قبض"].Rows.Count == 0)
            {
                return null;
            }
            // TotalBarcode is not among the selected columns, so this assignment relies on the
            // typed data set's table defining it. Only the first header row receives the value.
            _dataSet.Tables["اطلاعات قبض"].Rows[0]["TotalBarcode"] = newbarcode;

            #endregion إGhabzJamFlagCode

            #endregion GhabzJamFlagCode

            #region CodeA

            // Items are loaded on a separate connection after the header. A failure here shows a
            // message and returns no data set.
            using (SqlConnection _Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand dbCommand = new SqlCommand())
                {
                    dbCommand.Connection = _Con;
                    dbCommand.CommandType = CommandType.Text;
                    // Every join here is INNER, so an item is left out when its Anbar,
                    // Product_Anbar pairing, product, subgroup, main group or either UOM row is
                    // missing. Product_Anbar is matched on both AnbarId and ProductId. BaseUOMName
                    // and UOMName come from two aliases of the same UOM table.
                    dbCommand.CommandText =
                        @" SELECT     dbo.GhabzItem.GhabzItemId, dbo.GhabzItem.GhabzId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                         dbo.GhabzItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.GhabzItem.FewInUOM, 
                         dbo.GhabzItem.Few, dbo.GhabzItem.Price, dbo.GhabzItem.DiscountPercent, dbo.GhabzItem.DiscountValue, dbo.GhabzItem.SubTotalPrice, dbo.GhabzItem.Maliat, dbo.GhabzItem.Avarez, 
                         dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description  

FROM            dbo.GhabzItem INNER JOIN  
                         dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  
                         dbo.Product_Anbar ON dbo.GhabzItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.GhabzItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  
                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  
                         dbo.UOM ON dbo.GhabzItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  
                         dbo.UOM AS UOM_1 ON dbo.GhabzItem.UOMId = UOM_1.UOMId 

Where (dbo.GhabzItem.GhabzId = @GhabzId) ";
                    dbCommand.Parameters.Clear();
                    dbCommand.Parameters.AddWithValue("@GhabzId", GhabzId);
                    try
                    {
                        _Con.Open();
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(dbCommand))
                        {
                            dataAdapter.SelectCommand = dbCommand;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // A record with no items still returns the data set, with an empty
                            // items table.
                            dataAdapter.Fill(_dataSet, "اطلاعات اقلام قبض");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion CodeA

            return _dataSet;
        }

        #endregion GetGhabzGridDtos

        /// <summary>
        /// Opens Ghabz_stiUserReportForm for the "Ghabz" report group as a modal dialog. The using
        /// block disposes it when the dialog closes.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (var _Ghabz_stiUserReportForm = new Ghabz_stiUserReportForm("Ghabz"))
                _Ghabz_stiUserReportForm.ShowDialog();
        }

        /// <summary>
        /// Each change is saved at once, so the next barcode built in GetGhabzGridDtos follows the
        /// editor. The designer limits the value to 20 through 29.
        /// </summary>
        private void spinEdit_GhabzJamFlagCode_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("GhabzJamFlagCode", Convert.ToString(spinEdit_GhabzJamFlagCode.EditValue));
        }

        /// <summary>
        /// Setting keyed by name only. This form only stores it and does not read it anywhere else.
        /// </summary>
        private void checkEdit_AllowDelOneRowInGhabz_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AllowDelOneRowInGhabz", checkEdit_AllowDelOneRowInGhabz.Checked);
        }

        /// <summary>
        /// Stored for the current user. PrintMyGhabz reads this stored value into the report's
        /// ShowGhabzItem variable.
        /// </summary>
        private void checkEdit_ShowGhabzItem_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "ShowGhabzItem",
                checkEdit_ShowGhabzItem.Checked);
        }

        /// <summary>
        /// Saved for this machine. The printer panel is visible only while direct printing is on.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "GhabzDirectPrint",
                checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }

        /// <summary>
        /// The chosen printer name fills the text box and is stored as this machine's Ghabz
        /// printer. Next time, the constructor prefers it over the general default.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultGhabzPrinterName",
                    printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Saves the copy count, which Print receives after conversion to Int16.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Designer components are disposed only when called with disposing true, not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. stiReport_Ghabz loads its layout from the form resources and binds
        /// ghabz_DataSet1 through stiReportDataSource1, under the same name that PrintMyGhabz
        /// passes to RegData. The flag code editor is limited to 20 through 29, and the copy editor
        /// to at most 6.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Ghabz_PreviewReport));
            this.checkEdit_AllowDelOneRowInGhabz = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_GhabzJamFlagCode = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_GhabzJamFlagCode = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_Ghabz = new Stimulsoft.Report.StiReport();
            this.ghabz_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات قبض", this.ghabz_DataSet1);
            this.checkEdit_ShowGhabzItem = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowDelOneRowInGhabz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GhabzJamFlagCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghabz_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowGhabzItem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 285);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(621, 77);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 8);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(463, 15);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(81, 49);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(621, 285);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_AllowDelOneRowInGhabz);
            this.xtraTabPage1.Controls.Add(this.spinEdit_GhabzJamFlagCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowGhabzItem);
            this.xtraTabPage1.Controls.Add(this.labelControl_GhabzJamFlagCode);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(615, 238);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_GhabzJamFlagCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowGhabzItem, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.spinEdit_GhabzJamFlagCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_AllowDelOneRowInGhabz, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName.Properties
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.Properties.MaxLength = 1;
            this.spinEdit_FewPrint.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // checkEdit_AllowDelOneRowInGhabz
            // 
            this.checkEdit_AllowDelOneRowInGhabz.Location = new System.Drawing.Point(330, 142);
            this.checkEdit_AllowDelOneRowInGhabz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AllowDelOneRowInGhabz.Name = "checkEdit_AllowDelOneRowInGhabz";
            this.checkEdit_AllowDelOneRowInGhabz.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AllowDelOneRowInGhabz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AllowDelOneRowInGhabz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AllowDelOneRowInGhabz.Properties.Caption = "در فراخوانی اقلام قبض بتوان یک سطر را حذف نمود";
            this.checkEdit_AllowDelOneRowInGhabz.Size = new System.Drawing.Size(264, 19);
            this.checkEdit_AllowDelOneRowInGhabz.TabIndex = 102;
            this.checkEdit_AllowDelOneRowInGhabz.CheckedChanged += new System.EventHandler(this.checkEdit_AllowDelOneRowInGhabz_CheckedChanged);
            // 
            // spinEdit_GhabzJamFlagCode
            // 
            this.spinEdit_GhabzJamFlagCode.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_GhabzJamFlagCode.Location = new System.Drawing.Point(376, 120);
            this.spinEdit_GhabzJamFlagCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_GhabzJamFlagCode.Name = "spinEdit_GhabzJamFlagCode";
            this.spinEdit_GhabzJamFlagCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_GhabzJamFlagCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_GhabzJamFlagCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_GhabzJamFlagCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_GhabzJamFlagCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_GhabzJamFlagCode.Properties.MaxLength = 1;
            this.spinEdit_GhabzJamFlagCode.Properties.MaxValue = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.spinEdit_GhabzJamFlagCode.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_GhabzJamFlagCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_GhabzJamFlagCode.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_GhabzJamFlagCode.TabIndex = 81;
            this.spinEdit_GhabzJamFlagCode.ToolTip = "خانه حافظه ترازو";
            this.spinEdit_GhabzJamFlagCode.EditValueChanged += new System.EventHandler(this.spinEdit_GhabzJamFlagCode_EditValueChanged);
            // 
            // labelControl_GhabzJamFlagCode
            // 
            this.labelControl_GhabzJamFlagCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GhabzJamFlagCode.Appearance.Options.UseFont = true;
            this.labelControl_GhabzJamFlagCode.Location = new System.Drawing.Point(440, 122);
            this.labelControl_GhabzJamFlagCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_GhabzJamFlagCode.Name = "labelControl_GhabzJamFlagCode";
            this.labelControl_GhabzJamFlagCode.Size = new System.Drawing.Size(154, 13);
            this.labelControl_GhabzJamFlagCode.TabIndex = 80;
            this.labelControl_GhabzJamFlagCode.Text = "فلگ جمع در صدور قبض ( فیش ) :";
            // 
            // stiReport_Ghabz
            // 
            this.stiReport_Ghabz.CookieContainer = null;
            this.stiReport_Ghabz.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_Ghabz.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_Ghabz.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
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
            this.stiReport_Ghabz.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_Ghabz.ReportGuid = "029f4e8fd9e94759acbf61cb97702bb6";
            this.stiReport_Ghabz.ReportName = "Report";
            this.stiReport_Ghabz.ReportSource = resources.GetString("stiReport_Ghabz.ReportSource");
            this.stiReport_Ghabz.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_Ghabz.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_Ghabz.StoreImagesInResources = true;
            this.stiReport_Ghabz.UseProgressInThread = false;
            // 
            // ghabz_DataSet1
            // 
            this.ghabz_DataSet1.DataSetName = "جدول اطلاعات قبض";
            this.ghabz_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.ghabz_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات قبض";
            // 
            // checkEdit_ShowGhabzItem
            // 
            this.checkEdit_ShowGhabzItem.Location = new System.Drawing.Point(491, 164);
            this.checkEdit_ShowGhabzItem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowGhabzItem.Name = "checkEdit_ShowGhabzItem";
            this.checkEdit_ShowGhabzItem.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_ShowGhabzItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowGhabzItem.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowGhabzItem.Properties.AutoWidth = true;
            this.checkEdit_ShowGhabzItem.Properties.Caption = "نمایش اقلام قبض";
            this.checkEdit_ShowGhabzItem.Size = new System.Drawing.Size(103, 19);
            this.checkEdit_ShowGhabzItem.TabIndex = 103;
            this.checkEdit_ShowGhabzItem.CheckedChanged += new System.EventHandler(this.checkEdit_ShowGhabzItem_CheckedChanged);
            // 
            // Ghabz_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 362);
            this.Name = "Ghabz_PreviewReport";
            this.Text = "Ghabz_PreviewReport";
            this.Load += new System.EventHandler(this.Ghabz_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowDelOneRowInGhabz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_GhabzJamFlagCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghabz_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowGhabzItem.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
