/*
 * Splits a saved invoice's item rows into printouts and runs the kiosk's idle media timer.
 * PrintMyKitchen sorts the rows by PlaceId and KitchenId, then walks them as contiguous blocks:
 * PlaceId 1 rows form the buffet printout, PlaceId 2 rows are cut into one group per KitchenId,
 * and the PlaceId 3 run that follows is sent as one more printout. Every part is handed to
 * SetPrint with a label, a copy count and a printer name. These come from per-workstation settings
 * or from the kitchen record. A final pass copies items into extra kitchens listed for reprinting
 * and sends those per kitchen. The media timer opens a modal player, and clicks on the form or its
 * tab pages switch that timer off.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using System.Net.Http;
using System.Net;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Welvevik.MODEL.DA;
using Newtonsoft.Json;
using System.Data;
using static System.Net.Mime.MediaTypeNames;
using System.Collections;
using System.IO.Compression;
using Newtonsoft.Json.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Several steps pass the whole dsKitchen instead of the current group, so those printers
        /// get every row of the order. If a kitchen row names a KitchenId that m_KitchenDA does not
        /// return, the method shows a message and returns at once. Groups already sent stay sent,
        /// but later groups, the PlaceId 3 rows and all reprints are not sent.
        /// </summary>
        private void PrintMyKitchen(SpeedInvoiceDATA myInvoicePrint)
        {
            // GetGridKithenDtos builds the typed dataset from the invoice. Every later step reads
            // this dataset's item table by the same table name, and also the scratch datasets
            // created below.
            Kitchen_DataSet dsKitchen = GetGridKithenDtos(myInvoicePrint);
            // An empty order produces no output at all, not even the PrintAllOrderInBack or
            // whole-order customer print further down.
            if (dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count == 0)
                return;

            DataView dtv = new DataView(dsKitchen.Tables["اطلاعات فاکتور"]);
            System.Data.DataTable dts = new System.Data.DataTable("اطلاعات فاکتور");
            // Everything below depends on this order. Rows with the same PlaceId sit next to each
            // other, and inside the PlaceId 2 block rows of one KitchenId are adjacent. That lets
            // each block and group be cut by scanning forward until a value changes.
            dtv.Sort = " PlaceId  ASC , KitchenId ASC ";
            // The copy carries the source table's name, so it can be swapped in under the name
            // that all later lookups use.
            dts = dtv.ToTable().Copy();

            // The unsorted table must be removed first because a DataSet cannot hold two tables
            // with the same name, and Add would throw.
            if (dsKitchen.Tables.Contains("اطلاعات فاکتور"))
                dsKitchen.Tables.Remove("اطلاعات فاکتور");

            dsKitchen.Tables.Add(dts);

            #region Variablase

            // Each setting is read per workstation, keyed by the host name trimmed and lowercased,
            // so two kiosks can route the same order to different printers with different copy
            // counts. A buffet, customer or Modir count of 0 turns its branch below off.
            int FewPrintBoofeh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
            string DefaultRestBoofPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");


            int FewPrintCustomer = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
            string DefaultRestCustPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            string DefaultRestCashPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");

            int FewPrintModir = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
            // PrintKitchenForModir together with a positive FewPrintModir adds a copy to the Modir
            // printer for the buffet rows, each kitchen group and the PlaceId 3 rows, but not for
            // reprints.
            bool PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
            string DefaultRestModirPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");

            // FewPrintNoBoofAndKitchen is used only by the PlaceId 3 block. Unlike the other
            // counts, it is passed to SetPrint without a check for zero.
            int FewPrintNoBoofAndKitchen = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
            string DefaultRestNoBoofehAndKitchenPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName");

            #endregion
            // This sends the complete sorted dataset with the buffet count and buffet printer in
            // addition to the later steps. It does not end the method.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
            {
                SetPrintForBack(dsKitchen, FewPrintBoofeh,
                                DefaultRestBoofPrinterName);
            }
            // With RestFoodTafkik off and a positive customer count, the whole order goes to the
            // customer printer in one piece and the method returns, so no buffet, kitchen, PlaceId
            // 3 or reprint output follows. With RestFoodTafkik off and a zero count, execution
            // falls through to the split as if the setting were on.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik") == false)
            {
                if (FewPrintCustomer > 0)
                {
                    SetPrint(dsKitchen, "صندوق", FewPrintCustomer,
                           DefaultRestCustPrinterName);
                    return;
                }
            }

            //MakeHozDataset
            Kitchen_DataSet dsBoofeh = new Kitchen_DataSet();


            // i ends as the index of the first row after the buffet block, and k as the index
            // where the last kitchen group ended. Both are declared here because later blocks
            // resume from them.
            int i = 0;
            int k = 0;
            // With FewPrintBoofeh at 0 the buffet rows are never copied, so they reach neither the
            // buffet printer nor the Modir printer.
            if (FewPrintBoofeh > 0)
            {
                i = 0;
                for (; i < dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                {
                    // The buffet rows are the leading PlaceId 1 block. The loop stops at the first
                    // other row and leaves i there, and the kitchen loop starts from i. When
                    // FewPrintBoofeh is 0, i stays 0 and the kitchen loop steps past the PlaceId 1
                    // rows itself.
                    if (dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"].ToString() != "1")
                        break;

                    // The listed nineteen columns are copied by name into a new row of the scratch
                    // dataset. The same copy recurs in every block of this method, so a column
                    // added to the item table has to be added to each copy to reach the printouts.
                    var row = dsBoofeh.Tables["اطلاعات فاکتور"].NewRow();
                    row["SpeedInvoiceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["SpeedInvoiceId"];
                    row["CustomerId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["CustomerId"];
                    row["UserName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["UserName"];
                    row["StartDate"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["StartDate"];
                    row["StartTime"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["StartTime"];
                    row["Description"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["Description"];
                    row["DeskNumber"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["DeskNumber"];
                    row["Outer_Order"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["Outer_Order"];
                    row["FewGuest"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["FewGuest"];
                    row["LocationName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["LocationName"];
                    row["PlaceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"];
                    row["KitchenId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["KitchenId"];
                    row["PeikName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["PeikName"];
                    row["ProductCode"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["ProductCode"];
                    row["ProductName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["ProductName"];
                    row["Few"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["Few"];
                    row["ItemDescription"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["ItemDescription"];
                    row["UOMName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["UOMName"];
                    row["ProductId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"];
                    dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Add(row);
                }
                // The buffet printout goes out only when at least one leading PlaceId 1 row was
                // found.
                if (dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    SetPrint(dsBoofeh, " بوفه",
                           FewPrintBoofeh, DefaultRestBoofPrinterName);
            }

            // This relies on dsBoofeh still holding the buffet rows, so it can only fire when
            // FewPrintBoofeh was positive. With a zero buffet count the scratch dataset is empty
            // and the Modir buffet copy is skipped.
            if (PrintKitchenForModir && FewPrintModir > 0 && dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                SetPrint(dsBoofeh, " بوفه",
                            FewPrintModir, DefaultRestModirPrinterName);

            // dsBoofeh is reused as the scratch dataset for every later group. It must be replaced
            // with an empty one after each send, or the next group would carry the previous rows.
            dsBoofeh = new Kitchen_DataSet();

            //MakeKitchenDataSet
            IList<PublicRestPrinterItemKitchenDATA> lstPublicRestPrinterKitchenDTO = new List<PublicRestPrinterItemKitchenDATA>();
            int j = 0;
            j = i;
            while (j < dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count && dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["PlaceId"].ToString() == "1")
                j++;
            // Each pass handles one KitchenId group. Row j opens it, the inner k loop adds rows
            // while KitchenId matches and sends the group at the first change, and j then moves to
            // the group's end. Example with PlaceId/KitchenId rows 1/4, 2/5, 2/5, 2/7, 3/4 and i =
            // 1: kitchen 5 gets rows 1 and 2, kitchen 7 gets row 3, and j stops on row 4 for the
            // PlaceId 3 block.
            for (; j < dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count; j++)
            {
                // The first row that is not PlaceId 2 ends the kitchen block, and j is left on it
                // so the PlaceId 3 loop starts from there.
                if (dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["PlaceId"].ToString() != "2")
                    break;

                // The kitchen record is fetched again for every group. It supplies the label, copy
                // count and printer name, and the JustPrintInvoiceNumber and PrintOtherOrder flags
                // used when this group is sent.
                int KitchId = Convert.ToInt32(dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["KitchenId"]);
                var myKitchen = m_KitchenDA.GetByIdByDapper(KitchId);
                // A missing kitchen aborts the whole method, including every block not yet
                // reached.
                if (myKitchen == null)
                {
                    XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                var row = dsBoofeh.Tables["اطلاعات فاکتور"].NewRow();
                row["SpeedInvoiceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["SpeedInvoiceId"];
                row["CustomerId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["CustomerId"];
                row["UserName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["UserName"];
                row["StartDate"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["StartDate"];
                row["StartTime"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["StartTime"];
                row["Description"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["Description"];
                row["DeskNumber"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["DeskNumber"];
                row["Outer_Order"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["Outer_Order"];
                row["FewGuest"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["FewGuest"];
                row["LocationName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["LocationName"];
                row["PlaceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["PlaceId"];
                row["KitchenId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["KitchenId"];
                row["PeikName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["PeikName"];
                row["ProductCode"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["ProductCode"];
                row["ProductName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["ProductName"];
                row["Few"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["Few"];
                row["ItemDescription"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["ItemDescription"];
                row["UOMName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["UOMName"];
                row["ProductId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"];
                dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Add(row);


                // k scans forward from the row after j. All rows of the group are collected before
                // any of them is sent.
                k = j + 1;
                for (; k < dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count; ++k)
                {
                    // A row outside PlaceId 2 means this is the last kitchen group, so it is sent
                    // here and the scan stops with k on that row.
                    if (dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["PlaceId"].ToString() != "2")
                    {
                        // This check always holds here, because the scratch dataset is emptied
                        // after each group and row j is added before the k loop starts.
                        if (dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                        {
                            // The public printers linked to this kitchen are fetched for each
                            // group. An entry of Detail type gets only this group's rows, and any
                            // other type gets the whole dsKitchen with every row of the order.
                            lstPublicRestPrinterKitchenDTO = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(myKitchen.KitchenId);
                            for (int public_k = 0; public_k < lstPublicRestPrinterKitchenDTO.Count; public_k++)
                            {
                                if (lstPublicRestPrinterKitchenDTO[public_k].PrintTypeInPublicRestPrinter == (int)PrintTypeInPublicRestPrinterEnum.Detail)
                                    SetPrint(dsBoofeh, lstPublicRestPrinterKitchenDTO[public_k].PublicRestPrinterName, lstPublicRestPrinterKitchenDTO[public_k].FewPrint,
                                         lstPublicRestPrinterKitchenDTO[public_k].PrinterName);
                                else
                                    SetPrint(dsKitchen, lstPublicRestPrinterKitchenDTO[public_k].PublicRestPrinterName, lstPublicRestPrinterKitchenDTO[public_k].FewPrint,
                                         lstPublicRestPrinterKitchenDTO[public_k].PrinterName);
                            }
                            // The kitchen's own printer gets the group with the kitchen's
                            // FewPrint. JustPrintInvoiceNumber then gets the whole order, and
                            // PrintOtherOrder sends the whole order with a count of 1 instead of
                            // FewPrint.
                            SetPrint(dsBoofeh, myKitchen.KitchenName, myKitchen.FewPrint,
                            myKitchen.PrinterName);
                            if (myKitchen.JustPrintInvoiceNumber)
                                JustPrintInvoiceNumber(dsKitchen, myKitchen.KitchenName,
                                    myKitchen.PrinterName);

                            //Add on for printing other orders Or first order
                            if (myKitchen.PrintOtherOrder)
                                SetPrint(dsKitchen, myKitchen.KitchenName, 1,
                                   myKitchen.PrinterName);

                            // Each kitchen group, not the whole order, is also sent to the Modir
                            // printer when that option is on.
                            if (PrintKitchenForModir && FewPrintModir > 0)
                                SetPrint(dsBoofeh, myKitchen.KitchenName, FewPrintModir,
                                       DefaultRestModirPrinterName);

                            // The reset keeps the next group from starting with this group's rows.
                            dsBoofeh = new Kitchen_DataSet();
                        }
                        break;
                    }

                    else
                    {
                        // KitchenId is compared as an integer against row j, the row that opened
                        // the group. Matching rows are added. The first different id sends the
                        // group and breaks with k on the first row of the next kitchen.
                        if (Convert.ToInt32(dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["KitchenId"]) == Convert.ToInt32(dsKitchen.Tables["اطلاعات فاکتور"].Rows[j]["KitchenId"]))
                        {
                            row = dsBoofeh.Tables["اطلاعات فاکتور"].NewRow();
                            row["SpeedInvoiceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["SpeedInvoiceId"];
                            row["CustomerId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["CustomerId"];
                            row["UserName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["UserName"];
                            row["StartDate"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["StartDate"];
                            row["StartTime"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["StartTime"];
                            row["Description"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["Description"];
                            row["DeskNumber"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["DeskNumber"];
                            row["Outer_Order"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["Outer_Order"];
                            row["FewGuest"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["FewGuest"];
                            row["LocationName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["LocationName"];
                            row["PlaceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["PlaceId"];
                            row["KitchenId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["KitchenId"];
                            row["PeikName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["PeikName"];
                            row["ProductCode"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["ProductCode"];
                            row["ProductName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["ProductName"];
                            row["Few"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["Few"];
                            row["ItemDescription"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["ItemDescription"];
                            row["UOMName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["UOMName"];
                            row["ProductId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[k]["ProductId"];
                            dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        }
                        else if (dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                        {
                            // This repeats the send sequence of the branch above for the case
                            // where a new kitchen starts inside the PlaceId 2 block.
                            lstPublicRestPrinterKitchenDTO = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(myKitchen.KitchenId);
                            for (int public_k = 0; public_k < lstPublicRestPrinterKitchenDTO.Count; public_k++)
                            {
                                if (lstPublicRestPrinterKitchenDTO[public_k].PrintTypeInPublicRestPrinter == (int)PrintTypeInPublicRestPrinterEnum.Detail)
                                    SetPrint(dsBoofeh, lstPublicRestPrinterKitchenDTO[public_k].PublicRestPrinterName, lstPublicRestPrinterKitchenDTO[public_k].FewPrint,
                                         lstPublicRestPrinterKitchenDTO[public_k].PrinterName);
                                else
                                    SetPrint(dsKitchen, lstPublicRestPrinterKitchenDTO[public_k].PublicRestPrinterName, lstPublicRestPrinterKitchenDTO[public_k].FewPrint,
                                         lstPublicRestPrinterKitchenDTO[public_k].PrinterName);
                            }
                            SetPrint(dsBoofeh, myKitchen.KitchenName, myKitchen.FewPrint,
                            myKitchen.PrinterName);
                            if (myKitchen.JustPrintInvoiceNumber)
                                JustPrintInvoiceNumber(dsKitchen, myKitchen.KitchenName,
                                    myKitchen.PrinterName);

                            if (myKitchen.PrintOtherOrder)
                                SetPrint(dsKitchen, myKitchen.KitchenName, 1,
                                   myKitchen.PrinterName);

                            if (PrintKitchenForModir && FewPrintModir > 0)
                                SetPrint(dsBoofeh, myKitchen.KitchenName, FewPrintModir,
                                       DefaultRestModirPrinterName);

                            dsBoofeh = new Kitchen_DataSet();
                            // The break leaves k on the first row of the next kitchen, which j is
                            // moved to after the loop.
                            break;
                        }
                    }
                }

                // Rows still pending here mean k ran past the end of the table, so the final group
                // is sent after the loop. In every case j then becomes k - 1, and the for loop's
                // increment moves it to k, the first row not yet handled.
                if (dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                {
                    lstPublicRestPrinterKitchenDTO = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(myKitchen.KitchenId);
                    for (int public_k = 0; public_k < lstPublicRestPrinterKitchenDTO.Count; public_k++)
                    {
                        if (lstPublicRestPrinterKitchenDTO[public_k].PrintTypeInPublicRestPrinter == (int)PrintTypeInPublicRestPrinterEnum.Detail)
                            SetPrint(dsBoofeh, lstPublicRestPrinterKitchenDTO[public_k].PublicRestPrinterName, lstPublicRestPrinterKitchenDTO[public_k].FewPrint,
                                         lstPublicRestPrinterKitchenDTO[public_k].PrinterName);
                        else
                            SetPrint(dsKitchen, lstPublicRestPrinterKitchenDTO[public_k].PublicRestPrinterName, lstPublicRestPrinterKitchenDTO[public_k].FewPrint,
                                         lstPublicRestPrinterKitchenDTO[public_k].PrinterName);
                    }
                    SetPrint(dsBoofeh, myKitchen.KitchenName, myKitchen.FewPrint,
                    myKitchen.PrinterName);
                    if (myKitchen.JustPrintInvoiceNumber)
                        JustPrintInvoiceNumber(dsKitchen, myKitchen.KitchenName,
                            myKitchen.PrinterName);

                    //Added on for printing other orders
                    if (myKitchen.PrintOtherOrder)
                        SetPrint(dsKitchen, myKitchen.KitchenName, 1,
                           myKitchen.PrinterName);

                    if (PrintKitchenForModir && FewPrintModir > 0)
                        SetPrint(dsBoofeh, myKitchen.KitchenName, FewPrintModir,
                               DefaultRestModirPrinterName);

                    dsBoofeh = new Kitchen_DataSet();
                }

                //If don't break , we add 1 to j
                j = k - 1;
            }

            //MakeKitchenOrNothingDataset
            dsBoofeh = new Kitchen_DataSet();
            // The loop starts at j, which the kitchen block left on the first row after the
            // PlaceId 1 and 2 rows. Only the contiguous PlaceId 3 run found there is collected,
            // and any other value stops it.
            for (int l2 = j; l2 < dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count; l2++)
            {
                if (dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["PlaceId"].ToString() != "3")
                    break;

                var row = dsBoofeh.Tables["اطلاعات فاکتور"].NewRow();
                row["SpeedInvoiceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["SpeedInvoiceId"];
                row["CustomerId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["CustomerId"];
                row["UserName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["UserName"];
                row["StartDate"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["StartDate"];
                row["StartTime"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["StartTime"];
                row["Description"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["Description"];
                row["DeskNumber"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["DeskNumber"];
                row["Outer_Order"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["Outer_Order"];
                row["FewGuest"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["FewGuest"];
                row["LocationName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["LocationName"];
                row["PlaceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["PlaceId"];
                row["KitchenId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["KitchenId"];
                row["PeikName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["PeikName"];
                row["ProductCode"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["ProductCode"];
                row["ProductName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["ProductName"];
                row["Few"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["Few"];
                row["ItemDescription"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["ItemDescription"];
                row["UOMName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["UOMName"];
                row["ProductId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[l2]["ProductId"];
                dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Add(row);
            }
            // The PlaceId 3 rows are sent together as a single dataset rather than per KitchenId.
            if (dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                SetPrint(dsBoofeh, "صندوق", FewPrintNoBoofAndKitchen,
                           DefaultRestNoBoofehAndKitchenPrinterName);
                // The Modir copy of the PlaceId 3 rows uses the same gate as the buffet and
                // kitchen copies.
                if (PrintKitchenForModir && FewPrintModir > 0)
                    SetPrint(dsBoofeh, "صندوق", FewPrintModir,
                               DefaultRestModirPrinterName);
            }



            // The reprint dataset is built from all rows of dsKitchen whatever their PlaceId,
            // including buffet and PlaceId 3 rows.
            Kitchen_DataSet dsReprintKitchen = new Kitchen_DataSet();
            //SetReprintKitchen
            bool ReprintInKitchenIfOtherExist = m_SoftwareSettingDA.GetBoolByName("ReprintInKitchenIfOtherExist");
            string EndTextInReprintingKitchen = m_SoftwareSettingDA.GetStringByName("EndTextInReprintingKitchen");

            // Each ordered row can yield one extra row per kitchen id returned for its ProductId
            // and KitchenId, unless ReprintInKitchenIfOtherExist filters that kitchen out.
            for (int t = 0; t < dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count; t++)
            {
                int kitchenId = Convert.ToInt32(dsKitchen.Tables["اطلاعات فاکتور"].Rows[t]["KitchenId"]);
                int productId = Convert.ToInt32(dsKitchen.Tables["اطلاعات فاکتور"].Rows[t]["ProductId"]);
                //  <summary>
                //کالاهایی که این کالا باید توی آشپزخونه هاشون چاپ بشوند را دریافت می کند
                List<int> lstReprintInKitchenId = m_Kitchen_ProductDA.GetKitchenIdListForReprinting(productId, kitchenId);
                if (lstReprintInKitchenId.Count == 0)
                    continue;
                //  </summary>

                for (int i2 = 0; i2 < lstReprintInKitchenId.Count; ++i2)
                {
                    // is_ok records whether a copy was made for kitchen i2, and decides below
                    // whether that id stays in the list.
                    bool is_ok = false;
                    // Only row t itself is copied, so a product ordered on two rows is repeated
                    // with each row's own quantity and description.
                    for (int j2 = 0; j2 < dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count; ++j2)
                    {
                        if (j2 == t)
                        {
                            bool ok = true;
                            // With this setting on, an extra kitchen qualifies only if some row of
                            // the order already has that KitchenId. The scan sets ok to false on
                            // each mismatch and to true, with a break, on the first match, so ok
                            // ends true only when a match exists. Example: order rows in kitchens
                            // 5 and 7 and a reprint list of 7 and 9 give a copy for kitchen 7
                            // only. With the setting off, every listed kitchen gets a copy.
                            if (ReprintInKitchenIfOtherExist)
                            {
                                for (int lst_i = 0; lst_i < dsKitchen.Tables["اطلاعات فاکتور"].Rows.Count; ++lst_i)
                                {
                                    int OrderedkitchenId = Convert.ToInt32(dsKitchen.Tables["اطلاعات فاکتور"].Rows[lst_i]["KitchenId"]);
                                    if (lstReprintInKitchenId[i2] == OrderedkitchenId)
                                    {
                                        ok = true;
                                        break;
                                    }
                                    else
                                    {
                                        ok = false;
                                    }
                                }
                            }
                            if (ok)
                            {
                                is_ok = true;
                                var row = dsReprintKitchen.Tables["اطلاعات فاکتور"].NewRow();
                                row["SpeedInvoiceId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["SpeedInvoiceId"];
                                row["CustomerId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["CustomerId"];
                                row["UserName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["UserName"];
                                row["StartDate"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["StartDate"];
                                row["StartTime"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["StartTime"];
                                // The reprint text is added after a space to the order-level
                                // Description, not to ItemDescription.
                                row["Description"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["Description"] + " " + EndTextInReprintingKitchen;
                                row["DeskNumber"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["DeskNumber"];
                                row["Outer_Order"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["Outer_Order"];
                                row["FewGuest"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["FewGuest"];
                                row["LocationName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["LocationName"];
                                // The copy is forced to PlaceId 2 and given the target kitchen's
                                // id, so the grouping below treats it as a kitchen row of that
                                // kitchen.
                                row["PlaceId"] = 2;
                                row["KitchenId"] = lstReprintInKitchenId[i2];
                                row["PeikName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["PeikName"];
                                row["ProductCode"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["ProductCode"];
                                row["ProductName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["ProductName"];
                                row["Few"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["Few"];
                                row["ItemDescription"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["ItemDescription"];
                                row["UOMName"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["UOMName"];
                                row["ProductId"] = dsKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["ProductId"];
                                dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows.Add(row);
                                break;
                            }
                        }
                    }
                    // A rejected kitchen id is removed and i2 is stepped back one, so the element
                    // that slides into position i2 is still visited.
                    if (!is_ok)
                    {
                        lstReprintInKitchenId.RemoveAt(i2);
                        i2--;
                    }
                }
            }
            // Sorting by KitchenId makes the copies for one kitchen contiguous, which the grouping
            // loop needs. The sorted table replaces the unsorted one under the same name, as at
            // the top.
            if (dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                DataView dt = new DataView(dsReprintKitchen.Tables["اطلاعات فاکتور"]);
                System.Data.DataTable dtt = new System.Data.DataTable("اطلاعات فاکتور");
                dt.Sort = " KitchenId ASC ";
                dtt = dt.ToTable().Copy();

                if (dsReprintKitchen.Tables.Contains("اطلاعات فاکتور"))
                    dsReprintKitchen.Tables.Remove("اطلاعات فاکتور");

                dsReprintKitchen.Tables.Add(dtt);


                dsBoofeh = new Kitchen_DataSet();


                // Groups the sorted copies by KitchenId and sends each group only to the kitchen's
                // own printer with its FewPrint. Public printers, JustPrintInvoiceNumber,
                // PrintOtherOrder and Modir copies are not used here. Example with kitchen ids 7,
                // 7, 9: t = 0 collects rows 0 and 1 and sends them, then t = 2 collects row 2 and
                // sends it.
                for (int t = 0; t < dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows.Count; t++)
                {
                    int kitchenId = Convert.ToInt32(dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["KitchenId"]);
                    // A missing kitchen stops the remaining reprint groups. Groups already sent
                    // are not undone.
                    var myKitchen = m_KitchenDA.GetByIdByDapper(kitchenId);
                    if (myKitchen == null)
                    {
                        XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    var row = dsBoofeh.Tables["اطلاعات فاکتور"].NewRow();
                    row["SpeedInvoiceId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["SpeedInvoiceId"];
                    row["CustomerId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["CustomerId"];
                    row["UserName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["UserName"];
                    row["StartDate"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["StartDate"];
                    row["StartTime"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["StartTime"];
                    row["Description"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["Description"];
                    row["DeskNumber"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["DeskNumber"];
                    row["Outer_Order"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["Outer_Order"];
                    row["FewGuest"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["FewGuest"];
                    row["LocationName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["LocationName"];
                    row["PlaceId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["PlaceId"];
                    row["KitchenId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["KitchenId"];
                    row["PeikName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["PeikName"];
                    row["ProductCode"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["ProductCode"];
                    row["ProductName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["ProductName"];
                    row["Few"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["Few"];
                    row["ItemDescription"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["ItemDescription"];
                    row["UOMName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["UOMName"];
                    row["ProductId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[t]["ProductId"];
                    dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Add(row);

                    // Matching rows are added and t is advanced with each one, so the outer t++
                    // lands on the first row of the next kitchen and does not revisit rows already
                    // sent.
                    for (int j2 = t + 1; j2 < dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows.Count; j2++)
                    {
                        if (Convert.ToInt32(dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["KitchenId"]) == kitchenId)
                        {
                            row = dsBoofeh.Tables["اطلاعات فاکتور"].NewRow();
                            row["SpeedInvoiceId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["SpeedInvoiceId"];
                            row["CustomerId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["CustomerId"];
                            row["UserName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["UserName"];
                            row["StartDate"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["StartDate"];
                            row["StartTime"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["StartTime"];
                            row["Description"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["Description"];
                            row["DeskNumber"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["DeskNumber"];
                            row["Outer_Order"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["Outer_Order"];
                            row["FewGuest"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["FewGuest"];
                            row["LocationName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["LocationName"];
                            row["PlaceId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["PlaceId"];
                            row["KitchenId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["KitchenId"];
                            row["PeikName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["PeikName"];
                            row["ProductCode"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["ProductCode"];
                            row["ProductName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["ProductName"];
                            row["Few"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["Few"];
                            row["ItemDescription"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["ItemDescription"];
                            row["UOMName"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["UOMName"];
                            row["ProductId"] = dsReprintKitchen.Tables["اطلاعات فاکتور"].Rows[j2]["ProductId"];
                            dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Add(row);
                            t++;
                        }
                        else if (dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                        {
                            // The first different KitchenId sends the rows collected so far and
                            // stops the scan.
                            SetPrint(dsBoofeh, myKitchen.KitchenName, myKitchen.FewPrint,
                            myKitchen.PrinterName);
                            dsBoofeh = new Kitchen_DataSet();
                            break;
                        }
                    }
                    // Rows left here mean the scan reached the end of the table, so this is the
                    // last group. After it is sent, the break ends the outer loop because no rows
                    // remain.
                    if (dsBoofeh.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {

                        SetPrint(dsBoofeh, myKitchen.KitchenName, myKitchen.FewPrint,
                        myKitchen.PrinterName);
                        dsBoofeh = new Kitchen_DataSet();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Ticks still arrive while a modal dialog runs its message loop. The timer is therefore
        /// switched off before the player opens, so no second player starts, and switched back on
        /// after the dialog closes.
        /// </summary>
        private void timer_PlayMedia_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_PlayMedia.Enabled = false;
                using (var mediaForm = new KioskMediaPlayerForm()) mediaForm.ShowDialog();
                timer_PlayMedia.Enabled = true;
            }
            catch (Exception ex)
            {
                // If ShowDialog throws, the line that re-enables the timer is skipped, so the
                // timer stays off after an error. InvokeRequired sends the message box to the
                // form's thread when the handler runs on another one.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        XtraMessageBox.Show(this, ex.Message); return;

                    }));
                }
                else
                {
                    XtraMessageBox.Show(this, ex.Message);
                }

            }
        }

        /// <summary>
        /// A click on the form surface, or on any of the three tab pages below, switches the media
        /// timer off so the player does not open during use. None of these handlers switches it
        /// back on.
        /// </summary>
        private void InvoiceSKioskForm_Click(object sender, EventArgs e)
        {
            timer_PlayMedia.Enabled = false;
        }

        private void xtraTabPage_ProductItem_Click(object sender, EventArgs e)
        {
            timer_PlayMedia.Enabled = false;
        }

        private void xtraTabPage_Sarbarg_Click(object sender, EventArgs e)
        {
            timer_PlayMedia.Enabled = false;
        }

        private void xtraTabPage_Category_Click(object sender, EventArgs e)
        {
            timer_PlayMedia.Enabled = false;
        }
    }
}
