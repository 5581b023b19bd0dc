/*
 * Builds a per-machine dialog that prints or previews stock receipt documents for a given list of
 * record ids through a Stimulsoft report. The constructor loads the machine's saved choices:
 * direct printing, printer, copy count and active design. The handlers write each change back
 * under keys built from the lower-cased host name and reportKey. On confirmation,
 * GetInvoiceItemHavalehInDtos runs a header query and an item query into one typed DataSet.
 * PrintMyInvoiceItemHavalehIn then renders it with either a user-saved design loaded from the
 * database or the design embedded in the form. The embedded design is the first entry in the
 * design list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;

namespace Welvevik.WinUI.Forms.PreviewReport {
    public class InvoiceItemHavalehIn_PreviewReport : MyBase_PreviewReport {
        /// <summary>
        /// Ids of the records to print. GetInvoiceItemHavalehInDtos turns them into one SQL
        /// parameter each, so the list needs at least one entry.
        /// </summary>
        private List<int> myInvoiceItemHavalehInList;
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Design built into the form in InitializeComponent. It is used whenever no user-saved
        /// design is selected.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_InvoiceItemHavalehIn;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet invoiceItemHavalehIn_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        /// <summary>
        /// Prefix for every settings key this form reads or writes, for example reportKey +
        /// "DirectPrint" becomes "InvoiceItemHavalehInDirectPrint". It is also the key for the list
        /// of saved designs.
        /// </summary>
        string reportKey = "";

        public InvoiceItemHavalehIn_PreviewReport(List<int> invoiceItemHavalehInList) {
            InitializeComponent();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();
            Text = @"پیش نمایش رسید ورود کالا به انبار امانی";
            reportKey = "InvoiceItemHavalehIn";
            myInvoiceItemHavalehInList = invoiceItemHavalehInList;
            // Per-machine settings are keyed by the trimmed, lower-cased DNS host name, so each
            // workstation keeps its own choices.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "DirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked) {
                simpleButton_Taeed.Text = @"چاپ  F3";
            } else {
                simpleButton_Taeed.Text = @"پیش نمایش  F3";
            }

            // The printer is looked up first under the key for this report, and then under the
            // machine-wide "DefaultPrinterName" if that comes back empty.
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Default" + reportKey + "PrinterName");
            if (defaultPrinterName == "") {
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            textEdit_PrinterName.EditValue = defaultPrinterName;

            // The copy count is stored by name. A stored 0 is replaced by 1, so at least one copy
            // is printed.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(reportKey + "FewPrint");
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) {
                spinEdit_FewPrint.EditValue = 1;
            }
            RefreshlookUpEdit_ActiveReport();
        }


        /// <summary>
        /// Fills the design picker with the saved designs for reportKey, with a built-in entry
        /// placed first. It then selects the saved choice for this machine. It runs at start-up and
        /// again after the design manager dialog closes.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport() {
            DataSet _dataset = new DataSet();
            _dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // This extra row stands for the embedded design. Only ReportKey and ReportName are
            // set, because no file stream is stored for it.
            DataRow dr = _dataset.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _dataset.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = _dataset.Tables["stiUserReportDT"];

            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Both members are the name column, so EditValue is the design name string.
            // PrintMyInvoiceItemHavalehIn compares the saved copy of that string against the
            // built-in label.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            string defaultReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (defaultReportName != "") {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
            } else {
                // With no saved choice, row 0 is chosen, which is the built-in entry inserted
                // above.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        private void InvoiceItemHavalehIn_PreviewReport_Load(object sender, EventArgs e) {
            // The form is kept above other windows only when "TopMost" is found in SplashForm._Kit
            // at an index greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
                this.TopMost = true;
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e) {
            using (Welvevik.WinUI.Forms.StiUserReport.InvoiceItemHavalehIn_stiUserReportForm frm = new Welvevik.WinUI.Forms.StiUserReport.InvoiceItemHavalehIn_stiUserReportForm(reportKey))
                frm.ShowDialog();
            // The list is rebuilt after the dialog closes, so designs added or removed in it show
            // up in the picker.
            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
            // Direct printing needs a printer name. Without one, only a message is shown and
            // nothing is printed or previewed.
            if (checkEdit_DirectPrint.Checked == true && Convert.ToString(textEdit_PrinterName.EditValue) == "") {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "جهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
            } else {
                PrintMyInvoiceItemHavalehIn();
            }
        }

        /// <summary>
        /// Draws a fixed text in Tahoma along each painted page, laid out vertically and right to
        /// left without wrapping. The font size follows the page zoom: at zoom 1.5 it is 8 × 1.5 =
        /// 12.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e) {
            Font f = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Far;
            sf.Alignment = StringAlignment.Near;
            sf.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", f, Brushes.Black, e.ClientRectangle, sf);
            f.Dispose();
            sf.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e) {
            // Removes the handler from the static event on close, so later reports opened
            // elsewhere no longer get the text.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }



        #region PrintMyInvoiceItemHavalehIn
        /// <summary>
        /// Fetches the data, then picks a design from the name saved for this machine. Any name
        /// other than empty or the built-in label loads that saved design from the database.
        /// Otherwise the embedded report is used. Removing the handler before adding it keeps
        /// repeated clicks from attaching it twice.
        /// </summary>
        private void PrintMyInvoiceItemHavalehIn() {
            // Subscribes to a static event, so the handler runs for pages of every Stimulsoft
            // report painted while this form is open, not only this one.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet ds = GetInvoiceItemHavalehInDtos();
            // A null DataSet means a query already failed and showed its error, so nothing is
            // rendered.
            if (ds == null) return;
            string defaultReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (defaultReportName != "" && defaultReportName != SafeFarsiStr("طرح پیش فرض")) {
                MODEL.DATA.StiUserReportDATA r = m_StiUserReportDA.GetByReportName(reportKey, defaultReportName);
                // A null result means the chosen design is no longer stored under this name. The
                // message is shown and printing stops.
                if (r == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                stiReport1.Load(r.StiReportFileStream);
                stiReport1.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked == true) {
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // The steps run in this order: compile, register data, render, then print or show.
                // The name given to RegData matches the data source name set up in
                // InitializeComponent, so the design binds to ds.
                stiReport1.Compile();
                stiReport1.RegData("جداول رسید ورود انبار امانی", ds);
                stiReport1.Render();
                stiReport1.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked) {
                    // Direct printing passes false and the copy count from the spin edit,
                    // converted to Int16. Otherwise the rendered report is shown with Show(true).
                    stiReport1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                } else {
                    stiReport1.Show(true);
                }

            } else {

                stiReport_InvoiceItemHavalehIn.ReportName = this.Text;
                try {
                    if (checkEdit_DirectPrint.Checked == true) {
                        stiReport_InvoiceItemHavalehIn.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_InvoiceItemHavalehIn.Compile();
                    stiReport_InvoiceItemHavalehIn.RegData("جداول رسید ورود انبار امانی", ds);
                    stiReport_InvoiceItemHavalehIn.Render();
                    stiReport_InvoiceItemHavalehIn.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked) {
                        stiReport_InvoiceItemHavalehIn.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    } else {
                        stiReport_InvoiceItemHavalehIn.Show(true);
                    }

                } catch (Exception ex) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }
        #endregion

        private Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet GetInvoiceItemHavalehInDtos() {
            string s = "(";
            for (int i = 0; i < myInvoiceItemHavalehInList.Count; i++) {
                s += "@Id" + i + ", ";
            }
            s = s.Substring(0, s.Length - 2);
            s += ")";
            Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet res = new Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet();
            using (SqlConnection c = new SqlConnection(WinUI.Forms.SplashForm.ConStr)) {
                using (SqlCommand cmd = new SqlCommand()) {
                    cmd.Connection = c;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.Anbar.AnbarName, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName, " +
                                      " dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime, dbo.InvoiceItemHavalehIn.Description, dbo.InvoiceItemHavalehIn.TotalVazn, " +
                                      " dbo.InvoiceItemHavalehIn.SumFewBox, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser,  dbo.InvoiceItemHavalehIn.LastUpdateDate, dbo.InvoiceItemHavalehIn.LastUpdateTime " +
                                      " FROM         dbo.InvoiceItemHavalehIn INNER JOIN " +
                                      "  dbo.Anbar ON dbo.InvoiceItemHavalehIn.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                      "  dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "  dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
                                      "  dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehIn.LastUpdateByUserId = LastUpdateByUser.UserId " +
                                      " WHERE (dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId IN " + s + ") ";
                    // Each placeholder gets its own parameter, so the ids reach SQL as values and
                    // never as query text.
                    cmd.Parameters.Clear();
                    for (int i = 0; i < myInvoiceItemHavalehInList.Count; i++) {
                        cmd.Parameters.AddWithValue("@Id" + i, myInvoiceItemHavalehInList[i]);
                    }
                    try {
                        c.Open();
                        using (SqlDataAdapter a = new SqlDataAdapter(cmd)) {
                            a.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            a.SelectCommand.CommandTimeout = 0;
                            // The table name passed to Fill selects which table of the typed
                            // DataSet receives the header rows.
                            a.Fill(res, "اطلاعات حواله");
                        }
                    } catch (Exception ex) {
                        // A failed header query is shown, and then nothing is printed.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // The second query reuses the same placeholder list s, so its parameters are added
            // again on this new command.
            using (SqlConnection c = new SqlConnection(WinUI.Forms.SplashForm.ConStr)) {
                using (SqlCommand cmd = new SqlCommand()) {
                    cmd.Connection = c;
                    cmd.CommandType = CommandType.Text;
                    // DISTINCT collapses identical rows that the chain of joins could repeat. The
                    // item rows take their customer and warehouse from the invoice line, not from
                    // the header.
                    cmd.CommandText = "SELECT DISTINCT    TOP(100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, " +
                                      "   dbo.Invoice.TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName, " +
                                      "   dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox, dbo.InvoiceItemHavalehInItem.Description, dbo.Anbar.AnbarName, " +
                                      "   dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, " +
                                      "   dbo.InvoiceItem.Few AS FewDarInvoiceItem, InvoiceItemUOM.UOMName AS UOMNameDarInvoiceItem " +

                                      "  FROM  dbo.InvoiceItemHavalehIn INNER JOIN " +
                                      " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN " +
                                      " dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN " +
                                      " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                                      " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                      " dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                      " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN " +
                                      " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                      " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                      " dbo.UOM AS InvoiceItemUOM ON dbo.InvoiceItem.UOMId = InvoiceItemUOM.UOMId " +

                                      " WHERE (dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId IN " + s + ") ";
                    cmd.Parameters.Clear();
                    for (int i = 0; i < myInvoiceItemHavalehInList.Count; i++) {
                        cmd.Parameters.AddWithValue("@Id" + i, myInvoiceItemHavalehInList[i]);
                    }
                    try {
                        c.Open();
                        using (SqlDataAdapter a = new SqlDataAdapter(cmd)) {
                            a.SelectCommand = cmd;
                            a.SelectCommand.CommandTimeout = 0;
                            // The item rows go into a second named table of the same DataSet,
                            // alongside the header rows filled above.
                            a.Fill(res, "اطلاعات اقلام حواله");
                        }
                    } catch (Exception ex) {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Reached only when both fills succeeded.
            return res;
        }

        /// <summary>
        /// Saves the choice for this machine right away, shows or hides the printer panel, and
        /// relabels the confirm button to match.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e) {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "DirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// Only a confirmed dialog changes anything. The printer is stored under the key for this
        /// report, which the constructor reads before the machine-wide fallback.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e) {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK) {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "Default" + reportKey + "PrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e) {
            // The copy count is saved under reportKey + "FewPrint", the same key the constructor
            // reads.
            m_InvoicePrintSettingDA.UpdateId(reportKey + "FewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the list opens. All but the name
        /// column are hidden, and that column gets a caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e) {
            var le = sender as DevExpress.XtraEditors.LookUpEdit;
            if (le != null) {
                le.Properties.PopulateColumns();
                le.Properties.Columns["ReportKey"].Visible = false;
                le.Properties.Columns["StiReportFileStream"].Visible = false;
                le.Properties.Columns["CreateDate"].Visible = false;
                le.Properties.Columns["CreateTime"].Visible = false;
                le.Properties.Columns["Description"].Visible = false;
                le.Properties.Columns["UserName"].Visible = false;
                le.Properties.Columns["ReportName"].Caption = @"نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e) {
            // Saves the selected design name for this machine. PrintMyInvoiceItemHavalehIn and
            // RefreshlookUpEdit_ActiveReport read it back under the same key.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer setup for the form. It builds the embedded report from the resource text and
        /// registers the typed DataSet as its data source under the same name that RegData uses. It
        /// also wires the event handlers above to their controls.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceItemHavalehIn_PreviewReport));
            this.stiReport_InvoiceItemHavalehIn = new Stimulsoft.Report.StiReport();
            this.invoiceItemHavalehIn_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید ورود انبار امانی", this.invoiceItemHavalehIn_DataSet1);
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.invoiceItemHavalehIn_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 233);
            this.panelControl_Bottom.Size = new System.Drawing.Size(609, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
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
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(527, 10);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(42, 60);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(609, 233);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(603, 186);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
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
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // stiReport_InvoiceItemHavalehIn
            // 
            this.stiReport_InvoiceItemHavalehIn.CookieContainer = null;
            this.stiReport_InvoiceItemHavalehIn.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceItemHavalehIn.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_InvoiceItemHavalehIn.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceItemHavalehIn.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceItemHavalehIn.ReportAlias = "Report";
            this.stiReport_InvoiceItemHavalehIn.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceItemHavalehIn.ReportGuid = "ffdb40ab227848bab3bd63a1a211f96b";
            this.stiReport_InvoiceItemHavalehIn.ReportName = "Report";
            this.stiReport_InvoiceItemHavalehIn.ReportSource = resources.GetString("stiReport_InvoiceItemHavalehIn.ReportSource");
            this.stiReport_InvoiceItemHavalehIn.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceItemHavalehIn.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceItemHavalehIn.StoreImagesInResources = true;
            this.stiReport_InvoiceItemHavalehIn.UseProgressInThread = false;
            // 
            // invoiceItemHavalehIn_DataSet1
            // 
            this.invoiceItemHavalehIn_DataSet1.DataSetName = "جداول رسید ورود انبار امانی";
            this.invoiceItemHavalehIn_DataSet1.Locale = new System.Globalization.CultureInfo("fa-IR");
            this.invoiceItemHavalehIn_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceItemHavalehIn_DataSet1;
            this.stiReportDataSource1.Name = "جداول رسید ورود انبار امانی";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(168, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 77;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(477, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 76;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // InvoiceItemHavalehIn_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 317);
            this.Name = "InvoiceItemHavalehIn_PreviewReport";
            this.Text = "InvoiceItemHavalehIn_PreviewReport";
            this.Load += new System.EventHandler(this.InvoiceItemHavalehIn_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.invoiceItemHavalehIn_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
