/*
 * Handles deletion and archiving of invoice grid rows, caller-ID polling, and bulk product import
 * for the invoice form. Deleted rows are first written as delete-action records through
 * InsertInLogFile, and then removed from a copy of the grid's data source. That copy is stored on
 * my_SpeedInvoiceDATA and bound back to gridControl1, so both always point at the same list after
 * a deletion. A timer tick reads the serial port, matches the caller's number against customers,
 * logs the call and records per-line state. Two toolbar handlers add products to the grid, either
 * from a text file or from an Excel import that first clears the grid and then fills it on a
 * background task.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        //--------------------------------------------------------------------------------
        private void ArshiveAndDeleteRow(int rowHandle)
        {
            // Works on a List copy of the bound rows. Whatever is removed from it only reaches the
            // grid when the list is bound again below. The cast requires DataSource to be a
            // sequence of InvoiceSItemGrid_DapperDATA, and both a List and an array satisfy that.
            List<InvoiceSItemGrid_DapperDATA> _list = ((IEnumerable<InvoiceSItemGrid_DapperDATA>)gridControl1.DataSource).ToList();

            // A GhabzId of 0 takes the plain single-row path. Any other value means the row
            // belongs to a ghabz, and the settings below decide whether only this row or every row
            // of that ghabz is removed.
            InvoiceSItemGrid_DapperDATA MyDataRow = (InvoiceSItemGrid_DapperDATA)gridView1.GetRow(rowHandle);
            if (MyDataRow.GhabzId == 0)
            {
                // The try covers only the archiving step. If a lookup or the insert throws, the
                // message is shown and the row is still removed below, so a deletion is never
                // blocked by a logging failure.
                try
                {
                    // In new mode nothing is archived when ArchiveDeletedRowOnlyInEditMode is
                    // true. When it is archived, invoice id and status are passed as 0, which
                    // InsertInLogFile turns into the new-invoice wording.
                    if (NewMode)
                    {
                        if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                        {
                            TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                            // Store and unit names are fetched by id so that the log keeps
                            // readable names rather than ids. A failed lookup throws into the
                            // catch below.
                            AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(MyDataRow.AnbarId);
                            myActionItemsData.AnbarName = anbarData.AnbarName;
                            myActionItemsData.ProductName = MyDataRow.ProductName;
                            myActionItemsData.ProductCode = MyDataRow.ProductCode;
                            myActionItemsData.Few = MyDataRow.Few;
                            myActionItemsData.Price = MyDataRow.Price;

                            UOMData uomData = m_UOMDA.GetByIdByDapper(MyDataRow.UOMId);
                            myActionItemsData.UOMName = uomData.UOMName;
                            myActionItemsData.TotalPrice = MyDataRow.TotalPrice;
                            myActionItemsData.Description = MyDataRow.Description;

                            // Type 1 marks a single-row deletion. InsertInLogFile appends the F4
                            // wording for it, and the F8 wording for any other type.
                            InsertInLogFile(myActionItemsData, 1, 0, 0);
                        }
                    }
                    else
                    {
                        TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                        AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(MyDataRow.AnbarId);
                        myActionItemsData.AnbarName = anbarData.AnbarName;
                        myActionItemsData.ProductName = MyDataRow.ProductName;
                        myActionItemsData.ProductCode = MyDataRow.ProductCode;
                        myActionItemsData.Few = MyDataRow.Few;
                        myActionItemsData.Price = MyDataRow.Price;

                        UOMData uomData = m_UOMDA.GetByIdByDapper(MyDataRow.UOMId);
                        myActionItemsData.UOMName = uomData.UOMName;
                        myActionItemsData.TotalPrice = MyDataRow.TotalPrice;
                        myActionItemsData.Description = MyDataRow.Description;

                        // In edit mode the saved invoice's id and StatusId go into the log, so the
                        // comment names that invoice and its status wording.
                        InsertInLogFile(myActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }

                // The row handle is used directly as the list index. The removed item is the one
                // fetched by GetRow only while view order matches data-source order.
                _list.RemoveAt(rowHandle);

                // The invoice object and the grid now share this same list instance, so later
                // edits through either one see the removal.
                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = _list;

                // Rebinding and then ForceInitialize makes the view rebuild from the shortened
                // list before focus is set below.
                gridControl1.DataSource = _list;
                gridControl1.ForceInitialize();

                // Example: with 5 rows and handle 4 deleted, Count becomes 4 and equals the
                // handle, so focus goes through SelectActiveRowAndColumn. Deleting handle 2
                // instead focuses handle 2, which now holds the row that was at 3.
                if (rowHandle == my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Count)
                    SelectActiveRowAndColumn();
                else
                {
                    gridView1.FocusedRowHandle = rowHandle;
                    gridView1.SelectRow(rowHandle);
                }
            }
            else
            {
                // When single-row deletion inside a ghabz is not allowed, the user is asked to
                // confirm. On Yes, every row that belongs to the confirmed ghabz number is
                // removed, because the loop checks equality with the chosen row's id.
                if (!m_SoftwareSettingDA.GetBoolByName("AllowDelOneRowInGhabz"))
                {
                    // The ghabz is loaded only so its number can be shown in the confirmation.
                    // Answering No leaves every row untouched.
                    GhabzDATA ghabzData = m_GhabzDA.GetGhabzSimpleById(MyDataRow.GhabzId);
                    if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "سطری که می خواهید حذف نمایید ، مربوط به قبض شماره  " + ghabzData.GhabzNumber.ToString() + " می باشد ." + "\n\n" + "لذا با حذف این سطر ، تمام سطرهای مربوط به این شماره قبض ، حذف خواهد شد . " + "\n\n " + " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The id is captured first because MyDataRow is reassigned to each list
                        // item inside the loop.
                        long _SelectedGhabzId = MyDataRow.GhabzId;
                        for (int i = 0; i < _list.Count; i++)
                        {
                            // Each item is read straight from the list copy rather than through
                            // the view, so here the loop index is the list position.
                            MyDataRow = (InvoiceSItemGrid_DapperDATA)_list[i];

                            if (MyDataRow.GhabzId == _SelectedGhabzId)
                            {
                                // Each matching row has its own try, so an archiving failure on
                                // one row does not stop the other rows of the ghabz from being
                                // archived or removed.
                                try
                                {
                                    if (NewMode)
                                    {
                                        if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                                        {
                                            TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                            AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(MyDataRow.AnbarId);
                                            myActionItemsData.AnbarName = anbarData.AnbarName;
                                            myActionItemsData.ProductName = MyDataRow.ProductName;
                                            myActionItemsData.ProductCode = MyDataRow.ProductCode;
                                            myActionItemsData.Few = MyDataRow.Few;
                                            myActionItemsData.Price = MyDataRow.Price;

                                            UOMData uomData = m_UOMDA.GetByIdByDapper(MyDataRow.UOMId);
                                            myActionItemsData.UOMName = uomData.UOMName;
                                            myActionItemsData.TotalPrice = MyDataRow.TotalPrice;
                                            myActionItemsData.Description = MyDataRow.Description;

                                            InsertInLogFile(myActionItemsData, 1, 0, 0);
                                        }
                                    }
                                    else
                                    {
                                        TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                        AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(MyDataRow.AnbarId);
                                        myActionItemsData.AnbarName = anbarData.AnbarName;
                                        myActionItemsData.ProductName = MyDataRow.ProductName;
                                        myActionItemsData.ProductCode = MyDataRow.ProductCode;
                                        myActionItemsData.Few = MyDataRow.Few;
                                        myActionItemsData.Price = MyDataRow.Price;

                                        UOMData uomData = m_UOMDA.GetByIdByDapper(MyDataRow.UOMId);
                                        myActionItemsData.UOMName = uomData.UOMName;
                                        myActionItemsData.TotalPrice = MyDataRow.TotalPrice;
                                        myActionItemsData.Description = MyDataRow.Description;

                                        InsertInLogFile(myActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(this, ex.Message);
                                }

                                // The list is rebound after every single removal rather than once
                                // at the end, so the grid reflects each step.
                                _list.RemoveAt(i);
                                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = _list;

                                gridControl1.DataSource = _list;
                                gridControl1.ForceInitialize();

                                // Focus follows the index of the removed row, so after the loop it
                                // sits near the last position cleared.
                                gridView1.FocusedRowHandle = i;
                                gridView1.SelectRow(i);

                                // Stepping back re-examines the slot that the next item shifted
                                // into. Example: rows A(7), B(7), C(5) with ghabz 7. At i=0, A is
                                // removed and B moves to 0. Then i becomes -1 and the loop's ++
                                // brings it back to 0, so B is checked and removed too.
                                i--;
                            }
                        }
                    }
                }
                else
                {
                    // When single-row deletion inside a ghabz is allowed, the row is archived and
                    // removed exactly like a row with no ghabz.
                    try
                    {
                        if (NewMode)
                        {
                            if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                            {
                                TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                                AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(MyDataRow.AnbarId);
                                myActionItemsData.AnbarName = anbarData.AnbarName;
                                myActionItemsData.ProductName = MyDataRow.ProductName;
                                myActionItemsData.ProductCode = MyDataRow.ProductCode;
                                myActionItemsData.Few = MyDataRow.Few;
                                myActionItemsData.Price = MyDataRow.Price;

                                UOMData uomData = m_UOMDA.GetByIdByDapper(MyDataRow.UOMId);
                                myActionItemsData.UOMName = uomData.UOMName;
                                myActionItemsData.TotalPrice = MyDataRow.TotalPrice;
                                myActionItemsData.Description = MyDataRow.Description;

                                InsertInLogFile(myActionItemsData, 1, 0, 0);
                            }
                        }
                        else
                        {
                            TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                            AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(MyDataRow.AnbarId);
                            myActionItemsData.AnbarName = anbarData.AnbarName;
                            myActionItemsData.ProductName = MyDataRow.ProductName;
                            myActionItemsData.ProductCode = MyDataRow.ProductCode;
                            myActionItemsData.Few = MyDataRow.Few;
                            myActionItemsData.Price = MyDataRow.Price;

                            UOMData uomData = m_UOMDA.GetByIdByDapper(MyDataRow.UOMId);
                            myActionItemsData.UOMName = uomData.UOMName;
                            myActionItemsData.TotalPrice = MyDataRow.TotalPrice;
                            myActionItemsData.Description = MyDataRow.Description;

                            InsertInLogFile(myActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }

                    // As in the first branch, the handle serves as the list index, and the same
                    // end-of-list check below chooses where focus lands.
                    _list.RemoveAt(rowHandle);

                    my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = _list;

                    gridControl1.DataSource = _list;
                    gridControl1.ForceInitialize();

                    if (rowHandle == my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Count)
                        SelectActiveRowAndColumn();
                    else
                    {
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);
                    }
                }
            }
        }
        /// <summary>
        /// Archives every row currently bound to the grid as deletion type 2, but does not remove
        /// them. Clearing the grid is left to whoever calls this.
        /// </summary>
        private void ArshiveAllRow()
        {
            List<InvoiceSItemGrid_DapperDATA> _list = ((IEnumerable<InvoiceSItemGrid_DapperDATA>)gridControl1.DataSource).ToList();

            // A single try wraps the whole loop. If one row's lookup or insert throws, the rows
            // after it are not archived.
            try
            {
                if (NewMode)
                {
                    if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                    {
                        // The ArchiveDeletedRowOnlyInEditMode setting is read once, so in new mode
                        // either every row is logged or none is.
                        for (int i = 0; i < _list.Count; i++)
                        {
                            InvoiceSItemGrid_DapperDATA MyDataRow = (InvoiceSItemGrid_DapperDATA)_list[i];

                            TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                            AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(MyDataRow.AnbarId);
                            myActionItemsData.AnbarName = anbarData.AnbarName;
                            myActionItemsData.ProductName = MyDataRow.ProductName;
                            myActionItemsData.ProductCode = MyDataRow.ProductCode;
                            myActionItemsData.Few = MyDataRow.Few;
                            myActionItemsData.Price = MyDataRow.Price;

                            UOMData uomData = m_UOMDA.GetByIdByDapper(MyDataRow.UOMId);
                            myActionItemsData.UOMName = uomData.UOMName;
                            myActionItemsData.TotalPrice = MyDataRow.TotalPrice;
                            myActionItemsData.Description = MyDataRow.Description;

                            // Type 2 selects the F8 wording in InsertInLogFile. Id and status 0
                            // select the new-invoice wording.
                            InsertInLogFile(myActionItemsData, 2, 0, 0);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _list.Count; i++)
                    {
                        InvoiceSItemGrid_DapperDATA MyDataRow = (InvoiceSItemGrid_DapperDATA)_list[i];

                        TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();

                        AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(MyDataRow.AnbarId);
                        myActionItemsData.AnbarName = anbarData.AnbarName;
                        myActionItemsData.ProductName = MyDataRow.ProductName;
                        myActionItemsData.ProductCode = MyDataRow.ProductCode;
                        myActionItemsData.Few = MyDataRow.Few;
                        myActionItemsData.Price = MyDataRow.Price;

                        UOMData uomData = m_UOMDA.GetByIdByDapper(MyDataRow.UOMId);
                        myActionItemsData.UOMName = uomData.UOMName;
                        myActionItemsData.TotalPrice = MyDataRow.TotalPrice;
                        myActionItemsData.Description = MyDataRow.Description;

                        // In edit mode each row is logged against the saved invoice's id and
                        // status.
                        InsertInLogFile(myActionItemsData, 2, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        //--------------------------------------------------------------------------------
        private void InsertInLogFile(TableActionItems_SpeedInvoiceDATA myActionItemsData, int _Type, int _SpeedInvoiceId, int _StatusId)
        {
            // Writes one delete-action record holding a single item. Each archived row therefore
            // becomes its own record, and a new data-access object is created on every call.
            TableAction_SpeedInvoiceDA m_TableAction_SpeedInvoiceDA = new TableAction_SpeedInvoiceDA();
            TableAction_SpeedInvoiceDATA myActionData = new TableAction_SpeedInvoiceDATA();
            // The current date is converted to Shamsi and back through m_CommonDA before it is
            // stored as DateUser. The same value is reused for TableDate below.
            myActionData.DateUser = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            myActionData.TimeUser = m_CommonDA.CurrentTimeLong();
            // ActionId 3 is the delete action, as the inline note says. Every record written here
            // uses it.
            myActionData.ActionId = 3;//delete
            myActionData.UserName = HomePageForm.CurrentUser_Data.UserName;
            // Both user-name fields are set to the signed-in user, since here the deleter and the
            // recorded user are the same person.
            myActionData.OldUserName = HomePageForm.CurrentUser_Data.UserName;
            myActionData.CustomerName = lookUpEdit_Customer.Text;
            // Convert.ToString turns a null EditValue into an empty string, so Trim cannot throw
            // on an empty description.
            myActionData.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            myActionData.TableNumber = 0;

            // An invoice id of 0 selects the new-invoice wording. Any other id selects the edit
            // wording, and the id is appended to the comment.
            if (_SpeedInvoiceId == 0)
                myActionData.Comment = "حذف یک سطر در فاکتور جدید ";
            else
            {
                myActionData.Comment = "حذف یک سطر در اصلاح فاکتور ";

                // StatusId 1 takes one wording and every other status takes the second, so unknown
                // statuses are logged with the second wording.
                if (_StatusId == 1)
                    myActionData.Comment = myActionData.Comment + " کامل به شماره " + _SpeedInvoiceId.ToString() + " ";
                else
                    myActionData.Comment = myActionData.Comment + " ناقص به شماره " + _SpeedInvoiceId.ToString() + " ";
            }

            // Only type 1 gets the F4 text. Every other value, including 2 from ArshiveAllRow,
            // gets the F8 text.
            if (_Type == 1)
                myActionData.Comment += " - حذف با کلید F4 - ";
            else
                myActionData.Comment += " - حذف با کلید F8 - ";

            // When the checkEdit_BiroonBar box is ticked, one more fixed phrase is appended to the
            // comment.
            if (checkEdit_BiroonBar.Checked)
                myActionData.Comment += " - بیرون بر ";

            // The table date and time mirror the user date and time computed above, because no
            // table is involved (TableNumber is 0).
            myActionData.TableDate = myActionData.DateUser;
            myActionData.TableTime = myActionData.TimeUser;

            // Exactly one item is attached, so the action and its item are written together by the
            // Insert below.
            myActionData.TheTableActionItems.Add(myActionItemsData);

            m_TableAction_SpeedInvoiceDA.Insert(myActionData);
        }

        //-----------------------CallerId-------------------------------
        private void timer_CallerId_Tick(object sender, EventArgs e)
        {
            // Polls the serial port on each timer tick. When the port is closed the tick does
            // nothing, and all parse or database errors are shown as a message box.
            if (serialPort1.IsOpen)
            {
                try
                {
                    // ReadExisting returns whatever is buffered at that moment, possibly nothing.
                    // The text is kept in the MySTR field.
                    MySTR = serialPort1.ReadExisting();

                    // Only input that contains '@' is processed. Other input read on this tick is
                    // dropped.
                    if (MySTR.Length > 0 && MySTR.IndexOf("@") >= 0)
                    {
                        panelControl_CallerId.Visible = true;

                        // Line breaks are stripped before the fixed-position parsing below, so
                        // they cannot shift the indexes.
                        MySTR = MySTR.Replace("\r", "");
                        MySTR = MySTR.Replace("\n", "");

                        int LineNumber = Convert.ToInt32(MySTR.Substring(1, 1));

                        CallerIdLogDATA TelData = new CallerIdLogDATA();

                        DateTime dt = System.DateTime.Now;
                        string _Shamsidate = m_CommonDA.MiladiToShamsi(dt);

                        switch (LineNumber)
                        {
                            case 1:
                                Line1NumbersOfCallerId = LineNumber;
                                 simpleButton_Line1.Appearance.BackColor = Color.Yellow;
                                break;

                            case 2:
                                Line2NumbersOfCallerId = LineNumber;
                                simpleButton_Line2.Appearance.BackColor = Color.Yellow;
                                break;

                            case 3:
                                Line3NumbersOfCallerId = LineNumber;
                                simpleButton_Line3.Appearance.BackColor = Color.Yellow;
                                break;

                            case 4:
                                Line4NumbersOfCallerId = LineNumber;
                                simpleButton_Line4.Appearance.BackColor = Color.Yellow;
                                break;

                            case 5:
                                Line5NumbersOfCallerId = LineNumber;
                                simpleButton_Line5.Appearance.BackColor = Color.Yellow;
                                break;

                            case 6:
                                Line6NumbersOfCallerId = LineNumber;
                                simpleButton_Line6.Appearance.BackColor = Color.Yellow;
                                break;

                            case 7:
                                Line7NumbersOfCallerId = LineNumber;
                                simpleButton_Line7.Appearance.BackColor = Color.Yellow;
                                break;

                            case 8:
                                Line8NumbersOfCallerId = LineNumber;
                                simpleButton_Line8.Appearance.BackColor = Color.Yellow;
                                break;
                        }

                        string _SearchNumber = "";

                        // Drops the first two characters and the last one. Example: a 12-character
                        // string gives Substring(2, 9). A cleaned string shorter than 3 characters
                        // makes the length negative and throws.
                        PhoneNumber = MySTR.Substring(2, (MySTR.Length - 3));

                        // Customers are matched on the last 7 digits, so numbers stored with or
                        // without an area code still match. A phone number shorter than 7
                        // characters is used whole.
                        _SearchNumber = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7));
                        // Single quotes are doubled because the number is concatenated into an SQL
                        // where clause as a string literal.
                        _SearchNumber = _SearchNumber.Replace("'", "''");

                        // The leading '%' makes each LIKE a suffix match on office phone, mobile
                        // or fax. Any customer whose number ends with the searched digits is
                        // found.
                        List<CustomerDTO> CustomerList = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + _SearchNumber + "' OR OfficeMobile Like '%" + _SearchNumber + "' OR FaxNo Like '%" + _SearchNumber + "'");

                        if (CustomerList.Count > 0)
                        {
                            // Only the first match is used. That customer is reloaded in full by
                            // id to get name, address and code.
                            TelCustomer = m_CustomerDA.GetByIdByDapper(CustomerList[0].CustomerId);

                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\n" + "آدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;

                            SystemSounds.Beep.Play();
                            simpleButton_CallerIdAccept.Visible = true;
                            panelControl_CallerId.Visible = true;

                            TelData.LineNumber = LineNumber;
                            TelData.CallDate = m_CommonDA.ShamsiToMiladi(_Shamsidate);
                            TelData.CallTime = m_CommonDA.CurrentTimeLong();
                            TelData.UserId = HomePageForm.CurrentUser_Data.UserId;
                            TelData.CustomerId = TelCustomer.CustomerId;
                            TelData.TelConnect = PhoneNumber;
                            TelData.TheCustomer = TelCustomer;
                            TelData.TheUser = HomePageForm.CurrentUser_Data;
                            TelData.PcName = Dns.GetHostName().Trim().ToLower();

                            // The id that Insert returns is kept as the active call-log id and
                            // copied into the per-line fields below.
                            _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(TelData);


                            // Each line keeps its own customer id and call-log id, so calls on
                            // different lines do not overwrite each other.
                            switch (LineNumber)
                            {
                                case 1:
                                    Line1CustomerId = TelCustomer.CustomerId;
                                    Line1CallerIdLodId = _ActiveCallerIdLodId;
                                    break;

                                case 2:
                                    Line2CustomerId = TelCustomer.CustomerId;
                                    Line2CallerIdLodId = _ActiveCallerIdLodId;
                                    break;

                                case 3:
                                    Line3CustomerId = TelCustomer.CustomerId;
                                    Line3CallerIdLodId = _ActiveCallerIdLodId;
                                    break;

                                case 4:
                                    Line4CustomerId = TelCustomer.CustomerId;
                                    Line4CallerIdLodId = _ActiveCallerIdLodId;
                                    break;

                                case 5:
                                    Line5CustomerId = TelCustomer.CustomerId;
                                    Line5CallerIdLodId = _ActiveCallerIdLodId;
                                    break;

                                case 6:
                                    Line6CustomerId = TelCustomer.CustomerId;
                                    Line6CallerIdLodId = _ActiveCallerIdLodId;
                                    break;

                                case 7:
                                    Line7CustomerId = TelCustomer.CustomerId;
                                    Line7CallerIdLodId = _ActiveCallerIdLodId;
                                    break;

                                case 8:
                                    Line8CustomerId = TelCustomer.CustomerId;
                                    Line8CallerIdLodId = _ActiveCallerIdLodId;
                                    break;
                            }
                        }
                        else
                        {
                            // An unmatched number is shown as-is, and the accept button is hidden
                            // because there is no customer to accept.
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                            SystemSounds.Beep.Play();
                            simpleButton_CallerIdAccept.Visible = false;
                            panelControl_CallerId.Visible = true;

                            TelData.LineNumber = LineNumber;
                            TelData.CallDate = m_CommonDA.ShamsiToMiladi(_Shamsidate);
                            TelData.CallTime = m_CommonDA.CurrentTimeLong();
                            TelData.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // CustomerId 0 marks a call from an unknown number. TheCustomer is
                            // left unset.
                            TelData.CustomerId = 0;
                            TelData.TelConnect = PhoneNumber;
                            TelData.TheUser = HomePageForm.CurrentUser_Data;
                            TelData.PcName = Dns.GetHostName().Trim().ToLower();

                            // The returned log id is discarded. _ActiveCallerIdLodId and the
                            // per-line ids therefore keep their previous values after an unknown
                            // call.
                            m_CallerIdLogDA.Insert(TelData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in this tick, whether a parse, lookup or insert, is reported to
                    // the user. The next tick then reads the port again.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        //-----------------------CallerId-------------------------------

        //-----------------------GetProductCodeFromExcelFile--------------------------
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the text-file dialog. Only an OK result adds rows, one per entry in
            // myfrm.myList.
            InsertBarcodeFromtextFileToAnbarFORM myfrm = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < myfrm.myList.Count; i++)
                {
                    // The entry values are converted with Convert, so null becomes 0 and lands in
                    // the resolve-by-form branch below.
                    int _AnbarId = Convert.ToInt32(myfrm.myList[i].AnbarId);
                    int _ProductId = Convert.ToInt32(myfrm.myList[i].ProductId);
                    decimal _Few = Convert.ToDecimal(myfrm.myList[i].Few);

                    // An entry that already has both store and product ids goes straight into the
                    // grid with its quantity.
                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        Product_AnbarDATA pad = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                        insertProductIntoGridview(pad, pad.TheProduct.UOMId, 1, pad.TheProduct.ProductCode, true, true, _Few);
                    }
                    else
                    {
                        // IndexOf is -1 when "SubServer" is absent and 0 when it starts the
                        // string. Both pass, so the form is skipped only when the text appears
                        // after the first character.
                        if ((SplashForm._Kit.IndexOf("SubServer") <= 0))
                        {
                            ProductForm frm = new ProductForm(myfrm.myList[i].ProductCode, myfrm.myList[i].Few, true);
                            frm.ShowDialog();

                            // A row is added only if the user picked both a store and a product in
                            // ProductForm. Otherwise the entry is skipped.
                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                _AnbarId = frm._AnbarIdForTextFile;
                                _ProductId = frm._ProductIdForTextFile;
                                Product_AnbarDATA pad = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);

                                insertProductIntoGridview(pad, pad.TheProduct.UOMId, 1, pad.TheProduct.ProductCode, true, true, _Few);
                            }
                            // Each ProductForm is disposed after its ids have been read.
                            frm.Dispose();
                        }
                    }
                }

                // Focus is set once after all entries are processed, not after each insert.
                SelectActiveRowAndColumn();
            }
        }
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The import runs only on an unsorted and ungrouped view. Choosing Yes clears sorting
            // or grouping and returns, so the user has to start the import again.
            GridView View = gridView1;

            //--------------------------------------------------------
            gridControl1.Focus();

            // The sort check comes before the grouping check. If both are active, two separate
            // runs are needed to clear them.
            if (View.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                View.ClearSorting();

                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (View.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                View.ClearGrouping();

                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            // These checks stop the import when the user answered No above and sorting or grouping
            // is still active.
            if (View.SortedColumns.Count > 0)
                return;
            if (View.GroupedColumns.Count > 0)
                return;
            //-----------------------------------------------------------|

            ImportProductFromExcelForm myfrm = new ImportProductFromExcelForm("F");
            // Only an OK result replaces the grid contents. Cancelling leaves the current rows
            // unchanged.
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile = myfrm._ProductListWithFewAfterLoadExcellFile;

                // The product lookup list is refreshed for new mode, or for the saved invoice in
                // edit mode, before rows are rebuilt.
                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);

                // The existing rows are cleared first so that the imported list replaces them
                // instead of being added to them.
                myJustDelAllRow();
                RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile);
            }
        }
        /// <summary>
        /// Because this method is async void, the import handler returns before the grid is filled,
        /// and no caller can await or catch its result.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();
            // The Excel rows are built on a thread-pool thread. The code after await resumes on
            // the UI thread, so grid access there is done on the form's thread.
            var resultTask = await Task.Run(() => GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile));
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = resultTask;
            // The invoice keeps the list, while the grid is bound to an array copy. Unlike after a
            // deletion, the two hold different collections at this point.
            gridControl1.DataSource = resultTask.ToArray();
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();
            // Once the loading panel is hidden, focus moves to the active row and column of the
            // new data.
            SelectActiveRowAndColumn();
        }

    }
}
