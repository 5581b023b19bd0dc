/*
 * Prints slips for the items changed when a quick-sale invoice is edited.
 * RestSpeedInvoiceEditedPrintForKitchen sorts the edited-items table by PlaceId, then KitchenId,
 * and reads per-machine print settings keyed by the trimmed, lower-cased host name. When item
 * separation is on, it cuts the sorted rows into consecutive runs: buffet (PlaceId 1), one run per
 * kitchen (PlaceId 2, grouped by KitchenId) and cashier (PlaceId 3). With separation off, the
 * whole table goes to the customer printer. Each run is copied into a fresh dataset and handed to
 * SetEditedPrint, which fills either a user-chosen stored report or the form's built-in report and
 * prints it the requested number of times.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;
using System.Data.Sql;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report.Components;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {         
        #region متد های پرینت برای آشپزخانه
        /// <summary>
        /// ایجاد دیتاست برای پرینت در سری بعد دو آشپزخانه برای فروش سریع
        /// </summary>
        /// <param name="NewDS">محتوای دیتاست</param>
        private void RestSpeedInvoiceEditedPrintForKitchen(stiDataSet.KitchenEdited_DataSet NewDS)
        {


            // The rows are re-sorted so that buffet, kitchen and cashier rows sit in contiguous
            // runs, with each kitchen's rows together inside the kitchen run. The walk further
            // down depends on this, because each stage stops at the first row whose PlaceId it
            // does not expect.
            DataView view = new DataView(NewDS.Tables["اطلاعات اقلام ویرایش شده"]);
            DataTable table = new DataTable("اطلاعات اقلام ویرایش شده");
            view.Sort = @" PlaceId  ASC , KitchenId ASC ";
            // ToTable returns a new table with the rows in view order and with the source table's
            // name, so the table built just above is replaced by it.
            table = view.ToTable().Copy();
            // The unsorted table is removed before the sorted copy is added, because adding a
            // second table with the same name to the dataset would throw. From here on, every
            // lookup by this name sees the sorted rows.
            if (NewDS.Tables.Contains("اطلاعات اقلام ویرایش شده"))
                NewDS.Tables.Remove("اطلاعات اقلام ویرایش شده");

            NewDS.Tables.Add(table);


            #region بوفه

            // Each setting is read per machine, using the host name trimmed and lower-cased as the
            // key, so a workstation finds its own printers and copy counts. The buffet count and
            // printer also serve the full-order print below.
            var FewBoofePrint = Convert.ToInt32(m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh"));
            var BoofePrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            #endregion بوفه
            #region صندوق
            // The customer count and printer are used only when separation is off, where the whole
            // edited table is printed as one slip.
            var FewCustomerPrint = Convert.ToInt32(m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer"));
            var CustomerPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            var BoofePrinterTemp = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");

            #region صندوق برای مدیریت 

            // A manager copy of a buffet, kitchen or cashier slip is printed only when this flag
            // is on and the manager count is above zero.
            var FewManagerPrint = Convert.ToInt32(m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"));
            var ManagerPrint = Convert.ToBoolean(m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir"));
            var ManagerPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");
            #endregion صندوق برای مدیریت 
            #endregion صندوق

            #region بدون بوفه و آشپزخانه
            // Cashier-place items (PlaceId 3) in the separated path use this printer and count,
            // not the customer printer read above.
            var FewNoBoofNoKitchenPrint = Convert.ToInt32(m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen"));
            var NoBoofNoKitchenPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName");
            #endregion بدون بوفه و آشپزخانه
            #region دقیقه شماری
            var OuterOrder = Convert.ToBoolean(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[0]["Outer_Order"]);

            #endregion دقیقه شماری
            #region تفکیک آشپزخانه

            #region تفکیک آشپزخانه برای چک کردن تنظیمی

            #region تفکیک آشپزخانه برای چک کردن تنظیمی

            // With separation on, the sorted table is split into runs sent to different printers.
            // With it off, everything edited goes to one slip in the else branch.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik"))
            {

                #region مقدار دهی و پرینت اقلام برای بوفه


                #region پرینت دو آشپزخانه در سمت آشپز 

                #region پرینت کل سفارش در سمت آشپز 

                // Optionally the whole current invoice, not only the edited items, is printed for
                // the back. It is reloaded by the SpeedInvoiceId of the first edited row and
                // passed to SetPrintForBack with the buffet copy count and printer.
                if (Convert.ToBoolean(m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack")))
                {


                    var SpeidInvoiveIDNew = Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[0]["SpeedInvoiceId"]);
                    var SpeedInvoiveTemp = m_SpeedInvoiceDA.GetById(SpeidInvoiveIDNew);

                    var DtGrid = GetGridKithenDtos(SpeedInvoiveTemp);


                    // If the full invoice has no rows, only the full-order print is skipped; the
                    // buffet, kitchen and cashier slips for the edits are still printed.
                    if (DtGrid.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {

                    // The full invoice table is sorted and swapped in the same way as the edited
                    // table at the top of the method, keeping its name so the lookup and the
                    // report still find it.
                    DataView view1 = new DataView(DtGrid.Tables["اطلاعات فاکتور"]);
                    DataTable table1 = new DataTable("اطلاعات فاکتور");
                    view1.Sort = @" PlaceId  ASC , KitchenId ASC ";
                    table1 = view1.ToTable().Copy();
                    if (DtGrid.Tables.Contains("اطلاعات فاکتور"))
                        DtGrid.Tables.Remove("اطلاعات فاکتور");

                    DtGrid.Tables.Add(table1);


                    SetPrintForBack(DtGrid, FewBoofePrint, BoofePrinter);
                    }




                }
                #endregion پرینت کل سفارش در سمت آشپزی 


                // This fresh typed dataset collects one run of rows at a time. It is replaced with
                // a new instance after each print, so rows from one slip never carry into the
                // next.
                var NewDSkitchenTempBoof = new stiDataSet.KitchenEdited_DataSet();
                // le is declared outside the loop because its final value, the index of the first
                // row that is not a buffet row, is where the kitchen stage starts.
                var le = 0;


                // Copies the leading run of PlaceId 1 rows field by field into the temporary
                // dataset, stopping at the first other PlaceId. PlaceId is compared as text.
                // Example: for PlaceIds 1, 1, 2, 3 the loop copies rows 0 and 1 and leaves le at
                // 2.
                for (le = 0; le < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; le++)
                {
                    if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["PlaceId"].ToString() != "1")
                        break;
                    var dr2 = NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                    dr2["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["TitleId"];
                    dr2["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["TitleName"];
                    dr2["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["SpeedInvoiceId"];
                    dr2["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["StartDate"];
                    dr2["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["StartTime"];
                    dr2["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["CustomerName"];
                    dr2["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["UserName"];
                    dr2["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["ProductName"];
                    dr2["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["Few"];
                    dr2["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["Description"];
                    dr2["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["DeskNumber"];
                    dr2["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["Outer_Order"];
                    dr2["PlaceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["PlaceId"];
                    dr2["KitchenId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["KitchenId"];
                    dr2["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["ItemDescription"];
                    dr2["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["LocationName"];
                    dr2["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[le]["FewGuest"];

                    NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr2);

                }

                // The buffet slip is printed only if at least one buffet row was found. The same
                // rows then go to the manager printer when manager printing is enabled.
                if (NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                {
                    SetEditedPrint(NewDSkitchenTempBoof, "  بوفه", FewBoofePrint, BoofePrinter);



                    #region پرینت برای مدیریت
                    if (ManagerPrint && FewManagerPrint > 0 && NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                    {
                        SetEditedPrint(NewDSkitchenTempBoof, " بوفه", FewManagerPrint, ManagerPrinter);
                    }
                    #endregion 
                    // Reset so that the kitchen stage starts collecting into an empty table.
                    NewDSkitchenTempBoof = new stiDataSet.KitchenEdited_DataSet();
                }

                #endregion پرینت دو آشپزخانه در سمت آشپز 

                #region مقدار دهی و پرینت اقلام برای آشپزخانه 

                // Kitchen stage. cces starts where the buffet run ended. Each pass of the outer
                // loop takes one kitchen's rows, prints them, and moves cces to the first row of
                // the next group.
                var Kdl = new KitchenDA();
                var cces = 0;
                var GteMona = 0;
                cces = le;
                for (; cces < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; cces++)
                {
                    if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["PlaceId"].ToString() != "2")
                        break;

                    var KitchenIdINvoice = Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["KitchenId"]);

                    // The kitchen is looked up again for its name, copy count, printer and
                    // PrintOtherOrder flag. If it no longer exists, the whole method returns, so
                    // no later kitchen or cashier slips are printed for this edit.
                    var kithcenTempForID = Kdl.GetByIdByDapper(KitchenIdINvoice);
                    if (kithcenTempForID == null)
                    {
                        XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // The group's first row is always copied before the inner scan, so the
                    // temporary table holds at least that row whenever the scan closes the group.
                    var dr = NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                    dr["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["TitleId"];
                    dr["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["TitleName"];
                    dr["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["SpeedInvoiceId"];
                    dr["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["StartDate"];
                    dr["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["StartTime"];
                    dr["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["CustomerName"];
                    dr["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["UserName"];
                    dr["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["ProductName"];
                    dr["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["Few"];
                    dr["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["Description"];
                    dr["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["DeskNumber"];
                    dr["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["Outer_Order"];
                    dr["PlaceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["PlaceId"];
                    dr["KitchenId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["KitchenId"];
                    dr["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["ItemDescription"];
                    dr["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["LocationName"];
                    dr["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[cces]["FewGuest"];

                    NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr);


                    GteMona = cces + 1;


                    // Scans forward from the next row, appending rows of the same kitchen. The
                    // first row of another kitchen or another place closes the group, prints it
                    // and breaks, leaving GteMona on that row.
                    for (GteMona = cces + 1; GteMona < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; GteMona++)
                    {
                        if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["PlaceId"].ToString() == "2")
                        {
                            if (Convert.ToInt32(NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["KitchenId"]) == KitchenIdINvoice)
                            {
                                dr = null;
                                dr = NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                                dr["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["TitleId"];
                                dr["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["TitleName"];
                                dr["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["SpeedInvoiceId"];
                                dr["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["StartDate"];
                                dr["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["StartTime"];
                                dr["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["CustomerName"];
                                dr["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["UserName"];
                                dr["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["ProductName"];
                                dr["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["Few"];
                                dr["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["Description"];
                                dr["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["DeskNumber"];
                                dr["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["Outer_Order"];
                                dr["PlaceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["PlaceId"];
                                dr["KitchenId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["KitchenId"];
                                dr["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["ItemDescription"];
                                dr["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["LocationName"];
                                dr["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[GteMona]["FewGuest"];

                                NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr);
                            }
                            else
                            {
                                if (NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                                {
                                    // The kitchen's own slip is printed with the copy count and
                                    // printer stored on the kitchen record, not with a machine
                                    // setting.
                                    SetEditedPrint(NewDSkitchenTempBoof, kithcenTempForID.KitchenName, kithcenTempForID.FewPrint, kithcenTempForID.PrinterName);
                                    if (kithcenTempForID.PrintOtherOrder)
                                    {
                                        // With PrintOtherOrder set, the kitchen also receives the
                                        // whole edited table, every place and kitchen included, on
                                        // its own printer with the same copy count.
                                        SetEditedPrint(NewDS, kithcenTempForID.KitchenName, kithcenTempForID.FewPrint, kithcenTempForID.PrinterName);
                                    }
                                    #region پرینت برای مدیریت
                                    if (ManagerPrint && FewManagerPrint > 0 && NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                                    {
                                        SetEditedPrint(NewDSkitchenTempBoof, kithcenTempForID.KitchenName, FewManagerPrint, ManagerPrinter);
                                    }
                                    #endregion 

                                    NewDSkitchenTempBoof = new stiDataSet.KitchenEdited_DataSet();
                                    break; 
                                }
                            }
                        }
                        else
                        {
                            // A row of another place ends both this group and the kitchen run. The
                            // slips are printed the same way as for a change of kitchen.
                            if (NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                            {
                                SetEditedPrint(NewDSkitchenTempBoof, kithcenTempForID.KitchenName, kithcenTempForID.FewPrint, kithcenTempForID.PrinterName);
                                if (kithcenTempForID.PrintOtherOrder)
                                {
                                    SetEditedPrint(NewDS, kithcenTempForID.KitchenName, kithcenTempForID.FewPrint, kithcenTempForID.PrinterName);
                                }
                                #region پرینت برای مدیریت
                                if (ManagerPrint && FewManagerPrint > 0 && NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                                {
                                    SetEditedPrint(NewDSkitchenTempBoof, kithcenTempForID.KitchenName, FewManagerPrint, ManagerPrinter);
                                }
                                #endregion 
                                NewDSkitchenTempBoof = new stiDataSet.KitchenEdited_DataSet();
                                break;
                            }
                        }
                    }
                    #region پرینت آخرین فاکتور باقیمانده بعد از جدا شدن لیست قبلی 
                    // Reached with rows still collected only when the scan ran off the end of the
                    // table without a break, that is, when this kitchen group is the last run in
                    // the table.
                    if (NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                    {
                        SetEditedPrint(NewDSkitchenTempBoof, kithcenTempForID.KitchenName, kithcenTempForID.FewPrint, kithcenTempForID.PrinterName);
                        if (kithcenTempForID.PrintOtherOrder)
                        {
                            SetEditedPrint(NewDS, kithcenTempForID.KitchenName, kithcenTempForID.FewPrint, kithcenTempForID.PrinterName);
                        }
                        #region پرینت برای مدیریت
                        if (ManagerPrint && FewManagerPrint > 0 && NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                        {
                            SetEditedPrint(NewDSkitchenTempBoof, kithcenTempForID.KitchenName, FewManagerPrint, ManagerPrinter);
                        }
                        #endregion 
                        NewDSkitchenTempBoof = new stiDataSet.KitchenEdited_DataSet();
                    }

                    #endregion 
                    // cces is set one before the row that ended the group because the for
                    // statement then increments it. Example: kitchens 5, 5, 7 at rows 0 to 2, then
                    // a cashier row at 3. The first pass stops at GteMona 2, so cces becomes 1 and
                    // then 2. The second pass stops at GteMona 3, cces becomes 3, and the PlaceId
                    // check ends the loop.
                    cces = GteMona - 1;
                }

                #endregion مقدار دهی و پرینت آشپزخانه

                #region مقدار دهی و پرینت اقلام برای صندوق
                // The cashier stage starts at cces. That is the first row after the kitchen run,
                // or the end of the buffet run when there were no kitchen rows.
                NewDSkitchenTempBoof = new stiDataSet.KitchenEdited_DataSet(); ;

                // Copying stops at the first row whose PlaceId is not 3, so only the cashier run
                // directly following the kitchen run is collected here.
                for (int m = cces; m < NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count; m++)
                {
                    if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["PlaceId"].ToString() != "3")
                        break;
                    var dr2 = NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].NewRow();
                    dr2["TitleId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["TitleId"];
                    dr2["TitleName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["TitleName"];
                    dr2["SpeedInvoiceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["SpeedInvoiceId"];
                    dr2["StartDate"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["StartDate"];
                    dr2["StartTime"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["StartTime"];
                    dr2["CustomerName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["CustomerName"];
                    dr2["UserName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["UserName"];
                    dr2["ProductName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["ProductName"];
                    dr2["Few"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["Few"];
                    dr2["Description"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["Description"];
                    dr2["DeskNumber"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["DeskNumber"];
                    dr2["Outer_Order"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["Outer_Order"];
                    dr2["PlaceId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["PlaceId"];
                    dr2["KitchenId"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["KitchenId"];
                    dr2["ItemDescription"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["ItemDescription"];
                    dr2["LocationName"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["LocationName"];
                    dr2["FewGuest"] = NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows[m]["FewGuest"];

                    NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Add(dr2);
                }
                // Cashier items are printed under a cashier title, plus a manager copy when
                // enabled.
                if (NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                {
                    SetEditedPrint(NewDSkitchenTempBoof, " صندوق ", FewNoBoofNoKitchenPrint, NoBoofNoKitchenPrinter);

                    #region پرینت برای مدیریت
                    if (ManagerPrint && FewManagerPrint > 0 && NewDSkitchenTempBoof.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                    {
                        SetEditedPrint(NewDSkitchenTempBoof, " صندوق ", FewManagerPrint, ManagerPrinter);
                    }
                    #endregion 

                    NewDSkitchenTempBoof = new stiDataSet.KitchenEdited_DataSet();
                }

                #endregion پرینت صندوق                   

                #endregion مقدار دهی و پرینت اقلام برای صندوق

                NewDSkitchenTempBoof = null;
                NewDS = null;
            }
            else
            {
                #region پرینت برای بدون پرینت آشپزخانه و سرویس بوفه همه در صندوق
                // Without separation, the sorted table is printed as a single slip to the customer
                // printer. The manager and per-kitchen settings play no part here.
                if (NewDS.Tables["اطلاعات اقلام ویرایش شده"].Rows.Count > 0)
                {
                    SetEditedPrint(NewDS, "  صندوق", FewCustomerPrint, CustomerPrinter);
                }
                NewDS = null;

                #endregion 
            }
            #endregion تفکیک آشپزخانه برای چک کردن تنظیمی

            #endregion تفکیک آشپزخانه برای چک کردن تنظیمی
            #endregion تفکیک آشپزخانه
        }
        /// <summary>
        /// پرینت فاکتور بعداز ویرایش اقلام
        /// </summary>
        /// <param name="ds">محتوای دیتاست</param>
        /// <param name="kitchenName">نام آشپزخانه</param>
        /// <param name="fewPrint"> تعداد پرینت</param>
        /// <param name="printerName">نام پرینتر</param>
        private void SetEditedPrint(stiDataSet.KitchenEdited_DataSet ds, string kitchenName, int fewPrint, string printerName)
        {
            // The report design is chosen per machine. A stored name selects a user report from
            // the database, while an empty value or the default-design name selects the form's
            // built-in stiReport_kitchenEdited.
            var PrintKitchen = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintForKitchenEdited_RepDefaultName");
            // Keeps the Stimulsoft designer from prompting to save the report.
            StiDesigner.DontAskSaveReport = true;
            #region اگر پرینت منتخب

            if (PrintKitchen != @"" && PrintKitchen != SafeFarsiStr("طرح پیش فرض"))
            {
                // The user design is fetched from the database by report type and the chosen
                // design name.
                var UserReport = m_StiUserReportDA.GetByReportName("PrintForKitchenEdited", PrintKitchen);
                // If the stored design is gone, a message is shown, the form is re-enabled and
                // only this slip is skipped. The caller goes on to its next group and shows the
                // same message again for each one.
                if (UserReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                //Read from database
                var report = new Stimulsoft.Report.StiReport { ReportName = Text };
                // Each call builds its own report instance from the stored stream. Unlike the
                // built-in branch there is no try/catch here, so load, compile or print errors
                // propagate to the caller and stop the remaining slips.
                report.Load(UserReport.StiReportFileStream);
                report.PrinterSettings.PrinterName = printerName;

                // Variables are assigned after Compile so they are set on the compiled report that
                // Render uses. RegData registers this slip's rows under the data name the design
                // expects.
                report.Compile();
                report["NewPrint"] = NewMode;
                report["KitchenName"] = kitchenName;
                report.RegData("جدول اقلام ویرایش شده", ds);
                // Render(false) builds the pages without a progress window, and Print(false, n)
                // sends them n times without a print dialog. fewPrint is narrowed to a short, so a
                // count above 32767 throws OverflowException.
                report.Render(false);
                report.Dictionary.Synchronize();
                report.Print(false, Convert.ToInt16(fewPrint));
            }
            #endregion
            else
            {
                // The built-in report is a form member reused for every slip. Each call sets the
                // printer, recompiles it and registers the new rows under the same data name
                // before printing.
                stiReport_kitchenEdited.ReportName = Text;
                try
                {
                    stiReport_kitchenEdited.PrinterSettings.PrinterName = printerName;
                    stiReport_kitchenEdited.Compile();
                    stiReport_kitchenEdited["NewPrint"] = NewMode;
                    stiReport_kitchenEdited["KitchenName"] = kitchenName;
                    stiReport_kitchenEdited.RegData("جدول اقلام ویرایش شده", ds);
                    stiReport_kitchenEdited.Render(false);
                    stiReport_kitchenEdited.Dictionary.Synchronize();
                    stiReport_kitchenEdited.Print(false, Convert.ToInt16(fewPrint));
                }
                catch (Exception eex)
                {
                    // Errors from the built-in report are shown rather than rethrown, so the
                    // caller carries on with its next group.
                    XtraMessageBox.Show(eex.Message);
                    // The form is closed only after the caller has finished with the
                    // remaining groups, so the report is not used after the form is closed.
                    BeginInvoke(new Action(Close));
                }
            }
        }
        #endregion
    }
}
