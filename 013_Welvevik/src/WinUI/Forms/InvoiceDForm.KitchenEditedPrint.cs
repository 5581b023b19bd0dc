/*
 * Splits a set of edited invoice items into print jobs by where each item is prepared, and sends
 * each job to SetEditedPrint. RestSpeedInvoiceEditedPrintForKitchen sorts the item table by
 * PlaceId and then KitchenId, and reads print settings for this machine. It then either prints
 * everything once to the cashier printer, or walks the sorted rows in three runs: PlaceId 1 to the
 * buffet settings, PlaceId 2 in groups per kitchen, and PlaceId 3 to a separate cashier printer.
 * Along the way it can print the full invoice through SetPrintForBack and add manager copies.
 * Last, it builds extra rows for products that further kitchens must also get, groups them by
 * kitchen and prints each group.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region Definitions

        /// <summary>
        /// Reads the global software settings ReprintInKitchenIfOtherExist and
        /// EndTextInReprintingKitchen. These are not tied to a host name.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        /// <summary>
        /// Reads settings per machine. Every call below passes the trimmed, lowercased DNS host
        /// name, so each workstation can have its own printer names and print values.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private SpeedInvoiceDA m_SpeedInvoiceDA = new SpeedInvoiceDA();
        /// <summary>
        /// Looks up a KitchenDATA by id for each kitchen group. A null result means the kitchen row
        /// no longer exists, and the method stops printing.
        /// </summary>
        private KitchenDA m_KitchenDA = new KitchenDA();
        /// <summary>
        /// Supplies, for a product and the kitchen it was ordered from, the list of kitchen ids
        /// that should also get the item in the reprint step.
        /// </summary>
        private Kitchen_ProductDA m_Kitchen_ProductDA = new Kitchen_ProductDA();
        #endregion

        #region Methods

        /// <summary>
        /// NewDS must hold the item table under the name used throughout, with the columns copied
        /// below. The table in NewDS is replaced by a sorted copy, so the caller's dataset is
        /// changed in place.
        /// </summary>
        private void RestSpeedInvoiceEditedPrintForKitchen(stiDataSet.KitchenEdited_DataSet NewDS)
        {

            int rowIndex;
            // Every section below scans rows by index and stops at the first row that doesn't
            // match. That only groups items correctly because the table is ordered by PlaceId and
            // then KitchenId first.
            DataView dv_Sort = new DataView(NewDS.Tables["اطلاعات اقلام ویرایش شده"]);
            DataTable dt_sort = new DataTable("اطلاعات اقلام ویرایش شده");
            dv_Sort.Sort = " PlaceId  ASC , KitchenId ASC ";
            dt_sort = dv_Sort.ToTable().Copy();
            // The sorted copy is added back under the same table name. Later lookups by that name
            // therefore get the sorted rows, not the original ones.
            if (NewDS.Tables.Contains("اطلاعات اقلام ویرایش شده"))
            {
                NewDS.Tables.Remove("اطلاعات اقلام ویرایش شده");
            }
            NewDS.Tables.Add(dt_sort);

            // The third argument of each SetEditedPrint call comes from one of these numeric
            // settings. Buffet, customer, manager and other-cashier prints each use their own key.
            int PrintPlaceIdBoof = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
            string boofName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            int PrintPlaceIdCustomer = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
            string DefaultNameCustomer = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            string DefaultRestBoofPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            int PrintPlaceIdManager = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");

            // Manager copies are made only when this flag is true and FewPrintModir is greater
            // than zero. Each section below checks both.
            bool PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
            string ManagerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");

            int PrintPlaceIdBoofehAndKitchen = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
            string BoofehAndKitchenName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName");

            bool Outer_Order = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0 && Convert.ToBoolean(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[0]["Outer_Order"]);

            #region اگر تفکیک چاپ فعال نباشد

            // When RestFoodTafkik is off, nothing is split by place. The whole sorted table goes
            // out as one print with the customer settings, and the method ends before the back
            // print, the sections and the reprint step.
            bool islandy = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik");
            if (!islandy)
            {
                if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                {
                    SetEditedPrint(NewDS, "  صندوق", PrintPlaceIdCustomer, DefaultNameCustomer);
                }

                NewDS = null;

                return;
            }

            #endregion اگر تفکیک چاپ فعال نباشد


            #region چاپ فیش پشت چاپگر

            // With PrintAllOrderInBack set, the whole invoice is printed through SetPrintForBack
            // before any of the edited sections. The invoice id comes from the first edited row.
            bool PrintAllOrderInBack = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack");

            if (PrintAllOrderInBack)
            {
                int invoiceId_Back = Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[0]["SpeedInvoiceId"]);
                SpeedInvoiceDATA speedInvoice_Back = m_SpeedInvoiceDA.GetById(invoiceId_Back);
                stiDataSet.Kitchen_DataSet ds = GetGridKithenDtos(speedInvoice_Back);

                // This return leaves the whole method, not only this block. When the invoice has
                // no rows here, the buffet, kitchen, cashier and reprint prints are all skipped.
                if (ds.Tables["اطلاعات فاکتور"].Rows.Count == 0)
                {
                    return;
                }
                // The invoice table is sorted the same way as the edited rows and swapped back in
                // under its own name before it is passed on.
                DataView dv_Sort_Back = new DataView(ds.Tables["اطلاعات فاکتور"]);
                DataTable dt_Back = new DataTable("اطلاعات فاکتور");
                dv_Sort_Back.Sort = " PlaceId  ASC , KitchenId ASC ";
                dt_Back = dv_Sort_Back.ToTable().Copy();
                if (ds.Tables.Contains("اطلاعات فاکتور"))
                {
                    ds.Tables.Remove("اطلاعات فاکتور");
                }
                ds.Tables.Add(dt_Back);

                // The back print uses the buffet settings FewPrintBoofeh and
                // DefaultRestBoofPrinterName.
                SetPrintForBack(ds, PrintPlaceIdBoof, boofName);
            }
            #endregion چاپ فیش پشت چاپگر

            #region پرینت بوفه
            // One buffer dataset is reused by every section and by the reprint step. After each
            // print it is replaced with a new empty one, so the next group never carries rows
            // over.
            stiDataSet.KitchenEdited_DataSet New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
            // After this loop, rowIndex holds the index of the first row that is not a buffet row. The
            // kitchen loop starts from there, which only works because the buffet rows are sorted
            // to the front.
            rowIndex = 0;

            for (rowIndex = 0; rowIndex < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; rowIndex++)
            {
                // PlaceId is compared as text, so the value must render as exactly "1" to count as
                // a buffet row.
                if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["PlaceId"].ToString() != "1")
                {
                    break;
                }
                DataRow dr_Kitchen_Edits_Boof = New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                dr_Kitchen_Edits_Boof["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["TitleId"];
                dr_Kitchen_Edits_Boof["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["TitleName"];
                dr_Kitchen_Edits_Boof["ProductId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["ProductId"];
                dr_Kitchen_Edits_Boof["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["ProductName"];
                dr_Kitchen_Edits_Boof["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["Few"];
                dr_Kitchen_Edits_Boof["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["Description"];
                dr_Kitchen_Edits_Boof["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["LocationName"];
                dr_Kitchen_Edits_Boof["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["FewGuest"];
                dr_Kitchen_Edits_Boof["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["SpeedInvoiceId"];
                dr_Kitchen_Edits_Boof["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["StartDate"];
                dr_Kitchen_Edits_Boof["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["StartTime"];
                dr_Kitchen_Edits_Boof["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["CustomerName"];
                dr_Kitchen_Edits_Boof["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["UserName"];
                dr_Kitchen_Edits_Boof["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["ItemDescription"];
                dr_Kitchen_Edits_Boof["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["DeskNumber"];
                dr_Kitchen_Edits_Boof["PlaceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["PlaceId"];
                dr_Kitchen_Edits_Boof["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["Outer_Order"];
                dr_Kitchen_Edits_Boof["KitchenId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[rowIndex]["KitchenId"];
                New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr_Kitchen_Edits_Boof);
            }
            if (New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
            {
                // Buffet rows go out as one job with FewPrintBoofeh and
                // DefaultRestBoofPrinterName. A second job with the manager value and printer
                // follows if enabled.
                SetEditedPrint(New_Kitchen_DataSet_Boff, "  بوفه", PrintPlaceIdBoof, boofName);
                if (PrintKitchenForModir && PrintPlaceIdManager > 0 && New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                {
                    SetEditedPrint(New_Kitchen_DataSet_Boff, " بوفه", PrintPlaceIdManager, ManagerName);
                }
                New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
            }
            #endregion

            #region پرینت آشپزخانه
            // z is declared outside the inner loop so that, after it ends, z holds the index of
            // the first row past the current kitchen group. The outer loop uses that to jump
            // ahead.
            int i = 0, z = 0;
            // Starts where the buffet loop stopped. If there were no PlaceId 2 rows, i stays at
            // rowIndex, and the cashier section starts from the same row.
            for (i = rowIndex; i < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; i++)
            {
                if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["PlaceId"].ToString() != "2")
                {
                    break;
                }
                else
                {
                    int KitchenId = Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["KitchenId"]);

                    // Each group looks up its kitchen again. A missing kitchen shows a message box
                    // and returns at once, so groups already printed stay printed, and later
                    // groups, the cashier rows and the reprint step are skipped.
                    KitchenDATA kitchenDataa = m_KitchenDA.GetByIdByDapper(KitchenId);
                    if (kitchenDataa == null)
                    {
                        XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    // Row i is always the first row of a new kitchen group, so it is copied before
                    // the scan looks for more rows of the same kitchen.
                    DataRow dr_Kitchen_Edits = New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                    dr_Kitchen_Edits["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["TitleId"];
                    dr_Kitchen_Edits["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["TitleName"];
                    dr_Kitchen_Edits["ProductId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["ProductId"];
                    dr_Kitchen_Edits["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["ProductName"];
                    dr_Kitchen_Edits["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["Few"];
                    dr_Kitchen_Edits["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["Description"];
                    dr_Kitchen_Edits["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["LocationName"];
                    dr_Kitchen_Edits["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["FewGuest"];
                    dr_Kitchen_Edits["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["SpeedInvoiceId"];
                    dr_Kitchen_Edits["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["StartDate"];
                    dr_Kitchen_Edits["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["StartTime"];
                    dr_Kitchen_Edits["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["CustomerName"];
                    dr_Kitchen_Edits["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["UserName"];
                    dr_Kitchen_Edits["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["ItemDescription"];
                    dr_Kitchen_Edits["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["DeskNumber"];
                    dr_Kitchen_Edits["PlaceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["PlaceId"];
                    dr_Kitchen_Edits["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["Outer_Order"];
                    dr_Kitchen_Edits["KitchenId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[i]["KitchenId"];
                    New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr_Kitchen_Edits);
                    // Gathers the following rows that belong to the same kitchen. Because of the
                    // sort, they sit right after row i.
                    for (z = i + 1; z < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; z++)
                    {
                        if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["PlaceId"].ToString() == "2")
                        {
                            // A PlaceId 2 row for another kitchen ends this group. The collected
                            // rows are printed before the scan breaks.
                            if (Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["KitchenId"]) == KitchenId)
                            {
                                dr_Kitchen_Edits = New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                                dr_Kitchen_Edits["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["TitleId"];
                                dr_Kitchen_Edits["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["TitleName"];
                                dr_Kitchen_Edits["ProductId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["ProductId"];
                                dr_Kitchen_Edits["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["ProductName"];
                                dr_Kitchen_Edits["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["Few"];
                                dr_Kitchen_Edits["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["Description"];
                                dr_Kitchen_Edits["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["LocationName"];
                                dr_Kitchen_Edits["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["FewGuest"];
                                dr_Kitchen_Edits["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["SpeedInvoiceId"];
                                dr_Kitchen_Edits["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["StartDate"];
                                dr_Kitchen_Edits["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["StartTime"];
                                dr_Kitchen_Edits["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["CustomerName"];
                                dr_Kitchen_Edits["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["UserName"];
                                dr_Kitchen_Edits["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["ItemDescription"];
                                dr_Kitchen_Edits["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["DeskNumber"];
                                dr_Kitchen_Edits["PlaceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["PlaceId"];
                                dr_Kitchen_Edits["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["Outer_Order"];
                                dr_Kitchen_Edits["KitchenId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["KitchenId"];
                                New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr_Kitchen_Edits);
                            }
                            else
                            {
                                if (New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                                {

                                    // Kitchen prints use the kitchen's own name, FewPrint value
                                    // and PrinterName, not the machine settings.
                                    SetEditedPrint(New_Kitchen_DataSet_Boff, kitchenDataa.KitchenName, kitchenDataa.FewPrint, kitchenDataa.PrinterName);
                                    // When PrintOtherOrder is set, the kitchen also gets a print
                                    // of the whole sorted NewDS under its own name. That covers
                                    // all places and kitchens, not just its group.
                                    if (kitchenDataa.PrintOtherOrder)
                                    {
                                        SetEditedPrint(NewDS, kitchenDataa.KitchenName, kitchenDataa.FewPrint,kitchenDataa.PrinterName);
                                    }
                                    if (PrintKitchenForModir && PrintPlaceIdManager > 0 && New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                                    {
                                        SetEditedPrint(New_Kitchen_DataSet_Boff, kitchenDataa.KitchenName, PrintPlaceIdManager, ManagerName);
                                    }
                                    New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
                                }

                                break;
                            }
                        }
                        else
                        {
                            // A row with another PlaceId also ends the group. The outer check then
                            // ends the kitchen section on that same row.
                            if (New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                            {

                                SetEditedPrint(New_Kitchen_DataSet_Boff, kitchenDataa.KitchenName, kitchenDataa.FewPrint, kitchenDataa.PrinterName);
                                if (kitchenDataa.PrintOtherOrder)
                                {
                                    SetEditedPrint(NewDS, kitchenDataa.KitchenName, kitchenDataa.FewPrint, kitchenDataa.PrinterName);
                                }
                                if (PrintKitchenForModir && PrintPlaceIdManager > 0 && New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                                {
                                    SetEditedPrint(New_Kitchen_DataSet_Boff, kitchenDataa.KitchenName, PrintPlaceIdManager, ManagerName);
                                }
                                New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
                            }

                            break;
                        }
                    }
                    // The buffer still holds rows only when the inner scan reached the end of the
                    // table, or when row i was the last row and the scan did not run. In both
                    // cases the group is printed here.
                    if (New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                    {
                        SetEditedPrint(New_Kitchen_DataSet_Boff, kitchenDataa.KitchenName, kitchenDataa.FewPrint, kitchenDataa.PrinterName);
                        if (kitchenDataa.PrintOtherOrder)
                        {
                            SetEditedPrint(NewDS, kitchenDataa.KitchenName, kitchenDataa.FewPrint, kitchenDataa.PrinterName);
                        }
                        if (PrintKitchenForModir && PrintPlaceIdManager > 0 && New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                        {
                            SetEditedPrint(New_Kitchen_DataSet_Boff, kitchenDataa.KitchenName, PrintPlaceIdManager, ManagerName);
                        }
                        New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
                    }

                    // Example: sorted rows (PlaceId, KitchenId) are (1,0),(2,4),(2,4),(2,7),(3,0).
                    // The group for kitchen 4 starts at i=1 and stops at z=3. i becomes 2, the for
                    // step moves it to 3, and the kitchen 7 group starts there. That group stops
                    // at z=4, so i ends at 4 on the PlaceId 3 row.
                    i = z - 1;
                }
            }
            #endregion

            #region پرینت صندوق به جزء بوفه و آشپزخانه
            New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
            // q starts at the row where the kitchen loop stopped. In the example above that is row
            // 4.
            for (int q = i; q < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; q++)
            {
                // This run also stops at the first row that doesn't match. Rows with any PlaceId
                // other than 1, 2 or 3 fall outside all three sections.
                if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["PlaceId"].ToString() != "3")
                {
                    break;
                }
                DataRow dr_Kitchen_Edits_Boof = New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                dr_Kitchen_Edits_Boof["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["TitleId"];
                dr_Kitchen_Edits_Boof["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["TitleName"];
                dr_Kitchen_Edits_Boof["ProductId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["ProductId"];
                dr_Kitchen_Edits_Boof["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["ProductName"];
                dr_Kitchen_Edits_Boof["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["Few"];
                dr_Kitchen_Edits_Boof["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["Description"];
                dr_Kitchen_Edits_Boof["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["LocationName"];
                dr_Kitchen_Edits_Boof["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["FewGuest"];
                dr_Kitchen_Edits_Boof["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["SpeedInvoiceId"];
                dr_Kitchen_Edits_Boof["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["StartDate"];
                dr_Kitchen_Edits_Boof["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["StartTime"];
                dr_Kitchen_Edits_Boof["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["CustomerName"];
                dr_Kitchen_Edits_Boof["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["UserName"];
                dr_Kitchen_Edits_Boof["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["ItemDescription"];
                dr_Kitchen_Edits_Boof["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["DeskNumber"];
                dr_Kitchen_Edits_Boof["PlaceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["PlaceId"];
                dr_Kitchen_Edits_Boof["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["Outer_Order"];
                dr_Kitchen_Edits_Boof["KitchenId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[q]["KitchenId"];
                New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr_Kitchen_Edits_Boof);

            }
            if (New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
            {
                // PlaceId 3 rows use FewPrintNoBoofAndKitchen and
                // DefaultRestNoBoofehAndKitchenPrinterName rather than the customer settings used
                // when splitting is off.
                SetEditedPrint(New_Kitchen_DataSet_Boff, " صندوق ", PrintPlaceIdBoofehAndKitchen, BoofehAndKitchenName);
                if (PrintKitchenForModir && PrintPlaceIdManager > 0 && New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                {
                    SetEditedPrint(New_Kitchen_DataSet_Boff, " صندوق ", PrintPlaceIdManager, ManagerName);
                }
                New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
            }
            #endregion
            #region RePrint Kitchen

            // Collects copies of edited rows aimed at extra kitchens. This runs over every row of
            // NewDS, whatever its PlaceId.
            stiDataSet.KitchenEdited_DataSet NewDSKitchen = new stiDataSet.KitchenEdited_DataSet();
            bool ReprintInKitchenIfOtherExist = m_SoftwareSettingDA.GetBoolByName("ReprintInKitchenIfOtherExist");
            string EndTextInReprintingKitchen = m_SoftwareSettingDA.GetStringByName("EndTextInReprintingKitchen");
            for (int j = 0; j < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; j++)
            {
                int productId = Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["ProductId"]);
                int originalKitchenId = Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["KitchenId"]);
                // For each edited row, fetches the kitchens linked to its product and its own
                // kitchen. Each returned kitchen is considered once for that row.
                List<int> reprintKitchen = m_Kitchen_ProductDA.GetKitchenIdListForReprinting(productId, originalKitchenId);

                for (int k = 0; k < reprintKitchen.Count; k++)
                {
                    bool find = false;
                    // Only the current edited row itself is copied for each linked kitchen, so a
                    // product that appears on several rows yields one reprint row per linked
                    // kitchen for each of those rows.
                    for (int p = 0; p < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; p++)
                    {
                        int kitchenIdp = Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["KitchenId"]);
                        if (p == j && Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["ProductId"]) == productId)
                        {
                            bool OkAdd = true;
                            // With ReprintInKitchenIfOtherExist on, a linked kitchen gets the row
                            // only if some row anywhere in NewDS already has that KitchenId. The
                            // scan ends true at the first match and stays false if none matches.
                            // With the setting off, every linked kitchen gets the row.
                            if (ReprintInKitchenIfOtherExist)
                            {
                                for (int l = 0; l < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; l++)
                                {
                                    int kitchenId = Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[l]["KitchenId"]);
                                    if (reprintKitchen[k] == kitchenId)
                                    {
                                        OkAdd = true;
                                        break;
                                    }
                                    else
                                    {
                                        OkAdd = false;
                                    }
                                }

                            }
                            if (OkAdd)
                            {
                                find = true;
                                DataRow dr_Kitchen_Edits = NewDSKitchen.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                                dr_Kitchen_Edits["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["TitleId"];
                                dr_Kitchen_Edits["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["TitleName"];
                                dr_Kitchen_Edits["ProductId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["ProductId"];
                                dr_Kitchen_Edits["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["ProductName"];
                                dr_Kitchen_Edits["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["Few"];
                                // The global EndTextInReprintingKitchen text is appended after a
                                // space to the description of each reprinted row.
                                dr_Kitchen_Edits["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["Description"].ToString() + " " + EndTextInReprintingKitchen;
                                dr_Kitchen_Edits["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["LocationName"];
                                dr_Kitchen_Edits["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["FewGuest"];
                                dr_Kitchen_Edits["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["SpeedInvoiceId"];
                                dr_Kitchen_Edits["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["StartDate"];
                                dr_Kitchen_Edits["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["StartTime"];
                                dr_Kitchen_Edits["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["CustomerName"];
                                dr_Kitchen_Edits["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["UserName"];
                                dr_Kitchen_Edits["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["ItemDescription"];
                                dr_Kitchen_Edits["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["DeskNumber"];
                                // Each copy is marked as a kitchen row (PlaceId 2) and moved to
                                // the linked kitchen, so the grouping below sorts it by that
                                // kitchen.
                                dr_Kitchen_Edits["PlaceId"] = 2;
                                dr_Kitchen_Edits["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[p]["Outer_Order"];
                                dr_Kitchen_Edits["KitchenId"] = reprintKitchen[k];
                                NewDSKitchen.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr_Kitchen_Edits);
                                break;
                            }
                        }
                    }
                    // A kitchen that got no row is dropped from the local list. The index is
                    // stepped back so the element that shifts into slot k is not skipped.
                    if (!find)
                    {
                        reprintKitchen.RemoveAt(k);
                        k--;
                    }
                }

            }
            // Reprint rows are sorted by KitchenId alone, so the rows for each target kitchen are
            // next to each other for the grouping loop.
            if (NewDSKitchen.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
            {
                DataView dv_Sort2 = new DataView(NewDSKitchen.Tables["اطلاعات اقلام ویرایش شده"]);
                DataTable dt_sort2 = new DataTable("اطلاعات اقلام ویرایش شده");
                dv_Sort2.Sort = " KitchenId ASC ";
                dt_sort2 = dv_Sort2.ToTable().Copy();
                if (NewDSKitchen.Tables.Contains("اطلاعات اقلام ویرایش شده"))
                {
                    NewDSKitchen.Tables.Remove("اطلاعات اقلام ویرایش شده");
                }
                NewDSKitchen.Tables.Add(dt_sort2);
                // This variable is the same object as NewDSKitchen, not a separate copy, so it
                // reads the sorted table just swapped in.
                DataSet NewDSKitchenClone = NewDSKitchen;
                for (int j = 0; j < NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; j++)
                {
                    int KitchenId = Convert.ToInt32(NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["KitchenId"]);

                    // As in the kitchen section, a kitchen missing here shows the same message box
                    // and ends the method. Reprint groups after it are not printed.
                    KitchenDATA kitchenDataa = m_KitchenDA.GetByIdByDapper(KitchenId);

                    if (kitchenDataa == null)
                    {
                        XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // Reprint groups go into the buffer that was reset after the cashier section,
                    // so they start empty.
                    DataRow dr_Kitchen_Edits = New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                    dr_Kitchen_Edits["TitleId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["TitleId"];
                    dr_Kitchen_Edits["TitleName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["TitleName"];
                    dr_Kitchen_Edits["ProductId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["ProductId"];
                    dr_Kitchen_Edits["ProductName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["ProductName"];
                    dr_Kitchen_Edits["Few"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["Few"];
                    dr_Kitchen_Edits["Description"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["Description"];
                    dr_Kitchen_Edits["LocationName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["LocationName"];
                    dr_Kitchen_Edits["FewGuest"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["FewGuest"];
                    dr_Kitchen_Edits["SpeedInvoiceId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["SpeedInvoiceId"];
                    dr_Kitchen_Edits["StartDate"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["StartDate"];
                    dr_Kitchen_Edits["StartTime"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["StartTime"];
                    dr_Kitchen_Edits["CustomerName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["CustomerName"];
                    dr_Kitchen_Edits["UserName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["UserName"];
                    dr_Kitchen_Edits["ItemDescription"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["ItemDescription"];
                    dr_Kitchen_Edits["DeskNumber"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["DeskNumber"];
                    dr_Kitchen_Edits["PlaceId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["PlaceId"];
                    dr_Kitchen_Edits["Outer_Order"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["Outer_Order"];
                    dr_Kitchen_Edits["KitchenId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[j]["KitchenId"];
                    New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr_Kitchen_Edits);
                    // Rows matching the current kitchen are copied, and j is moved past each of
                    // them. Example: KitchenIds 3,3,5 put rows 0 and 1 into one kitchen 3 job, and
                    // the outer step then starts the next group at row 2.
                    for (z = j + 1; z < NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; z++)
                    {
                        if (Convert.ToInt32(NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["KitchenId"]) == KitchenId)
                        {
                            dr_Kitchen_Edits = New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                            dr_Kitchen_Edits["TitleId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["TitleId"];
                            dr_Kitchen_Edits["TitleName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["TitleName"];
                            dr_Kitchen_Edits["ProductId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["ProductId"];
                            dr_Kitchen_Edits["ProductName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["ProductName"];
                            dr_Kitchen_Edits["Few"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["Few"];
                            dr_Kitchen_Edits["Description"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["Description"];
                            dr_Kitchen_Edits["LocationName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["LocationName"];
                            dr_Kitchen_Edits["FewGuest"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["FewGuest"];
                            dr_Kitchen_Edits["SpeedInvoiceId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["SpeedInvoiceId"];
                            dr_Kitchen_Edits["StartDate"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["StartDate"];
                            dr_Kitchen_Edits["StartTime"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["StartTime"];
                            dr_Kitchen_Edits["CustomerName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["CustomerName"];
                            dr_Kitchen_Edits["UserName"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["UserName"];
                            dr_Kitchen_Edits["ItemDescription"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["ItemDescription"];
                            dr_Kitchen_Edits["DeskNumber"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["DeskNumber"];
                            dr_Kitchen_Edits["PlaceId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["PlaceId"];
                            dr_Kitchen_Edits["Outer_Order"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["Outer_Order"];
                            dr_Kitchen_Edits["KitchenId"] = NewDSKitchenClone.Tables["اطلاعات اقلام ویرایش شده"].Rows[z]["KitchenId"];
                            New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr_Kitchen_Edits);
                            j++;
                        }
                        else
                        {
                            // A different KitchenId closes the group. It is printed with that
                            // kitchen's FewPrint and PrinterName only, with no PrintOtherOrder
                            // print and no manager copy.
                            if (New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                            {
                                SetEditedPrint(New_Kitchen_DataSet_Boff, kitchenDataa.KitchenName, kitchenDataa.FewPrint, kitchenDataa.PrinterName);
                                New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
                            }

                            break;
                        }
                    }
                    // Rows remain here only when the inner scan reached the last row. The last
                    // group is printed and the loop ends, since no rows are left.
                    if (New_Kitchen_DataSet_Boff.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                    {
                        SetEditedPrint(New_Kitchen_DataSet_Boff, kitchenDataa.KitchenName, kitchenDataa.FewPrint, kitchenDataa.PrinterName);
                        New_Kitchen_DataSet_Boff = new stiDataSet.KitchenEdited_DataSet();
                        break;
                    }
                }
            }

            #endregion
        }
        #endregion
    }
}
