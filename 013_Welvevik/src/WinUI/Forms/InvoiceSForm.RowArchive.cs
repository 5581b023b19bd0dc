/*
 * Deletes invoice item rows from the grid and writes an audit entry for each one, logs every row
 * when the whole grid is cleared, reads a caller-ID device on a timer, and loads products into the
 * grid from a text file or an Excel file. ArshiveAndDeleteRow and ArshiveAllRow turn each grid row
 * into an action item, looking up warehouse and unit names by id, and pass it to InsertInLogFile.
 * InsertInLogFile wraps the item in a log entry with the user, customer, time and a comment that
 * names the mode and the key. After each change to the rows, both the grid's data source and
 * my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper are updated. The Excel import requires an
 * unsorted, ungrouped grid, clears the existing rows and rebuilds them on a background task.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Logs and removes the grid row at rowHandle. The handle is used to read the row from the
        /// view and also as an index into the list copied from the data source, so the view must
        /// show rows in list order. A row with GhabzId 0 is removed on its own. A row with a
        /// GhabzId either takes its whole ghabz with it after a confirmation, or is removed on its
        /// own, depending on the AllowDelOneRowInGhabz setting.
        /// </summary>
        private void ArshiveAndDeleteRow(int rowHandle)
        {
            // The data source may be a List or an array, since RefreshGridByExcellFile binds an
            // array. It is copied into a new List so rows can be removed and the result bound
            // back.
            List<MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA> _List = (gridControl1.DataSource as IEnumerable<MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA>).ToList();

            MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA MyInvoiceSItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA;

            // GhabzId 0 marks a row that belongs to no ghabz. Any other value sends control to the
            // ghabz branch below.
            if (MyInvoiceSItemGrid_DapperDATA.GhabzId == 0)
            {
                try
                {
                    // In new mode the deletion is logged only when ArchiveDeletedRowOnlyInEditMode
                    // is false, and with invoice id 0 and status 0, so InsertInLogFile writes the
                    // new-invoice wording. In edit mode the deletion is always logged, with the
                    // invoice's own id and status.
                    if (NewMode)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode") == false)
                        {
                            TableActionItems_SpeedInvoiceDATA MyActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                            // The row holds warehouse and unit as ids, so their names are fetched
                            // to keep readable text in the log. If a lookup throws, the catch
                            // below shows the message and the row is still removed.
                            AnbarDATA _Anbar = m_AnbarDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.AnbarId);
                            MyActionItemsData.AnbarName = _Anbar.AnbarName;
                            MyActionItemsData.ProductName = MyInvoiceSItemGrid_DapperDATA.ProductName;
                            MyActionItemsData.ProductCode = MyInvoiceSItemGrid_DapperDATA.ProductCode;
                            MyActionItemsData.Few = MyInvoiceSItemGrid_DapperDATA.Few;
                            MyActionItemsData.Price = MyInvoiceSItemGrid_DapperDATA.Price;
                            UOMData _mytest = m_UOMDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.UOMId);
                            MyActionItemsData.UOMName = _mytest.UOMName;
                            MyActionItemsData.TotalPrice = MyInvoiceSItemGrid_DapperDATA.TotalPrice;
                            MyActionItemsData.Description = MyInvoiceSItemGrid_DapperDATA.Description;

                            // Type 1 makes InsertInLogFile tag the entry as a deletion made with
                            // the F4 key.
                            InsertInLogFile(MyActionItemsData, 1, 0, 0);
                        }
                    }
                    else
                    {
                        TableActionItems_SpeedInvoiceDATA MyActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                        AnbarDATA _Anbar = m_AnbarDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.AnbarId);
                        MyActionItemsData.AnbarName = _Anbar.AnbarName;
                        MyActionItemsData.ProductName = MyInvoiceSItemGrid_DapperDATA.ProductName;
                        MyActionItemsData.ProductCode = MyInvoiceSItemGrid_DapperDATA.ProductCode;
                        MyActionItemsData.Few = MyInvoiceSItemGrid_DapperDATA.Few;
                        MyActionItemsData.Price = MyInvoiceSItemGrid_DapperDATA.Price;
                        UOMData _mytest = m_UOMDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.UOMId);
                        MyActionItemsData.UOMName = _mytest.UOMName;
                        MyActionItemsData.TotalPrice = MyInvoiceSItemGrid_DapperDATA.TotalPrice;
                        MyActionItemsData.Description = MyInvoiceSItemGrid_DapperDATA.Description;

                        InsertInLogFile(MyActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                    }
                }
                catch (Exception ex)
                {
                    // The error is only shown. The removal after the catch runs whether or not
                    // logging succeeded.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }

                // The copied list loses the row and then becomes both the invoice model's item
                // list and the grid's data source, so the two refer to the same object.
                _List.RemoveAt(rowHandle);
                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = _List;
                gridControl1.DataSource = _List;
                // Makes the grid load the new source at once, so the focus calls below act on the
                // updated rows.
                gridControl1.ForceInitialize();
                // Removal lowers the count by one, so equality means the last row was deleted.
                // Example: with 5 rows, deleting handle 4 leaves 4 rows and 4 == 4, so
                // SelectActiveRowAndColumn picks the focus. Deleting handle 2 leaves 4 rows, and
                // handle 2 is focused again.
                if (rowHandle == my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Count)
                {
                    SelectActiveRowAndColumn();
                }
                else
                {
                    // The same index now holds the row that followed the deleted one, so focus
                    // moves to the next row.
                    gridView1.FocusedRowHandle = rowHandle;
                    gridView1.SelectRow(rowHandle);
                }
            }
            else // قبض را حذف خواهیم کرد
            {
                // When this setting is false, deleting one ghabz row asks for confirmation and
                // then removes all rows of that ghabz. When it is true, only the chosen row is removed, as
                // in the plain-row path.
                if (m_SoftwareSettingDA.GetBoolByName("AllowDelOneRowInGhabz") == false)
                {
                    // The ghabz is read only to show its number in the confirmation. Answering No
                    // leaves both the grid and the log untouched.
                    MODEL.DATA.GhabzDATA ghabz = m_GhabzDA.GetGhabzSimpleById(MyInvoiceSItemGrid_DapperDATA.GhabzId);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " +
                                                                    "\n\n" +
                                                                    "سطری که می خواهید حذف نمایید ، مربوط به قبض شماره  " +
                                                                    ghabz.GhabzNumber.ToString() +
                                                                    " می باشد ." +
                                                                    "\n\n" +
                                                                    "لذا با حذف این سطر ، تمام سطرهای مربوط به این شماره قبض ، حذف خواهد شد ." +
                                                                    " \n\n " +
                                                                    "آیا از حذف سطر مربوطه مطمئن هستید ؟"
                                                                    ,
                                                                    " ",
                                                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                    System.Windows.Forms.MessageBoxIcon.Question,
                                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Walks the whole grid list and removes every row whose GhabzId matches
                        // the chosen row, logging each one first. Removal happens inside the loop, so the
                        // index is adjusted at the bottom.
                        long _SelectedGhabzId = MyInvoiceSItemGrid_DapperDATA.GhabzId;
                        for (int i = 0; i < _List.Count; i++)
                        {
                            // This reuses the outer variable, so after the loop it holds the last
                            // row examined rather than the row first chosen.
                            MyInvoiceSItemGrid_DapperDATA = _List[i];
                            if (MyInvoiceSItemGrid_DapperDATA.GhabzId == _SelectedGhabzId)
                            {
                                // Each matching row has its own try, so a logging failure on one
                                // row does not stop the other rows from being logged and removed.
                                try
                                {
                                    if (NewMode)
                                    {
                                        if (m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode") == false)
                                        {
                                            TableActionItems_SpeedInvoiceDATA MyActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                                            AnbarDATA _Anbar = m_AnbarDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.AnbarId);
                                            MyActionItemsData.AnbarName = _Anbar.AnbarName;
                                            MyActionItemsData.ProductName = MyInvoiceSItemGrid_DapperDATA.ProductName;
                                            MyActionItemsData.ProductCode = MyInvoiceSItemGrid_DapperDATA.ProductCode;
                                            MyActionItemsData.Few = MyInvoiceSItemGrid_DapperDATA.Few;
                                            MyActionItemsData.Price = MyInvoiceSItemGrid_DapperDATA.Price;
                                            UOMData _mytest = m_UOMDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.UOMId);
                                            MyActionItemsData.UOMName = _mytest.UOMName;
                                            MyActionItemsData.TotalPrice = MyInvoiceSItemGrid_DapperDATA.TotalPrice;
                                            MyActionItemsData.Description = MyInvoiceSItemGrid_DapperDATA.Description;

                                            InsertInLogFile(MyActionItemsData, 1, 0, 0);
                                        }
                                    }
                                    else
                                    {
                                        TableActionItems_SpeedInvoiceDATA MyActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                                        AnbarDATA _Anbar = m_AnbarDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.AnbarId);
                                        MyActionItemsData.AnbarName = _Anbar.AnbarName;
                                        MyActionItemsData.ProductName = MyInvoiceSItemGrid_DapperDATA.ProductName;
                                        MyActionItemsData.ProductCode = MyInvoiceSItemGrid_DapperDATA.ProductCode;
                                        MyActionItemsData.Few = MyInvoiceSItemGrid_DapperDATA.Few;
                                        MyActionItemsData.Price = MyInvoiceSItemGrid_DapperDATA.Price;
                                        UOMData _mytest = m_UOMDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.UOMId);
                                        MyActionItemsData.UOMName = _mytest.UOMName;
                                        MyActionItemsData.TotalPrice = MyInvoiceSItemGrid_DapperDATA.TotalPrice;
                                        MyActionItemsData.Description = MyInvoiceSItemGrid_DapperDATA.Description;

                                        InsertInLogFile(MyActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                                }

                                // Each match is removed and the grid rebound immediately. Focus
                                // then moves to index i, where the next row has shifted.
                                _List.RemoveAt(i);
                                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = _List;
                                gridControl1.DataSource = _List;
                                gridControl1.ForceInitialize();
                                gridView1.FocusedRowHandle = i;
                                gridView1.SelectRow(i);
                                // Example: rows [A (ghabz 5), B (ghabz 5), C (ghabz 7)] with ghabz
                                // 5 chosen. A is removed at i 0, and i goes to -1 and back to 0. B
                                // is now at 0 and is removed the same way. C then sits at 0 and
                                // does not match, so the loop ends at i 1 with only C left.
                                i--;
                            }// حلقه مربوط به مرتب ترتیب رفرش گرید می باشد
                        }
                    }
                }
                else
                {
                    // These are the same steps as the plain-row path: log according to the mode,
                    // remove the row by its handle, then refocus.
                    try
                    {
                        if (NewMode)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode") == false)
                            {
                                TableActionItems_SpeedInvoiceDATA MyActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                                AnbarDATA _Anbar = m_AnbarDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.AnbarId);
                                MyActionItemsData.AnbarName = _Anbar.AnbarName;
                                MyActionItemsData.ProductName = MyInvoiceSItemGrid_DapperDATA.ProductName;
                                MyActionItemsData.ProductCode = MyInvoiceSItemGrid_DapperDATA.ProductCode;
                                MyActionItemsData.Few = MyInvoiceSItemGrid_DapperDATA.Few;
                                MyActionItemsData.Price = MyInvoiceSItemGrid_DapperDATA.Price;
                                UOMData _mytest = m_UOMDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.UOMId);
                                MyActionItemsData.UOMName = _mytest.UOMName;
                                MyActionItemsData.TotalPrice = MyInvoiceSItemGrid_DapperDATA.TotalPrice;
                                MyActionItemsData.Description = MyInvoiceSItemGrid_DapperDATA.Description;

                                InsertInLogFile(MyActionItemsData, 1, 0, 0);
                            }
                        }
                        else
                        {
                            TableActionItems_SpeedInvoiceDATA MyActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                            AnbarDATA _Anbar = m_AnbarDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.AnbarId);
                            MyActionItemsData.AnbarName = _Anbar.AnbarName;
                            MyActionItemsData.ProductName = MyInvoiceSItemGrid_DapperDATA.ProductName;
                            MyActionItemsData.ProductCode = MyInvoiceSItemGrid_DapperDATA.ProductCode;
                            MyActionItemsData.Few = MyInvoiceSItemGrid_DapperDATA.Few;
                            MyActionItemsData.Price = MyInvoiceSItemGrid_DapperDATA.Price;
                            UOMData _mytest = m_UOMDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.UOMId);
                            MyActionItemsData.UOMName = _mytest.UOMName;
                            MyActionItemsData.TotalPrice = MyInvoiceSItemGrid_DapperDATA.TotalPrice;
                            MyActionItemsData.Description = MyInvoiceSItemGrid_DapperDATA.Description;

                            InsertInLogFile(MyActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    }

                    // Here too the handle is used directly as the list index.
                    _List.RemoveAt(rowHandle);
                    my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = _List;
                    gridControl1.DataSource = _List;
                    gridControl1.ForceInitialize();
                    if (rowHandle == my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Count)
                    {
                        SelectActiveRowAndColumn();
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);
                    }
                }
            }
        }
        /// <summary>
        /// Logs every grid row with type 2, the F8 wording, without removing any row, so the grid
        /// and the invoice model are left as they are. In new mode the
        /// ArchiveDeletedRowOnlyInEditMode setting is read once for the whole list, not once per
        /// row.
        /// </summary>
        private void ArshiveAllRow()
        {
            List<MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA> _List = (gridControl1.DataSource as IEnumerable<MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA>).ToList();

            // One try covers the whole loop, so a failure on one row shows its message and skips
            // logging for every row after it. An empty grid logs nothing.
            try
            {
                if (NewMode)
                {
                    if (m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode") == false)
                    {
                        for (int i = 0; i < _List.Count; i++)
                        {
                            MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA MyInvoiceSItemGrid_DapperDATA = _List[i];
                            TableActionItems_SpeedInvoiceDATA MyActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                            AnbarDATA _Anbar = m_AnbarDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.AnbarId);
                            MyActionItemsData.AnbarName = _Anbar.AnbarName;
                            MyActionItemsData.ProductName = MyInvoiceSItemGrid_DapperDATA.ProductName;
                            MyActionItemsData.ProductCode = MyInvoiceSItemGrid_DapperDATA.ProductCode;
                            MyActionItemsData.Few = MyInvoiceSItemGrid_DapperDATA.Few;
                            MyActionItemsData.Price = MyInvoiceSItemGrid_DapperDATA.Price;
                            UOMData _mytest = m_UOMDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.UOMId);
                            MyActionItemsData.UOMName = _mytest.UOMName;
                            MyActionItemsData.TotalPrice = MyInvoiceSItemGrid_DapperDATA.TotalPrice;
                            MyActionItemsData.Description = MyInvoiceSItemGrid_DapperDATA.Description;
                            // Each row becomes its own log entry, so a grid of n rows produces n
                            // entries.
                            InsertInLogFile(MyActionItemsData, 2, 0, 0);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _List.Count; i++)
                    {
                        MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA MyInvoiceSItemGrid_DapperDATA = _List[i];
                        TableActionItems_SpeedInvoiceDATA MyActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                        AnbarDATA _Anbar = m_AnbarDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.AnbarId);
                        MyActionItemsData.AnbarName = _Anbar.AnbarName;
                        MyActionItemsData.ProductName = MyInvoiceSItemGrid_DapperDATA.ProductName;
                        MyActionItemsData.ProductCode = MyInvoiceSItemGrid_DapperDATA.ProductCode;
                        MyActionItemsData.Few = MyInvoiceSItemGrid_DapperDATA.Few;
                        MyActionItemsData.Price = MyInvoiceSItemGrid_DapperDATA.Price;
                        UOMData _mytest = m_UOMDA.GetByIdByDapper(MyInvoiceSItemGrid_DapperDATA.UOMId);
                        MyActionItemsData.UOMName = _mytest.UOMName;
                        MyActionItemsData.TotalPrice = MyInvoiceSItemGrid_DapperDATA.TotalPrice;
                        MyActionItemsData.Description = MyInvoiceSItemGrid_DapperDATA.Description;
                        InsertInLogFile(MyActionItemsData, 2, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Builds one log entry for a single deleted item and inserts it through a newly created
        /// TableAction_SpeedInvoiceDA. _Type 1 gives the F4 wording and any other value the F8
        /// wording. _SpeedInvoiceId 0 gives the new-invoice wording. Otherwise _StatusId 1 gives
        /// the complete wording and any other status the incomplete one, followed by the invoice
        /// id.
        /// </summary>
        private void InsertInLogFile(MODEL.DATA.TableActionItems_SpeedInvoiceDATA myActionItemsData,
                                     int _Type,
                                     int _SpeedInvoiceId,
                                     int _StatusId)
        {
            MODEL.DA.TableAction_SpeedInvoiceDA ActionItemsDA = new MODEL.DA.TableAction_SpeedInvoiceDA();
            MODEL.DATA.TableAction_SpeedInvoiceDATA TableActionlog = new MODEL.DATA.TableAction_SpeedInvoiceDATA();
            // The current time is converted by MiladiToShamsi and back by ShamsiToMiladi before it
            // is stored. TableDate copies this same value further down.
            TableActionlog.DateUser = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            TableActionlog.TimeUser = m_CommonDA.CurrentTimeLong();
            TableActionlog.ActionId = 3;
            // UserName and OldUserName both get the current user's name.
            TableActionlog.UserName = WinUI.Forms.HomePageForm.CurrentUser_Data.UserName;
            TableActionlog.OldUserName = WinUI.Forms.HomePageForm.CurrentUser_Data.UserName;
            // Customer and description are read from the form's editors at logging time, not from
            // the row. Convert.ToString turns a null EditValue into an empty string, so Trim does
            // not throw.
            TableActionlog.CustomerName = lookUpEdit_Customer.Text;
            TableActionlog.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();

            TableActionlog.TableNumber = 0;
            // Example: invoice id 42, status 2, type 1, takeout checked. The comment gets the
            // edit-invoice wording, then the incomplete wording with 42, then the F4 tag, then the
            // takeout tag.
            if (_SpeedInvoiceId == 0)
            {
                TableActionlog.Comment = "حذف یک سطر در فاکتور جدید ";
            }
            else
            {
                TableActionlog.Comment = "حذف یک سطر در اصلاح فاکتور ";
                if (_StatusId == 1)
                {
                    TableActionlog.Comment += " کامل به شماره " + _SpeedInvoiceId.ToString() + " ";
                }
                else
                {
                    TableActionlog.Comment += " ناقص به شماره " + _SpeedInvoiceId.ToString() + " ";
                }
            }

            if (_Type == 1) // F4 
            {
                TableActionlog.Comment += " - حذف با کلید F4 - ";
            }
            else // F8
            {
                TableActionlog.Comment += " - حذف با کلید F8 - ";
            }

            // The takeout checkbox adds one more tag at the end of the comment.
            if (checkEdit_BiroonBar.Checked == true)
            {
                TableActionlog.Comment += " - بیرون بر ";
            }

            // The table date and time copy the user date and time, so all four fields record the
            // same moment.
            TableActionlog.TableDate = TableActionlog.DateUser;
            TableActionlog.TableTime = TableActionlog.TimeUser;
            // Each entry carries exactly one item, which is why multi-row deletions call this
            // method once per row.
            TableActionlog.TheTableActionItems.Add(myActionItemsData);
            ActionItemsDA.Insert(TableActionlog);
        }
        /// <summary>
        /// Polls the serial port on each tick and does nothing while the port is closed or no text
        /// has arrived. ReadExisting takes whatever is buffered, so text that arrives across two
        /// ticks is handled as two separate reads.
        /// </summary>
        private void timer_CallerId_Tick(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                try
                {
                    MySTR = serialPort1.ReadExisting();
                    if (MySTR.Length > 0)
                    {
                        // Only text containing "@" is treated as a call. Anything else read on
                        // this tick is discarded.
                        if (MySTR.IndexOf("@") >= 0)
                        {
                            panelControl_CallerId.Visible = true;

                            // Carriage returns and line feeds are removed before any positions are
                            // taken, so the offsets below count only the remaining characters.
                            MySTR = MySTR.Replace("\r", "").Replace("\n", "");
                            // The character at index 1 is taken as the line number. If it is not a
                            // digit, Convert throws and the catch below shows the message.
                            int LineNumber = Convert.ToInt32(MySTR.Substring(1, 1));
                            MODEL.DATA.CallerIdLogDATA MyCallerIdLogDATA =
                                new MODEL.DATA.CallerIdLogDATA();

                            DateTime _now = DateTime.Now;
                            string myTime = m_CommonDA.MiladiToShamsi(_now);
                            switch (LineNumber)
                            {
                                case 1: Line1NumbersOfCallerId = LineNumber; simpleButton_Line1.Appearance.BackColor = System.Drawing.Color.Yellow; break;
                                case 2: Line2NumbersOfCallerId = LineNumber; simpleButton_Line2.Appearance.BackColor = System.Drawing.Color.Yellow; break;
                                case 3: Line3NumbersOfCallerId = LineNumber; simpleButton_Line3.Appearance.BackColor = System.Drawing.Color.Yellow; break;
                                case 4: Line4NumbersOfCallerId = LineNumber; simpleButton_Line4.Appearance.BackColor = System.Drawing.Color.Yellow; break;
                                case 5: Line5NumbersOfCallerId = LineNumber; simpleButton_Line5.Appearance.BackColor = System.Drawing.Color.Yellow; break;
                                case 6: Line6NumbersOfCallerId = LineNumber; simpleButton_Line6.Appearance.BackColor = System.Drawing.Color.Yellow; break;
                                case 7: Line7NumbersOfCallerId = LineNumber; simpleButton_Line7.Appearance.BackColor = System.Drawing.Color.Yellow; break;
                                case 8: Line8NumbersOfCallerId = LineNumber; simpleButton_Line8.Appearance.BackColor = System.Drawing.Color.Yellow; break;
                            }

                            string myWhere1 = "";
                            PhoneNumber = MySTR.Substring(2, MySTR.Length - 3);
                            // Matching uses only the last seven digits, "1234567" in the example
                            // above. A number shorter than seven characters is used whole.
                            myWhere1 = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7));
                            // Single quotes are doubled before the digits go into the SQL text.
                            // Each LIKE pattern has % only in front, so a field matches only when
                            // it ends with these digits.
                            myWhere1 = myWhere1.Replace("'", "''");
                            IList<MODEL.DTO.CustomerDTO> _Customers = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + myWhere1 + "' OR OfficeMobile Like '%" + myWhere1 + "' OR FaxNo Like '%" + myWhere1 + "'");
                            // When several customers match, only the first is used.
                            if (_Customers.Count > 0)
                            {
                                // The full customer record is loaded by id to show the name,
                                // address and customer code.
                                TelCustomer = m_CustomerDA.GetByIdByDapper(_Customers[0].CustomerId);
                                textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName);
                                textEdit_CustomerCallerId.EditValue += ("\nآدرس : " + TelCustomer.Address);
                                textEdit_CustomerCallerId.EditValue += ("\nکد اشتراک : " + TelCustomer.CustomerCode);
                                System.Media.SystemSounds.Beep.Play();
                                simpleButton_CallerIdAccept.Visible = true;
                                panelControl_CallerId.Visible = true;
                                MyCallerIdLogDATA.LineNumber = LineNumber;
                                MyCallerIdLogDATA.CallDate = m_CommonDA.ShamsiToMiladi(myTime);
                                MyCallerIdLogDATA.CallTime = m_CommonDA.CurrentTimeLong();
                                MyCallerIdLogDATA.UserId = WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                MyCallerIdLogDATA.CustomerId = TelCustomer.CustomerId;
                                MyCallerIdLogDATA.TelConnect = PhoneNumber;
                                MyCallerIdLogDATA.TheCustomer = TelCustomer;
                                MyCallerIdLogDATA.TheUser = HomePageForm.CurrentUser_Data;
                                MyCallerIdLogDATA.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                                // The log id returned by Insert is kept as the active call. The
                                // switch below also stores it, with the customer id, in the fields
                                // for this line.
                                _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(MyCallerIdLogDATA);

                                switch (LineNumber)
                                {
                                    case 1: Line1CustomerId = TelCustomer.CustomerId; Line1CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 2: Line2CustomerId = TelCustomer.CustomerId; Line2CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 3: Line3CustomerId = TelCustomer.CustomerId; Line3CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 4: Line4CustomerId = TelCustomer.CustomerId; Line4CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 5: Line5CustomerId = TelCustomer.CustomerId; Line5CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 6: Line6CustomerId = TelCustomer.CustomerId; Line6CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 7: Line7CustomerId = TelCustomer.CustomerId; Line7CallerIdLodId = _ActiveCallerIdLodId; break;
                                    case 8: Line8CustomerId = TelCustomer.CustomerId; Line8CallerIdLodId = _ActiveCallerIdLodId; break;
                                }
                            }
                            else
                            {
                                textEdit_CustomerCallerId.EditValue = ("تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber);
                                System.Media.SystemSounds.Beep.Play();
                                // With no matching customer there is nothing to accept, so the
                                // accept button is hidden. The log id of this insert is not kept,
                                // and no per-line fields are set.
                                simpleButton_CallerIdAccept.Visible = false;
                                panelControl_CallerId.Visible = true;
                                MyCallerIdLogDATA.LineNumber = LineNumber;
                                MyCallerIdLogDATA.CallDate = m_CommonDA.ShamsiToMiladi(myTime);
                                MyCallerIdLogDATA.CallTime = m_CommonDA.CurrentTimeLong();
                                MyCallerIdLogDATA.UserId = WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                MyCallerIdLogDATA.CustomerId = 0;
                                MyCallerIdLogDATA.TelConnect = PhoneNumber;
                                MyCallerIdLogDATA.TheUser = HomePageForm.CurrentUser_Data;
                                MyCallerIdLogDATA.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                                m_CallerIdLogDA.Insert(MyCallerIdLogDATA);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Adds products listed in a file chosen in InsertBarcodeFromtextFileToAnbarFORM. An entry
        /// with both ids positive goes straight into the grid with its quantity. Other entries open
        /// ProductForm so the user can choose a warehouse and a product, and are skipped if none is
        /// chosen. Focus is restored once, after all entries.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM InsertBarcodeFromtextFileToAnbarFORM = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (InsertBarcodeFromtextFileToAnbarFORM.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < InsertBarcodeFromtextFileToAnbarFORM.myList.Count; i++)
                {
                    int _AnbarId = Convert.ToInt32(InsertBarcodeFromtextFileToAnbarFORM.myList[i].AnbarId);
                    int _ProductId = Convert.ToInt32(InsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductId);
                    decimal _Few = Convert.ToDecimal(InsertBarcodeFromtextFileToAnbarFORM.myList[i].Few);

                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        MODEL.DATA.Product_AnbarDATA _Product_AnbarDATA =
                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        // The unit id and product code come from the loaded product. Only the
                        // quantity comes from the file entry.
                        insertProductIntoGridview(_Product_AnbarDATA,
                                                 _Product_AnbarDATA.TheProduct.UOMId,
                                                 1,
                                                 _Product_AnbarDATA.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0, 0);
                    }
                    else if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                    {
                        // This fallback runs only when IndexOf returns -1 or 0 for "SubServer" in
                        // SplashForm._Kit. In every other case an entry without ids is skipped.
                        ProductForm ProductForm = new ProductForm(InsertBarcodeFromtextFileToAnbarFORM.myList[i].ProductCode, InsertBarcodeFromtextFileToAnbarFORM.myList[i].Few, true);
                        ProductForm.ShowDialog();
                        // Both ids must be positive for the entry to be added. Closing ProductForm
                        // without a choice leaves this entry out.
                        if (ProductForm._AnbarIdForTextFile > 0 && ProductForm._ProductIdForTextFile > 0)
                        {
                            _AnbarId = ProductForm._AnbarIdForTextFile;
                            _ProductId = ProductForm._ProductIdForTextFile;
                            MODEL.DATA.Product_AnbarDATA _Product_AnbarDATA =
                                       m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                            insertProductIntoGridview(_Product_AnbarDATA,
                                                     _Product_AnbarDATA.TheProduct.UOMId,
                                                     1,
                                                     _Product_AnbarDATA.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0, 0);
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Replaces all grid rows with products read from an Excel file. If the view is sorted or
        /// grouped, the user is asked to clear that first. Clearing shows a notice and returns, so
        /// the import needs another click. A view that is both sorted and grouped needs three
        /// clicks: one to clear sorting, one to clear grouping, one to import.
        /// </summary>
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var myView = gridView1;
            // The grid gets focus before its sorting and grouping are checked.
            myView.GridControl.Focus();
            if (myView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " +
                                                                    "\n\n" +
                                                                    "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                                                                    "آیا مرتب سازی لغو گردد ؟",
                                                                    " ",
                                                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                    System.Windows.Forms.MessageBoxIcon.Exclamation,
                                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (myView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " +
                                                                   "\n\n" +
                                                                   "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                                                                   "آیا گروه بندی لغو گردد ؟",
                                                                   " ",
                                                                   System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                   System.Windows.Forms.MessageBoxIcon.Exclamation,
                                                                   System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    myView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // These checks catch a No answer above: while sorting or grouping remains, the handler
            // returns without a message.
            if (myView.SortedColumns.Count > 0)
            { return; }

            if (myView.GroupedColumns.Count > 0)
            { return; }

            ImportProductFromExcelForm ImportProductFromExcelForm = new ImportProductFromExcelForm("F");
            if (ImportProductFromExcelForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<ProductListWithFewAfterLoadExcellFileDTO> _ProductListWithFewAfterLoadExcellFile = ImportProductFromExcelForm._ProductListWithFewAfterLoadExcellFile;
                // The product list used by the product lookup is refreshed for the current mode,
                // with the invoice id in edit mode, before the rows are rebuilt.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }
                // Existing rows are cleared first, so the Excel rows replace the grid's contents
                // instead of being added to them.
                myJustDelAllRow();
                // RefreshGridByExcellFile is async void and is not awaited, so this handler
                // returns while the rows are still being built.
                RefreshGridByExcellFile(_ProductListWithFewAfterLoadExcellFile);
            }
        }
        /// <summary>
        /// Builds the grid rows from the Excel list on a thread-pool task while the loading panel
        /// is shown, then binds them. The code after await resumes on the UI thread through the
        /// WinForms synchronization context, which is why the controls can be touched there.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();
            List<MODEL.DapperDATA.InvoiceSItemGrid_DapperDATA> _List =
               await Task.Run(() =>
               {
                   // GetDataFromExcellFile runs off the UI thread, so it must not touch any form
                   // controls.
                   return GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile);
               });


            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = _List;
            // The model keeps the List while the grid is bound to an array copy.
            // ArshiveAndDeleteRow copies the source back into a List before removing, so it
            // handles either kind.
            gridControl1.DataSource = _List.ToArray();
            gridControl1.ForceInitialize();
            // The loading panel is hidden only after the new rows are bound, and focus is set
            // afterwards.
            gridView1.HideLoadingPanel();
            SelectActiveRowAndColumn();
        }
    }
}
