/*
 * Splits one invoice's item rows into separate report print jobs by PlaceId and KitchenId.
 * PrintMyKitchen gets the rows from GetGridKithenDtos, sorts them by PlaceId then KitchenId, and
 * reads the printer names and copy counts stored per machine. It walks the sorted table forward in
 * one sequence: the leading PlaceId 1 rows, then runs of PlaceId 2 rows per kitchen, then PlaceId
 * 3 rows. Each group is handed to SetPrint with its own title, printer and count, plus optional
 * manager copies. A last pass builds extra rows for the kitchens returned by
 * GetKitchenIdListForReprinting and prints them grouped by kitchen, while SetPrintForBack sends
 * the whole table to one printer through either a stored user report or the form's own report
 * component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Design;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Management;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using System.Net.Http;
using RestSharp;
using DevExpress.LookAndFeel;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region جاب

       
        /// <summary>
        /// Works on a sorted copy of the invoice rows and depends on that order: each section scans
        /// forward from where the previous one stopped and ends at the first row of another
        /// PlaceId, so it sees one contiguous run. A kitchen lookup that finds nothing shows a
        /// message and returns, which drops every job not yet sent, while jobs already sent stay
        /// printed.
        /// </summary>
        void PrintMyKitchen(SpeedInvoiceDATA myInvoicePrint)
        {

            Kitchen_DataSet ds = new Kitchen_DataSet();
           
            ds= GetGridKithenDtos(myInvoicePrint);
            // An invoice with no rows ends here with no print of any kind, the back print
            // included.
            if (ds.Tables["اطلاعات فاکتور"].Rows.Count == 0) return;
            DataView dv = new DataView(ds.Tables["اطلاعات فاکتور"]);
            DataTable dttableError = new DataTable("اطلاعات فاکتور");
            // Sorting by PlaceId then KitchenId puts the PlaceId 1 rows at the start, then the
            // PlaceId 2 rows grouped by kitchen, then PlaceId 3; every forward scan below relies
            // on this layout.
            dv.Sort = " PlaceId  ASC , KitchenId ASC ";
            dttableError = dv.ToTable().Copy();
            // The unsorted table is removed first because adding a second table with the same name
            // to the same DataSet throws; after the swap every lookup by this table name sees the
            // sorted rows.
            if (ds.Tables.Contains("اطلاعات فاکتور"))
                ds.Tables.Remove("اطلاعات فاکتور");
            ds.Tables.Add(dttableError);
            // Every per-machine setting is keyed by the trimmed, lower-cased host name. boofPrint
            // and BoofPrintInKitchenPrinter both read the same DefaultRestBoofPrinterName setting.
            int FewPrintBoofeh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
            string boofPrint = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            int FewPrintCustomer = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
            string custPrint = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            string BoofPrintInKitchenPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            int FewPrintModir = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
            bool printKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
            string modirPrint = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");
            int FewPrintNoBoofAndKitchen = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
            string NoBoofehAndKitchenPrint = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName");

            // With PrintAllOrderInBack on, the whole sorted invoice goes to the buffet printer
            // with the buffet copy count through the back-print report, before the split below
            // runs.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
            {
                SetPrintForBack(ds, FewPrintBoofeh, boofPrint);
            }

            // With RestFoodTafkik off and a positive customer copy count, the whole invoice prints
            // as one job on the customer printer and the method returns, so no buffet, kitchen,
            // manager or reprint jobs are made. With that count at 0, the split below still runs
            // even though RestFoodTafkik is off.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik") == false && FewPrintCustomer > 0)
            {
                SetPrint(ds, "صندوق", FewPrintCustomer, custPrint);
                return;
            }

            // dsBoof is created even when the buffet copy count is 0, because the manager check
            // after the buffet block reads its row count.
            Kitchen_DataSet dsBoof = new Kitchen_DataSet();
            // i is declared outside the loop so the kitchen scan can start where the buffet scan
            // stopped. When FewPrintBoofeh is 0, the buffet rows are skipped before the kitchen
            // scan begins.
            int i = 0;
            if (FewPrintBoofeh > 0)
            {


                // Copies the leading run of PlaceId 1 rows and breaks at the first other row,
                // relying on the sort to have put them first. The test compares the cell's string
                // form with "1".
                for (i = 0; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                {
                    if (ds.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"].ToString() == "1")
                    {
                        // Each copy block in this method moves the same 19 columns by name; a
                        // column added to the kitchen table has to be added to every block or it
                        // stays unset in the copies.
                        DataRow dr = dsBoof.Tables["اطلاعات فاکتور"].NewRow();
                        dr["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["SpeedInvoiceId"];
                        dr["CustomerId"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["CustomerId"];
                        dr["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["UserName"];
                        dr["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["StartDate"];
                        dr["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["StartTime"];
                        dr["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["Description"];
                        dr["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["DeskNumber"];
                        dr["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["Outer_Order"];
                        dr["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["FewGuest"];
                        dr["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["LocationName"];
                        dr["PlaceId"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"];
                        dr["KitchenId"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["KitchenId"];
                        dr["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["PeikName"];
                        dr["ProductCode"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["ProductCode"];
                        dr["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["ProductName"];
                        dr["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["Few"];
                        dr["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["ItemDescription"];
                        dr["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["UOMName"];
                        dr["ProductId"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"];
                        dsBoof.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                    }
                    else
                        break;
                }
                // The buffet job goes out only when at least one PlaceId 1 row was copied.
                if (dsBoof.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    SetPrint(dsBoof, " بوفه", FewPrintBoofeh, BoofPrintInKitchenPrinter);
            }
            // Because it needs rows in dsBoof, the manager's buffet copy is skipped whenever
            // FewPrintBoofeh is 0, since dsBoof is then never filled.
            if (printKitchenForModir && FewPrintModir > 0 && dsBoof.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                SetPrint(dsBoof, " بوفه", FewPrintModir, modirPrint);
            while (i < ds.Tables["اطلاعات فاکتور"].Rows.Count && ds.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"].ToString() == "1")
                i++;

            Kitchen_DataSet dsKitchen_DataSet = new Kitchen_DataSet();
            // dsKitchen_DataSet holds one kitchen run at a time and is replaced with a new
            // instance after each flush.
            IList<PublicRestPrinterItemKitchenDATA> dtPublicRestPRinter = new List<PublicRestPrinterItemKitchenDATA>();
            int j = 0;
            int k = 0;
            // Each pass handles one run of PlaceId 2 rows sharing a KitchenId. Example with sorted
            // rows (1,-),(2,5),(2,5),(2,7),(3,-) and i = 1: j=1 takes rows 1 and 2 and flushes at
            // k=3; the next pass at j=3 takes row 3 and flushes at k=4 on the PlaceId 3 row; at
            // j=4 the loop breaks, leaving j on the first PlaceId 3 row.
            for (j = i; j < ds.Tables["اطلاعات فاکتور"].Rows.Count; j++)
            {
                if (ds.Tables["اطلاعات فاکتور"].Rows[j]["PlaceId"].ToString() == "2")
                {
                    int Kitchenid = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[j]["KitchenId"]);

                    // Kitchen data is loaded once per run. When no kitchen is found for the id, a
                    // message is shown and the method returns, so later kitchens, the PlaceId 3
                    // job and the reprint pass are not printed.
                    KitchenDATA k1 = m_KitchenDA.GetByIdByDapper(Kitchenid);
                    if (k1 == null)
                    {

                        XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    DataRow dr = dsKitchen_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                    dr["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["SpeedInvoiceId"];
                    dr["CustomerId"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["CustomerId"];
                    dr["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["UserName"];
                    dr["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["StartDate"];
                    dr["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["StartTime"];
                    dr["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["Description"];
                    dr["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["DeskNumber"];
                    dr["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["Outer_Order"];
                    dr["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["FewGuest"];
                    dr["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["LocationName"];
                    dr["PlaceId"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["PlaceId"];
                    dr["KitchenId"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["KitchenId"];
                    dr["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["PeikName"];
                    dr["ProductCode"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["ProductCode"];
                    dr["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["ProductName"];
                    dr["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["Few"];
                    dr["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["ItemDescription"];
                    dr["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["UOMName"];
                    dr["ProductId"] = ds.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"];

                    dsKitchen_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(dr);


                    // Scans forward from j+1: a row with the same KitchenId joins the run, and the
                    // first row with another KitchenId or another PlaceId flushes the run and
                    // breaks, leaving k on that row. If the table ends first, nothing is flushed
                    // here and k ends at the row count.
                    for (k = j + 1; k < ds.Tables["اطلاعات فاکتور"].Rows.Count; k++)
                    {
                        if (ds.Tables["اطلاعات فاکتور"].Rows[k]["PlaceId"].ToString() == "2")
                        {
                            if (Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[k]["KitchenId"]) == Kitchenid)
                            {
                                dr = dsKitchen_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                                dr["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["SpeedInvoiceId"];
                                dr["CustomerId"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["CustomerId"];
                                dr["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["UserName"];
                                dr["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["StartDate"];
                                dr["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["StartTime"];
                                dr["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["Description"];
                                dr["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["DeskNumber"];
                                dr["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["Outer_Order"];
                                dr["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["FewGuest"];
                                dr["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["LocationName"];
                                dr["PlaceId"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["PlaceId"];
                                dr["KitchenId"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["KitchenId"];
                                dr["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["PeikName"];
                                dr["ProductCode"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["ProductCode"];
                                dr["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["ProductName"];
                                dr["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["Few"];
                                dr["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["ItemDescription"];
                                dr["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["UOMName"];
                                dr["ProductId"] = ds.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"];

                                dsKitchen_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                            }
                            else
                            {
                                // Flushing a run sends a job to every public printer item linked
                                // to the kitchen. PrintTypeInPublicRestPrinter 0 sends only this
                                // run; any other value sends the whole invoice. Then the kitchen's
                                // own printer gets the run, an invoice-number slip if
                                // JustPrintInvoiceNumber is set, and one full-invoice copy if
                                // PrintOtherOrder is set, followed by the manager copy when
                                // enabled.
                                if (dsKitchen_DataSet.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                                {
                                    dtPublicRestPRinter = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(k1.KitchenId);
                                    for (int m = 0; m < dtPublicRestPRinter.Count; m++)
                                    {
                                        if (dtPublicRestPRinter[m].PrintTypeInPublicRestPrinter == 0)
                                            SetPrint(dsKitchen_DataSet, dtPublicRestPRinter[m].PublicRestPrinterName, dtPublicRestPRinter[m].FewPrint, dtPublicRestPRinter[m].PrinterName);
                                        else
                                            SetPrint(ds, dtPublicRestPRinter[m].PublicRestPrinterName, dtPublicRestPRinter[m].FewPrint, dtPublicRestPRinter[m].PrinterName);
                                    }
                                    // k1 was loaded for row j, and it fits every row in the run
                                    // because they all share its KitchenId.
                                    SetPrint(dsKitchen_DataSet, k1.KitchenName, k1.FewPrint, k1.PrinterName);
                                    if (k1.JustPrintInvoiceNumber)
                                        JustPrintInvoiceNumber(ds, k1.KitchenName, k1.PrinterName);
                                    if (k1.PrintOtherOrder)
                                        SetPrint(ds, k1.KitchenName, 1, k1.PrinterName);
                                    if (printKitchenForModir && FewPrintModir > 0)
                                        SetPrint(dsKitchen_DataSet, k1.KitchenName, FewPrintModir, modirPrint);
                                    // The run is replaced with an empty dataset so the row-count
                                    // check after the k loop does not print it a second time.
                                    dsKitchen_DataSet = new Kitchen_DataSet();
                                   
                                }
                                break;
                            }
                        }
                        else
                        {
                            // The same flush as above, reached when the run ends at a row whose
                            // PlaceId is not 2.
                            if (dsKitchen_DataSet.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                            {

                                dtPublicRestPRinter = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(k1.KitchenId);
                                for (int m = 0; m < dtPublicRestPRinter.Count; m++)
                                {
                                    if (dtPublicRestPRinter[m].PrintTypeInPublicRestPrinter == 0)
                                        SetPrint(dsKitchen_DataSet, dtPublicRestPRinter[m].PublicRestPrinterName, dtPublicRestPRinter[m].FewPrint, dtPublicRestPRinter[m].PrinterName);
                                    else
                                        SetPrint(ds, dtPublicRestPRinter[m].PublicRestPrinterName, dtPublicRestPRinter[m].FewPrint, dtPublicRestPRinter[m].PrinterName);
                                }
                                SetPrint(dsKitchen_DataSet, k1.KitchenName, k1.FewPrint, k1.PrinterName);
                                if (k1.JustPrintInvoiceNumber)
                                    JustPrintInvoiceNumber(ds, k1.KitchenName, k1.PrinterName);
                                if (k1.PrintOtherOrder)
                                    SetPrint(ds, k1.KitchenName, 1, k1.PrinterName);
                                if (printKitchenForModir && FewPrintModir > 0)
                                    SetPrint(dsKitchen_DataSet, k1.KitchenName, FewPrintModir, modirPrint);
                                dsKitchen_DataSet = new Kitchen_DataSet();

                            }
                            break;
                        }
                    }

                    // Rows are still pending here only when the k loop reached the end of the
                    // table without a break, as for the last run, including a single-row run at
                    // the final index.
                    if (dsKitchen_DataSet.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        dtPublicRestPRinter = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(k1.KitchenId);
                        for (int m = 0; m < dtPublicRestPRinter.Count; m++)
                        {
                            if (dtPublicRestPRinter[m].PrintTypeInPublicRestPrinter == 0)
                                SetPrint(dsKitchen_DataSet, dtPublicRestPRinter[m].PublicRestPrinterName, dtPublicRestPRinter[m].FewPrint, dtPublicRestPRinter[m].PrinterName);
                            else
                                SetPrint(ds, dtPublicRestPRinter[m].PublicRestPrinterName, dtPublicRestPRinter[m].FewPrint, dtPublicRestPRinter[m].PrinterName);
                        }
                        SetPrint(dsKitchen_DataSet, k1.KitchenName, k1.FewPrint, k1.PrinterName);
                        if (k1.JustPrintInvoiceNumber)
                            JustPrintInvoiceNumber(ds, k1.KitchenName, k1.PrinterName);
                        if (k1.PrintOtherOrder)
                            SetPrint(ds, k1.KitchenName, 1, k1.PrinterName);
                        if (printKitchenForModir && FewPrintModir > 0)
                            SetPrint(dsKitchen_DataSet, k1.KitchenName, FewPrintModir, modirPrint);

                        dsKitchen_DataSet = new Kitchen_DataSet();
                    }
                    // Setting j to k - 1 lets the loop's j++ land on k, the first row after the
                    // run; when the table ended, k equals the row count and the loop stops.
                    j = k - 1;

                }
                else
                    break;
            }
            dsKitchen_DataSet = new Kitchen_DataSet();
            // Starts at j, which is the first row after the kitchen runs, or i when there were
            // none. It copies the following run of PlaceId 3 rows and stops at the first other
            // row.
            for (int l = j; l < ds.Tables["اطلاعات فاکتور"].Rows.Count; l++)
            {
                if (ds.Tables["اطلاعات فاکتور"].Rows[l]["PlaceId"].ToString() == "3")
                {

                    DataRow dr = dsKitchen_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                    dr["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["SpeedInvoiceId"];
                    dr["CustomerId"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["CustomerId"];
                    dr["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["UserName"];
                    dr["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["StartDate"];
                    dr["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["StartTime"];
                    dr["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["Description"];
                    dr["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["DeskNumber"];
                    dr["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["Outer_Order"];
                    dr["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["FewGuest"];
                    dr["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["LocationName"];
                    dr["PlaceId"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["PlaceId"];
                    dr["KitchenId"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["KitchenId"];
                    dr["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["PeikName"];
                    dr["ProductCode"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["ProductCode"];
                    dr["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["ProductName"];
                    dr["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["Few"];
                    dr["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["ItemDescription"];
                    dr["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["UOMName"];
                    dr["ProductId"] = ds.Tables["اطلاعات فاکتور"].Rows[l]["ProductId"];
                    dsKitchen_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(dr);

                }
                else
                    break;
            }
            if (dsKitchen_DataSet.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {

                // The PlaceId 3 rows go as one job to the NoBoofehAndKitchen printer with their
                // own copy count, under the same title the customer print uses, plus the manager
                // copy when enabled.
                SetPrint(dsKitchen_DataSet, "صندوق", FewPrintNoBoofAndKitchen, NoBoofehAndKitchenPrint);
                if (printKitchenForModir && FewPrintModir > 0)
                    SetPrint(dsKitchen_DataSet, "صندوق", FewPrintModir, modirPrint);

            }

            Kitchen_DataSet dsKitchen_DataSet4 = new Kitchen_DataSet();
            // These two settings are read by name only, without the host name used for the printer
            // settings above.
            var ReprintInKitchenIfOtherExist = m_SoftwareSettingDA.GetBoolByName("ReprintInKitchenIfOtherExist");
            var EndTextInReprintingKitchen = m_SoftwareSettingDA.GetStringByName("EndTextInReprintingKitchen");
            // Reprint pass over every invoice row, buffet and PlaceId 3 rows included. The row is
            // copied once for each kitchen id that GetKitchenIdListForReprinting returns for its
            // product and its own kitchen. An empty list skips the row.
            for (int indexInvoice = 0; indexInvoice < ds.Tables["اطلاعات فاکتور"].Rows.Count; indexInvoice++)
            {
                int kitchenIdInvoiceKindex = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["KitchenId"]);
                int ProductId = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["ProductId"]);
                List<int> KitchenList = m_Kitchen_ProductDA.GetKitchenIdListForReprinting(ProductId, kitchenIdInvoiceKindex);

                if (KitchenList.Count != 0)
                {
                    for (int indexKitchenList = 0; indexKitchenList < KitchenList.Count; indexKitchenList++)
                    {
                        bool IfTheProductIdExist = false;
                        #region لوپ چک  آشپزخانه های دیگر
                        // Only the item's own row is copied, so a product ordered on two rows is
                        // repeated with each row's own quantity and description.
                        for (int indexProduct = 0; indexProduct < ds.Tables["اطلاعات فاکتور"].Rows.Count; indexProduct++)
                        {
                            int tmpKitchenId = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["KitchenId"]);
                            if (indexProduct == indexInvoice)
                            {
                                bool isOK = true;
                                // With ReprintInKitchenIfOtherExist on, a copy is made only if
                                // some invoice row already has the target KitchenId; the scan
                                // stops at the first match, and isOK stays false when none
                                // matches. Example: invoice kitchens {5,7} and list {7,9} give a
                                // copy for 7 but not for 9. With the setting off, every listed
                                // kitchen gets a copy.
                                if (ReprintInKitchenIfOtherExist)
                                {
                                    for (int indexTMPInvoice = 0; indexTMPInvoice < ds.Tables["اطلاعات فاکتور"].Rows.Count; indexTMPInvoice++)
                                    {
                                        int tmpKitchenId2 = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[indexTMPInvoice]["KitchenId"]);
                                        if (KitchenList[indexKitchenList] == tmpKitchenId2)
                                        {
                                            isOK = true;
                                            break;
                                        }
                                        else
                                        {
                                            isOK = false;
                                        }
                                    }
                                }
                                if (isOK)
                                {
                                    IfTheProductIdExist = true;
                                    DataRow dr = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].NewRow();
                                    dr["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["SpeedInvoiceId"];
                                    dr["CustomerId"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["CustomerId"];
                                    dr["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["UserName"];
                                    dr["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["StartDate"];
                                    dr["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["StartTime"];
                                    // The reprint text is appended after a space to the copied
                                    // row's description.
                                    dr["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["Description"] + " " + EndTextInReprintingKitchen;
                                    dr["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["DeskNumber"];
                                    dr["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["Outer_Order"];
                                    dr["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["FewGuest"];
                                    dr["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["LocationName"];
                                    // PlaceId is forced to 2 and KitchenId to the target kitchen,
                                    // so the copy is grouped under that kitchen whatever place the
                                    // source row had.
                                    dr["PlaceId"] = 2;
                                    dr["KitchenId"] = KitchenList[indexKitchenList];
                                    dr["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["PeikName"];
                                    dr["ProductCode"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["ProductCode"];
                                    dr["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["ProductName"];
                                    dr["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["Few"];
                                    dr["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["ItemDescription"];
                                    dr["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["UOMName"];
                                    dr["ProductId"] = ds.Tables["اطلاعات فاکتور"].Rows[indexProduct]["ProductId"];
                                    dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                                    break;
                                }
                            }
                        }
                        // When no copy was made for this kitchen, it is removed from the local
                        // list and the index steps back, so the element that slides into its slot
                        // is not skipped.
                        if (IfTheProductIdExist == false)
                        {
                            KitchenList.RemoveAt(indexKitchenList);
                            indexKitchenList -= 1;
                        }
                        #endregion
                    }
                }
            }
            if (dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                DataView dv4 = new DataView(dsKitchen_DataSet4.Tables["اطلاعات فاکتور"]);
                DataTable dttableError4 = new DataTable("اطلاعات فاکتور");
                // The reprint rows are sorted by KitchenId and swapped in under the same table
                // name, so rows for one kitchen sit together for the grouping loop below.
                dv4.Sort = " KitchenId ASC ";
                dttableError4 = dv4.ToTable().Copy();
                if (dsKitchen_DataSet4.Tables.Contains("اطلاعات فاکتور"))
                    dsKitchen_DataSet4.Tables.Remove("اطلاعات فاکتور");
                dsKitchen_DataSet4.Tables.Add(dttableError4);
                Kitchen_DataSet dsKitchen_DataSet5 = new Kitchen_DataSet();



                // Groups consecutive rows with the same KitchenId. The inner loop advances
                // indexInvoice for each row it takes, so the outer loop resumes at the next
                // kitchen. Example with kitchens [4,4,6]: the pass at 0 takes rows 0 and 1 and
                // prints at row 2; the pass at 2 takes the kitchen 6 row and prints it after the
                // inner loop.
                for (int indexInvoice = 0; indexInvoice < dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows.Count; indexInvoice++)
                {
                    int kitchenId = Convert.ToInt32(dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["KitchenId"]);
                    // A missing kitchen here also shows the message and returns, abandoning any
                    // reprint groups not yet printed.
                    KitchenDATA k1 = m_KitchenDA.GetByIdByDapper(kitchenId);
                    if (k1 == null)
                    {

                        XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    DataRow dr = dsKitchen_DataSet5.Tables["اطلاعات فاکتور"].NewRow();
                    dr["SpeedInvoiceId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["SpeedInvoiceId"];
                    dr["CustomerId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["CustomerId"];
                    dr["UserName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["UserName"];
                    dr["StartDate"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["StartDate"];
                    dr["StartTime"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["StartTime"];
                    dr["Description"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["Description"];
                    dr["DeskNumber"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["DeskNumber"];
                    dr["Outer_Order"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["Outer_Order"];
                    dr["FewGuest"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["FewGuest"];
                    dr["LocationName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["LocationName"];
                    dr["PlaceId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["PlaceId"];
                    dr["KitchenId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["KitchenId"];
                    dr["PeikName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["PeikName"];
                    dr["ProductCode"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["ProductCode"];
                    dr["ProductName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["ProductName"];
                    dr["Few"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["Few"];
                    dr["ItemDescription"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["ItemDescription"];
                    dr["UOMName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["UOMName"];
                    dr["ProductId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice]["ProductId"];
                    dsKitchen_DataSet5.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                    for (int indexInvoice2 = indexInvoice + 1; indexInvoice2 < dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows.Count; indexInvoice2++)
                    {
                        // Because the table is sorted by KitchenId, the first row with a different
                        // kitchen ends the group.
                        if (Convert.ToInt32(dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["KitchenId"]) == kitchenId)
                        {

                            dr = dsKitchen_DataSet5.Tables["اطلاعات فاکتور"].NewRow();
                            dr["SpeedInvoiceId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["SpeedInvoiceId"];
                            dr["CustomerId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["CustomerId"];
                            dr["UserName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["UserName"];
                            dr["StartDate"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["StartDate"];
                            dr["StartTime"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["StartTime"];
                            dr["Description"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["Description"];
                            dr["DeskNumber"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["DeskNumber"];
                            dr["Outer_Order"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["Outer_Order"];
                            dr["FewGuest"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["FewGuest"];
                            dr["LocationName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["LocationName"];
                            dr["PlaceId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["PlaceId"];
                            dr["KitchenId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["KitchenId"];
                            dr["PeikName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["PeikName"];
                            dr["ProductCode"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["ProductCode"];
                            dr["ProductName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["ProductName"];
                            dr["Few"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["Few"];
                            dr["ItemDescription"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["ItemDescription"];
                            dr["UOMName"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["UOMName"];
                            dr["ProductId"] = dsKitchen_DataSet4.Tables["اطلاعات فاکتور"].Rows[indexInvoice2]["ProductId"];
                            dsKitchen_DataSet5.Tables["اطلاعات فاکتور"].Rows.Add(dr);
                            indexInvoice++;
                        }
                        else
                        {
                            // A reprint group goes only to the kitchen's own printer with its copy
                            // count. No public printer items, invoice-number slip or manager copy
                            // are sent for it.
                            if (dsKitchen_DataSet5.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                            {
                                SetPrint(dsKitchen_DataSet5, k1.KitchenName, k1.FewPrint, k1.PrinterName);
                                // Resetting the group keeps the check after the inner loop from
                                // printing it again.
                                dsKitchen_DataSet5 = new Kitchen_DataSet();
                            }
                            break;
                            
                        }

                    }
                    // Rows remain here only when the group ran to the end of the sorted table, so
                    // it is the last group and the return ends the method.
                    if (dsKitchen_DataSet5.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        SetPrint(dsKitchen_DataSet5, k1.KitchenName, k1.FewPrint, k1.PrinterName);
                        dsKitchen_DataSet5 = new Kitchen_DataSet();
                        return;
                    }
                }


            }
        }
        #endregion


        #region چاپ کوچک آن 
        /// <summary>
        /// Prints the given dataset on printerName with fewPrint copies. A per-machine
        /// PrintForBack_RepDefaultName selects a stored user report. An empty value, or one equal
        /// to the SafeFarsiStr result for the fixed name, uses the form's stiReport_PrintForBack
        /// component instead.
        /// </summary>
        void SetPrintForBack(Kitchen_DataSet ds, int fewPrint, string printerName)
        {


            string PrintForBack_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintForBack_RepDefaultName");
            // DontAskSaveReport is a static Stimulsoft designer flag, so setting it affects the
            // whole process, not only this report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (PrintForBack_RepDefaultName != "" && PrintForBack_RepDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
              // Looks up the stored report by the PrintForBack category and the chosen name. When
              // none is found, the form is re-enabled and nothing prints.
              StiUserReportDATA reportFile =  m_StiUserReportDA.GetByReportName("PrintForBack" ,  PrintForBack_RepDefaultName);
                if (reportFile == null)
                {

                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new StiReport is made per call and disposed in the finally block, so the
                // loaded layout is not kept between prints.
                StiReport stiReport = new StiReport();  
                try
                {
                    stiReport.Load(reportFile.StiReportFileStream);
                    // The report takes the form's caption as its name, and the printer is set
                    // before compiling. The dataset is registered under a fixed name that the
                    // layout's data sources must use, Render(false) renders without a progress
                    // window, and Print(false, ...) prints without a print dialog.
                    stiReport.ReportName = Text;
                    stiReport.PrinterSettings.PrinterName = printerName;
                    stiReport.Compile();
                    stiReport.RegData("جدول اطلاعات آشپزخانه", ds);
                    stiReport.Render(false);
                    stiReport.Dictionary.Synchronize();
                    // The copy count is cast to short, so values above 32767 do not carry through as
                    // they are. This branch has no catch block, so a load, compile or print error goes
                    // to the caller.
                    stiReport.Print(false, (short)fewPrint);
                }
                finally
                {
                    stiReport.Dispose();
                }
                // Returns so the form's own report component is not printed as well.
                return;
            }


            // The form's own report component lives across calls; only ReportName and the printer
            // are set again before each compile.
            stiReport_PrintForBack.ReportName = Text;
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
                // Unlike the user-report branch, errors here are caught: the message is shown and
                // the form is closed.
                XtraMessageBox.Show(ex.Message);
                Close();
            }
        }

        #endregion
    }



}
