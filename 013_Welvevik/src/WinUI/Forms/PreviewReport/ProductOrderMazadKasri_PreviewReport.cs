/*
 * Builds a stock-movement table for each item of one product order and sends it to a Stimulsoft
 * report, which is either previewed or printed straight to a printer. The constructor reads this
 * machine's saved settings, keyed by the lowercased host name: the direct-print flag, the printer
 * name and the copy count. simpleButton_Taeed_Click calls GetGridDtos for the data. It then loads
 * either a user-saved design from StiUserReportDA or the report embedded by the designer,
 * registers the data, renders, and prints or shows the result. The change handlers write each
 * setting back as soon as the user edits it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductOrderMazadKasri_PreviewReport : MyBase_PreviewReport
    {
        #region Variable
        /// <summary>
        /// The order passed to the constructor. GetGridDtos reads its items, customer and header
        /// fields, so it must be non-null, with TheUOM, TheProduct and TheCustomer filled in.
        /// </summary>
        private MODEL.DATA.ProductOrderDATA myProductOrder_DATA;
        private MODEL.DA.ProductOrderDA m_ProductOrderDA;
        private MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private MODEL.DA.CityDA m_CityDA;
        private MODEL.DA.InvoiceDA m_InvoiceDA;
        private MODEL.DA.CommonDA m_CommonDA;
        private MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// These three strings hold setting keys, not values. mydefaultPrinterName is a key too,
        /// not a printer name. They are set in the constructor and reused by the change handlers.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        #endregion

        public ProductOrderMazadKasri_PreviewReport(MODEL.DATA.ProductOrderDATA myProductOrderdata)
        {
            InitializeComponent();
            m_ProductOrderDA = new MODEL.DA.ProductOrderDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            m_CityDA = new MODEL.DA.CityDA();
            m_InvoiceDA = new MODEL.DA.InvoiceDA();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();
            this.Text = "پیش نمایش کاردکس مازاد و کسری";
            myProductOrder_DATA = myProductOrderdata;

            #region FormInitialize
            myDirectPrintKey = "ProductOrderMazadKasriDirectPrint";
            // Each setting is keyed by the host name, trimmed and lowercased, so every machine
            // keeps its own values. InitializeComponent has already wired CheckedChanged, so
            // changing Checked here can run the handler, which writes back the value just read.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel shows only in direct-print mode, and the confirm button caption
            // switches between the print and preview wording.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultProductOrderMazadKasriPrinterName";
            string myDefaultPrinterName_str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty string means no printer was saved for this form. The form then falls back
            // to the machine-wide "DefaultPrinterName" entry.
            if (myDefaultPrinterName_str == "")
            {
                myDefaultPrinterName_str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myDefaultPrinterName_str;

            myFewPrintKey = "ProductOrderMazadKasriFewPrint";
            // The copy count is stored through InvoicePrintSettingDA as an id. A stored 0 becomes
            // 1, so Print never receives zero copies from here.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            #endregion
        }

        private void ProductOrderMazadKasri_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form is made TopMost only when "TopMost" occurs in SplashForm._Kit at an index
            // above zero.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }

        #region EventHandler
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The data is built before a design is picked, so both branches register the same
            // dataset.
            Welvevik.WinUI.Forms.stiDataSet.ProductOrderMazadKasri_DataSet dataSet_PreviewReport = GetGridDtos();

            string myPcNameLower = Dns.GetHostName().Trim().ToLower();
            // This is the name of a user-saved design chosen for this machine. An empty name, or
            // the default-design name, sends control to the embedded report in the else branch.
            string myDefaultRePlanName = m_MyPcDefaultDA.GetStringByName(myPcNameLower, "ProductOrderMazadKasri_RepDefaultName");

            MODEL.DATA.StiUserReportDATA stiUserReportDATA;
            // This static flag is set so the report designer does not prompt to save on close.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (myDefaultRePlanName != "" && myDefaultRePlanName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Designs are looked up by the report key "ProductOrderMazadKasri" and the design
                // name. This is the same key that simpleButton_AdvancedForm_Click passes to the
                // design manager.
                stiUserReportDATA = m_StiUserReportDA.GetByReportName("ProductOrderMazadKasri", myDefaultRePlanName);
                // A null result means the saved design no longer exists. The user gets a message,
                // the form is re-enabled, and nothing is printed.
                if (stiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                }
                else
                {
                    // A fresh report is used for every click, loaded from the stored stream, with
                    // the form caption as its name.
                    Stimulsoft.Report.StiReport myrep = new Stimulsoft.Report.StiReport();
                    myrep.ReportName = this.Text;
                    myrep.Load(stiUserReportDATA.StiReportFileStream);
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        // The printer is assigned before Compile and Render, and only in
                        // direct-print mode. In preview mode the report's own printer setting
                        // stays as it is.
                        myrep.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    myrep.Compile();
                    // The registration name must match the data source name the design expects. It
                    // is the same name the designer gives its two StiReportDataSource entries.
                    myrep.RegData("جدول اطلاعات کاردکس", dataSet_PreviewReport);
                    myrep.Render();
                    myrep.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        // false skips the print dialog, and the spin value becomes the copy count
                        // as a short.
                        myrep.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        myrep.Show();
                    }
                }
            }
            else
            {
                // The embedded report is reused across clicks. Any exception while compiling,
                // rendering or printing shows its message and closes the form.
                stiReport_ProductOrderMazadKasri.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_ProductOrderMazadKasri.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_ProductOrderMazadKasri.Compile();
                    stiReport_ProductOrderMazadKasri.RegData("جدول اطلاعات کاردکس", dataSet_PreviewReport);
                    stiReport_ProductOrderMazadKasri.Render();
                    stiReport_ProductOrderMazadKasri.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_ProductOrderMazadKasri.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_ProductOrderMazadKasri.Show();
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Builds a new dataset on each call with one table of movement rows. For each order item,
        /// the rows come from FindMazadKasriKardexDTO, queried by the order id and that item's
        /// product id. Each row carries a running balance, Mandeh.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.ProductOrderMazadKasri_DataSet GetGridDtos()
        {
            Welvevik.WinUI.Forms.stiDataSet.ProductOrderMazadKasri_DataSet productOrderMazadKasri_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ProductOrderMazadKasri_DataSet();

            decimal Mandeh = 0;
            for (int i = 0; i < myProductOrder_DATA.TheProductOrderItem.Count; i++)
            {
                IList<Welvevik.MODEL.DTO.ProductOrderMazadKasriKardexDTO> ProductOrderMazadKasriKardexDTOList = m_ProductOrderDA.FindMazadKasriKardexDTO(myProductOrder_DATA.ProductOrderId, myProductOrder_DATA.TheProductOrderItem[i].ProductId);
                // The balance restarts at each item's ordered quantity, so balances never carry
                // over from one product to the next.
                Mandeh = myProductOrder_DATA.TheProductOrderItem[i].Few;
                // When a product has no movements, one placeholder row is added instead. Its
                // balance equals the ordered quantity and its invoice date is the current time.
                if (ProductOrderMazadKasriKardexDTOList.Count == 0)
                {
                    DataRow dataRow;
                    dataRow = productOrderMazadKasri_DataSet1.Tables["اطلاعات کاردکس"].NewRow();

                    dataRow["ProductOrderId"] = myProductOrder_DATA.ProductOrderId;
                    dataRow["ProductOrderItemId"] = myProductOrder_DATA.TheProductOrderItem[i].ProductOrderItemId;
                    dataRow["Few"] = myProductOrder_DATA.TheProductOrderItem[i].Few;
                    dataRow["UOMName"] = "";
                    dataRow["InvoiceType"] = "";
                    dataRow["InvoiceTypeDesc"] = "کالای بدون گردش";
                    dataRow["ProductId"] = myProductOrder_DATA.TheProductOrderItem[i].ProductId;
                    dataRow["InvoiceDate"] = DateTime.Now;
                    dataRow["TimeUser"] = "";
                    dataRow["UserName"] = "";
                    dataRow["FewInOrder"] = myProductOrder_DATA.TheProductOrderItem[i].Few;
                    dataRow["UOMNameInOrder"] = myProductOrder_DATA.TheProductOrderItem[i].TheUOM.UOMName;
                    dataRow["ProductName"] = myProductOrder_DATA.TheProductOrderItem[i].TheProduct.ProductName;

                    dataRow["OrderDate"] = myProductOrder_DATA.OrderDate;
                    dataRow["OrderTime"] = myProductOrder_DATA.OrderTime;
                    dataRow["OrderType"] = myProductOrder_DATA.OrderType;
                    dataRow["FullName"] = myProductOrder_DATA.TheCustomer.FullName;
                    dataRow["OrderNumber"] = myProductOrder_DATA.OrderNumber;
                    dataRow["Mandeh"] = Mandeh;
                    productOrderMazadKasri_DataSet1.Tables["اطلاعات کاردکس"].Rows.Add(dataRow);
                }
                else
                {
                    for (int j = 0; j < ProductOrderMazadKasriKardexDTOList.Count; j++)
                    {
                        DataRow dataRow;
                        dataRow = productOrderMazadKasri_DataSet1.Tables["اطلاعات کاردکس"].NewRow();

                        dataRow["ProductOrderId"] = ProductOrderMazadKasriKardexDTOList[j].ProductOrderId;
                        dataRow["ProductOrderItemId"] = ProductOrderMazadKasriKardexDTOList[j].ProductOrderItemId;

                        dataRow["Few"] = ProductOrderMazadKasriKardexDTOList[j].Few;
                        dataRow["UOMName"] = ProductOrderMazadKasriKardexDTOList[j].UOMName;
                        dataRow["InvoiceType"] = ProductOrderMazadKasriKardexDTOList[j].InvoiceType;
                        dataRow["InvoiceTypeDesc"] = ProductOrderMazadKasriKardexDTOList[j].InvoiceTypeDesc;

                        dataRow["ProductId"] = ProductOrderMazadKasriKardexDTOList[j].ProductId;
                        dataRow["InvoiceDate"] = ProductOrderMazadKasriKardexDTOList[j].InvoiceDate;
                        dataRow["TimeUser"] = ProductOrderMazadKasriKardexDTOList[j].TimeUser;
                        dataRow["UserName"] = ProductOrderMazadKasriKardexDTOList[j].UserName;

                        // Order-side columns are copied onto every movement row of the item, so
                        // the report can show them next to each movement.
                        dataRow["FewInOrder"] = myProductOrder_DATA.TheProductOrderItem[i].Few;
                        dataRow["UOMNameInOrder"] = myProductOrder_DATA.TheProductOrderItem[i].TheUOM.UOMName;
                        dataRow["ProductName"] = myProductOrder_DATA.TheProductOrderItem[i].TheProduct.ProductName;

                        dataRow["OrderDate"] = myProductOrder_DATA.OrderDate;
                        dataRow["OrderTime"] = myProductOrder_DATA.OrderTime;
                        dataRow["OrderType"] = myProductOrder_DATA.OrderType;
                        dataRow["FullName"] = myProductOrder_DATA.TheCustomer.FullName;
                        dataRow["OrderNumber"] = myProductOrder_DATA.OrderNumber;
                        // The balance moves by each row's Few in turn. For order type 'F', rows of
                        // invoice type "F" subtract and all others add; for any other order type,
                        // rows of type "K" subtract. Example: Few 10, order 'F', rows F 4 then K 3
                        // give balances 6 then 9.
                        if (myProductOrder_DATA.OrderType == 'F')
                        {
                            if (ProductOrderMazadKasriKardexDTOList[j].InvoiceType == "F")
                                Mandeh = (Mandeh) - ProductOrderMazadKasriKardexDTOList[j].Few;
                            else
                                Mandeh = (Mandeh) + ProductOrderMazadKasriKardexDTOList[j].Few;
                        }
                        else
                        {
                            if (ProductOrderMazadKasriKardexDTOList[j].InvoiceType == "K")
                                Mandeh = (Mandeh) - ProductOrderMazadKasriKardexDTOList[j].Few;
                            else
                                Mandeh = (Mandeh) + ProductOrderMazadKasriKardexDTOList[j].Few;
                        }
                        // Each row stores the balance after its own quantity is applied, so the
                        // last row of an item holds that item's final balance.
                        dataRow["Mandeh"] = Mandeh;
                        productOrderMazadKasri_DataSet1.Tables["اطلاعات کاردکس"].Rows.Add(dataRow);
                    }
                }
            }
            return productOrderMazadKasri_DataSet1;
        }
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the design manager modally, and the using block disposes it when it closes. A
            // design chosen there is picked up on the next confirm click through the saved design
            // name.
            using (Welvevik.WinUI.Forms.StiUserReport.ProductOrderMazadKasri_stiUserReportForm myForm = new Welvevik.WinUI.Forms.StiUserReport.ProductOrderMazadKasri_stiUserReportForm("ProductOrderMazadKasri"))
                myForm.ShowDialog();

        }
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {

        }
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is saved right away, so the next opening of the form on this machine starts
            // in the same mode.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // UseEXDialog false asks for the classic print dialog, and ShowNetwork lets it list
            // network printers.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The choice is stored under the form-specific key. From then on the constructor
                // no longer falls back to the machine-wide printer.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }

        }
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit is saved at once. The value is converted to Int32 here, but the print
            // calls read it as Int16.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        #endregion
    }

}
