/*
 * Builds a PDF of one sale invoice from a Stimulsoft report and returns its bytes. It also resets
 * the quick-sale form once an invoice is saved, and checks warehouse stock for every grid row. The
 * PDF path trims the invoice data set to match the features listed in SplashForm._Kit. It then
 * renders either a per-machine stored layout or the form's built-in report, exporting to a
 * temporary file that is read back and deleted. The reset step reads per-machine settings keyed by
 * host name and software settings to refill adjustment defaults, the customer and a fresh
 * my_SpeedInvoiceDATA for the next invoice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region قالب پی دی اف

        /// <summary>
        /// با این قسمت یک نسخه پی دی اف برای ارسال ابتنی تولید می شود
        /// برای آن که بازنویسی و تغییرات بی مورد در فرم های گزارش اصلی ایجاد نشود ، 
        /// رخداد پایین به فرم های گزارش اصلی اضافه می شود
        /// </summary>
        /// <param name="SpeedInvoiceId"></param>
        /// <param name="myFileName"></param>
        private byte[] SaveMyInvoiceSReportToPdfFile(int SpeedInvoiceId, string myFileName)
        {
            // Result stays null when the chosen stored layout no longer exists or when the
            // built-in report path throws, so callers get null instead of PDF bytes in those
            // cases.
            byte[] Result = null;
            #region Event
            // The handler is removed before it is added, so repeated calls keep exactly one
            // subscription on the static PagePainting event; adding alone would stack another
            // subscription on each call and run StiPage_PagePainting several times per page.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            #endregion

            stiDataSet.SpeedInvoiceS_DataSet myOneInvoiceData = GetInvoiceSGridDtos(SpeedInvoiceId);
            // Each feature token is checked on its own: when IndexOf finds no match in _Kit it
            // returns -1, and the matching columns are removed so the report gets no data for
            // them.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                myOneInvoiceData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove(@"ProductFanniCode");
            }

            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                myOneInvoiceData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove(@"FirstTime");
                myOneInvoiceData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove(@"EndTime");
                myOneInvoiceData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove(@"TimeWork");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                myOneInvoiceData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove(@"FewBox");
            }

            // The Vazn token controls columns in two tables: TotalVazn on the invoice table and
            // Vazn on the item table.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                myOneInvoiceData.Tables["اطلاعات فاکتور"].Columns.Remove(@"TotalVazn");
                myOneInvoiceData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove(@"Vazn");
            }

            // The layout name is stored per machine, keyed by the trimmed, lower-cased host name,
            // so each PC can keep its own invoice layout.
            string RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true; //برای اینکه سوال نکند که آیا در ضمن طرح تغیرات ذخیره کنم یا خیر
            // An empty name, or the name SafeFarsiStr returns for the default-layout label,
            // selects the form's built-in stiReport_SpeedInvoiceS; any other name is loaded from
            // the stored InvoiceS reports.
            if (RepName != "" && RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myReportFile = m_StiUserReportDA.GetByReportName("InvoiceS", RepName);
                // A null lookup means no stored report has that name; the method shows a message,
                // re-enables the form and returns null without exporting anything.
                if (myReportFile == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return Result;
                }
                // A new StiReport is built for the stored layout and goes through the same order
                // as the built-in path: load, compile, register the data set, render, then export.
                StiReport stiReport = new StiReport();
                stiReport.Load(myReportFile.StiReportFileStream);
                stiReport.ReportName = Text;
                stiReport.Compile();
                stiReport.RegData("جدول اطلاعات فاکتور", myOneInvoiceData);
                stiReport.Render();
                stiReport.Dictionary.Synchronize(); //جداول موجود در ستیمول را با بانک اطلاعاتی بهنگام سازی می کند
                // The PDF is written under the Report folder of the startup path only long enough
                // to read its bytes back, after which the file is deleted.
                stiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);

                Result = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                File.Delete(Application.StartupPath + @"\Report\" + myFileName);
            }
            else
            {
                #region Event

                stiReport_SpeedInvoiceS.ReportName = Text;
                #endregion
                #region code

                // Only this branch is wrapped: on an exception the message is shown and the form
                // is closed, and Result is still null when the method returns.
                try
                { //جلوگیری از بروز خطا در صورت نسخه نود بودن گزارش گیری
                    stiReport_SpeedInvoiceS.Compile();
                    stiReport_SpeedInvoiceS.RegData("جدول اطلاعات فاکتور", myOneInvoiceData);
                    stiReport_SpeedInvoiceS.Render();
                    stiReport_SpeedInvoiceS.Dictionary.Synchronize(); //جداول موجود در ستیمول را با بانک اطلاعاتی بهنگام سازی می کند
                    stiReport_SpeedInvoiceS.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);

                    Result = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                    File.Delete(Application.StartupPath + @"\Report\" + myFileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
                #endregion
            }
            return Result;
        }

        #endregion

        /// <summary>
        /// Prepares the form for the next invoice after one is saved. It clears amounts, refills
        /// adjustment defaults, clears the _Has flags, resets the customer and replaces
        /// my_SpeedInvoiceDATA, and ends with _FaktorSabtShod false and NewMode true.
        /// </summary>
        private void ClearAfter_FaktorSabtShod()
        {
            // Grid rows are cleared only when the per-machine DellInvoiceRows setting is false;
            // when it is true the rows carry over to the next invoice.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
            {
                myJustDelAllRow();
            }
            textEdit_Service.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_Discount.EditValue = 0;
            textEdit_Naghd.EditValue = 0;
            textEdit_Nesiyeh.EditValue = 0;
            textEdit_Bon.EditValue = 0;
            textEdit_Pos.EditValue = 0;

            // checkEdit_BiroonBar keeps its state when NoChangeStateOfOuti is set for this
            // machine, and is unchecked otherwise.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti"))
            {
                checkEdit_BiroonBar.Checked = false;
            }

            int LastSpeedInvoiceNumber = 0;
            decimal LastSpeedInvoiceTotalPrice = 0;
            // The current user's latest 'S' invoice number and total are fetched through the out
            // parameters and shown in the bar items.
            m_SpeedInvoiceDA.LastSpeedInvoiceOfUserId(HomePageForm.CurrentUser_Data.UserId, 'S', out LastSpeedInvoiceNumber, out LastSpeedInvoiceTotalPrice);
            barEditItem_LastSpeedInvoiceNumber.EditValue = LastSpeedInvoiceNumber;
            barEditItem_LastSpeedInvoiceTotalPrice.EditValue = LastSpeedInvoiceTotalPrice;


            #region تجمعی کردن فاکتور
            // Service, Afzoodeh and discount follow one pattern: when enabled, the adjustment
            // record's IsPercent decides whether the percent field gets BaseValue times 100 (0.09
            // becomes 9) or the amount field gets BaseValue; when disabled or the record is null,
            // both fields are disabled and the amount is set to 0.
            AdjustmentDATA myAdjustmentDATA = new AdjustmentDATA();
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(ForiServiceAdjustmentId);
                if (myAdjustmentDATA != null)
                {
                    ServiceIsByPercent = myAdjustmentDATA.IsPercent;
                    if (ServiceIsByPercent)
                    {
                        textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Service.EditValue = myAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    textEdit_ServiceDarsad.Enabled = false;
                    textEdit_Service.Enabled = false;
                    textEdit_Service.EditValue = 0;
                }
            }
            else
            {
                textEdit_ServiceDarsad.Enabled = false;
                textEdit_Service.Enabled = false;
                textEdit_Service.EditValue = 0;
            }

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                 myAdjustmentDATA =m_AdjustmentDA.GetByIdByDapper( m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                if (myAdjustmentDATA != null)
                {
                    AfzoodehIsPercent = myAdjustmentDATA.IsPercent;
                    if (AfzoodehIsPercent)
                    {
                        textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Afzoodeh.EditValue = myAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    textEdit_AfzoodehDarsad.Enabled = false;
                    textEdit_Afzoodeh.Enabled = false;
                    textEdit_Afzoodeh.EditValue = 0;
                }
            }
            else
            {
                textEdit_AfzoodehDarsad.Enabled = false;
                textEdit_Afzoodeh.Enabled = false;
                textEdit_Afzoodeh.EditValue = 0;
            }

            // Unlike service and Afzoodeh, the discount is switched by the ForiTakhfif field, and
            // its record id comes from ForiTakhfifAdjustmentId rather than from a lookup made
            // here.
            if (ForiTakhfif)
            {
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(ForiTakhfifAdjustmentId);
                if (myAdjustmentDATA != null)
                {
                    DiscountIsByPercent = myAdjustmentDATA.IsPercent;
                    if (DiscountIsByPercent)
                    {
                        // A customer's own discount percent overrides the adjustment default. It
                        // is already a percent, so it is not multiplied by 100. It is read from
                        // the customer that the next invoice will carry.
                        int nextCustomerId = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") ? m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac") : Convert.ToInt32(lookUpEdit_Customer.EditValue);
                        var nextCustomer = m_CustomerDA.GetByIdByDapper(nextCustomerId);
                        // A null customer, or a TakhfifPersent of 0 or less, falls back to the
                        // adjustment's BaseValue times 100.
                        if (nextCustomer != null && nextCustomer.TakhfifPersent > 0)
                        {
                            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(nextCustomer.TakhfifPersent));
                        }
                        else
                        {
                            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                        }
                    }
                    else
                    {
                        textEdit_Discount.EditValue = myAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    textEdit_DiscountDarsad.Enabled = false;
                    textEdit_Discount.Enabled = false;
                    textEdit_Discount.EditValue = 0;
                }
            }
            else
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
                textEdit_Discount.EditValue = 0;
            }

            #endregion
             

            // Each _Has flag is cleared so the next invoice starts with all five false.
            if (_HasTajmiDIGI)
            {
                _HasTajmiDIGI = false;
            }

            if (_HasTajmiDIBAL)
            {
                _HasTajmiDIBAL = false;
            }


            if (_HasTajmiDIGI_MizanNet)
            {
                _HasTajmiDIGI_MizanNet = false;
            }
            if (_HasTajmiRadin)
            {
                _HasTajmiRadin = false;
            }

            if (_HasRFIDRadinMKII)
            {
                _HasRFIDRadinMKII = false;
            }



            // The next customer is the one already selected, unless IsDefaultCustIdForFac is true,
            // in which case it becomes DefaultCustIdForFac; the discount lookup above uses the
            // same rule because it runs before this line updates the lookup edit.
            int myCustomer = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                myCustomer = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }

            lookUpEdit_Customer.EditValue = myCustomer;

            // The user id is read from the old object before that object is replaced, so the new
            // invoice keeps the same user along with the chosen customer.
            int CurrentUserId = my_SpeedInvoiceDATA.UserId;
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            my_SpeedInvoiceDATA.CustomerId = myCustomer;
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(myCustomer);
            my_SpeedInvoiceDATA.UserId = CurrentUserId;
            my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(CurrentUserId);

            buttonEdit_InvoiceDescription.EditValue = "";
            _FaktorSabtShod = false;
            NewMode = true;
            Text = @"فاکتور فروش فوری ";
        }

        /// <summary>
        /// Returns false when a grid row asks for more of a product than its warehouse can supply;
        /// no row is checked when myNegativeSale is true.
        /// </summary>
        private bool ControlMojodiKala()
        {
            bool Result = true;
            if (!myNegativeSale)
            {
                #region کنترل موجودی کالا

                // DataRowCount counts only the rows that pass the filter, so clearing filters also
                // lets the loop reach every row.
                gridView1.ClearColumnsFilter(); //در بعضی مواقع اگر نتیجه فیلتر خالی باشد خطای زیر داده میشود پس در ابتدا فیلتر ها را حذف می نماییم


                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    int PId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    int AId = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                    // Stock is read per row for that row's own warehouse and product pair, so the
                    // same product in two warehouses is checked against two separate stocks.
                    decimal Exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(AId, PId);

                    if (m_ProductDA.GetModelOfProductId(PId) != "#*Not_Article*#")
                    //کالاهاایی که مدل آنها مساوی یک رشته خاص است به کسر موجودی نمی خورد مثل هزینه حمل و اجرت و غیر از این این طریق می توان کالاهاایی را تعریف کرد که به کسر موجودی نیاز نداشته باشد
                    {
                        // The quantity this invoice already holds in the database is added to
                        // available stock, so a saved invoice is not blocked by its own rows. For
                        // example, with stock 3 and 2 saved, an in-invoice quantity of 5 passes (5
                        // > 5 is false) and 6 fails.
                        decimal exist_Currentinvoce = FewOfExistProductInDatabaseSpeed(my_SpeedInvoiceDATA.SpeedInvoiceId, AId, PId);

                        if (FewOfCurrentProductInInvoice(AId, PId) > exist_Currentinvoce + Exist)
                        {
                            Result = false;
                            string ProductName = m_ProductDA.GetProductNameById(PId);

                            XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست" + "\n\nنام کالا = " + ProductName, "",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            // The loop stops at the first product that is short, so only one
                            // warning appears even when several products lack stock.
                            break;
                        }
                    }
                }
                #endregion

            }
          
            return Result;
        }
    }
}
