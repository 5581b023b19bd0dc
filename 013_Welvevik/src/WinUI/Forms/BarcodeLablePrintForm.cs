/*
 * Builds a product barcode-label dataset and prints or previews it with Stimulsoft reports, using
 * settings stored per computer under the lower-cased host name. Each constructor records the
 * product, and optionally a unit-of-measure variant, then loads the design list, the saved printer
 * name and the direct-print flag. The confirm button or F3 copies product fields into one dataset
 * row per requested label. PrintBarcodeLable then picks the saved user design or the built-in
 * report, binds the rows and renders them. It then shows a preview, prints, or exports a bitmap
 * whose path goes over a socket through SendMessage. Changing the printer, the check box or the
 * active design writes the new value straight back to the per-host settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    public partial class BarcodeLablePrintForm : MySimpleBasedFixedNoButtonForm
    {
        private const string PrintBmpPrinter = "#PB#FILE#";
        private const string FeedPrinter = "#PF#MILIMETERS#";
        private const string GenerateBMPPrinter = "#PG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        private const string GetPrinterInchesMessage = "#PI#";
        private const string PrinterPaperCut = "#PC#";
        private const string PrinterIsOptoCap = "#PO#";
        private const string PrinterOptoValue = "#PV#";
        private const string PrinterWaitLabelRemove = "#PW#T#";
        private const string PrinterHealth = "#PH#";

        /// <summary>
        /// Labeler message templates in the same #-delimited form as the printer ones above;
        /// PrintLabeler substitutes the FILE placeholder of PrintBmpLabeler before sending.
        /// </summary>
        private const string PrintBmpLabeler = "#LP#FILE#";
        private const string FeedLabeler = "#LF#MILIMETERS#";
        private const string GenerateBMPLabeler = "#LG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        private const string GetLabelerInchesMessage = "#LI#";
        private const string LabelerPaperCut = "#LC#";
        private const string LabelerHealth = "#LH#";

        
        
        /// <summary>
        /// Data-access helpers created in both constructors; they must exist before
        /// RefreshlookUpEdit_ActiveReport and the settings reads that follow them.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        CommonDA m_CommonDA;
        ProductSizeDA m_ProductSizeDA;
        ProductColorDA m_ProductColorDA;
        Product_AnbarDA m_Product_AnbarDA;

        /// <summary>
        /// Used both to filter stored designs and to build the setting name reportKey +
        /// "_RepDefaultName". PrintBarcodeLable and the lookup handler spell that name as the
        /// literal "BarcodeLablePrint_RepDefaultName", so they must stay in step with this value.
        /// </summary>
        string reportKey = "BarcodeLablePrint";

        /// <summary>
        /// Bitmap target for labeler printing; each direct print overwrites the same file, and its
        /// full path is what PrintLabeler sends.
        /// </summary>
        string fileName = Application.StartupPath + "\\Report\\myfile.bmp";

        ProductData myProduct;

        /// <summary>
        /// Only the two-argument constructor sets this, so it stays null when
        /// loadFromSubUOMOfProductForm is false.
        /// </summary>
        Pro_UOMDATA myProUOM;

        public BarcodeLablePrintForm(ProductData _myProduct)
        {
            // Must run first because the lines below write into the designer-created controls.
            InitializeComponent();
            
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_ProductSizeDA = new ProductSizeDA();
            m_ProductColorDA = new ProductColorDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();

            this.Text = "چاپ بارکد";

            myProduct = _myProduct;
            // False makes the confirm handler take code, prices and unit from myProduct itself.
            loadFromSubUOMOfProductForm = false;

            // Overrides the designer's "0" so one label is requested by default.
            textEdit_FewLable.EditValue = 1;
            // Setting the lookup value inside this call raises EditValueChanged, which writes the
            // chosen name back to the per-host setting.
            RefreshlookUpEdit_ActiveReport();
            textEdit_BarcodePrinterName.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
            // CheckedChanged fires only if this differs from the designer default (false); if the
            // stored flag is false, the button keeps its designer caption.
            checkEdit_BarcodeLablePrintDirect.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect");
        }

        public BarcodeLablePrintForm(ProductData _myProduct, Pro_UOMDATA _myProUOM)
        {
            InitializeComponent();
            
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_ProductSizeDA = new ProductSizeDA();
            m_ProductColorDA = new ProductColorDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();

            this.Text = "چاپ بارکد";

            myProduct = _myProduct;
            myProUOM = _myProUOM;
            // True makes the confirm handler read code, prices, discount and unit from myProUOM
            // and scale stock by its conversion factor.
            loadFromSubUOMOfProductForm = true;

            textEdit_FewLable.EditValue = 1;
            RefreshlookUpEdit_ActiveReport();
            textEdit_BarcodePrinterName.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
            checkEdit_BarcodeLablePrintDirect.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect");
        }


        /// <summary>
        /// Lists the stored designs for reportKey plus a built-in default entry, and selects the
        /// name saved for this host or else the default.
        /// </summary>
        void RefreshlookUpEdit_ActiveReport()
        {
            DataSet ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            DataRow newRow = ds.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = m_CommonDA.SafeFarsiStr("طرح پیش فرض");
            // Inserting at index 0 makes Rows[0], the fallback below, the built-in default entry.
            ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Names act as keys here, so the selection and the saved setting identify a design
            // only by its ReportName.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            string defaultReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no design name was ever saved for this host.
            if (defaultReport != "")
            {
                lookUpEdit_ActiveReport.EditValue = m_CommonDA.SafeFarsiStr(defaultReport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = m_CommonDA.SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        private void BarcodeLablePrintForm_Load(object sender, EventArgs e)
        {
            // Keeps the form above other windows when the kit string contains "TopMost" at an
            // index greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// StiPage.PagePainting is a static event, so while attached this handler runs for pages
        /// painted anywhere in the process, clearing each surface to white.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            var font = new Font("Tahoma", (float)(8) * (float)sender.Zoom);
            var sFormat = new StringFormat();
            sFormat.LineAlignment = StringAlignment.Far;
            sFormat.Alignment = StringAlignment.Near;
            sFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.Clear(Color.White);

            font.Dispose();
            sFormat.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Detaching on close is needed because the static event would otherwise keep calling
            // into this closed form.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }
        bool loadFromSubUOMOfProductForm;
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The numeric N0 mask plus the KeyPress filter keep EditValue an integer; zero is
            // rejected before any data is built.
            if (Convert.ToInt32(textEdit_FewLable.EditValue) == 0)
            {
                XtraMessageBox.Show(this, "لطفا تعداد لیبل را مشخص نمایید");
                return;
            }
            int vCount = Convert.ToInt32(textEdit_FewLable.EditValue);

            // A fresh dataset per click keeps rows from an earlier print from piling up.
            BarcodePrint_DataSet BarcodePrint_DataSet11 = new BarcodePrint_DataSet();
            for (int i = 0; i < vCount; i++)
            {
                DataRow newRow = BarcodePrint_DataSet11.Tables[0].NewRow();
                if (loadFromSubUOMOfProductForm)
                {
                    newRow["ProductCode"] = myProUOM.ProductCode;
                    newRow["SalePrice"] = myProUOM.SalePrice;
                    newRow["UOMName"] = myProUOM.TheUOM.UOMName;
                    newRow["MasrafkonandehPrice"] = myProUOM.MasrafkonandehPrice;
                    newRow["PercentDiscount"] = myProUOM.PercentDiscount;

                    // Stock is read once per label inside the loop, from the product's warehouse,
                    // not from the unit row.
                    decimal exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(myProduct.AnbarId, myProduct.ProductId);
                    // Factors above 1 divide: 120 in stock with factor 12 gives 10. Otherwise the
                    // stock is multiplied, so factor 1 leaves 120 and factor 0.5 gives 60.
                    if (myProUOM.ConvertionFactor > 1)
                    {
                        newRow["Exist"] = exist / myProUOM.ConvertionFactor;
                    }
                    else
                    {
                        newRow["Exist"] = exist * myProUOM.ConvertionFactor;
                    }

                    // Unit rows support only a percent discount: SalePrice 50,000 at 10 gives
                    // 5,000 off and 45,000 after discount.
                    decimal _discount = 0;
                    if (myProUOM.PercentDiscount > 0)
                    {
                        _discount = myProUOM.SalePrice * myProUOM.PercentDiscount / 100;
                    }
                    newRow["SalePriceAfterDiscount"] = myProUOM.SalePrice - _discount;

                }
                else
                {
                    newRow["ProductCode"] = myProduct.ProductCode;
                    newRow["SalePrice"] = myProduct.SalePrice;
                    newRow["UOMName"] = myProduct.theUOM.UOMName;
                    newRow["MasrafkonandehPrice"] = myProduct.MasrafkonandehPrice;
                    decimal exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(myProduct.AnbarId, myProduct.ProductId);
                    newRow["Exist"] = exist;
                    newRow["PercentDiscount"] = myProduct.PercentDiscount;

                    decimal _discount = 0;
                    // The fixed DiscountValue applies only when PercentDiscount is also positive.
                    // With SalePrice 50,000, DiscountValue 3,000 and ForceDiscountByValue, the
                    // result is 47,000.
                    if (myProduct.PercentDiscount > 0)
                    {
                        if (myProduct.ForceDiscountByValue)
                        {
                            _discount = myProduct.DiscountValue;
                        }
                        else
                        {
                            _discount = myProduct.SalePrice * myProduct.PercentDiscount / 100;
                        }
                    }
                    newRow["SalePriceAfterDiscount"] = myProduct.SalePrice - _discount;

                }
                // These fields come from myProduct in both branches. TheAnbar, theProductSubGroup
                // and its TheProductMainGroup are dereferenced directly, so they must be loaded.
                newRow["ProductId"] = myProduct.ProductId;
                newRow["ProductFanniCode"] = myProduct.ProductFanniCode;
                newRow["ProductName"] = myProduct.ProductName;
                newRow["AnbarName"] = myProduct.TheAnbar.AnbarName;
                newRow["ProductMainGroupName"] = myProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                newRow["ProductSubGroupName"] = myProduct.theProductSubGroup.ProductSubGroupName;
                newRow["AvePurchasePrice"] = myProduct.AvePurchasePrice;
                newRow["PurchasePrice"] = myProduct.PurchasePrice;
                newRow["Description"] = myProduct.Description;
                newRow["Picture"] = myProduct.Picture;
                newRow["Include_MaliatAvarez"] = myProduct.Include_MaliatAvarez;
                newRow["Maliat"] = myProduct.Maliat;
                newRow["Avarez"] = myProduct.Avarez;

                // "" leaves the name empty, and "$$" becomes "XXL" after the lookup is skipped.
                // "00" is blanked even if the lookup found a name, and any other code takes the
                // looked-up name, or empty if none is found.
                string proProductSizeName = "";
                string proProductColorName = "";
                if (myProduct.ProductSizeCode != "" && myProduct.ProductSizeCode != "$$")
                {
                    ProductSizeDATA tpData = m_ProductSizeDA.GetByCodeByDapper(myProduct.ProductSizeCode);
                    if (tpData != null)
                    {
                        proProductSizeName = tpData.ProductSizeName;
                    }
                }
                if (myProduct.ProductColorCode != "" && myProduct.ProductColorCode != "$$")
                {
                    ProductColorDATA tpData = m_ProductColorDA.GetByCodeByDapper(myProduct.ProductColorCode);
                    if (tpData != null)
                    {
                        proProductColorName = tpData.ProductColorName;
                    }
                }
                if (myProduct.ProductSizeCode == "$$")
                {
                    proProductSizeName = "XXL";
                }
                if (myProduct.ProductColorCode == "$$")
                {
                    proProductColorName = "XXL";
                }
                if (myProduct.ProductSizeCode == "00")
                {
                    proProductSizeName = "";
                }
                if (myProduct.ProductColorCode == "00")
                {
                    proProductColorName = "";
                }
                newRow["ProductSize"] = proProductSizeName;
                newRow["ProductColor"] = proProductColorName;

                newRow["TaminkonandehBarcode"] = myProduct.TaminkonandehBarcode;
                newRow["Model"] = myProduct.Model;


                BarcodePrint_DataSet11.Tables[0].Rows.Add(newRow);
            }

            // Every row is identical; the report turns the row count into that many labels.
            PrintBarcodeLable(BarcodePrint_DataSet11);
        }
        private void PrintBarcodeLable(BarcodePrint_DataSet ds)
        {
            StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
            // Removing before adding keeps exactly one subscription however many times the user
            // prints.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);
            // Without the matching kit feature the columns are dropped, so no design can bind to
            // them.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                if (ds.Tables["اطلاعات کالا"].Columns["ProductFanniCode"] != null)
                {
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductFanniCode");
                }
            }
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                if (ds.Tables["اطلاعات کالا"].Columns["ProductSize"] != null)
                {
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductSize");
                }
                if (ds.Tables["اطلاعات کالا"].Columns["ProductColor"] != null)
                {
                    ds.Tables["اطلاعات کالا"].Columns.Remove("ProductColor");
                }
            }

            // This is the same setting the lookup writes, so the design chosen in the list is the
            // one printed.
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BarcodeLablePrint_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;
            // Both sides go through SafeFarsiStr, so the default entry matches however the list
            // stored its name.
            if (repDefaultName != "" && repDefaultName != m_CommonDA.SafeFarsiStr("طرح پیش فرض")) //  طرح پیش فرض
            {
                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("BarcodeLablePrint", repDefaultName);

                // Null means the design was removed after the list was loaded; printing stops with
                // a message.
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // Order matters: the stored design is loaded and compiled before data is
                // registered under the dataset name the designs bind to, then rendered without a
                // progress window.
                StiReport report1 = new StiReport();
                report1.Load(stiUserReportDATA.StiReportFileStream);
                report1.ReportName = this.Text;
                // The printer name comes from the setting rather than the text box; both change
                // together in the printer-setting handler.
                report1.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
                report1.Compile();

                report1.RegData("جدول اطلاعات کالا", ds);
                report1.Render(false);

                report1.Dictionary.Synchronize();

                if (checkEdit_BarcodeLablePrintDirect.Checked)
                {
                    // Bitmap route: kit token after index zero and HomePageForm's ready flag set;
                    // otherwise the report goes to the named printer without a dialog.
                    if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && HomePageForm.RedayPosScaleDibal)
                    {
                        try
                        {
                            // Only this export-and-send step is guarded here; a failure, such as
                            // the connector process being gone, is shown and the form stays open.
                            report1.ExportDocument(StiExportFormat.ImageBmp, fileName);
                            PrintLabeler(fileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        report1.Print(false);
                    }
                }
                else
                {
                    report1.Show(this, false);
                }
            }
            else
            {
                // The designer's embedded report is reused across clicks, with data registered
                // again each time.
                stiReport_BarcodeLablePrint.ReportName = this.Text;
                try
                {
                    stiReport_BarcodeLablePrint.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");

                    stiReport_BarcodeLablePrint.Compile();
                    stiReport_BarcodeLablePrint.RegData("جدول اطلاعات کالا", ds);
                    stiReport_BarcodeLablePrint.Render(false);
                    stiReport_BarcodeLablePrint.Dictionary.Synchronize();
                    if (checkEdit_BarcodeLablePrintDirect.Checked)
                    {
                        if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && HomePageForm.RedayPosScaleDibal)
                        {
                            stiReport_BarcodeLablePrint.ExportDocument(StiExportFormat.ImageBmp, fileName);
                            PrintLabeler(fileName);
                        }
                        else
                        {
                            stiReport_BarcodeLablePrint.Print(false);
                        }
                    }
                    else
                    {
                        stiReport_BarcodeLablePrint.Show(this, false);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the built-in path is shown and then closes the form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// With fileName at C:\App\Report\myfile.bmp the message becomes
        /// "#LP#C:\App\Report\myfile.bmp#"; the reply text is discarded.
        /// </summary>
        void PrintLabeler(string fileName)
        {

            string labelmessage = PrintBmpLabeler.Replace("FILE", fileName);

            SendMessage(labelmessage);
        }


        /// <summary>
        /// Sends the text, Encoding.Default-encoded, over HomePageForm's shared socket and waits
        /// for a reply. Returns the decoded reply, or an empty string after a message box when the
        /// socket is missing or not connected.
        /// </summary>
        public string SendMessage(string mensaje)
        {
            string rx = string.Empty;
            if (HomePageForm.WorkingSocket != null && HomePageForm.WorkingSocket.Connected)
            {
                HomePageForm.WorkingSocket.Send(System.Text.Encoding.Default.GetBytes(mensaje));
                // Polls every 10 ms while DoEvents keeps the UI responsive. It throws as soon as
                // no process named ScaleConnector is running, which ends the wait.
                while (HomePageForm.WorkingSocket.Available == 0)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                    if (System.Diagnostics.Process.GetProcessesByName("ScaleConnector").Length == 0)
                    {
                        throw new Exception("ScaleConnector is closed");
                    }

                }
                // The reply is exactly the bytes buffered when polling stopped, read in a single
                // Receive.
                byte[] RR = new byte[HomePageForm.WorkingSocket.Available];
                HomePageForm.WorkingSocket.Receive(RR);
                rx = System.Text.Encoding.Default.GetString(RR);
            }
            else
            {
                XtraMessageBox.Show(this, "Socket not connected");
            }
            return rx;
        }

        private void BarcodeLablePrintForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts focus the matching button and send Enter, which clicks it.
            if (e.KeyCode == Keys.F3)
            {
                simpleButton_Taeed.Focus();
                SendKeys.Send("{ENTER}");
            }
            if (e.KeyCode == Keys.F7)
            {
                simpleButton_AdvancedForm.Focus();
                SendKeys.Send("{ENTER}");
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the design manager modally; reloading afterwards shows added or removed
            // designs and reapplies the saved selection.
            StiUserReport.BarcodeLablePrint_stiUserReportForm frm = new StiUserReport.BarcodeLablePrint_stiUserReportForm("BarcodeLablePrint");
            frm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_BarcodePrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // Cancelling leaves both the text box and the stored printer unchanged.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_BarcodePrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().ToLower(), "BarcodePrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void checkEdit_BarcodeLablePrintDirect_CheckedChanged(object sender, EventArgs e)
        {
            // Persisted on every change, including the one the constructor causes; the caption
            // reflects print versus preview.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect", checkEdit_BarcodeLablePrintDirect.Checked);
            if (checkEdit_BarcodeLablePrintDirect.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // Columns are rebuilt from the data source on each opening, so every column named
                // below must exist in stiUserReportDT.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ReportKey"].Visible = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible = false;
                edit.Properties.Columns["CreateTime"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["UserName"].Visible = false;

                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the selection by name under the key PrintBarcodeLable reads; a null EditValue
            // becomes an empty string, which selects the built-in design.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "BarcodeLablePrint_RepDefaultName", m_CommonDA.SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));

        }


        private void textEdit_xDPI_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, the decimal point and Backspace, and swallows every other key.
            if (e.KeyChar != '.' && (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Convert.ToInt16(Keys.Back)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_FewLable_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber also accepts non-ASCII digits such as Persian ones; Backspace passes,
            // and all other keys are swallowed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Convert.ToInt16(Keys.Back))
            {
                e.Handled = true;
            }
        }
    }
}
