/*
 * Builds the print and share screen for one cake order, handing a two-table DataSet made from the
 * SefareshCakeDATA to a Stimulsoft report. The report is either the layout built into the form or
 * a user design whose name this host has saved. Print options (direct print, printer, copy count,
 * active design) are read in the constructor and written back by each editor's change handler,
 * mostly under keys that include the lowercased host name. The confirm button previews or prints
 * the report. The SMS button exports the same report to PDF, uploads it as Base64 JSON and records
 * SMSCenter rows for the customer and, optionally, for the extra mobile numbers.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Newtonsoft.Json;
using RestSharp;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class PrintSefareshCake_PreviewReport : MyBase_PreviewReport
    {
        #region-----Constructor
        public PrintSefareshCake_PreviewReport(SefareshCakeDATA sefareshCakeData)
        {
            InitializeComponent();
            // Every data-access helper is created here before any handler can run, because the
            // settings reads below and all later button handlers depend on them.
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_ProductDA = new ProductDA();
            m_CakeTypeDA = new CakeTypeDA();
            m_CakeKhamehTypeDA = new CakeKhamehTypeDA();
            m_CakeSponchTypeDA = new CakeSponchTypeDA();
            m_CakeMaghzTypeDA = new CakeMaghzTypeDA();
            m_StiUserReportDA = new StiUserReportDA();

            m_SMSPooyaDA = new SMSPooyaDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_MobileNumberDA = new MobileNumberDA();

            this.Text = "تنظیمات چاپ سفارش کیک";
            // The order passed in is kept for the form's whole life, and GetGridDtos rebuilds the
            // report rows from it on every print or export.
            mySefareshCake = sefareshCakeData;
            myDirectPrintKey = "SefareshCakeDirectPrint";
            reportKey = "SefareshCake";
            // Per-PC settings are keyed by Dns.GetHostName() trimmed and lowercased, so each
            // machine keeps its own values. The change handlers are already attached by
            // InitializeComponent, so setting these editors here can run them and write the same
            // values back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            // The confirm button's caption follows the direct-print choice: a print caption when
            // printing directly, a preview caption otherwise. checkEdit_DirectPrint_CheckedChanged
            // keeps it in sync afterwards.
            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultSefareshCakePrinterName";
            string defaultPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty result means no printer was saved for cake orders on this host, so the
            // host's general DefaultPrinterName is used instead. The Select Printer button only
            // ever writes the cake-order key.
            if (defaultPrinter == "")
            {
                defaultPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = defaultPrinter;
            myFewPrintKey = "SefareshCakeFewPrint";
            // The copy count comes from InvoicePrintSettingDA, which takes no host name, so it is
            // shared rather than per PC.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 (never set) becomes 1, so a direct print always asks for at
            // least one copy.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            // Fills the design picker last, because it needs reportKey, which is assigned above.
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Reloads the design picker. The constructor calls it, and so does the advanced form after
        /// it closes, so that added or removed designs show up.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet ds = new DataSet();
            // Loads every saved user design for this reportKey. The stiUserReportDT table must
            // exist in the returned DataSet, or the indexing below throws.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
            // A synthetic default-design row is inserted at position 0. Choosing it means "use the
            // layout embedded in this form", and the print and export methods test for exactly
            // this label.
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Both display and value are ReportName, so EditValue holds the design's name rather
            // than an id, and that name is what gets persisted and later passed to
            // GetByReportName.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // With reportKey "SefareshCake" the key read here is "SefareshCake_RepDefaultName",
            // the same literal key that simpleButton_Taeed_Click and
            // SaveSefareshCakeReportToPdfFile read.
            string defaultUserReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (defaultUserReport != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultUserReport);
            }
            else
            {
                // When nothing is saved, row 0 is chosen, which is always the inserted
                // default-design row.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        #endregion

        #region -----Private Fields
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// The order being printed, taken from the constructor. Every report row and SMS
        /// placeholder is filled from it.
        /// </summary>
        private SefareshCakeDATA mySefareshCake;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CityDA m_CityDA;
        private InvoiceDA m_InvoiceDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private ProductDA m_ProductDA;
        private CakeTypeDA m_CakeTypeDA;
        private CakeKhamehTypeDA m_CakeKhamehTypeDA;
        private CakeSponchTypeDA m_CakeSponchTypeDA;
        private CakeMaghzTypeDA m_CakeMaghzTypeDA;
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Source of the SMS template (body text and IsActive flag) looked up by the "SefareshCake"
        /// key.
        /// </summary>
        private SMSPooyaDA m_SMSPooyaDA;
        private SMSCenterDA m_SMSCenterDA;
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private MobileNumberDA m_MobileNumberDA;
        /// <summary>
        /// These keys are set in the constructor. The handlers use them to read and write this
        /// screen's own settings apart from other print screens.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private string reportKey = "";
        #endregion
        private void PrintSefareshCake_PreviewReport_Load(object sender, EventArgs e)
        {
            // The window is made topmost only when SplashForm._Kit contains the "TopMost" marker
            // at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The data rows are built before the design is chosen, so the same DataSet feeds
            // either report.
            SefareshCake_DataSet gridDtos = GetGridDtos();
            string odt = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SefareshCake_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // A saved name that is empty or equal to the default-design label falls through to the
            // embedded stiReport_sefareshCake. Any other name loads that stored user design.
            if (odt != "" && odt != this.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA mydata = m_StiUserReportDA.GetByReportName("SefareshCake", odt);
                // A null result means the saved name no longer matches a stored design, so nothing
                // is printed and the user is told.
                if (mydata == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                else
                {
                    StiReport stiReport_SefareshCake1 = new StiReport();
                    // Each print builds a new StiReport from the design's stored stream, so
                    // changes to one run never carry into the next.
                    stiReport_SefareshCake1.Load(mydata.StiReportFileStream);
                    stiReport_SefareshCake1.ReportName = this.Text + "- سفارش کیک شماره " + mySefareshCake.SefareshCakeNumber.ToString();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        // The printer must be set before Compile and Render so that the rendered
                        // pages use that printer's settings.
                        stiReport_SefareshCake1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_SefareshCake1.Compile();
                    // The name given to RegData has to match the data source name used by the
                    // report's dictionary (the same name the designer assigns to
                    // stiReportDataSource1). Otherwise the bands find no data.
                    stiReport_SefareshCake1.RegData("جدول اطلاعات سفارش کیک", gridDtos);
                    stiReport_SefareshCake1.Render();
                    stiReport_SefareshCake1.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        // The first argument (false) suppresses the print dialog. The copy count
                        // comes from the spin editor and is cast to Int16.
                        stiReport_SefareshCake1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SefareshCake1.Show();
                    }
                }
            }
            else
            {
                // The embedded report is reused on every click, so its ReportName and printer are
                // reassigned each time before it is compiled again.
                this.stiReport_sefareshCake.ReportName = this.Text + "- سفارش کیک شماره " + mySefareshCake.SefareshCakeNumber.ToString();
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_sefareshCake.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    this.stiReport_sefareshCake.Compile();
                    this.stiReport_sefareshCake.RegData("جدول اطلاعات سفارش کیک", gridDtos);
                    this.stiReport_sefareshCake.Render();
                    this.stiReport_sefareshCake.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_sefareshCake.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_sefareshCake.Show();
                    }
                }
                catch (Exception theException)
                {
                    // Any error while compiling, rendering or printing the embedded layout is
                    // shown, and then the whole form closes.
                    DevExpress.XtraEditors.XtraMessageBox.Show(theException.Message);
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Turns the order into the report's two tables. "اطلاعات کلی سفارش کیک" gets one header
        /// row, and "اطلاعات کیک" gets one row built only from the first cake item. Both table
        /// names must exist in the SefareshCake_DataSet schema.
        /// </summary>
        private SefareshCake_DataSet GetGridDtos()
        {
            SefareshCake_DataSet mySefareshCakeDataSet = new SefareshCake_DataSet();
            DataRow theRow = mySefareshCakeDataSet.Tables["اطلاعات کلی سفارش کیک"].NewRow();
            theRow["SefareshCakeId"] = mySefareshCake.SefareshCakeId;
            theRow["SefareshCakeNumber"] = mySefareshCake.SefareshCakeNumber;
            theRow["UserName"] = mySefareshCake.TheUser.UserName;

            theRow["SefareshDate"] = mySefareshCake.SefareshDate;
            theRow["SefareshTime"] = mySefareshCake.SefareshTime;
            theRow["SefareshDahandehName"] = mySefareshCake.SefareshDahandehName;
            theRow["SefareshDahandehTel"] = mySefareshCake.SefareshDahandehTel;
            theRow["TahivilGirandehName"] = mySefareshCake.TahivilGirandehName;
            theRow["TahivilGirandehTel"] = mySefareshCake.TahivilGirandehTel;
            theRow["TahvilDate"] = mySefareshCake.TahvilDate;
            theRow["TahvilTime"] = mySefareshCake.TahvilTime;
            theRow["MasoolSefareshOfCake"] = mySefareshCake.MasoolSefareshOfCake;
            // Delivery type 0 and 1 map to two fixed labels. Any other value leaves the cell
            // unset, so the report shows nothing for it.
            switch (mySefareshCake.TahvilType)
            {
                case 0:
                    theRow["TahvilType"] = "حضوری";
                    break;
                case 1:
                    theRow["TahvilType"] = "راننده";
                    break;
                default:

                    break;
            }

            // An AmaniProductId of 0 or less means there is no such product, so dashes and a price
            // of 0 are written instead of looking up a product.
            if (mySefareshCake.AmaniProductId > 0)
            {
                ProductData theAmani = m_ProductDA.GetByIdByDapper(mySefareshCake.AmaniProductId);
                theRow["AmaniProductName"] = theAmani.ProductName;
                theRow["AmaniComment"] = mySefareshCake.AmaniComment;
                theRow["AmaniTotalPrice"] = mySefareshCake.AmaniTotalPrice;
            }
            else
            {
                theRow["AmaniProductName"] = "---";
                theRow["AmaniComment"] = "---";
                theRow["AmaniTotalPrice"] = 0;
            }
            theRow["Comment"] = mySefareshCake.Comment;
            // The two deposit parts are summed into one field. For example, BeyanehNaghd 200000
            // plus BeyanehCart 50000 prints as 250000.
            theRow["BeyanehNaghdCart"] = mySefareshCake.BeyanehNaghd + mySefareshCake.BeyanehCart;

            theRow["TahvilAddress"] = mySefareshCake.TahvilAddress;
            theRow["SefareshCakeBarcode"] = mySefareshCake.SefareshCakeBarcode;
            mySefareshCakeDataSet.Tables["اطلاعات کلی سفارش کیک"].Rows.Add(theRow);

            //تب اطلاعات کیک
            DataRow theRow2 = mySefareshCakeDataSet.Tables["اطلاعات کیک"].NewRow();
            // Only TheSefareshCakeItem[0] is read, so the order must hold at least one item. An
            // empty list throws here.
            theRow2["SefareshCakeItemId"] = mySefareshCake.TheSefareshCakeItem[0].SefareshCakeItemId;
            theRow2["SefareshCakeId"] = mySefareshCake.TheSefareshCakeItem[0].SefareshCakeId;
            theRow2["CakeName"] = mySefareshCake.TheSefareshCakeItem[0].TheProduct.ProductName;
            // Picture source 0 takes the catalogue product's picture as stored. Source 1 uses the
            // customer's uploaded bytes. Any other value leaves the picture cell unset.
            switch (mySefareshCake.TheSefareshCakeItem[0].CakePictureTarhType)
            {
                case 0:
                    theRow2["CakePictureTarh"] = "آرشیوی";
                    theRow2["CakePicture"] = mySefareshCake.TheSefareshCakeItem[0].TheProduct.Picture;
                    break;
                case 1:
                    theRow2["CakePictureTarh"] = "فایل مشتری";
                    if (mySefareshCake.TheSefareshCakeItem[0].CakePicture != null)
                    {
                        // The customer bytes are decoded with Image.FromStream and saved again as
                        // JPEG, so whatever format was uploaded reaches the report as JPEG. Bytes
                        // that are not an image make FromStream throw.
                        using (MemoryStream pictureStream = new MemoryStream(mySefareshCake.TheSefareshCakeItem[0].CakePicture))
                        using (Image returnImage = Image.FromStream(pictureStream))
                        {
                            byte[] imageStream;
                            //تبدیل کردن  
                            using (MemoryStream ms = new MemoryStream())
                            {
                                returnImage.Save(ms, ImageFormat.Jpeg);
                                imageStream = ms.ToArray();
                                theRow2["CakePicture"] = imageStream;
                            }
                        }
                    }
                    else
                    {
                        // With no customer picture, the cell is set to DBNull so the layout shows no
                        // image.
                        theRow2["CakePicture"] = DBNull.Value;
                    }
                    break;
                default:
                    break;
            }

            theRow2["ProductCode"] = mySefareshCake.TheSefareshCakeItem[0].TheProduct.ProductCode;
            // Each of the four type ids is looked up by name only when it is above 0. A 0 id
            // prints "---" and avoids a lookup for a missing row.
            if (mySefareshCake.TheSefareshCakeItem[0].CakeTypeId > 0)
            {
                theRow2["CakeTypeName"] = m_CakeTypeDA.GetById(mySefareshCake.TheSefareshCakeItem[0].CakeTypeId).CakeTypeName;
            }
            else
            {
                theRow2["CakeTypeName"] = "---";
            }
            if (mySefareshCake.TheSefareshCakeItem[0].CakeKhamehTypeId > 0)
            {
                theRow2["CakeKhamehTypeName"] = m_CakeKhamehTypeDA.GetById(mySefareshCake.TheSefareshCakeItem[0].CakeKhamehTypeId).CakeKhamehTypeName;
            }
            else
            {
                theRow2["CakeKhamehTypeName"] = "---";
            }
            if (mySefareshCake.TheSefareshCakeItem[0].CakeSponchTypeId > 0)
            {
                theRow2["CakeSponchTypeName"] = m_CakeSponchTypeDA.GetById(mySefareshCake.TheSefareshCakeItem[0].CakeSponchTypeId).CakeSponchTypeName;
            }
            else
            {
                theRow2["CakeSponchTypeName"] = "---";
            }
            if (mySefareshCake.TheSefareshCakeItem[0].CakeMaghzTypeId > 0)
            {
                theRow2["CakeMaghzTypeName"] = m_CakeMaghzTypeDA.GetById(mySefareshCake.TheSefareshCakeItem[0].CakeMaghzTypeId).CakeMaghzTypeName;
            }
            else
            {
                theRow2["CakeMaghzTypeName"] = "---";
            }

            theRow2["Few"] = mySefareshCake.TheSefareshCakeItem[0].Few;
            theRow2["Price"] = mySefareshCake.TheSefareshCakeItem[0].Price;
            theRow2["TotalPrice"] = mySefareshCake.TheSefareshCakeItem[0].TotalPrice;
            theRow2["TextOnCake"] = mySefareshCake.TheSefareshCakeItem[0].TextOnCake;
            theRow2["AlbumCakeCode"] = mySefareshCake.TheSefareshCakeItem[0].AlbumCakeCode;
            // The cell starts with the negative label and is overwritten with the positive label
            // only when the flag is true. HazinehTazeenat below works the same way.
            theRow2["HazinehChap"] = "ندارد";
            if (mySefareshCake.TheSefareshCakeItem[0].HazinehChap == true)
            {
                theRow2["HazinehChap"] = "دارد";
            }
            theRow2["HazinehTazeenat"] = "ندارد";
            if (mySefareshCake.TheSefareshCakeItem[0].HazinehTazeenat == true)
            {
                theRow2["HazinehTazeenat"] = "دارد";
            }
            mySefareshCakeDataSet.Tables["اطلاعات کیک"].Rows.Add(theRow2);

            return mySefareshCakeDataSet;
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The design editor is opened modally. The picker is refreshed only after it closes,
            // so any designs it added or deleted are picked up.
            using (SefareshCakeFishPrint_stiUserReportForm theForm = new SefareshCakeFishPrint_stiUserReportForm(reportKey))
                theForm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {

        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The new choice is saved for this host first. Then the printer panel is shown only
            // for direct printing, and the button caption switches between print and preview.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // Network printers are listed in the dialog. On OK the chosen name is shown and saved
            // under the cake-order printer key for this host, which the constructor reads first
            // next time.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {

                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void simpleButton_SendSMS_Click(object sender, EventArgs e)
        {
            // The SMS template is looked up by the fixed key "SefareshCake". A missing or inactive
            // template stops the send and tells the user where to enter one.
            SMSPooyaDATA mySMSPooya = m_SMSPooyaDA.GetBySMSPooyaKey("SefareshCake");
            if (mySMSPooya != null && mySMSPooya.IsActive == true)
            {
                // The recipient is always the customer attached to the order, not one chosen on
                // this form.
                CustomerData theCustomer = mySefareshCake.TheCustomer;
                SendPooyaSMSToOneCustomer(theCustomer, mySMSPooya);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر قسمت تنظیمات مدیریتی - تنظیمات نرم افزار بخش پنل مدیریت پیامک ، \n سربرگ تنظیمات پیامک پویا برای سفارش کیک هیچ متن پیامکی ثبت نشده است ");
                return;
            }

        }

        /// <summary>
        /// Runs the whole SMS flow. It checks the mobile number and software settings, fills the
        /// template placeholders, lets the user confirm or edit the text, exports and uploads the
        /// PDF, and then stores SMSCenter rows. Being async, it returns to the caller at the upload
        /// await.
        /// </summary>
        public async void SendPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya)
        {
            // The check is only against an empty number. A customer with no OfficeMobile is told
            // so and nothing else happens.
            if (theCustomer.OfficeMobile == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FullName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // SMS sending must be enabled in the software settings and a sender number must be
            // set. Without either, the user gets instructions and nothing is built.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
            {
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.smspanel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                string currentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                string currentTime = m_CommonDA.CurrentTimeLong();
                string totalPrice = "";
                string fnAghd = "";
                string fnCart = "";
                string fnCheck = "";
                string fnNesieh = "";
                string takhfif = "";
                string myCustomerMandeh = "";
                // The balance is queried only when the template uses [CustomerMandeh]. A positive
                // balance gets the debtor label, a negative one its absolute value with the
                // creditor label, and 0 a word for zero. For example, -1500000 becomes
                // "1,500,000", then the UnitMali text, then the creditor label.
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {
                    decimal mydecimalMandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (mydecimalMandeh > 0)
                    {
                        myCustomerMandeh = string.Format("{0:N0}", mydecimalMandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار";
                    }
                    else if (mydecimalMandeh < 0)
                    {
                        myCustomerMandeh = string.Format("{0:N0}", Math.Abs(mydecimalMandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                    }
                    else
                    {
                        myCustomerMandeh = "صفر";
                    }
                }
                string mycurrenttime = m_CommonDA.CurrentTimeLong();
                string currentShamsilDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                // The substrings assume the Shamsi date has separators at positions 4 and 7 and
                // the time has them at 2 and 5. A date of form YYYY?MM?DD and a time of form
                // HH?MM?SS yield the 14-digit stamp YYYYMMDDHHMMSS used in the file name.
                string year1 = currentShamsilDate.Substring(0, 4);
                string month1 = currentShamsilDate.Substring(5, 2);
                string day1 = currentShamsilDate.Substring(8, 2);

                string horer1 = mycurrenttime.Substring(0, 2);
                string min = mycurrenttime.Substring(3, 2);
                string sec = mycurrenttime.Substring(6, 2);

                string faseleZaman1 = horer1 + min + sec;
                string ShamsiTarikh = year1 + month1 + day1 + faseleZaman1;
                string appPath = "";
                string fileName = "";
                // When the kit string lacks "SmsFileLink", the [FileLink] placeholder is removed
                // from the template. Otherwise a PDF name is built from the order number and the
                // stamp, and the download path from HomePageForm.mySerial and that name.
                if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                {
                    my_SMSPooya.SMSBody = my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
                else
                {
                    fileName = "VelmeRiaSefareshCake_" + mySefareshCake.SefareshCakeNumber.ToString() + "_" + ShamsiTarikh + ".pdf";
                    appPath = "http://smsfiles.example/" + HomePageForm.mySerial + "/" + fileName;
                }

                // Placeholders are replaced in a single chain. [TotalPrice], the four payment
                // placeholders and [Takhfif] always become empty text here, because their
                // variables are never assigned.
                string myText = my_SMSPooya.SMSBody.Replace("[FullName]", theCustomer.FullName).
                 Replace("[SefareshCakeNumber]", mySefareshCake.SefareshCakeNumber.ToString()).
                 Replace("[TotalPrice]", totalPrice).Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName).
                 Replace("[CurrentDate]", currentShamsiDate).Replace("[CurrentTime]", currentTime).
                 Replace("[FNaghd]", fnAghd).Replace("[FCart]", fnCart).Replace("[FCheck]", fnCheck).Replace("[FNesieh]", fnNesieh).
                 Replace("[Takhfif]", takhfif).Replace("[CustomerMandeh]", myCustomerMandeh).Replace("[FileLink]", appPath);

                SmsPooyaBodyConfirmationForm theForm = new SmsPooyaBodyConfirmationForm(myText);
                // The user sees the filled text and may edit it. Cancel aborts before any PDF is
                // made or any row is stored. On OK the edited FinalSmsBody replaces the text.
                if (theForm.ShowDialog() == DialogResult.Cancel)
                {
                    theForm.Dispose();
                    return;
                }
                myText = theForm.FinalSmsBody;
                theForm.Dispose();

                //**گرفتن آدرس فایل برای ارسال اس ام اس 
                //اگر متن پیام آیتم فایل لینک وجود داشته فایل تشکیل و ذخیره در وب هاست می شود
                byte[] fileBytes = null;

                if (my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0)
                {

                    // The export runs synchronously on the UI thread, so the button is disabled
                    // and relabelled, and Update() forces it to repaint before the long call and
                    // again after it.
                    simpleButton_SendSMS.Enabled = false;
                    simpleButton_SendSMS.Text = "لطفا منتظر بمانید";
                    simpleButton_SendSMS.Update();
                    fileBytes = SaveSefareshCakeReportToPdfFile(fileName);
                    simpleButton_SendSMS.Enabled = true;
                    simpleButton_SendSMS.Text = "ارسال پیامک فایل گزارش";
                    simpleButton_SendSMS.Update();
                    if (fileBytes == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nفایل گزارش تشکیل نشد");
                        return;
                    }
                    // The PDF goes as Base64 text inside a JSON body that also carries the serial
                    // and file name, posted to the SaveSmsFileLink endpoint.
                    string base64String = Convert.ToBase64String(fileBytes);
                    var client2 = new RestClient("http://smsfiles.example:8088" + "/Home/SaveSmsFileLink");
                    client2.Timeout = -1;
                    var request2 = new RestRequest(Method.POST);
                    request2.AddHeader("Content-Type", "application/json");
                    var fileData = new myFileDATA()
                    {
                        mySerial = HomePageForm.mySerial,
                        myFileName = fileName,
                        MyFileContent = base64String
                    };
                    var jsonData = JsonConvert.SerializeObject(fileData);
                    request2.AddJsonBody(jsonData);
                    // The await lets the form stay responsive during the upload. Both outcomes
                    // only show an alert, and the SMS rows below are stored even when the upload
                    // fails.
                    IRestResponse resp = await client2.ExecuteAsync(request2);

                    if (resp.IsSuccessful)
                    {
                        AlertInfo info = new AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد");
                        alertControl_Message.Show(this, info);
                    }
                    else
                    {
                        AlertInfo info = new AlertInfo("آپلود ناموفق فایل ", "فایل گزارش با شکست مواجهه شد" + "\n" + resp.ErrorMessage);
                        alertControl_Message.Show(this, info);
                    }

                }
                else
                {
                    // Without a [FileLink] placeholder in the template, the method stops here and
                    // no SMS row is stored.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیتم لینک دانلود فایل در متن پیامک وجود ندارد");
                    return;
                }


                try
                {
                    // The message is stored as an SMSCenter row with SendSMS false, tied to the
                    // current user and the customer. The insert date is converted to a Shamsi
                    // string and back through ShamsiToMiladi.
                    SMSCenterDATA newSMSCenter = new SMSCenterDATA();
                    newSMSCenter.UserId = HomePageForm.CurrentUser_Data.UserId;
                    newSMSCenter.Number = theCustomer.OfficeMobile;
                    newSMSCenter.Message = myText;
                    newSMSCenter.SendSMS = false;
                    string InsertDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    newSMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(InsertDate);
                    newSMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                    //sms انتخاب مشتری برای ارسال
                    newSMSCenter.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(newSMSCenter);

                    bool isAktiveSmsToMobileJanebi = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                    // Copies go to the extra mobile numbers only when three conditions hold: the
                    // form checkbox is ticked, the host's SmsToMobileJanebi flag is on, and the
                    // customer's own SmsToMobileJanebi flag is set.
                    if (checkEdit_OtherMobile.Checked == true)
                    {
                        if (isAktiveSmsToMobileJanebi == true && theCustomer.SmsToMobileJanebi == true)
                        {
                            // The copy text gets the user name and customer name appended, so the
                            // extra recipients can tell whose order it is.
                            myText = myText + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                            myText = myText + "طرف حساب :" + theCustomer.FullName;
                            IList<MobileNumberDTO> mobileNumberDTO = m_MobileNumberDA.FindDTO("");
                            if (mobileNumberDTO.Count > 0)
                            {
                                string[] myNumber = new string[mobileNumberDTO.Count];
                                string[] myBody = new string[mobileNumberDTO.Count];
                                // One SMSCenter row is stored per number returned by FindDTO(""),
                                // each with the same text and the same customer id.
                                for (int n = 0; n < mobileNumberDTO.Count; n++)
                                {
                                    myNumber[n] = mobileNumberDTO[n].MobileNumber;
                                    myBody[n] = myText;

                                    newSMSCenter = new SMSCenterDATA();
                                    newSMSCenter.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    newSMSCenter.Number = myNumber[n];
                                    newSMSCenter.Message = myBody[n];
                                    newSMSCenter.SendSMS = false;
                                    InsertDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    newSMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(InsertDate);
                                    newSMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                                    //sms انتخاب مشتری برای ارسال
                                    newSMSCenter.CustomerId = theCustomer.CustomerId;
                                    m_SMSCenterDA.Insert(newSMSCenter);

                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error here is shown, but any rows inserted before it stay stored.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Renders the same design that printing would choose and returns the PDF's bytes. Null
        /// means it failed. The PDF is written under the Report folder of the startup path, read
        /// back and deleted, so that folder must exist.
        /// </summary>
        private byte[] SaveSefareshCakeReportToPdfFile(string myFileName)
        {
            byte[] fileBytes = null;
            SefareshCake_DataSet gridDtos = GetGridDtos();
            string odt = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SefareshCake_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (odt != "" && odt != this.SafeFarsiStr("طرح پیش فرض"))
            {
                // A missing stored design shows the same message as printing and returns null,
                // which makes the caller stop before uploading.
                StiUserReportDATA mydata = m_StiUserReportDA.GetByReportName("SefareshCake", odt);
                if (mydata == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return fileBytes;
                }
                else
                {
                    try
                    {
                        StiReport stiReport_SefareshCake1 = new StiReport();
                        stiReport_SefareshCake1.Load(mydata.StiReportFileStream);
                        stiReport_SefareshCake1.ReportName = this.Text + "- سفارش کیک شماره " + mySefareshCake.SefareshCakeNumber.ToString();
                        stiReport_SefareshCake1.Compile();
                        stiReport_SefareshCake1.RegData("جدول اطلاعات سفارش کیک", gridDtos);
                        // Render(false) renders without the progress window, because the result is
                        // only exported and never shown.
                        stiReport_SefareshCake1.Render(false);
                        stiReport_SefareshCake1.Dictionary.Synchronize();
                        stiReport_SefareshCake1.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);
                        fileBytes = File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                        // The temporary PDF is deleted once its bytes are in memory, so nothing
                        // stays in the Report folder.
                        File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
                    }
                    catch (Exception theException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(theException.Message);
                        // Any failure with a user design shows the message and returns null.
                        return null;
                    }
                }
            }
            else
            {
                this.stiReport_sefareshCake.ReportName = this.Text + "- سفارش کیک شماره " + mySefareshCake.SefareshCakeNumber.ToString();
                try
                {
                    this.stiReport_sefareshCake.Compile();
                    this.stiReport_sefareshCake.RegData("جدول اطلاعات سفارش کیک", gridDtos);
                    this.stiReport_sefareshCake.Render(false);
                    this.stiReport_sefareshCake.Dictionary.Synchronize();
                    stiReport_sefareshCake.ExportDocument(StiExportFormat.Pdf, Application.StartupPath + "\\Report\\" + myFileName);
                    fileBytes = File.ReadAllBytes(Application.StartupPath + "\\Report\\" + myFileName);
                    File.Delete(Application.StartupPath + "\\Report\\" + myFileName);
                }
                catch (Exception theException)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(theException.Message);
                    // A failure with the embedded layout closes the form and returns whatever
                    // bytes were read before the error, which is still null unless the failure
                    // came at the delete.
                    this.Close();
                    return fileBytes;
                }
            }
            return fileBytes;
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Columns are rebuilt from the data source each time the popup opens. Every column
            // except ReportName is then hidden. Each named column must exist in stiUserReportDT,
            // or its indexer returns null and this throws.
            DevExpress.XtraEditors.LookUpEdit lue = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lue != null)
            {
                lue.Properties.PopulateColumns();
                lue.Properties.Columns["ReportKey"].Visible = false;
                lue.Properties.Columns["StiReportFileStream"].Visible = false;
                lue.Properties.Columns["CreateDate"].Visible = false;
                lue.Properties.Columns["CreateTime"].Visible = false;
                lue.Properties.Columns["Description"].Visible = false;
                lue.Properties.Columns["UserName"].Visible = false;
                lue.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The chosen design name is saved per host under reportKey + "_RepDefaultName", which
            // the print and export paths read on their next run. Selecting the default row stores
            // the default-design label, and those paths treat it like an empty value.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", this.SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The copy count is saved with UpdateId under myFewPrintKey without a host name, so
            // every PC sees the new value.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
