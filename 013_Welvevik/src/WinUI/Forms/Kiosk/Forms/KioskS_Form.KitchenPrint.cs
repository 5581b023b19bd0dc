/*
 * Routes the lines of one invoice to the restaurant's printers as part of the kiosk form, with an
 * optional whole-invoice print for the back of house. PrintMyKitchen loads the invoice into a
 * Kitchen_DataSet and sorts it by PlaceId and KitchenId. It then walks the sorted table in three
 * consecutive passes: PlaceId 1 rows go to the buffet printer, PlaceId 2 rows are grouped per
 * kitchen and sent to that kitchen's printers, and PlaceId 3 rows go to the printer for items that
 * are neither buffet nor kitchen. Printer names and copy counts are per-machine settings keyed by
 * the lower-cased host name, and a manager copy can follow each pass. A final section builds extra
 * kitchen tickets from the kitchen ids that GetKitchenIdListForReprinting returns for each ordered
 * product, and SetPrintForBack renders the whole invoice through a Stimulsoft report.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    public partial class KioskS_Form : MySimpleBasedSizableNoButtonForm
    {
        #region 4- p: Most time use  Private Methods

        /// <summary>
        /// Each SetPrint call hands one dataset, a title, a copy count and a printer name to the
        /// printing routine. The steps run in a fixed order: the optional back print, the
        /// all-to-customer shortcut, then buffet, kitchens, cash and reprints. Any early return
        /// skips every later step, while tickets already sent stay printed. Early returns happen on
        /// an empty invoice, on the customer shortcut, or on a kitchen id that no longer resolves.
        /// </summary>
        private void PrintMyKitchen(SpeedInvoiceDATA myInvoicePrint)
        {
            // این تابع کاربرد زیادی دارد, هم در فاکتور زنی سریع, هم در فاکتور عاجل و هم در فاکتورعادی 
            // سه سطح چاپ تعریف شده است به ترتیب بوفه, آشپزخانه, صندوق 
            // توضیحات کامل تر در کتاب راهنما نرم افزار در فصل پایش کن

            // بودن پشت هم ۱ ها قرار گرفتن ایتم هاب بوفه/ صندوق/ آشپزخانه ها ایتم چیدمان اصلی

            //.گاهی سرعت چاپ این قسمت به دلیل دسترسی به شبکه برای چاپ تصاویر بایستی افزایش یابد
            stiDataSet.Kitchen_DataSet stiDataSet_Billing = m_SpeedInvoiceDA.GetGridKithenDtos(myInvoicePrint);// اطلاعات فاکتور سریع
            // An invoice with no lines prints nothing at all, not even the back print, because
            // every later step reads this same table.
            if (stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count == 0)
                return;

            #region PreProccess ---- عوض کردن ردیف ها باهم 
            //برای اینکه قسمت های ۲ به دست آینده بایستی ردیف ها را عوض کنیم 
            //همچنین از ساژ به تغییر ایتم های جزر فاکتور از بین نرود

            DataView dvSort = new DataView(stiDataSet_Billing.Tables["اطلاعات فاکتور"]);
            DataTable SortedtempTable = new DataTable("اطلاعات فاکتور");
            // PlaceId ascending puts buffet (1), kitchen (2) and cash (3) rows in that order, and
            // KitchenId ascending keeps each kitchen's rows next to each other. The passes below
            // depend on both, because each one stops at the first row that does not match. For
            // rows with PlaceId 1,2,2,3 the passes cover row 0, rows 1–2 and row 3 in turn.
            dvSort.Sort = " PlaceId  ASC , KitchenId ASC ";
            SortedtempTable = dvSort.ToTable().Copy();

            // Later code always looks the table up by this name, so the sorted copy replaces the
            // unsorted table in the same dataset instead of sitting beside it.
            if (stiDataSet_Billing.Tables.Contains("اطلاعات فاکتور"))
                stiDataSet_Billing.Tables.Remove("اطلاعات فاکتور");
            stiDataSet_Billing.Tables.Add(SortedtempTable);

            #endregion

            // Every per-machine setting uses the trimmed, lower-cased host name as its key, so two
            // terminals can send the same invoice to different printers with different copy
            // counts. The GetIdByName values are passed as copy counts. A value of zero or less
            // turns off the buffet pass, the customer shortcut and the manager copies wherever it
            // is tested below.
            int Gint_BooofPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
            string Gstr_PrinterNameBoofPrint = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            int Gint_CustomerPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
            string Gstr_PrinterNameCustPrint = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            string Gstr_PrinterNameBoof = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            int Gint_ModirPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
            // When this flag is set and the manager count is positive, each buffet, kitchen and
            // cash ticket is also sent to the manager printer; reprint tickets at the end and
            // shared-printer tickets are not.
            bool Gbool_PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
            string Gstr_PrinterNameModirPrint = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");

            // These two settings feed only the cash pass over the PlaceId 3 rows.
            int Gint_NoBoofAndKitchenPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
            string Gstr_PrinterNameNoBoofAndKitchenPrint = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName");

            //in version 3.9.3 , if PrintAllOrderInBack = false, don't print for back
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack")) SetPrintForBack(stiDataSet_Billing, Gint_BooofPrint, Gstr_PrinterNameBoofPrint);
            // With the split-by-station setting off and a positive customer count, the whole
            // sorted invoice goes out as one ticket with Gint_CustomerPrint copies and the method
            // ends. The buffet, kitchen, cash and reprint steps are all skipped, though the back
            // print above has already run if it was enabled. With a customer count of zero the
            // split passes run instead.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik") && Gint_CustomerPrint > 0) // print all order to customer printer ..because restfoodtafkik is false
            {
                SetPrint(stiDataSet_Billing, "صندوق", Gint_CustomerPrint, Gstr_PrinterNameCustPrint);//set print for customer
                return;
            }

            //چاپ مشتری می باشد  , چاپ صندوق ,چاپ بوفه
            #region print boofeh order , if print takes more time for rainbow 
            stiDataSet.Kitchen_DataSet stiDataSet_Ashpazkhane = new stiDataSet.Kitchen_DataSet();
            // Declared outside the loop because its final value is where the kitchen pass starts.
            // It ends on the first row whose PlaceId is not 1, also when the buffet pass is
            // skipped.
            int i = 0;
            // The buffet pass runs only with a positive buffet copy count. It copies the leading
            // PlaceId 1 rows into a fresh dataset and prints them as one ticket.
            if (Gint_BooofPrint > 0)
            {
                for (i = 0; i < stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                {

                    // PlaceId is compared as text, so its value must render exactly as "1". The
                    // else-break relies on the sort having placed every such row first.
                    if (stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"].ToString() == "1")
                    {
                        // Rows are copied column by column because a DataRow cannot belong to two
                        // tables. This 19-column copy recurs throughout the method, so a new
                        // invoice column has to be added to every copy block or it will be missing
                        // from those tickets.
                        DataRow newrow = stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].NewRow();
                        newrow["SpeedInvoiceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["SpeedInvoiceId"];
                        newrow["CustomerId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["CustomerId"];
                        newrow["UserName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["UserName"];
                        newrow["StartDate"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["StartDate"];
                        newrow["StartTime"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["StartTime"];
                        newrow["Description"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["Description"];
                        newrow["DeskNumber"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["DeskNumber"];
                        newrow["Outer_Order"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["Outer_Order"];
                        newrow["FewGuest"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["FewGuest"];
                        newrow["LocationName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["LocationName"];
                        newrow["PlaceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"];
                        newrow["KitchenId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["KitchenId"];
                        newrow["PeikName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["PeikName"];
                        newrow["ProductCode"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["ProductCode"];
                        newrow["ProductName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["ProductName"];
                        newrow["Few"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["Few"];
                        newrow["ItemDescription"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["ItemDescription"];
                        newrow["UOMName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["UOMName"];
                        newrow["ProductId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"];
                        stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Add(newrow);
                    }
                    else break;

                }
                // The count check keeps an empty buffet ticket from printing when the invoice
                // starts with kitchen or cash rows.
                if (stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    SetPrint(stiDataSet_Ashpazkhane, " بوفه", Gint_BooofPrint, Gstr_PrinterNameBoof);//set print for boofeh printer
            }
            else
            {
                // With the buffet pass off, the PlaceId 1 rows are skipped without printing, so
                // the kitchen pass still starts at the first non-buffet row.
                while (i < stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count && stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"].ToString() == "1")
                    i++;
            }

            // The manager copy reuses the buffet dataset. That dataset has rows only when the
            // buffet pass ran and found some.
            if (Gbool_PrintKitchenForModir && Gint_ModirPrint > 0 && stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)  //چاپ بوفه برای مدیر
                SetPrint(stiDataSet_Ashpazkhane, " بوفه", Gint_ModirPrint, Gstr_PrinterNameModirPrint);//set print for manager printer 
            #endregion

            //print kitchen Orders 
            stiDataSet_Ashpazkhane = new stiDataSet.Kitchen_DataSet();
            // Holds the shared printers linked to the kitchen being printed; it is reloaded for
            // every kitchen group.
            IList<PublicRestPrinterItemKitchenDATA> ListOfPublicPrinter = new List<PublicRestPrinterItemKitchenDATA>();
            int j = 0;
            // k is the scan position inside the current kitchen group. It is declared here so it
            // outlives the inner loop, because j is set from it to resume at the next group.
            int k = 0;
            j = i; //this "i" is acquired from print "boofeh" previous part codes , and "PlaceId  ASC , KitchenId ASC " is ordered in function

            // Kitchen pass: each outer iteration handles one kitchen group. It collects row j,
            // then scans forward with k over rows with the same KitchenId. It prints the group
            // when the KitchenId changes, the PlaceId changes or the rows run out. For kitchen
            // rows with KitchenId 4,4,7 starting at j=1, the first group covers rows 1–2 and k
            // stops at 3. j becomes 2, and the loop's j++ moves it to 3 for kitchen 7.
            for (; j < stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count; j++)
            {
                // A row that is not PlaceId 2 ends the kitchen pass with j left on that row, which
                // is where the cash pass begins.
                if (stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["PlaceId"].ToString() == "2")
                {
                    // Convert.ToInt32 throws on a DBNull or non-numeric KitchenId, and the
                    // exception leaves this method with the remaining passes unprinted.
                    int CurKitchenId = Convert.ToInt32(stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["KitchenId"]);

                    // The kitchen is read from the database at print time. If it has been deleted
                    // in the meantime, a message is shown and the whole method returns, so this
                    // group and every later kitchen, cash and reprint ticket are not printed.
                    KitchenDATA KitchenPrint = m_KitchenDA.GetByIdByDapper(CurKitchenId);
                    if (KitchenPrint == null)
                    {

                        XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }


                    DataRow newrow = stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].NewRow();
                    newrow["SpeedInvoiceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["SpeedInvoiceId"];
                    newrow["CustomerId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["CustomerId"];
                    newrow["UserName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["UserName"];
                    newrow["StartDate"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["StartDate"];
                    newrow["StartTime"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["StartTime"];
                    newrow["Description"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["Description"];
                    newrow["DeskNumber"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["DeskNumber"];
                    newrow["Outer_Order"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["Outer_Order"];
                    newrow["FewGuest"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["FewGuest"];
                    newrow["LocationName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["LocationName"];
                    newrow["PlaceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["PlaceId"];
                    newrow["KitchenId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["KitchenId"];
                    newrow["PeikName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["PeikName"];
                    newrow["ProductCode"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["ProductCode"];
                    newrow["ProductName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["ProductName"];
                    newrow["Few"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["Few"];
                    newrow["ItemDescription"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["ItemDescription"];
                    newrow["UOMName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["UOMName"];
                    newrow["ProductId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"];
                    stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Add(newrow);

                    // The inner scan covers the rows after j. Each row of the same kitchen is
                    // copied and the scan goes on, while the first row of another kitchen or
                    // another PlaceId prints the group and breaks.
                    for (k = j + 1; k < stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count; k++)
                    {
                        if (stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["PlaceId"].ToString() == "2")
                        {
                            // if current kitchen orders +
                            if (Convert.ToInt32(stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["KitchenId"]) == CurKitchenId)
                            {
                                newrow = stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].NewRow();
                                newrow["SpeedInvoiceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["SpeedInvoiceId"];
                                newrow["CustomerId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["CustomerId"];
                                newrow["UserName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["UserName"];
                                newrow["StartDate"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["StartDate"];
                                newrow["StartTime"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["StartTime"];
                                newrow["Description"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["Description"];
                                newrow["DeskNumber"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["DeskNumber"];
                                newrow["Outer_Order"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["Outer_Order"];
                                newrow["FewGuest"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["FewGuest"];
                                newrow["LocationName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["LocationName"];
                                newrow["PlaceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["PlaceId"];
                                newrow["KitchenId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["KitchenId"];
                                newrow["PeikName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["PeikName"];
                                newrow["ProductCode"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["ProductCode"];
                                newrow["ProductName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["ProductName"];
                                newrow["Few"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["Few"];
                                newrow["ItemDescription"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["ItemDescription"];
                                newrow["UOMName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["UOMName"];
                                newrow["ProductId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"];
                                stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Add(newrow);
                                continue;
                            }
                            // switch to next kitchen orders
                            else
                            {
                                // Prints the group when the next kitchen row belongs to a
                                // different kitchen. This block, the one in the else branch below
                                // and the one after the inner loop run the same sequence, so a
                                // change to how a kitchen ticket prints must be made in all three.
                                if (stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                                {
                                    ListOfPublicPrinter = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(KitchenPrint.KitchenId);
                                    for (int h = 0; h < ListOfPublicPrinter.Count; h++)
                                    {
                                        // PrintTypeInPublicRestPrinter 0 sends only this kitchen's
                                        // rows to the shared printer. Any other value sends the
                                        // whole invoice dataset, so such a printer receives the
                                        // full invoice once for every kitchen group it is linked
                                        // to.
                                        if (ListOfPublicPrinter[h].PrintTypeInPublicRestPrinter == 0)
                                            SetPrint(stiDataSet_Ashpazkhane, ListOfPublicPrinter[h].PublicRestPrinterName, ListOfPublicPrinter[h].FewPrint, ListOfPublicPrinter[h].PrinterName);
                                        else SetPrint(stiDataSet_Billing, ListOfPublicPrinter[h].PublicRestPrinterName, ListOfPublicPrinter[h].FewPrint, ListOfPublicPrinter[h].PrinterName);
                                    }

                                    // The output order for a group is fixed: shared printers, then
                                    // the kitchen ticket with the kitchen's own copy count, then
                                    // JustPrintInvoiceNumber on the whole invoice if that flag is
                                    // set, then the whole invoice as one copy if PrintOtherOrder
                                    // is set, and last the manager copy.
                                    SetPrint(stiDataSet_Ashpazkhane, KitchenPrint.KitchenName, KitchenPrint.FewPrint, KitchenPrint.PrinterName);
                                    if (KitchenPrint.JustPrintInvoiceNumber)
                                        JustPrintInvoiceNumber(stiDataSet_Billing, KitchenPrint.KitchenName, KitchenPrint.PrinterName);
                                    if (KitchenPrint.PrintOtherOrder)
                                        SetPrint(stiDataSet_Billing, KitchenPrint.KitchenName, 1, KitchenPrint.PrinterName);
                                    if (Gbool_PrintKitchenForModir && Gint_ModirPrint > 0)
                                        SetPrint(stiDataSet_Ashpazkhane, KitchenPrint.KitchenName, Gint_ModirPrint, Gstr_PrinterNameModirPrint);//set print for manager printer 

                                    // A fresh dataset is created instead of clearing the old one,
                                    // so the next group starts empty. The count check after the
                                    // inner loop then sees zero and does not print this group a
                                    // second time.
                                    stiDataSet_Ashpazkhane = new stiDataSet.Kitchen_DataSet();
                                }
                                // Leaving the inner loop leaves k on the first row of the next
                                // kitchen; the assignment to j below resumes from there.
                                break;
                            }
                        }
                        else // if non- kitchen orders after kitchen order
                        {
                            // Prints the group when the next row is not a kitchen row. The outer
                            // loop then meets that row at j and stops.
                            if (stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                            {
                                ListOfPublicPrinter = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(KitchenPrint.KitchenId);
                                for (int l = 0; l < ListOfPublicPrinter.Count; l++)
                                {
                                    if (ListOfPublicPrinter[l].PrintTypeInPublicRestPrinter == 0)
                                        SetPrint(stiDataSet_Ashpazkhane, ListOfPublicPrinter[l].PublicRestPrinterName, ListOfPublicPrinter[l].FewPrint, ListOfPublicPrinter[l].PrinterName);
                                    else SetPrint(stiDataSet_Billing, ListOfPublicPrinter[l].PublicRestPrinterName, ListOfPublicPrinter[l].FewPrint, ListOfPublicPrinter[l].PrinterName);
                                }

                                SetPrint(stiDataSet_Ashpazkhane, KitchenPrint.KitchenName, KitchenPrint.FewPrint, KitchenPrint.PrinterName);
                                if (KitchenPrint.JustPrintInvoiceNumber)
                                    JustPrintInvoiceNumber(stiDataSet_Billing, KitchenPrint.KitchenName, KitchenPrint.PrinterName);
                                if (KitchenPrint.PrintOtherOrder)
                                    SetPrint(stiDataSet_Billing, KitchenPrint.KitchenName, 1, KitchenPrint.PrinterName);
                                if (Gbool_PrintKitchenForModir && Gint_ModirPrint > 0)
                                    SetPrint(stiDataSet_Ashpazkhane, KitchenPrint.KitchenName, Gint_ModirPrint, Gstr_PrinterNameModirPrint);//set print for manager printer 
                                stiDataSet_Ashpazkhane = new stiDataSet.Kitchen_DataSet();
                            }
                            break;
                        }
                    }
                    // Prints the group when the inner scan ran off the end of the table, including
                    // the case where row j was the last row. After either flush above, the dataset
                    // is already empty and this block does nothing.
                    if (stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        ListOfPublicPrinter = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(KitchenPrint.KitchenId);
                        for (int h = 0; h < ListOfPublicPrinter.Count; h++)
                        {
                            if (ListOfPublicPrinter[h].PrintTypeInPublicRestPrinter == 0)
                                SetPrint(stiDataSet_Ashpazkhane, ListOfPublicPrinter[h].PublicRestPrinterName, ListOfPublicPrinter[h].FewPrint, ListOfPublicPrinter[h].PrinterName);
                            else SetPrint(stiDataSet_Billing, ListOfPublicPrinter[h].PublicRestPrinterName, ListOfPublicPrinter[h].FewPrint, ListOfPublicPrinter[h].PrinterName);
                        }

                        SetPrint(stiDataSet_Ashpazkhane, KitchenPrint.KitchenName, KitchenPrint.FewPrint, KitchenPrint.PrinterName);
                        if (KitchenPrint.JustPrintInvoiceNumber)
                            JustPrintInvoiceNumber(stiDataSet_Billing, KitchenPrint.KitchenName, KitchenPrint.PrinterName);
                        if (KitchenPrint.PrintOtherOrder)
                            SetPrint(stiDataSet_Billing, KitchenPrint.KitchenName, 1, KitchenPrint.PrinterName);
                        if (Gbool_PrintKitchenForModir && Gint_ModirPrint > 0)
                            SetPrint(stiDataSet_Ashpazkhane, KitchenPrint.KitchenName, Gint_ModirPrint, Gstr_PrinterNameModirPrint);//set print for manager printer 
                        stiDataSet_Ashpazkhane = new stiDataSet.Kitchen_DataSet();
                    }
                    // Subtracting one makes up for the outer loop's j++, so the next iteration
                    // starts exactly at row k, the first row not yet printed. When the table is
                    // exhausted, k equals the row count and the loop ends.
                    j = k - 1;
                }
                else break;
            }
            // Cash pass: it starts where the kitchen pass stopped and collects the run of PlaceId
            // 3 rows.
            stiDataSet_Ashpazkhane = new stiDataSet.Kitchen_DataSet();
            for (int i4 = j; i4 < stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count; i4++)
            {

                // A row with any other PlaceId ends this pass, just as a value outside 1–3 ends
                // the earlier passes. Such a row and every row after it are then left out of the
                // buffet, kitchen and cash tickets.
                if (stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["PlaceId"].ToString() == "3")
                {
                    DataRow newrow = stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].NewRow();
                    newrow["SpeedInvoiceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["SpeedInvoiceId"];
                    newrow["CustomerId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["CustomerId"];
                    newrow["UserName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["UserName"];
                    newrow["StartDate"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["StartDate"];
                    newrow["StartTime"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["StartTime"];
                    newrow["Description"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["Description"];
                    newrow["DeskNumber"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["DeskNumber"];
                    newrow["Outer_Order"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["Outer_Order"];
                    newrow["FewGuest"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["FewGuest"];
                    newrow["LocationName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["LocationName"];
                    newrow["PlaceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["PlaceId"];
                    newrow["KitchenId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["KitchenId"];
                    newrow["PeikName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["PeikName"];
                    newrow["ProductCode"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["ProductCode"];
                    newrow["ProductName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["ProductName"];
                    newrow["Few"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["Few"];
                    newrow["ItemDescription"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["ItemDescription"];
                    newrow["UOMName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["UOMName"];
                    newrow["ProductId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i4]["ProductId"];
                    stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Add(newrow);
                }
                else break;

            }
            // Unlike the buffet pass, the cash ticket is not tested against its copy count. It is
            // sent whenever there are PlaceId 3 rows, with Gint_NoBoofAndKitchenPrint passed as
            // the count.
            if (stiDataSet_Ashpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                // Uses the same title as the customer shortcut above, but with its own printer
                // name and copy count.
                SetPrint(stiDataSet_Ashpazkhane, "صندوق", Gint_NoBoofAndKitchenPrint, Gstr_PrinterNameNoBoofAndKitchenPrint);
                if (Gbool_PrintKitchenForModir && Gint_ModirPrint > 0) SetPrint(stiDataSet_Ashpazkhane, "صندوق", Gint_ModirPrint, Gstr_PrinterNameModirPrint);
            }

            #region 11- p: ReprintInKitchenIfOtherExist

            // Reprint section: it runs over the full sorted invoice whenever no earlier step
            // returned. It prints one ticket per target kitchen and sends nothing to shared
            // printers or the manager printer, and it never calls JustPrintInvoiceNumber.
            stiDataSet.Kitchen_DataSet stiDataSet_ReprintAshpazkhane = new stiDataSet.Kitchen_DataSet();

            //پرینت مجدد در آشپزی ها ایتم های چیدمان اصلی
            //پرینت مجدد در آشپزی ها
            //  Here We have print for kitchens ,that , must print again even haven't any new order
            bool ReprintInKitchenIfOtherExist = m_SoftwareSettingDA.GetBoolByName("ReprintInKitchenIfOtherExist");
            // Both settings here are read without a host name, so unlike the printer settings
            // above they apply to every machine. The end text is appended to the description of
            // each reprint row.
            string EndTextInReprintingKitchen = m_SoftwareSettingDA.GetStringByName("EndTextInReprintingKitchen");

            for (int i5 = 0; i5 < stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count; i5++)
            {
                // Every invoice row is considered here, including buffet and cash rows, and its
                // own KitchenId and ProductId are passed to the lookup.
                int CurentKitchenId = Convert.ToInt32(stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i5]["KitchenId"]);
                int CurentProductId = Convert.ToInt32(stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i5]["ProductId"]);

                // The returned kitchen ids are candidates for a reprint row. Each candidate gets
                // at most one reprint row for each invoice row.
                List<int> ListOfKitchen_Product = m_Kitchen_ProductDA.GetKitchenIdListForReprinting(CurentProductId, CurentKitchenId);
                if (ListOfKitchen_Product.Count != 0) // به دست می آورد "آشپز خانه ای که قرار نیست چاپ شود" لیست آشپزخانه هایی
                {
                    // Suppose row 0 has ProductId 7 in kitchen 2 and the list returned is [5, 6].
                    // With ReprintInKitchenIfOtherExist off, two rows are added, copied from the
                    // first invoice row with ProductId 7, with KitchenId 5 and 6. With it on and
                    // only kitchen 6 present somewhere in the invoice, only the KitchenId 6 row is
                    // added and 5 is dropped from the list.
                    for (int i6 = 0; i6 < ListOfKitchen_Product.Count; i6++)   //از  آشپز خانه هایی که قرار نیست چاپ شوند داده هایی که پیدا شده اند num برای هر 
                    {
                        bool isThereAnyNewOrderInRecognizedKitchen = false;
                        // The scan finds the first invoice row with the current ProductId, which
                        // may be an earlier row than i5. Several invoice rows with the same
                        // product therefore each add a copy of that first row.
                        for (int iTemp = 0; iTemp < stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count; iTemp++)
                        {
                            int tempKitchenId = Convert.ToInt32(stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["KitchenId"]);
                            if (Convert.ToInt32(stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["ProductId"]) == CurentProductId) //check is there new order in recognized kitchen
                            {
                                bool youMustPrintThisOrderAlsoInOtherKitchen = true;
                                //اگر سیستم آشپزخانه پیشرفته باشد
                                //در صورتی که این گزینه تیک خورده باشد
                                //چاپ مجدد با این شرط است که هر آشپزخانه ای که سفارش مشابهی با سفارشی که گرفته شده داشت ، قبلا چاپ شده باشد
                                //به غیر از سفارشی که در حال مکالمه هستیم
                                //به این سبب در قسمت else از شرط زیر ، یک فاکتور با شماره فاکتور بی معنی به آشپزخانه مدنظر ارسال می شود
                                if (ReprintInKitchenIfOtherExist)
                                {
                                    // With the setting on, the candidate kitchen qualifies only if
                                    // some row of this invoice already belongs to it. The flag
                                    // ends true at the first match and false if no row matches.
                                    for (int i7 = 0; i7 < stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows.Count; i7++)
                                    {
                                        int tempKitchenId2 = Convert.ToInt32(stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[i7]["KitchenId"]);

                                        if (ListOfKitchen_Product[i6] == tempKitchenId2)
                                        {
                                            youMustPrintThisOrderAlsoInOtherKitchen = true;
                                            break;
                                        }
                                        else youMustPrintThisOrderAlsoInOtherKitchen = false;
                                    }
                                }

                                if (youMustPrintThisOrderAlsoInOtherKitchen)
                                {
                                    isThereAnyNewOrderInRecognizedKitchen = true;
                                    DataRow newrow = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].NewRow();
                                    newrow["SpeedInvoiceId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["SpeedInvoiceId"];
                                    newrow["CustomerId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["CustomerId"];
                                    newrow["UserName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["UserName"];
                                    newrow["StartDate"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["StartDate"];
                                    newrow["StartTime"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["StartTime"];
                                    // The configured end text is appended after a single space to
                                    // the original line's description.
                                    newrow["Description"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["Description"] + " " + EndTextInReprintingKitchen;
                                    newrow["DeskNumber"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["DeskNumber"];
                                    newrow["Outer_Order"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["Outer_Order"];
                                    newrow["FewGuest"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["FewGuest"];
                                    newrow["LocationName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["LocationName"];
                                    // Each reprint row is marked as a kitchen row and given the
                                    // candidate's KitchenId, so the grouping below prints it on
                                    // that kitchen's printer and not on the original one.
                                    newrow["PlaceId"] = 2; newrow["KitchenId"] = ListOfKitchen_Product[i6];
                                    newrow["PeikName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["PeikName"];
                                    newrow["ProductCode"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["ProductCode"];
                                    newrow["ProductName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["ProductName"];
                                    newrow["Few"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["Few"];
                                    newrow["ItemDescription"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["ItemDescription"];
                                    newrow["UOMName"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["UOMName"];
                                    newrow["ProductId"] = stiDataSet_Billing.Tables["اطلاعات فاکتور"].Rows[iTemp]["ProductId"];
                                    stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows.Add(newrow);
                                    // Breaking after the first qualifying match gives each
                                    // candidate kitchen exactly one row for this invoice row.
                                    break; // همیل ایتم  در یک آشپزخانه چند سفارش می تونه برسه ولی سفارش اصلی فقط یکی می تواند باشد در مرحله قبل بدست می آید
                                }
                            }
                        }
                        if (!isThereAnyNewOrderInRecognizedKitchen)
                        {
                            // A candidate that produced no row is removed and the index stepped
                            // back, so the element that shifts into slot i6 is still visited. The
                            // list is local to this invoice row and is not read afterwards.
                            ListOfKitchen_Product.RemoveAt(i6);//مشخصات آشپزخانه ها و ایتم های آنها به جز داده خاصی که بدست آمده  را از بین می برد
                            i6--;
                        }
                    }
                }
            }

            // Sorting the reprint rows by KitchenId lets the loop below print each kitchen's rows
            // as one ticket, the same grouping the kitchen pass gets from the first sort.
            if (stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                DataView dvSort3 = new DataView(stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"]);

                DataTable SortedtempTable3 = new DataTable("اطلاعات فاکتور");

                dvSort3.Sort = " KitchenId ASC ";
                SortedtempTable3 = dvSort3.ToTable().Copy();

                if (stiDataSet_ReprintAshpazkhane.Tables.Contains("اطلاعات فاکتور"))
                    stiDataSet_ReprintAshpazkhane.Tables.Remove("اطلاعات فاکتور");

                stiDataSet_ReprintAshpazkhane.Tables.Add(SortedtempTable3);
                // Collects one kitchen's reprint rows at a time and is replaced with a fresh
                // dataset after each print.
                stiDataSet.Kitchen_DataSet temp_ReprintAshpazkhane = new stiDataSet.Kitchen_DataSet();
                // Row r starts a group, and the inner loop copies the following rows with the same
                // KitchenId, advancing r past each one. The group prints at the first different
                // KitchenId or at the end. For sorted ids 3,3,5: r=0 collects rows 0 and 1 (r
                // becomes 1) and prints at row 2. The for loop's r++ then moves to row 2, and
                // kitchen 5 prints after the inner loop.
                for (int r = 0; r < stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows.Count; r++)
                {
                    int Gint_RowReprintKitchenId = Convert.ToInt32(stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["KitchenId"]);

                    // A deleted kitchen stops the method here too, so this group and any later
                    // reprint groups are not printed.
                    KitchenDATA KitchenPrint = m_KitchenDA.GetByIdByDapper(Gint_RowReprintKitchenId);
                    if (KitchenPrint == null)
                    {

                        XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    DataRow newrow = temp_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].NewRow();
                    newrow["SpeedInvoiceId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["SpeedInvoiceId"];
                    newrow["CustomerId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["CustomerId"];
                    newrow["UserName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["UserName"];
                    newrow["StartDate"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["StartDate"];
                    newrow["StartTime"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["StartTime"];
                    newrow["Description"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["Description"];
                    newrow["DeskNumber"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["DeskNumber"];
                    newrow["Outer_Order"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["Outer_Order"];
                    newrow["FewGuest"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["FewGuest"];
                    newrow["LocationName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["LocationName"];
                    newrow["PlaceId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["PlaceId"];
                    newrow["KitchenId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["KitchenId"];
                    newrow["PeikName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["PeikName"];
                    newrow["ProductCode"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["ProductCode"];
                    newrow["ProductName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["ProductName"];
                    newrow["Few"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["Few"];
                    newrow["ItemDescription"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["ItemDescription"];
                    newrow["UOMName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["UOMName"];
                    newrow["ProductId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[r]["ProductId"];
                    temp_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows.Add(newrow);

                    // Because the rows are sorted, every row after the group belongs to a higher
                    // KitchenId, so breaking at the first mismatch leaves nothing of this kitchen
                    // behind.
                    for (int w = r + 1; w < stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows.Count; w++)
                        if (Convert.ToInt32(stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["KitchenId"]) == Gint_RowReprintKitchenId)
                        {
                            newrow = temp_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].NewRow();
                            newrow["SpeedInvoiceId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["SpeedInvoiceId"];
                            newrow["CustomerId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["CustomerId"];
                            newrow["UserName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["UserName"];
                            newrow["StartDate"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["StartDate"];
                            newrow["StartTime"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["StartTime"];
                            newrow["Description"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["Description"];
                            newrow["DeskNumber"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["DeskNumber"];
                            newrow["Outer_Order"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["Outer_Order"];
                            newrow["FewGuest"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["FewGuest"];
                            newrow["LocationName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["LocationName"];
                            newrow["PlaceId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["PlaceId"];
                            newrow["KitchenId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["KitchenId"];
                            newrow["PeikName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["PeikName"];
                            newrow["ProductCode"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["ProductCode"];
                            newrow["ProductName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["ProductName"];
                            newrow["Few"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["Few"];
                            newrow["ItemDescription"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["ItemDescription"];
                            newrow["UOMName"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["UOMName"];
                            newrow["ProductId"] = stiDataSet_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows[w]["ProductId"];
                            temp_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows.Add(newrow);
                            // Advancing r here keeps the outer loop from starting a new group on a
                            // row that is already in this ticket.
                            r++;
                        }
                        else if (temp_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                        {
                            // In this branch row r is always in the dataset already, so the group
                            // prints and the loop breaks. The check after the loop then sees a
                            // fresh, empty dataset and prints nothing.
                            SetPrint(temp_ReprintAshpazkhane, KitchenPrint.KitchenName, KitchenPrint.FewPrint, KitchenPrint.PrinterName);
                            temp_ReprintAshpazkhane = new stiDataSet.Kitchen_DataSet();
                            break;
                        }

                    // Reached with rows only when the group ran to the last reprint row, where the
                    // inner loop never met another kitchen.
                    if (temp_ReprintAshpazkhane.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        SetPrint(temp_ReprintAshpazkhane, KitchenPrint.KitchenName, KitchenPrint.FewPrint, KitchenPrint.PrinterName);
                        temp_ReprintAshpazkhane = new stiDataSet.Kitchen_DataSet();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// این روش فقط برای زمانی استفاده می شود که برای مسئول سالن گفته شده 
        /// که تمامی سفارشات مربوط به بوفه چاپی باشد 
        /// و طرح چاپی متفاوتی برایش طراحی شده باشد
        /// </summary>
        /// <param name="ds"></param>
        private void SetPrintForBack(stiDataSet.Kitchen_DataSet ds, int fewPrint, string printerName)
        {
            //الان که از گزارشگیر استیمول جدید استفاده می کنیم که با اولی متفاوت است مجبوریم به صورت داینامیک بسازیم تا مشکلی پیش نیاد
            // when designer in prind for back haven't passed, (just when ye change design ):
            //چک شد14001107
            var defaulrepname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintForBack_RepDefaultName");
            // The flag is set on the designer type, so it holds for the whole process from this
            // call on, not just for this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A stored design is used when this machine's PrintForBack_RepDefaultName setting
            // holds a name other than the default-design label compared here. Otherwise the form's
            // stiReport_PrintForBack component prints.
            if (defaulrepname != "" && defaulrepname != SafeFarsiStr("طرح پیش فرض"))
            {
                // The design is looked up by "PrintForBack" and the configured name. A missing
                // entry shows a message, re-enables the form and prints nothing.
                var report1 = m_StiUserReportDA.GetByReportName("PrintForBack", defaulrepname);
                if (report1 == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A new StiReport is built from the stored stream on every call, so changes to the
                // stored design apply from the next print. Nothing in this branch catches
                // exceptions, so a load, compile or print failure leaves PrintMyKitchen before the
                // station passes run.
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(report1.StiReportFileStream);

                report.ReportName = this.Text;
                report.PrinterSettings.PrinterName = printerName;
                // Compile runs before RegData, so the dataset is registered on the compiled report
                // under the data source name. The report is then rendered and printed with
                // fewPrint copies, cast to short, on the printer name passed in.
                report.Compile();
                report.RegData("جدول اطلاعات آشپزخانه", ds);
                report.Render(false);
                report.Dictionary.Synchronize();
                report.Print(false, (short)fewPrint);
            }
            else
            {
                // The built-in component is kept between calls, and its report name and printer
                // name are overwritten each time before it compiles.
                stiReport_PrintForBack.ReportName = this.Text;
                try
                {
                    stiReport_PrintForBack.PrinterSettings.PrinterName = printerName;
                    stiReport_PrintForBack.Compile();
                    stiReport_PrintForBack.RegData("جدول اطلاعات آشپزخانه", ds);
                    stiReport_PrintForBack.Render(false);
                    stiReport_PrintForBack.Dictionary.Synchronize();
                    stiReport_PrintForBack.Print(false, (short)fewPrint);
                }
                catch (Exception ex)
                {
                    // On any exception the message is shown and the form is closed. Control still
                    // returns to PrintMyKitchen, which continues with the station passes.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        #endregion
    }
}
