/*
 * Shows a print-settings dialog for one product order and prints or previews it through Stimulsoft
 * reports. The constructor loads saved options into the controls: direct print, printer name, copy
 * count, the balance flag and the chosen report design. It then fills the design list, and each
 * control's change handler writes its value straight back to storage, some settings keyed by the
 * lowercased host name and some not. On confirm, the order type 'F' or 'K' picks a print method,
 * which builds a ProductOrder_DataSet with GetGridDtos. That method then uses either the user's
 * saved design or the report built in the designer, registers the data, renders, and prints or
 * shows the result. A static page-painting handler stamps a caption on every page while the form
 * is alive and is removed when it closes.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Net;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using DevExpress.XtraEditors.Repository;
using Padding = System.Windows.Forms.Padding;
using System.Drawing;
using System.Data;
using System.Globalization;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductOrder_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// The order being printed; GetGridDtos reads all report data from it and OrderType picks
        /// the layout.
        /// </summary>
        private ProductOrderDATA myProductOrderPrint;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private InvoiceVasetehDA m_InvoiceVasetehDA;
        private InvoiceDA m_InvoiceDA;
        private StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// Setting names used with the data-access objects; the constructor assigns them before
        /// setting the controls whose handlers save under them.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// "ProductOrderF" or "ProductOrderK"; it prefixes the saved design key, as in
        /// "ProductOrderF_RepDefaultName", and filters the design list.
        /// </summary>
        private string reportKey = "";

        public ProductOrder_PreviewReport(ProductOrderDATA my_ProductOrderPrint)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();

            Text = "پیش نمایش سفارش";

            // InitializeComponent has already wired CheckedChanged, so this assignment can raise
            // the handler, which writes the same value back.
            checkEdit_ProductOrderMandehHesabShow.Checked = m_InvoicePrintSettingDA.GetBoolByName("ProductOrderMandehHesabShow");
            myProductOrderPrint = my_ProductOrderPrint;
            // Only 'F' and 'K' set a key; any other type leaves reportKey empty, and the confirm
            // and advanced buttons then do nothing.
            switch (myProductOrderPrint.OrderType)
            {
                case 'F':
                    reportKey = "ProductOrderF";
                    break;
                case 'K':
                    reportKey = "ProductOrderK";
                    break;
            }

            //چاپ مستقیم
            myDirectPrintKey = "ProductOrderDirectPrint";
            // myDirectPrintKey is assigned first because this assignment may fire
            // checkEdit_DirectPrint_CheckedChanged, which saves under that key.
            checkEdit_DirectPrint.Checked =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel is shown only when direct printing is on.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            //نام چاپگر
            mydefaultPrinterName = "DefaultProductOrderPrinterName";

            // If no printer is saved for product orders on this host, the general
            // "DefaultPrinterName" is used; if that is empty too, the box stays empty.
            string myprintername = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (myprintername == "")
            {
                myprintername = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myprintername;

            //تعداد چاپ
            myFewPrintKey = "ProductOrderFewPrint";
            // A stored 0 is treated as unset and replaced by one copy; that assignment may fire
            // spinEdit_FewPrint_EditValueChanged, which saves 1.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            // Must follow the reportKey switch, since the list and the saved choice are both
            // looked up by that key.
            RefreshlookUpEdit_ActiveReport();
        }

        private void RefreshlookUpEdit_ActiveReport()
        {

            DataSet myds = new DataSet();
            // The empty DataSet created above is replaced by the query result.
            myds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // A row for the built-in design is inserted at index 0 with only ReportKey and
            // ReportName set, so it always heads the list.
            DataRow myrow = myds.Tables["stiUserReportDT"].NewRow();
            myrow["ReportKey"] = reportKey;
            myrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            myds.Tables["stiUserReportDT"].Rows.InsertAt(myrow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = myds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ReportName is also the value, so design names act as keys and the stored choice is a
            // name.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // For host "WS-01" and key "ProductOrderK" this reads "ProductOrderK_RepDefaultName"
            // under "ws-01". With nothing saved, row 0 (the built-in design) is chosen, and the
            // EditValueChanged handler then stores that name.
            string mydefStiUserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (mydefStiUserReportName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mydefStiUserReportName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }


        private void ProductOrder_PreviewReport_Load(object sender, EventArgs e)
        {
            // TopMost is set only when the text occurs at an index above zero, so a value starting
            // with "TopMost" leaves it unchanged.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Orders of any type other than 'F' or 'K' make this button do nothing.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            switch (myProductOrderPrint.OrderType)
            {
                case 'F':
                    PrintMyProductOrderF(myProductOrderPrint);
                    break;
                case 'K':
                    PrintMyProductOrderK(myProductOrderPrint);
                    break;
            }
        }
        /// <summary>
        /// Runs for every page Stimulsoft paints while subscribed. The font scales with zoom, so at
        /// zoom 1.25 it is 8 × 1.25 = 10 points. The text is drawn vertically, right to left and
        /// unwrapped in the page's client rectangle, and the font and format are disposed on each
        /// call.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font f = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", f, Brushes.Black, e.ClientRectangle, format);

            f.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// StiPage.PagePainting is static, so it keeps a reference to this form; removing the
        /// handler here stops the caption on reports shown after closing and lets the form be
        /// collected.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// The parameter is the same object as the field when called from the confirm button.
        /// </summary>
        private void PrintMyProductOrderF(ProductOrderDATA myProductOrderPrint)
        {
            // Removing before adding keeps exactly one subscription however many times the button
            // is pressed.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            ProductOrder_DataSet myds = GetGridDtos();
            // This is the key that lookUpEdit_ActiveReport_EditValueChanged writes for 'F' orders.
            // An empty value or the built-in design's name sends control to the designer report
            // below.
            string mydefStiUserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductOrderF_RepDefaultName");

            // Static flag, so it affects every Stimulsoft designer in the process from here on.
            StiDesigner.DontAskSaveReport = true;
            if (mydefStiUserReportName != "" && mydefStiUserReportName != SafeFarsiStr("طرح پیش فرض"))
            {

                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("ProductOrderF", mydefStiUserReportName);
                // A null result means the saved name no longer matches a stored design: a message
                // is shown, the form is re-enabled and nothing is printed.
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new report is loaded from the stored stream on each press. This branch is
                // outside the try below, so its exceptions are not caught here.
                StiReport stiProductOrder_ReportView = new StiReport();
                stiProductOrder_ReportView.Load(myStiUserReportDATA.StiReportFileStream);
                stiProductOrder_ReportView.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiProductOrder_ReportView.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // Compiled first, then the data set is registered under the same name the
                // designer's data sources use, rendered, and the dictionary synchronized before
                // output.
                stiProductOrder_ReportView.Compile();
                stiProductOrder_ReportView.RegData("جدول اطلاعات سفارش", myds);
                stiProductOrder_ReportView.Render();
                stiProductOrder_ReportView.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without a dialog to the chosen printer with the spin value as the
                    // copy count; Convert.ToInt16 throws an OverflowException above 32767.
                    stiProductOrder_ReportView.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    // Without direct print, the rendered report opens in the viewer as a dialog.
                    stiProductOrder_ReportView.Show(true);
                }
                return;
            }

            // The designer-built report, with its layout from the form's resources, is reused
            // across presses and takes the form caption as its name.
            stiReport_ProductOrderF.ReportName = Text;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_ProductOrderF.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_ProductOrderF.Compile();

                stiReport_ProductOrderF.RegData("جدول اطلاعات سفارش", myds);
                stiReport_ProductOrderF.Render();
                stiReport_ProductOrderF.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_ProductOrderF.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_ProductOrderF.Show(true);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the built-in path shows the message and closes the whole dialog.
                XtraMessageBox.Show(ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Same steps as PrintMyProductOrderF, with the "ProductOrderK" keys and
        /// stiReport_ProductOrderK.
        /// </summary>
        private void PrintMyProductOrderK(ProductOrderDATA myProductOrderPrint)
        {
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            ProductOrder_DataSet myds = GetGridDtos();
            // Matches the key the design list writes when reportKey is "ProductOrderK".
            string mydefStiUserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductOrderK_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;
            if (mydefStiUserReportName != "" && mydefStiUserReportName != SafeFarsiStr("طرح پیش فرض"))
            {

                // Looks up the design by its name, since names are the lookup's values.
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("ProductOrderK", mydefStiUserReportName);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                StiReport stiProductOrder_ReportView = new StiReport();
                stiProductOrder_ReportView.Load(myStiUserReportDATA.StiReportFileStream);
                stiProductOrder_ReportView.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiProductOrder_ReportView.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiProductOrder_ReportView.Compile();
                stiProductOrder_ReportView.RegData("جدول اطلاعات سفارش", myds);
                stiProductOrder_ReportView.Render();
                stiProductOrder_ReportView.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiProductOrder_ReportView.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiProductOrder_ReportView.Show(true);
                }
                return;
            }

            stiReport_ProductOrderK.ReportName = Text;
            try
            {
                // Any failure while compiling, rendering or printing the built-in layout shows the
                // message and closes the dialog.
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_ProductOrderK.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_ProductOrderK.Compile();

                stiReport_ProductOrderK.RegData("جدول اطلاعات سفارش", myds);
                stiReport_ProductOrderK.Render();
                stiReport_ProductOrderK.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_ProductOrderK.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_ProductOrderK.Show(true);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Builds the report data as one order row, one customer row, one row for TheVaseteh and
        /// one row per order item. It dereferences TheUser, TheVaseteh, TheCustomer, each TheCity
        /// and each item's product chain, so all of these must be non-null.
        /// </summary>
        private ProductOrder_DataSet GetGridDtos()
        {
            ProductOrder_DataSet myds = new ProductOrder_DataSet();
            // The order header row, carrying totals, tax fields and the Vaseteh name.
            DataRow myrow = myds.Tables["اطلاعات سفارش"].NewRow();
            myrow["ProductOrderId"] = myProductOrderPrint.ProductOrderId;
            myrow["CustomerId"] = myProductOrderPrint.CustomerId;
            myrow["UserName"] = myProductOrderPrint.TheUser.UserName;
            myrow["OrderNumber"] = myProductOrderPrint.OrderNumber;
            myrow["OrderDate"] = myProductOrderPrint.OrderDate;
            myrow["OrderTime"] = myProductOrderPrint.OrderTime;
            myrow["Description"] = myProductOrderPrint.Description;
            myrow["SumMaliat"] = myProductOrderPrint.SumMaliat;
            myrow["SumAvarez"] = myProductOrderPrint.SumAvarez;
            myrow["VasetehId"] = myProductOrderPrint.VasetehId;
            myrow["VasetehName"] = myProductOrderPrint.TheVaseteh.FullName;
            myrow["TotalPrice"] = myProductOrderPrint.TotalPrice;
            myrow["TotalProduct"] = myProductOrderPrint.TotalProduct;
            myds.Tables["اطلاعات سفارش"].Rows.Add(myrow);

            // The customer row; Mandeh is filled from a separate balance query.
            myrow = myds.Tables["اطلاعات طرف حساب"].NewRow();
            myrow["CustomerId"] = myProductOrderPrint.CustomerId;
            myrow["CustomerName"] = myProductOrderPrint.TheCustomer.FullName;
            myrow["CustomerCode"] = myProductOrderPrint.TheCustomer.CustomerCode;
            myrow["AliasName"] = myProductOrderPrint.TheCustomer.AliasName;
            myrow["Address"] = myProductOrderPrint.TheCustomer.Address;
            myrow["OfficeTel"] = myProductOrderPrint.TheCustomer.OfficeTel;
            myrow["OfficeMobile"] = myProductOrderPrint.TheCustomer.OfficeMobile;
            myrow["FaxNo"] = myProductOrderPrint.TheCustomer.FaxNo;
            myrow["EconomicCode"] = myProductOrderPrint.TheCustomer.EconomicCode;
            myrow["NationCode"] = myProductOrderPrint.TheCustomer.NationCode;
            myrow["Email"] = myProductOrderPrint.TheCustomer.Email;
            myrow["WebSite"] = myProductOrderPrint.TheCustomer.WebSite;

            // The balance is queried on every print whatever the checkbox says; in this code the
            // checkbox only stores its setting.
            var mandeh = m_CustomerDA.RetMandehHesab(myProductOrderPrint.CustomerId);
            myrow["Mandeh"] = mandeh;
            myrow["CodePosti"] = myProductOrderPrint.TheCustomer.CodePosti;
            myrow["StateName"] = myProductOrderPrint.TheCustomer.TheCity.StateName;
            myrow["CityName"] = myProductOrderPrint.TheCustomer.TheCity.CityName;
            myds.Tables["اطلاعات طرف حساب"].Rows.Add(myrow);

            // The Vaseteh row has the same columns as the customer row except Mandeh.
            myrow = myds.Tables["اطلاعات واسطه"].NewRow();
            myrow["CustomerId"] = myProductOrderPrint.TheVaseteh.CustomerId;
            myrow["CustomerName"] = myProductOrderPrint.TheVaseteh.FullName;
            myrow["CustomerCode"] = myProductOrderPrint.TheVaseteh.CustomerCode;
            myrow["AliasName"] = myProductOrderPrint.TheVaseteh.AliasName;
            myrow["Address"] = myProductOrderPrint.TheVaseteh.Address;
            myrow["OfficeTel"] = myProductOrderPrint.TheVaseteh.OfficeTel;
            myrow["OfficeMobile"] = myProductOrderPrint.TheVaseteh.OfficeMobile;
            myrow["FaxNo"] = myProductOrderPrint.TheVaseteh.FaxNo;
            myrow["EconomicCode"] = myProductOrderPrint.TheVaseteh.EconomicCode;
            myrow["NationCode"] = myProductOrderPrint.TheVaseteh.NationCode;
            myrow["Email"] = myProductOrderPrint.TheVaseteh.Email;
            myrow["WebSite"] = myProductOrderPrint.TheVaseteh.WebSite;
            myrow["CodePosti"] = myProductOrderPrint.TheVaseteh.CodePosti;
            myrow["StateName"] = myProductOrderPrint.TheVaseteh.TheCity.StateName;
            myrow["CityName"] = myProductOrderPrint.TheVaseteh.TheCity.CityName;
            myds.Tables["اطلاعات واسطه"].Rows.Add(myrow);
            
            // An order with no items leaves the item table empty.
            for (int i = 0; i < myProductOrderPrint.TheProductOrderItem.Count; i++)
            {
                myrow = myds.Tables["اطلاعات اقلام سفارش"].NewRow();
                myrow["ProductOrderId"] = myProductOrderPrint.ProductOrderId;
                myrow["ProductOrderItemId"] = myProductOrderPrint.TheProductOrderItem[i].ProductOrderItemId;
                myrow["AnbarName"] = myProductOrderPrint.TheProductOrderItem[i].TheAnbar.AnbarName;
                myrow["ProductMainGroupName"] = myProductOrderPrint.TheProductOrderItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myrow["ProductSubGroupName"] = myProductOrderPrint.TheProductOrderItem[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                myrow["ProductCode"] = myProductOrderPrint.TheProductOrderItem[i].ProductCode;
                myrow["ProductName"] = myProductOrderPrint.TheProductOrderItem[i].TheProduct.ProductName;
                myrow["BaseUOMName"] = myProductOrderPrint.TheProductOrderItem[i].TheProduct.theUOM.UOMName;
                myrow["UOMName"] = myProductOrderPrint.TheProductOrderItem[i].TheUOM.UOMName;
                myrow["FewInUOM"] = myProductOrderPrint.TheProductOrderItem[i].FewInUOM;
                myrow["Few"] = myProductOrderPrint.TheProductOrderItem[i].Few;
                myrow["Price"] = myProductOrderPrint.TheProductOrderItem[i].Price;
                myrow["DiscountPercent"] = myProductOrderPrint.TheProductOrderItem[i].DiscountPercent;
                myrow["DiscountValue"] = myProductOrderPrint.TheProductOrderItem[i].DiscountValue;
                myrow["SubTotalPrice"] = myProductOrderPrint.TheProductOrderItem[i].SubTotalPrice;
                myrow["Maliat"] = myProductOrderPrint.TheProductOrderItem[i].Maliat;
                myrow["Avarez"] = myProductOrderPrint.TheProductOrderItem[i].Avarez;
                myrow["TotalPrice"] = myProductOrderPrint.TheProductOrderItem[i].TotalPrice;
                myrow["Description"] = myProductOrderPrint.TheProductOrderItem[i].Description;
                // Quantity in base units, formatted with a period separator whatever the current
                // culture. For example, Few 3 and FewInUOM 12 give "36", which passes through
                // FixedMyNumber and then gets two spaces and the base unit name.
                myrow["UnitMoadel"] = m_CommonDA.FixedMyNumber((myProductOrderPrint.TheProductOrderItem[i].Few * myProductOrderPrint.TheProductOrderItem[i].FewInUOM).ToString(CultureInfo.InvariantCulture)) + "  " + myProductOrderPrint.TheProductOrderItem[i].TheProduct.theUOM.UOMName;


                myds.Tables["اطلاعات اقلام سفارش"].Rows.Add(myrow);
            }

            return myds;
        }

        private void checkEdit_ProductOrderMandehHesabShow_CheckedChanged(object sender, EventArgs e)
        {
            // Stored without the host name, unlike the direct-print and printer settings.
            m_InvoicePrintSettingDA.UpdateBool("ProductOrderMandehHesabShow", checkEdit_ProductOrderMandehHesabShow.Checked);
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            switch (myProductOrderPrint.OrderType)
            {
                case 'F':
                    // The design editor is modal and disposed when it closes, before the list
                    // refresh below.
                    using (ProductOrderF_stiUserReportForm frmSettingF = new ProductOrderF_stiUserReportForm("ProductOrderF"))
                        frmSettingF.ShowDialog();
                    break;
                case 'K':
                    using (ProductOrderK_stiUserReportForm frmSettingK = new ProductOrderK_stiUserReportForm("ProductOrderK"))
                        frmSettingK.ShowDialog();
                    break;
            }

            // Reloads the list so designs added or removed in the editor appear, and re-reads the
            // saved choice.
            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling direct print is saved at once, and the button caption and the printer panel
            // follow it.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // ShowNetwork lets the dialog list network printers as well as local ones.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Saved under the product-order printer key, so the general default printer is no
                // longer used as the fallback on this host.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // Columns are regenerated from the data source on every popup, then all are hidden
                // except ReportName. The names must match the table returned by
                // FindAllstiUserReport.
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the selection per host. A null value becomes an empty string, so the next open
            // falls back to row 0 and the print methods use the built-in report.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The copy count is stored without the host name, so all machines share it.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
