/*
 * Sends a restaurant invoice's items to printers according to the PlaceId and KitchenId on each
 * product, using settings stored per workstation under the lowercased host name. PrintMyKitchen
 * builds the item table with GetGridKithenDtos and sorts it so that each PlaceId block, and each
 * kitchen inside it, is contiguous. It then walks the sorted rows with one shared index: PlaceId 1
 * rows first, then PlaceId 2 rows grouped per kitchen by PrintForPrintKitchenAchpazIn, then
 * PlaceId 3 rows. Every slip is printed by SetPrint, SetPrintForBack or JustPrintInvoiceNumber,
 * and each of these uses either a user-saved Stimulsoft design or the form's own report component.
 * A separate method writes a thank-you SMS record through m_SMSCenterDA.
 */
namespace Welvevik.WinUI.Forms
{
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using Welvevik.WinUI.Forms.stiDataSet;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Design;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Net;
    using System.Windows.Forms;

    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Prints one invoice to the configured printers. Whole-order slips, meaning the back copy
        /// and the single customer-printer slip, receive the full sorted dataset. In the split path
        /// each slip receives a fresh Kitchen_DataSet holding only its own block's rows. No
        /// customer row is copied into it, and CustomerId and ProductCode are not copied either.
        /// </summary>
        private void PrintMyKitchen(SpeedInvoiceDATA myInvoicePrint)
        {
            // Returns one row per invoice item, each already carrying its product's PlaceId and
            // KitchenId.
            Kitchen_DataSet ds = this.GetGridKithenDtos(myInvoicePrint);
            // An invoice with zero items returns here, before any setting is read and before any
            // printer is used.
            if (ds.Tables["اطلاعات فاکتور"].Rows.Count == 0)
            {
                return;
            }
            DataView dataView = new DataView(ds.Tables["اطلاعات فاکتور"]);
            DataTable table = new DataTable("اطلاعات فاکتور");
            // The expression evaluates to " PlaceId   ASC , KitchenId ASC ". Sorting on PlaceId
            // first puts all PlaceId 1 rows before 2 and 2 before 3. Sorting on KitchenId second
            // keeps each kitchen's rows adjacent. The early-exit scans below and the grouping in
            // PrintForPrintKitchenAchpazIn both rely on this order.
            dataView.Sort = ((" PlaceId " + (" " + " ASC ")) + ", ") + "KitchenId ASC ";
            // ToTable keeps the source table's name, and Copy keeps it too. The copy can therefore
            // be re-added under the same name once the original is removed, since a DataSet cannot
            // hold two tables with one name.
            table = dataView.ToTable().Copy();
            if (ds.Tables.Contains("اطلاعات فاکتور"))
            {
                ds.Tables.Remove("اطلاعات فاکتور");
            }
            // From here on, every lookup of this table name in ds returns the sorted rows.
            ds.Tables.Add(table);
            // Each setting is looked up under this machine's host name, trimmed and lowercased, so
            // the values can differ per workstation. printerName and _BoofehPrinter are read from
            // the same key.
            int fewPrint = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
            string printerName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            int fewPrintCustomer = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
            string customerPrinterName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            string _BoofehPrinter = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestBoofPrinterName");
            int _Few_Modir = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
            // When _Extra_Kitchen is true and _Few_Modir is positive, an extra copy of every
            // split-path slip goes to _Modir_Printer: the PlaceId 1 slip, each kitchen group and
            // the PlaceId 3 slip.
            bool _Extra_Kitchen = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
            string _Modir_Printer = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");
            int fewPrintNoBoofAndKitchen = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
            string noBoofAndKitchenPrinterName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestNoBoofehAndKitchenPrinterName");
            // When this is enabled, the full sorted order goes to the PlaceId 1 printer with
            // fewPrint copies. This happens in addition to whatever the branch below prints.
            if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
            {
                this.SetPrintForBack(ds, fewPrint, printerName);
            }
            // The single customer-printer slip is chosen only when RestFoodTafkik is off and
            // FewPrintCustomer is positive. If FewPrintCustomer is 0, the split path runs even
            // though RestFoodTafkik is off.
            if (!this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik") && (fewPrintCustomer > 0))
            {
                this.SetPrint(ds, "صندوق", fewPrintCustomer, customerPrinterName);
            }
            else
            {
                // Collects the PlaceId 1 rows. It stays empty when fewPrint is 0, and that also
                // suppresses the manager copy of these rows below.
                Kitchen_DataSet kitchen_dataSet = new Kitchen_DataSet();
                // After the PlaceId 1 block this index points at the first row whose PlaceId is
                // not 1, and it becomes the starting row of the kitchen scan.
                int boofehRowIndex = 0;
                if (fewPrint > 0)
                {
                    boofehRowIndex = 0;
                    // Because of the sort, the PlaceId 1 block sits at the top. The loop stops at
                    // the end of the table or at the first row outside that block.
                    while (true)
                    {
                        if (boofehRowIndex >= ds.Tables["اطلاعات فاکتور"].Rows.Count)
                        {
                            break;
                        }
                        if (ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["PlaceId"].ToString() != "1")
                        {
                            break;
                        }
                        // Only the listed columns are copied into the slip's row; CustomerId and
                        // ProductCode are left unset.
                        DataRow row = kitchen_dataSet.Tables["اطلاعات فاکتور"].NewRow();
                        row["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["SpeedInvoiceId"];
                        row["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["StartDate"];
                        row["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["StartTime"];
                        row["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["UserName"];
                        row["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["PeikName"];
                        row["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["ProductName"];
                        row["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["Few"];
                        row["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["UOMName"];
                        row["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["Description"];
                        row["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["DeskNumber"];
                        row["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["Outer_Order"];
                        row["PlaceId"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["PlaceId"];
                        row["KitchenId"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["KitchenId"];
                        row["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["ItemDescription"];
                        row["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["LocationName"];
                        row["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["FewGuest"];
                        kitchen_dataSet.Tables["اطلاعات فاکتور"].Rows.Add(row);
                        boofehRowIndex++;
                    }
                    if (kitchen_dataSet.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        this.SetPrint(kitchen_dataSet, " بوفه", fewPrint, _BoofehPrinter);
                    }
                }
                else
                {
                    // With fewPrint at 0, the PlaceId 1 rows are still stepped over so the kitchen
                    // scan starts after them. For example, sorted PlaceIds 1, 1, 2, 3 leave
                    // boofehRowIndex at 2.
                    while ((boofehRowIndex < ds.Tables["اطلاعات فاکتور"].Rows.Count) && (ds.Tables["اطلاعات فاکتور"].Rows[boofehRowIndex]["PlaceId"].ToString() == "1"))
                    {
                        boofehRowIndex++;
                    }
                }
                // This must run before kitchen_dataSet is replaced below, because it reuses the
                // PlaceId 1 rows collected above.
                if (_Extra_Kitchen && (_Few_Modir > 0))
                {
                    if (kitchen_dataSet.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        this.SetPrint(kitchen_dataSet, " بوفه", _Few_Modir, _Modir_Printer);
                    }
                }
                kitchen_dataSet = new Kitchen_DataSet();
                IList<PublicRestPrinterItemKitchenDATA> _lstPublicRestPrinterItemKitchenDATA = new List<PublicRestPrinterItemKitchenDATA>();
                // Both indexes are passed by ref. After the call, kitchenRowIndex points at the
                // first row after the PlaceId 2 block, or it equals the row count.
                int kitchenRowIndex = boofehRowIndex;
                int nextRowIndex = 0;
                // A false result means a referenced kitchen was not found. Groups printed before
                // that point stay printed, and the PlaceId 3 rows are not printed.
                if (!this.PrintForPrintKitchenAchpazIn(ds, kitchen_dataSet, _lstPublicRestPrinterItemKitchenDATA, _Extra_Kitchen, _Few_Modir, _Modir_Printer, ref kitchenRowIndex, ref nextRowIndex))
                {
                    return;
                }
                #region Print NoBoofeh and NoKitchen
                kitchen_dataSet = new Kitchen_DataSet();
                // Starts at the first row past the kitchen block and copies PlaceId 3 rows until
                // it meets a row with another PlaceId or reaches the end of the table.
                for (int i = kitchenRowIndex; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                {
                    if (ds.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"].ToString() != "3")
                    {
                        break;
                    }
                    DataRow row2 = kitchen_dataSet.Tables["اطلاعات فاکتور"].NewRow();
                    row2["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["SpeedInvoiceId"];
                    row2["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["StartDate"];
                    row2["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["StartTime"];
                    row2["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["UserName"];
                    row2["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["PeikName"];
                    row2["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["ProductName"];
                    row2["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["Few"];
                    row2["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["UOMName"];
                    row2["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["Description"];
                    row2["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["DeskNumber"];
                    row2["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["Outer_Order"];
                    row2["PlaceId"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["PlaceId"];
                    row2["KitchenId"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["KitchenId"];
                    row2["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["ItemDescription"];
                    row2["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["LocationName"];
                    row2["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[i]["FewGuest"];
                    kitchen_dataSet.Tables["اطلاعات فاکتور"].Rows.Add(row2);
                }
                if (kitchen_dataSet.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                {
                    // Sends fewPrintNoBoofAndKitchen copies to the configured printer. The manager
                    // copy follows under the same condition used for the other slips.
                    this.SetPrint(kitchen_dataSet, "صندوق", fewPrintNoBoofAndKitchen, noBoofAndKitchenPrinterName);
                    if (_Extra_Kitchen && (_Few_Modir > 0))
                    {
                        this.SetPrint(kitchen_dataSet, "صندوق", _Few_Modir, _Modir_Printer);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Prints the invoice-number slip for one kitchen from the full dataset passed in, with
        /// kitchenName as the KitchenName report variable. A saved design is used when the per-host
        /// setting names one other than the label compared through SafeFarsiStr; otherwise the
        /// form's stiReport_KitchenJustPrintInvoiceNumber component prints. Only the built-in
        /// branch catches exceptions, by showing the message and closing the form. Exceptions in
        /// the saved-design branch reach the caller.
        /// </summary>
        private void JustPrintInvoiceNumber(Kitchen_DataSet ds, string kitchenName, string printerName)
        {
            string stringByName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KitchenJustPrintInvoiceNumber_RepDefaultName");
            // Sets a static Stimulsoft flag before any report work, so the designer does not ask
            // to save the report.
            StiDesigner.DontAskSaveReport = true;
            if ((stringByName != "") && (stringByName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA byReportName = this.m_StiUserReportDA.GetByReportName("KitchenJustPrintInvoiceNumber", stringByName);
                // If the design was removed after the setting was saved, the method shows a
                // message and ends without printing. Enabled is set back to true first.
                if (byReportName == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                // A new StiReport is built on each call, so saved designs share no state between
                // slips. The report takes its name from the form's caption.
                StiReport report = new StiReport
                {
                    ReportName = base.Text
                };

                report.Load(byReportName.StiReportFileStream);
                report.PrinterSettings.PrinterName = printerName;

                // Compile runs first. The variable and the data are then attached to the compiled
                // report before Render builds the pages and Print sends them without showing a
                // print dialog.
                report.Compile();
                report["KitchenName"] = kitchenName;
                report.RegData("جدول اطلاعات آشپزخانه", ds);
                report.Render(false);
                report.Dictionary.Synchronize();
                report.Print(false);
            }
            else
            {
                // The designer-supplied component is reused on every call, so its printer,
                // variables and registered data are set again each time.
                this.stiReport_KitchenJustPrintInvoiceNumber.ReportName = base.Text;
                try
                {
                    this.stiReport_KitchenJustPrintInvoiceNumber.PrinterSettings.PrinterName = printerName;
                    this.stiReport_KitchenJustPrintInvoiceNumber.Compile();
                    this.stiReport_KitchenJustPrintInvoiceNumber["KitchenName"] = kitchenName;
                    this.stiReport_KitchenJustPrintInvoiceNumber.RegData("جدول اطلاعات آشپزخانه", ds);
                    this.stiReport_KitchenJustPrintInvoiceNumber.Render(false);
                    this.stiReport_KitchenJustPrintInvoiceNumber.Dictionary.Synchronize();
                    this.stiReport_KitchenJustPrintInvoiceNumber.Print(false);
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Walks the PlaceId 2 block from rowIndex, gathers consecutive rows that share a
        /// KitchenId, and prints each group when it ends. For each group it looks up the kitchen,
        /// then prints in this order: to every public printer linked to the kitchen, then
        /// kitchen.FewPrint copies to the kitchen's own printer, then the optional invoice-number
        /// slip, the optional whole-order copy, and the manager copy. It returns false, after a
        /// message, when a kitchen is not found. On true, rowIndex is left at the first row past
        /// the block.
        /// </summary>
        private bool PrintForPrintKitchenAchpazIn(Kitchen_DataSet ds, Kitchen_DataSet kithenDS, IList<PublicRestPrinterItemKitchenDATA> _lstPublicRestPrinterItemKitchenDATA, bool _Extra_Kitchen, int _Few_Modir, string _Modir_Printer, ref int rowIndex, ref int nextIndex)
        {
            // Each pass handles one kitchen group. The index reset at the end of the body makes
            // the loop's increment land on the first row after the group.
            for (; rowIndex < ds.Tables["اطلاعات فاکتور"].Rows.Count; rowIndex++)
            {
                // A row outside PlaceId 2 ends the walk and leaves rowIndex on that row for the
                // caller's PlaceId 3 scan.
                if (ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["PlaceId"].ToString() != "2")
                {
                    break;
                }

                int _KitchenId = Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["KitchenId"]);
                // Looked up once per group, on the group's first row. The same KitchenDATA
                // supplies the printer, copy count and flags for every row of the group.
                KitchenDATA kitchen = this.m_KitchenDA.GetByIdByDapper(_KitchenId);
                if (kitchen == null)
                {
                    XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return false;
                }
                DataRow row = kithenDS.Tables["اطلاعات فاکتور"].NewRow();
                row["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["SpeedInvoiceId"];
                row["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["StartDate"];
                row["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["StartTime"];
                row["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["UserName"];
                row["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["PeikName"];
                row["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["ProductName"];
                row["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["Few"];
                row["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["UOMName"];
                row["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["Description"];
                row["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["DeskNumber"];
                row["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["Outer_Order"];
                row["PlaceId"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["PlaceId"];
                row["KitchenId"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["KitchenId"];
                row["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["ItemDescription"];
                row["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["LocationName"];
                row["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[rowIndex]["FewGuest"];
                kithenDS.Tables["اطلاعات فاکتور"].Rows.Add(row);
                // Because the table is sorted by KitchenId within PlaceId 2, matching rows are
                // contiguous. This scan appends them until a different kitchen or another PlaceId
                // appears.
                for (nextIndex = rowIndex + 1; nextIndex < ds.Tables["اطلاعات فاکتور"].Rows.Count; nextIndex++)
                {
                    if (ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["PlaceId"].ToString() == "2")
                    {
                        if (Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["KitchenId"]) == _KitchenId)
                        {
                            row = kithenDS.Tables["اطلاعات فاکتور"].NewRow();
                            row["SpeedInvoiceId"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["SpeedInvoiceId"];
                            row["StartDate"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["StartDate"];
                            row["StartTime"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["StartTime"];
                            row["UserName"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["UserName"];
                            row["PeikName"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["PeikName"];
                            row["ProductName"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["ProductName"];
                            row["Few"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["Few"];
                            row["UOMName"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["UOMName"];
                            row["Description"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["Description"];
                            row["DeskNumber"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["DeskNumber"];
                            row["Outer_Order"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["Outer_Order"];
                            row["PlaceId"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["PlaceId"];
                            row["KitchenId"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["KitchenId"];
                            row["ItemDescription"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["ItemDescription"];
                            row["LocationName"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["LocationName"];
                            row["FewGuest"] = ds.Tables["اطلاعات فاکتور"].Rows[nextIndex]["FewGuest"];
                            kithenDS.Tables["اطلاعات فاکتور"].Rows.Add(row);
                            continue;
                        }
                        if (kithenDS.Tables["اطلاعات فاکتور"].Rows.Count <= 0)
                        {
                            continue;
                        }
                        // The next PlaceId 2 row belongs to another kitchen, so this group is
                        // complete and is printed now, with the printer list loaded fresh for this
                        // kitchen.
                        _lstPublicRestPrinterItemKitchenDATA = this.m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(kitchen.KitchenId);
                        for (int k = 0; k < _lstPublicRestPrinterItemKitchenDATA.Count; k++)
                        {
                            // A PrintTypeInPublicRestPrinter of 0 prints only this kitchen's rows.
                            // Any other value sends the whole order ds to that printer.
                            if (_lstPublicRestPrinterItemKitchenDATA[k].PrintTypeInPublicRestPrinter == 0)
                            {
                                this.SetPrint(kithenDS, _lstPublicRestPrinterItemKitchenDATA[k].PublicRestPrinterName, _lstPublicRestPrinterItemKitchenDATA[k].FewPrint, _lstPublicRestPrinterItemKitchenDATA[k].PrinterName);
                            }
                            else
                            {
                                this.SetPrint(ds, _lstPublicRestPrinterItemKitchenDATA[k].PublicRestPrinterName, _lstPublicRestPrinterItemKitchenDATA[k].FewPrint, _lstPublicRestPrinterItemKitchenDATA[k].PrinterName);
                            }
                        }
                        this.SetPrint(kithenDS, kitchen.KitchenName, kitchen.FewPrint, kitchen.PrinterName);
                        // The invoice-number slip and the PrintOtherOrder copy both receive the
                        // whole order; the PrintOtherOrder copy is a single copy on the kitchen's
                        // own printer.
                        if (kitchen.JustPrintInvoiceNumber)
                        {
                            this.JustPrintInvoiceNumber(ds, kitchen.KitchenName, kitchen.PrinterName);
                        }
                        if (kitchen.PrintOtherOrder)
                        {
                            this.SetPrint(ds, kitchen.KitchenName, 1, kitchen.PrinterName);
                        }
                        if (_Extra_Kitchen && (_Few_Modir > 0))
                        {
                            this.SetPrint(kithenDS, kitchen.KitchenName, _Few_Modir, _Modir_Printer);
                        }
                        // Replacing kithenDS with an empty dataset marks the group as printed, so
                        // the end-of-table check below does not print it a second time.
                        kithenDS = new Kitchen_DataSet();
                        break;
                    }
                    // Reached when the next row is not PlaceId 2. The block ends here, so the
                    // group is printed the same way before the walk moves on.
                    if (kithenDS.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        _lstPublicRestPrinterItemKitchenDATA = this.m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(kitchen.KitchenId);
                        for (int n = 0; n < _lstPublicRestPrinterItemKitchenDATA.Count; n++)
                        {
                            if (_lstPublicRestPrinterItemKitchenDATA[n].PrintTypeInPublicRestPrinter == 0)
                            {
                                this.SetPrint(kithenDS, _lstPublicRestPrinterItemKitchenDATA[n].PublicRestPrinterName, _lstPublicRestPrinterItemKitchenDATA[n].FewPrint, _lstPublicRestPrinterItemKitchenDATA[n].PrinterName);
                            }
                            else
                            {
                                this.SetPrint(ds, _lstPublicRestPrinterItemKitchenDATA[n].PublicRestPrinterName, _lstPublicRestPrinterItemKitchenDATA[n].FewPrint, _lstPublicRestPrinterItemKitchenDATA[n].PrinterName);
                            }
                        }
                        this.SetPrint(kithenDS, kitchen.KitchenName, kitchen.FewPrint, kitchen.PrinterName);
                        if (kitchen.JustPrintInvoiceNumber)
                        {
                            this.JustPrintInvoiceNumber(ds, kitchen.KitchenName, kitchen.PrinterName);
                        }
                        if (kitchen.PrintOtherOrder)
                        {
                            this.SetPrint(ds, kitchen.KitchenName, 1, kitchen.PrinterName);
                        }
                        if (_Extra_Kitchen && (_Few_Modir > 0))
                        {
                            this.SetPrint(kithenDS, kitchen.KitchenName, _Few_Modir, _Modir_Printer);
                        }
                        kithenDS = new Kitchen_DataSet();
                        break;
                    }
                }
                // Catches a group that reached the last row of the table, where the inner loop
                // ended without printing. This includes a group whose first row is the last row,
                // where the inner loop never runs.
                if (kithenDS.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                {
                    _lstPublicRestPrinterItemKitchenDATA = this.m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(kitchen.KitchenId);
                    for (int i = 0; i < _lstPublicRestPrinterItemKitchenDATA.Count; i++)
                    {
                        if (_lstPublicRestPrinterItemKitchenDATA[i].PrintTypeInPublicRestPrinter == 0)
                        {
                            this.SetPrint(kithenDS, _lstPublicRestPrinterItemKitchenDATA[i].PublicRestPrinterName, _lstPublicRestPrinterItemKitchenDATA[i].FewPrint, _lstPublicRestPrinterItemKitchenDATA[i].PrinterName);
                        }
                        else
                        {
                            this.SetPrint(ds, _lstPublicRestPrinterItemKitchenDATA[i].PublicRestPrinterName, _lstPublicRestPrinterItemKitchenDATA[i].FewPrint, _lstPublicRestPrinterItemKitchenDATA[i].PrinterName);
                        }
                    }
                    this.SetPrint(kithenDS, kitchen.KitchenName, kitchen.FewPrint, kitchen.PrinterName);
                    if (kitchen.JustPrintInvoiceNumber)
                    {
                        this.JustPrintInvoiceNumber(ds, kitchen.KitchenName, kitchen.PrinterName);
                    }
                    if (kitchen.PrintOtherOrder)
                    {
                        this.SetPrint(ds, kitchen.KitchenName, 1, kitchen.PrinterName);
                    }
                    if (_Extra_Kitchen && (_Few_Modir > 0))
                    {
                        this.SetPrint(kithenDS, kitchen.KitchenName, _Few_Modir, _Modir_Printer);
                    }
                    kithenDS = new Kitchen_DataSet();
                }
                // Sets rowIndex so that the outer increment lands on nextIndex. Example with
                // sorted PlaceId/KitchenId rows 1, 2/5, 2/5, 2/7, 3: starting at 1, rows 1–2 are
                // grouped and printed at row 3, rowIndex becomes 2 and increments to 3. Kitchen 7
                // is printed at row 4, rowIndex becomes 3 and then 4, and the PlaceId 3 row ends
                // the walk. When a group reaches the end of the table, nextIndex equals the row
                // count and the loop exits.
                rowIndex = nextIndex - 1;
            }
            return true;
        }

        /// <summary>
        /// Prints the whole order with the PrintForBack design, fewPrint copies, and sets no report
        /// variables. It chooses a design and handles errors in the same two branches as the other
        /// print methods.
        /// </summary>
        private void SetPrintForBack(Kitchen_DataSet ds, int fewPrint, string printerName)
        {
            string stringByName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintForBack_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // An empty setting, or the label compared through SafeFarsiStr, selects the built-in
            // stiReport_PrintForBack component.
            if ((stringByName != "") && (stringByName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA byReportName = this.m_StiUserReportDA.GetByReportName("PrintForBack", stringByName);
                if (byReportName == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                StiReport report = new StiReport
                {
                    ReportName = base.Text
                };

                report.Load(byReportName.StiReportFileStream);
                report.PrinterSettings.PrinterName = printerName;

                report.Compile();
                report.RegData("جدول اطلاعات آشپزخانه", ds);
                report.Render(false);
                report.Dictionary.Synchronize();
                // The copy count is narrowed to short to match this Print overload.
                report.Print(false, (short)fewPrint);
            }
            else
            {
                this.stiReport_PrintForBack.ReportName = base.Text;
                try
                {
                    this.stiReport_PrintForBack.PrinterSettings.PrinterName = printerName;
                    this.stiReport_PrintForBack.Compile();
                    this.stiReport_PrintForBack.RegData("جدول اطلاعات آشپزخانه", ds);
                    this.stiReport_PrintForBack.Render(false);
                    this.stiReport_PrintForBack.Dictionary.Synchronize();
                    this.stiReport_PrintForBack.Print(false, (short)fewPrint);
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Prints one slip through the PrintForKitchen design with fewPrint copies, passing
        /// kitchenName and the form's NewMode as report variables; kitchenName is either a
        /// kitchen's name or a fixed label. Every slip this file prints goes through here except
        /// the back copy and the invoice-number slip. A missing saved design skips only the current
        /// slip, and the caller continues.
        /// </summary>
        private void SetPrint(Kitchen_DataSet ds, string kitchenName, int fewPrint, string printerName)
        {
            // Read again on every call, so the choice of design follows the host setting in force
            // at print time.
            string stringByName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintForKitchen_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if ((stringByName != "") && (stringByName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA byReportName = this.m_StiUserReportDA.GetByReportName("PrintForKitchen", stringByName);
                if (byReportName == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                StiReport report = new StiReport
                {
                    ReportName = base.Text
                };

                report.Load(byReportName.StiReportFileStream);
                report.PrinterSettings.PrinterName = printerName;

                report.Compile();
                report["NewPrint"] = this.NewMode;
                report["KitchenName"] = kitchenName;
                report.RegData("جدول اطلاعات آشپزخانه", ds);
                report.Render(false);
                report.Dictionary.Synchronize();
                report.Print(false, (short)fewPrint);
            }
            else
            {
                this.stiReport_PrintForKitchen.ReportName = base.Text;
                try
                {
                    this.stiReport_PrintForKitchen.PrinterSettings.PrinterName = printerName;
                    this.stiReport_PrintForKitchen.Compile();
                    this.stiReport_PrintForKitchen["NewPrint"] = this.NewMode;
                    this.stiReport_PrintForKitchen["KitchenName"] = kitchenName;
                    this.stiReport_PrintForKitchen.RegData("جدول اطلاعات آشپزخانه", ds);
                    this.stiReport_PrintForKitchen.Render(false);
                    this.stiReport_PrintForKitchen.Dictionary.Synchronize();
                    this.stiReport_PrintForKitchen.Print(false, (short)fewPrint);
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Flattens the invoice into a Kitchen_DataSet with one item-table row per invoice item.
        /// Each row repeats the invoice's id, user, date, time, description, desk, Outer_Order,
        /// guest count and location, and adds the product's PlaceId and KitchenId, which drive
        /// routing. theUser, TheLocation, TheSpeedInvoiceVaseteh, theCustomer with its TheCity, and
        /// each item's TheProduct and theUOM are used without checks, so they must be non-null.
        /// </summary>
        private Kitchen_DataSet GetGridKithenDtos(SpeedInvoiceDATA myInvoicePrint)
        {
            DataRow row;
            Kitchen_DataSet kitchen_dataSet = new Kitchen_DataSet();
            for (int i = 0; i < myInvoicePrint.theSpeedInvoiceItem.Count; i++)
            {
                row = kitchen_dataSet.Tables["اطلاعات فاکتور"].NewRow();
                row["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
                row["CustomerId"] = myInvoicePrint.CustomerId;
                row["UserName"] = myInvoicePrint.theUser.UserName;
                row["StartDate"] = myInvoicePrint.StartDate;
                row["StartTime"] = myInvoicePrint.StartTime;
                row["Description"] = myInvoicePrint.Description;
                row["DeskNumber"] = myInvoicePrint.DeskNumber;
                row["Outer_Order"] = myInvoicePrint.Outer_Order;
                row["FewGuest"] = myInvoicePrint.FewGuest;
                row["LocationName"] = myInvoicePrint.TheLocation.LocationName;
                row["PlaceId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                row["KitchenId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                // PeikName is set to an empty string when the invoice has no Thevaseteh, so this
                // column is always assigned.
                if (myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                {
                    row["PeikName"] = myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh.FullName;
                }
                else
                {
                    row["PeikName"] = "";
                }
                row["ProductCode"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductCode;
                row["ProductName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.ProductName;
                row["Few"] = myInvoicePrint.theSpeedInvoiceItem[i].Few;
                row["ItemDescription"] = myInvoicePrint.theSpeedInvoiceItem[i].Description;
                row["UOMName"] = myInvoicePrint.theSpeedInvoiceItem[i].theUOM.UOMName;
                kitchen_dataSet.Tables["اطلاعات فاکتور"].Rows.Add(row);
            }
            // Exactly one customer row is written, even when the invoice has no items.
            row = kitchen_dataSet.Tables["اطلاعات طرف حساب"].NewRow();
            {
                row["CustomerId"] = myInvoicePrint.CustomerId;
                row["CustomerName"] = myInvoicePrint.theCustomer.FullName;
                row["CustomerCode"] = myInvoicePrint.theCustomer.CustomerCode;
                row["AliasName"] = myInvoicePrint.theCustomer.AliasName;
                row["Address"] = myInvoicePrint.theCustomer.Address;
                row["OfficeTel"] = myInvoicePrint.theCustomer.OfficeTel;
                row["OfficeMobile"] = myInvoicePrint.theCustomer.OfficeMobile;
                row["FaxNo"] = myInvoicePrint.theCustomer.FaxNo;
                row["EconomicCode"] = myInvoicePrint.theCustomer.EconomicCode;
                row["NationCode"] = myInvoicePrint.theCustomer.NationCode;
                row["Email"] = myInvoicePrint.theCustomer.Email;
                row["WebSite"] = myInvoicePrint.theCustomer.WebSite;
                row["Mandeh"] = 0;
                row["CodePosti"] = myInvoicePrint.theCustomer.CodePosti;
                row["StateName"] = myInvoicePrint.theCustomer.TheCity.StateName;
                row["CityName"] = myInvoicePrint.theCustomer.TheCity.CityName;
                kitchen_dataSet.Tables["اطلاعات طرف حساب"].Rows.Add(row);
                return kitchen_dataSet;
            }
        }

        #region SendSMS...

        /// <summary>
        /// Adds one SMS record for the given number and customer. The message is the text followed
        /// by a newline and the MyName setting, and the record is stored with SendSMS false;
        /// nothing in this method transmits it. It needs the global SendSMS setting and a non-empty
        /// sender number, and it shows a message box instead when either is missing.
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int custid)
        {
            // Only an exact empty string returns early, and it does so without any message.
            if (_MobileNumber == "")
            {
                return;
            }
            if (this.m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                // The sender number is kept in the form field _ShomarehFerestandeh as well as
                // checked here.
                this._ShomarehFerestandeh = this.m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (this._ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.smspanel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    string _MobileNumber_ = "";
                    string _SMSText_ = "";

                    string _SMSText0 = _SMSText + "\n" + this.m_SoftwareSettingDA.GetStringByName("MyName");
                    _MobileNumber_ = _MobileNumber;
                    _SMSText_ = _SMSText0;
                    // Failures while building or inserting the record are shown in a message box
                    // and not rethrown.
                    try
                    {
                        SMSCenterDATA sMSCenterDATA = new SMSCenterDATA();
                        sMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        sMSCenterDATA.Number = _MobileNumber_;
                        sMSCenterDATA.Message = _SMSText_;

                        sMSCenterDATA.SendSMS = false;
                        // The current time is converted to Shamsi text and back again, and the
                        // result of that round trip is what gets stored as InsertDate.
                        string str = this.m_CommonDA.MiladiToShamsi(DateTime.Now);

                        sMSCenterDATA.InsertDate = this.m_CommonDA.ShamsiToMiladi(str);
                        sMSCenterDATA.InsertTime = this.m_CommonDA.CurrentTimeLong();
                        sMSCenterDATA.CustomerId = custid;
                        this.m_SMSCenterDA.Insert(sMSCenterDATA);
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(this, exception.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        #endregion SendSMS...
    }
}
