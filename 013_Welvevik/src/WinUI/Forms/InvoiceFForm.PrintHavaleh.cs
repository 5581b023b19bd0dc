/*
 * Turns scale receipts into invoice grid rows and prints two Stimulsoft reports for an invoice.
 * Both receipt importers walk the receipt's detail lines and resolve each one to a
 * Product_AnbarDATA record. They derive a quantity and a unit price, reconcile that price with the
 * scale's price according to software settings, and hand the result to insertProductIntoGridview.
 * SelectActiveRowAndColumn runs only after every line succeeds. The two print methods each build a
 * typed DataSet, drop tables for features missing from SplashForm._Kit, and pick a printer and a
 * report layout from per-host settings keyed by the lowercased machine name. They then compile,
 * bind, render and print or preview either a saved user layout or the form's built-in report,
 * while StiPage_PagePainting draws text on each painted page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.Data;
using DevExpress.XtraGrid.Drawing;
using DevExpress.Utils.Win;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Registrator;
using System.Data.SqlClient;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report.Components;



namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Product_id on each receipt detail works as a PLU number. A positive value is looked up
        /// directly, -1 maps to the fallback product configured for the line's unit ('W' or 'Q'),
        /// and any other value stops the import. Each failure shows a message and returns mid-loop.
        /// Rows already inserted for earlier lines stay in the grid, and SelectActiveRowAndColumn
        /// is skipped.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            // Both locals are reassigned before each use inside the loop; these initial instances
            // only give them a non-null starting value.
            Product_AnbarDATA myProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData mi = new ProductData();
            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int myTubonPLUno = mylist.TheReceiptDetail[i].Product_id;
                if (myTubonPLUno > 0)
                {
                    // The PLU lookup yields AnbarId and ProductId. That pair then selects the
                    // Product_AnbarDATA whose TheProduct supplies the prices, UOMId and
                    // ProductCode used further down.
                    mi = m_ProductDA.GetProductByPLUNO(myTubonPLUno);
                    if (mi == null)
                    {
                        XtraMessageBox.Show(this, "شماره حافظه " + myTubonPLUno.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                    myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mi.AnbarId, mi.ProductId);

                    if (myProduct_AnbarDATA == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else if (myTubonPLUno == -1)
                {
                    if (mylist.TheReceiptDetail[i].Unit == 'W')
                    {
                        // The setting holds a Product_Anbar id. A value of zero or below is
                        // treated as not configured, while a positive id that matches no record
                        // gives a different message.
                        int myRADINWazniProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
                        if (myRADINWazniProduct_AnbarIdMotefareghe > 0)
                        {
                            myProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(myRADINWazniProduct_AnbarIdMotefareghe);
                            if (myProduct_AnbarDATA == null)
                            {
                                XtraMessageBox.Show(this, "کالای متفرقه وزنی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کالای متفرقه وزنی در تنطیمات نرم افزار مشخص نشده است");
                            return;
                        }
                    }
                    else if (mylist.TheReceiptDetail[i].Unit == 'Q')
                    {
                        int myRADINTedadiProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
                        if (myRADINTedadiProduct_AnbarIdMotefareghe > 0)
                        {
                            myProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(myRADINTedadiProduct_AnbarIdMotefareghe);
                            if (myProduct_AnbarDATA == null)
                            {
                                XtraMessageBox.Show(this, "کالای متفرقه تعدادی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کالای متفرقه تعدادی در تنطیمات نرم افزار مشخص نشده است");
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "نوع کالا ( وزنی یا تعدادی ) در دیتابیس مشخص نشده است");
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }

                // Weighed lines divide Weight_quantity by 1000, so 1250 becomes 1.25. Every other
                // unit, including 'Q', uses the value unchanged.
                decimal ToBefore = 0;
                if (mylist.TheReceiptDetail[i].Unit == 'W')
                {
                    ToBefore = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString()) / 1000;
                }
                else
                {
                    ToBefore = Convert.ToDecimal(mylist.TheReceiptDetail[i].Weight_quantity.ToString());
                }
                decimal Price = 0;
                decimal myOkPrice = 0;

                // Only PLU-matched lines get a computed price that is then reconciled with the
                // scale. Fallback (-1) lines take the scale's price directly in the else branch.
                if (myTubonPLUno != -1)
                {
                    // SellTypeId 1 prices from the product's own fields. Any other sell type needs
                    // a per-product price row, and when that row is missing or holds 0 the user is
                    // warned and the line is still inserted at price 0.
                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        Pro_SellTypeDATA myPro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                        if (myPro_SellTypeDATA != null)
                        {
                            Price = myPro_SellTypeDATA.Price;
                            if (Price == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            Price = 0;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        // The discounted price wins only when the discount flag is set and the
                        // price is above zero. Otherwise PriceByLastKharid on the customer chooses
                        // PurchasePrice over SalePrice.
                        if (myProduct_AnbarDATA.TheProduct.IsSaleWithDiscount && myProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                        {
                            Price = myProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                        }
                        else
                        {
                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                Price = myProduct_AnbarDATA.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                Price = myProduct_AnbarDATA.TheProduct.SalePrice;
                            }
                        }
                    }

                    // DifPriceWithRadin only controls whether a mismatch is announced. In both
                    // branches SetPriceFromRadinScale decides which price is kept when the two
                    // differ. For example, a computed price of 50000 against a scale price of
                    // 52000 keeps 52000 when the setting is on and 50000 when it is off. Equal
                    // prices always keep the computed value.
                    bool myDifPriceWithRadin = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
                    if (myDifPriceWithRadin == false)
                    {
                        if ((decimal)mylist.TheReceiptDetail[i].Price != Price)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                myOkPrice = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                myOkPrice = Price;
                            }
                        }
                        else
                        {
                            myOkPrice = Price;
                        }
                    }
                    else
                    {
                        // A warning dialog appears once per mismatching line, so a receipt with
                        // several differing lines raises several dialogs before the grid is
                        // updated.
                        if ((decimal)mylist.TheReceiptDetail[i].Price != Price)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + myProduct_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد"
                                + "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(Price.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheReceiptDetail[i].Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " "
                                , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                            {
                                myOkPrice = (decimal)mylist.TheReceiptDetail[i].Price;
                            }
                            else
                            {
                                myOkPrice = Price;
                            }
                        }
                        else
                        {
                            myOkPrice = Price;
                        }
                    }
                }
                else
                {
                    // The fallback product has no meaningful price of its own, so the scale's
                    // price is used as given. When RadinScaleMotefareghePriceZarbdar10 is set it
                    // is multiplied by ten, turning 1500 into 15000.
                    myOkPrice = (decimal)mylist.TheReceiptDetail[i].Price;

                    if (this.RadinScaleMotefareghePriceZarbdar10)
                    {
                        myOkPrice = myOkPrice * 10;
                    }
                }
                // The quantity derived above and the reconciled price travel into the grid row
                // together with the resolved product's unit and code.
                insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode
                    , true, true, ToBefore, false, 0, true, myOkPrice);
            }

            // This runs only when the loop finishes without an early return.
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Unlike the Radin import, every line must carry a PLU that exists, and there is no
        /// fallback product. The quantity is chosen by whether Weight is positive rather than by a
        /// unit code, and no multiply-by-ten option exists for scale prices.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA myProduct_AnbarDATA = new Product_AnbarDATA();
            ProductData mi = new ProductData();
            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                int myTubonPLUno = mylist.TheMizanNetDetail[i].PluNo;
                mi = m_ProductDA.GetProductByPLUNO(myTubonPLUno);
                if (mi == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + myTubonPLUno.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mi.AnbarId, mi.ProductId);

                if (myProduct_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                decimal ToBefore = 0;
                // A line with Weight 750 becomes 0.75. A line whose Weight is 0 or less falls back
                // to QTY, so a weighed item reported with zero weight is taken by its count.
                if (mylist.TheMizanNetDetail[i].Weight > 0)
                {
                    ToBefore = Convert.ToDecimal(mylist.TheMizanNetDetail[i].Weight.ToString()) / 1000;
                }
                else
                {
                    ToBefore = Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY.ToString());
                }
                decimal Price = 0;
                // The price comes from the same sell-type, discount and purchase-versus-sale
                // choices as in the Radin import.
                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    Pro_SellTypeDATA myPro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProduct_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                    if (myPro_SellTypeDATA != null)
                    {
                        Price = myPro_SellTypeDATA.Price;
                        if (Price == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        Price = 0;
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    if (myProduct_AnbarDATA.TheProduct.IsSaleWithDiscount && myProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                    {
                        Price = myProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                        {
                            Price = myProduct_AnbarDATA.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            Price = myProduct_AnbarDATA.TheProduct.SalePrice;
                        }
                    }

                }

                // DifPriceWithDIGI and SetPriceFromDigiScale play the same roles as the Radin
                // settings. The first only adds a warning on mismatch, and the second picks which
                // of the two differing prices is kept.
                bool myDifPriceWithDIGI = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");

                decimal myOkPrice = 0;
                if (myDifPriceWithDIGI == false)
                {
                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != Price)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {
                            myOkPrice = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        }
                        else
                        {
                            myOkPrice = Price;
                        }
                    }
                    else
                    {
                        myOkPrice = Price;
                    }
                }
                else
                {
                    if ((decimal)mylist.TheMizanNetDetail[i].Uprice != Price)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nقیمت کالای \n" + myProduct_AnbarDATA.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد"
                            + "\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(Price.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(mylist.TheMizanNetDetail[i].Uprice.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " "
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {
                            myOkPrice = (decimal)mylist.TheMizanNetDetail[i].Uprice;
                        }
                        else
                        {
                            myOkPrice = Price;
                        }
                    }
                    else
                    {
                        myOkPrice = Price;
                    }
                }

                insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode
                    , true, true, ToBefore, false, 0, true, myOkPrice);
            }

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// directPrint sends the report to a printer with fewPrint copies; otherwise a preview is
        /// shown. Convert.ToInt16 throws OverflowException for a fewPrint above 32767. In the
        /// saved-layout branch nothing here catches that, while in the built-in branch the catch
        /// shows the message and closes the form.
        /// </summary>
        private void PrintMyHavalehF(int invoiceId, bool directPrint, int fewPrint)
        {
            // Stimulsoft raises PagePainting as a static event, so this handler runs for every
            // page painted by any report. It is removed before it is added, so repeated prints
            // keep one subscription, and removed again when the form closes.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);

            string myReportTitle = "حواله خروج کالا";


            // A null result means one of the queries failed and its message was already shown. The
            // form's Enabled is set back to true on this and the other early exits, but not on the
            // normal paths.
            stiDataSet.HavalehF_DataSet myDtos = GetHavalehFGridDtos(invoiceId);
            if (myDtos == null)
            {
                this.Enabled = true;
                return;
            }

            // Without the ProductSerial feature in _Kit, the serial table is removed so the report
            // receives no such data source. CanRemove guards against a table that relations or
            // constraints still reference.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string myStr1 = "اطلاعات سریال کالا";
                if (myDtos.Tables.Contains(myStr1))
                {
                    if (myDtos.Tables.CanRemove(myDtos.Tables[myStr1]))
                    {
                        myDtos.Tables.Remove(myStr1);
                    }
                }
            }

            // The invoice-specific printer key is tried first, then the general DefaultPrinterName
            // for the same host. An empty result means no printer is configured, which changes the
            // print and preview calls below.
            string myDefaultOneReportPrintDataMemberPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceFHavalehPrinterName");
            if (myDefaultOneReportPrintDataMemberPrinterName == "")
            {
                myDefaultOneReportPrintDataMemberPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            // An empty layout name, or the default-layout label as returned by SafeFarsiStr,
            // selects the built-in stiReport_HavalehF. Any other name loads a saved layout.
            string myDefaultOneReportPrintDataMemberReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HavalehF_RepDefaultName");

            // This static flag affects every Stimulsoft designer in the process, not just this
            // report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (myDefaultOneReportPrintDataMemberReportName != "" && myDefaultOneReportPrintDataMemberReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The saved layout is looked up by report kind "HavalehF" plus the configured
                // name. A null result is reported as the layout having been removed.
                StiUserReportDATA myTo = m_StiUserReportDA.GetByReportName("HavalehF", myDefaultOneReportPrintDataMemberReportName);
                if (myTo == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport co = new Stimulsoft.Report.StiReport();
                co.Load(myTo.StiReportFileStream);
                co.ReportName = this.Text + "-" + myReportTitle;

                // The configured printer is applied only when AutoInvoiceFHavalehPrint is on.
                // Otherwise the layout's own printer settings are kept, even for direct printing.
                if (this.AutoInvoiceFHavalehPrint)
                {
                    co.PrinterSettings.PrinterName = myDefaultOneReportPrintDataMemberPrinterName;
                }

                co.Compile();
                // Both branches register the DataSet under the same name, so saved layouts and the
                // built-in one bind to identical data sources.
                co.RegData("جداول رسید انبار فاکتور فروش", myDtos);
                co.Render();
                co.Dictionary.Synchronize();
                // With no configured printer, Print is called with true, which asks Stimulsoft to
                // show its print dialog. With a printer configured it prints straight to it with
                // the requested copy count.
                if (directPrint)
                {
                    if (myDefaultOneReportPrintDataMemberPrinterName == "")
                    {
                        co.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        co.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (myDefaultOneReportPrintDataMemberPrinterName == "")
                    {
                        co.Show(true);
                    }
                    else
                    {
                        co.Show();
                    }
                }
                // Returning here keeps the built-in report from also running. This branch sits
                // outside the try/catch below, so its exceptions propagate to the caller.
                return;
            }
            // stiReport_HavalehF is a form field reused across calls, so ReportName and any
            // PrinterName set here stay on it for the next print.
            stiReport_HavalehF.ReportName = this.Text + "-" + myReportTitle;

            try
            {
                if (this.AutoInvoiceFHavalehPrint)
                {
                    stiReport_HavalehF.PrinterSettings.PrinterName = myDefaultOneReportPrintDataMemberPrinterName;
                }

                stiReport_HavalehF.Compile();
                stiReport_HavalehF.RegData("جداول رسید انبار فاکتور فروش", myDtos);
                stiReport_HavalehF.Render();
                stiReport_HavalehF.Dictionary.Synchronize();
                if (directPrint)
                {
                    if (myDefaultOneReportPrintDataMemberPrinterName == "")
                    {
                        stiReport_HavalehF.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_HavalehF.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (myDefaultOneReportPrintDataMemberPrinterName == "")
                    {
                        stiReport_HavalehF.Show(true);
                    }
                    else
                    {
                        stiReport_HavalehF.Show();
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
                // Any failure while compiling, rendering or printing the built-in report closes
                // the whole form after the message.
                this.Close();
            }
        }

        /// <summary>
        /// Two queries, each on its own connection, fill the header table and the item table of the
        /// typed DataSet. The item rows are then adjusted, and serial rows are added when the
        /// ProductSerial feature is present. A SQL failure in either query shows a message and
        /// returns null, which callers treat as "stop".
        /// </summary>
        private stiDataSet.HavalehF_DataSet GetHavalehFGridDtos(int invoiceId)
        {
            stiDataSet.HavalehF_DataSet rd = new stiDataSet.HavalehF_DataSet();

            using (SqlConnection dbConn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = dbConn;
                    cmd.CommandType = CommandType.Text;

                    // Inner joins to Customer and Users mean an invoice lacking either match
                    // produces no header row. The method still returns the DataSet rather than
                    // null in that case.
                    cmd.CommandText = @" SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Customer.FullName AS CustomerName, 
	                                                    dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName,  
	                                                    dbo.Invoice.Description , dbo.Customer.NationCode
														FROM         dbo.Invoice INNER JOIN 
														dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN 
														dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 
														WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    }
                    try
                    {
                        dbConn.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // In ADO.NET a CommandTimeout of 0 removes the time limit, so a slow
                            // query waits indefinitely instead of failing.
                            da.SelectCommand.CommandTimeout = 00;

                            // Fill with a table name loads rows into the typed DataSet's table of
                            // that name, whose columns match the aliases in the query.
                            da.Fill(rd, "اطلاعات حواله");
                        }


                    }
                    catch (Exception exe)
                    {
                        XtraMessageBox.Show(this, exe.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            using (SqlConnection dbConn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = dbConn;
                    cmd.CommandType = CommandType.Text;

                    // Items join Product_Anbar on both AnbarId and ProductId, then product groups,
                    // Anbar and UOM. An item missing any of these links is left out of the report
                    // entirely.
                    cmd.CommandText = @"SELECT     dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
	                                        dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few,  
	                                        dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox 
                                        FROM         dbo.Invoice INNER JOIN 
	                                        dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN 
	                                        dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
	                                        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
	                                        dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
	                                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
	                                        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
	                                        dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId 
                                        WHERE (dbo.Invoice.InvoiceId =@InvoiceId ) ";
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    }
                    try
                    {
                        dbConn.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 00;

                            da.Fill(rd, "اطلاعات اقلام حواله");
                        }


                    }
                    catch (Exception exe)
                    {
                        XtraMessageBox.Show(this, exe.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }



            // The query's Vazn is always overwritten here. When Tarazoee is true and WeightUnit is
            // 0, Few moves into Vazn and Few becomes 0; for example, Few 2.5 becomes Few 0 and
            // Vazn 2.5. Every other row keeps Few and gets Vazn 0. A NULL in Tarazoee, WeightUnit
            // or Few makes Convert throw, and nothing in this method catches it.
            for (int i = 0; i < rd.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
            {
                bool Tarazoee = Convert.ToBoolean(rd.Tables["اطلاعات اقلام حواله"].Rows[i]["Tarazoee"]);
                int WeightUnit = Convert.ToInt32(rd.Tables["اطلاعات اقلام حواله"].Rows[i]["WeightUnit"]);
                decimal Few = Convert.ToDecimal(rd.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"]);
                if (Tarazoee && WeightUnit == 0)
                {
                    rd.Tables["اطلاعات اقلام حواله"].Rows[i]["Few"] = 0;
                    rd.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = Few;
                }
                else
                {
                    rd.Tables["اطلاعات اقلام حواله"].Rows[i]["Vazn"] = 0;
                }
            }

            // Serials are fetched with one call per item, filtered by that item's id, and copied
            // into the serial table. HavalehItemId lets the report relate each serial row to its
            // item row.
            if (SplashForm._Kit.IndexOf("ProductSerial") >= 0)
            {
                for (int i = 0; i < rd.Tables["اطلاعات اقلام حواله"].Rows.Count; i++)
                {
                    long myHavalehItemId = Convert.ToInt64(rd.Tables["اطلاعات اقلام حواله"].Rows[i]["HavalehItemId"]);
                    DataSet TempDataSet1 = new DataSet();
                    TempDataSet1 = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + myHavalehItemId + ") ");
                    for (int j = 0; j < TempDataSet1.Tables["Product_Serial"].Rows.Count; j++)
                    {

                        DataRow myRow = rd.Tables["اطلاعات سریال کالا"].NewRow();
                        myRow["HavalehItemId"] = Convert.ToInt64(TempDataSet1.Tables["Product_Serial"].Rows[j]["InvoiceItemId"]);
                        myRow["Product_SerialId"] = Convert.ToInt32(TempDataSet1.Tables["Product_Serial"].Rows[j]["Product_SerialId"]);
                        myRow["ProductSerialDescription"] += Convert.ToString(TempDataSet1.Tables["Product_Serial"].Rows[j]["ProductSerial"]) + " ";
                        myRow["ProductSerial"] = Convert.ToString(TempDataSet1.Tables["Product_Serial"].Rows[j]["ProductSerial"]);
                        myRow["ShenasehRahgiri"] = Convert.ToString(TempDataSet1.Tables["Product_Serial"].Rows[j]["Shenase" +
                            "hRahgiri"]);
                        myRow["Description"] = Convert.ToString(TempDataSet1.Tables["Product_Serial"].Rows[j]["Description"]);
                        rd.Tables["اطلاعات سریال کالا"].Rows.Add(myRow);

                    }

                }
            }
            return rd;
        }

        /// <summary>
        /// Because the handler is static-wired, it draws on pages of every report rendered while
        /// attached. The font size follows the page zoom: 8 points at zoom 1 and 12 at zoom 1.5.
        /// The text is laid out vertically, right to left and unwrapped within the page's client
        /// rectangle. The font and format are disposed on each call because the handler runs once
        /// per page.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8f * (float)sender.Zoom);
            StringFormat myFormat = new StringFormat();
            myFormat.LineAlignment = StringAlignment.Far;
            myFormat.Alignment = StringAlignment.Near;
            myFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft |
               StringFormatFlags.DirectionVertical |
               StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, e.ClientRectangle, myFormat);
            font.Dispose();
            myFormat.Dispose();
        }

        /// <summary>
        /// The flow matches PrintMyHavalehF, but with the invoice DataSet, two extra feature checks
        /// and the invoice number in the report name. Here the configured printer is applied when
        /// directPrint is set rather than by a form flag.
        /// </summary>
        private void PrintMyInvoiceF(int invoiceId, int invoiceNumber, bool directPrint, int fewPrint)
        {
            // The handler is removed and re-added as in PrintMyHavalehF, so one subscription
            // remains however often either print runs.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);

            string myReportTitle = "فاکتور فروش";


            stiDataSet.InvoiceF_DataSet myDtos = GetInvoiceFGridDtos(invoiceId);

            // Without the PakhsheSard feature, the table named in myStr1 is dropped from the data
            // the report receives.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                string myStr1 = "اطلاعات راننده";
                if (myDtos.Tables.Contains(myStr1))
                {
                    if (myDtos.Tables.CanRemove(myDtos.Tables[myStr1]))
                    {
                        myDtos.Tables.Remove(myStr1);
                    }
                }
            }

            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string myStr1 = "اطلاعات سریال کالا";
                if (myDtos.Tables.Contains(myStr1))
                {
                    if (myDtos.Tables.CanRemove(myDtos.Tables[myStr1]))
                    {
                        myDtos.Tables.Remove(myStr1);
                    }
                }
            }

            // Without the FewBox feature the column is removed from the item table. With it, the
            // column keeps its data and takes its caption from the FewBoxTitle setting, falling
            // back to the literal title when the setting is blank or whitespace.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                myDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string myFewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (myFewBoxTitle.Trim() == "")
                {
                    myFewBoxTitle = "تعداد جعبه";
                }

                myDtos.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = myFewBoxTitle;
            }


            // The invoice report uses its own per-host printer and layout keys. It falls back to
            // the same general DefaultPrinterName as the other report.
            string myDefaultOneReportPrintDataMemberPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoiceFPrinterName");
            if (myDefaultOneReportPrintDataMemberPrinterName == "")
            {
                myDefaultOneReportPrintDataMemberPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }

            string myDefaultOneReportPrintDataMemberReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceF_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (myDefaultOneReportPrintDataMemberReportName != "" && myDefaultOneReportPrintDataMemberReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myTo = m_StiUserReportDA.GetByReportName("InvoiceF", myDefaultOneReportPrintDataMemberReportName);
                if (myTo == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport co = new Stimulsoft.Report.StiReport();
                co.Load(myTo.StiReportFileStream);
                co.ReportName = this.Text + "-" + myReportTitle + " شماره " + invoiceNumber;

                // Only direct printing forces the configured printer, so a preview keeps whatever
                // printer the saved layout carries.
                if (directPrint)
                {
                    co.PrinterSettings.PrinterName = myDefaultOneReportPrintDataMemberPrinterName;
                }

                co.Compile();
                co.RegData("جداول فاکتور فروش", myDtos);
                co.Render();
                co.Dictionary.Synchronize();
                if (directPrint)
                {
                    if (myDefaultOneReportPrintDataMemberPrinterName == "")
                    {
                        co.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        co.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (myDefaultOneReportPrintDataMemberPrinterName == "")
                    {
                        co.Show(true);
                    }
                    else
                    {
                        co.Show();
                    }
                }
                return;
            }
            // Including invoiceNumber in ReportName gives each printed or previewed invoice a
            // distinct report title.
            stiReport_InvoiceF.ReportName = this.Text + "-" + myReportTitle + " شماره " + invoiceNumber;

            try
            {
                // When directPrint is false, the built-in report keeps whatever PrinterName an
                // earlier call left on the reused stiReport_InvoiceF field.
                if (directPrint)
                {
                    stiReport_InvoiceF.PrinterSettings.PrinterName = myDefaultOneReportPrintDataMemberPrinterName;
                }

                stiReport_InvoiceF.Compile();
                stiReport_InvoiceF.RegData("جداول فاکتور فروش", myDtos);
                stiReport_InvoiceF.Render();
                stiReport_InvoiceF.Dictionary.Synchronize();
                if (directPrint)
                {
                    if (myDefaultOneReportPrintDataMemberPrinterName == "")
                    {
                        stiReport_InvoiceF.Print(true, Convert.ToInt16(fewPrint));
                    }
                    else
                    {
                        stiReport_InvoiceF.Print(false, Convert.ToInt16(fewPrint));
                    }
                }
                else
                {
                    if (myDefaultOneReportPrintDataMemberPrinterName == "")
                    {
                        stiReport_InvoiceF.Show(true);
                    }
                    else
                    {
                        stiReport_InvoiceF.Show();
                    }
                }
            }
            catch (Exception exc)
            {
                // As with the other report, an error in the built-in path shows its message and
                // then closes the form.
                XtraMessageBox.Show(exc.Message);
                this.Close();
            }
        }

    }
}
