/*
 * Handles three jobs for the invoice form: deleting invoice grid rows with an audit record for
 * each one, polling a serial caller-ID device, and bulk-loading products from a barcode text file
 * or an Excel import. A row deletion runs from myDelOneRow through ArshiveAndDeleteRow, which may
 * write to the audit log through InsertInLogFile. It then removes the row from a copy of the
 * grid's list and binds that copy back to both the grid and
 * my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper. ArshiveAllRow writes the same audit records for
 * every row but removes nothing. The caller-ID tick shares the fields MySTR, PhoneNumber,
 * TelCustomer, _ActiveCallerIdLodId and the per-line fields with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using PcPosClassLibrary;
using System.IO.Ports;
using Welvevik.MODEL.DapperDATA;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {

        #region Methods
        /// <summary>
        /// Deletes the focused grid row and asks first only when the per-machine setting
        /// "QuestionBeforDel" is on. Nothing happens when no row is focused, when the auto-filter
        /// row has focus, or when the focused handle is not a data row, such as a group row.
        /// </summary>
        void myDelOneRow()
        {
            // FocusedRowHandle is a view handle, not a list index, so it is passed on unchanged
            // and turned into a list index later.
            int Index = gridView1.FocusedRowHandle;
            // int.MinValue is the handle DevExpress reports when no row has focus.
            if (Index != int.MinValue
                &&
                Index != GridControl.AutoFilterRowHandle)
            {
                if (gridView1.IsDataRow(Index))
                {
                    // The setting is looked up by the trimmed, lower-cased host name, so each
                    // workstation can turn the confirmation on or off for itself.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                    {
                        // Only a Yes answer deletes; No or closing the box leaves the grid
                        // unchanged.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ArshiveAndDeleteRow(Index);
                        }
                    }
                    else
                    {
                        ArshiveAndDeleteRow(Index);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Writes an audit record and removes the row, choosing among three cases. A row with
        /// GhabzId 0 is removed alone. A row with a GhabzId, when "AllowDelOneRowInGhabz" is off,
        /// removes every row that shares that GhabzId after a confirmation. When that setting is
        /// on, such a row is removed alone. In each case an audit failure is shown to the user but
        /// the removal still goes ahead, because the RemoveAt calls sit outside the try blocks.
        /// </summary>
        void ArshiveAndDeleteRow(int rowHandle)
        {
            // Copies the bound rows into a new list, and every removal below works on this copy.
            // The copy then replaces the DataSource, so the grid never sees an item removed from
            // the collection it is bound to.
            List<InvoiceDItemGrid_DapperDATA> myList = (gridControl1.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();

            // Read before any removal, because the row's GhabzId decides which of the three
            // branches runs.
            var myDataRow = (InvoiceDItemGrid_DapperDATA)gridView1.GetRow(rowHandle);

            if (myDataRow.GhabzId == 0)
            {
                try
                {
                    // In new mode the audit record is skipped when
                    // "ArchiveDeletedRowOnlyInEditMode" is on. In edit mode it is always written.
                    if (NewMode)
                    {
                        // Copies the row's product, quantity, price, total and description into
                        // one audit item. The warehouse and unit names are fetched by id because
                        // the grid row holds only AnbarId and UOMId.
                        if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                        {
                            TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                            AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(myDataRow.AnbarId);
                            myActionItemsData.AnbarName = myAnbarData.AnbarName;
                            myActionItemsData.ProductName = myDataRow.ProductName;
                            myActionItemsData.ProductCode = myDataRow.ProductCode;
                            myActionItemsData.Few = myDataRow.Few;
                            myActionItemsData.Price = myDataRow.Price;
                            UOMData myUOMData = m_UOMDA.GetByIdByDapper(myDataRow.UOMId);
                            myActionItemsData.UOMName = myUOMData.UOMName;
                            myActionItemsData.TotalPrice = myDataRow.TotalPrice;
                            myActionItemsData.Description = myDataRow.Description;
                            // Type 1 marks a single-row deletion. The zero invoice id makes
                            // InsertInLogFile use its new-invoice comment.
                            InsertInLogFile(myActionItemsData, 1,0,0);
                        }
                    }
                    else
                    {
                        TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                        AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(myDataRow.AnbarId);
                        myActionItemsData.AnbarName = myAnbarData.AnbarName;
                        myActionItemsData.ProductName = myDataRow.ProductName;
                        myActionItemsData.ProductCode = myDataRow.ProductCode;
                        myActionItemsData.Few = myDataRow.Few;
                        myActionItemsData.Price = myDataRow.Price;
                        UOMData myUOMData = m_UOMDA.GetByIdByDapper(myDataRow.UOMId);
                        myActionItemsData.UOMName = myUOMData.UOMName;
                        myActionItemsData.TotalPrice = myDataRow.TotalPrice;
                        myActionItemsData.Description = myDataRow.Description;

                        // Edit mode passes the real invoice id and status, so the log comment
                        // names the invoice and whether its status is 1.
                        InsertInLogFile(myActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                    }
                }
                catch (Exception err)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, err.Message);
                }
                // GetDataSourceRowIndex turns the view handle into a list position. This matters
                // because under sorting or filtering the two differ. For example, handle 0 may
                // show list item 4.
                myList.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));
                // Keeps the invoice object and the grid bound to the same reduced list, so a later
                // save sees the deletion.
                my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = myList;
                gridControl1.DataSource = (List<InvoiceDItemGrid_DapperDATA>)myList;
                gridControl1.ForceInitialize();

                // Puts focus back on the same handle, which now shows the row that followed the
                // deleted one.
                gridView1.FocusedRowHandle = rowHandle;
                gridView1.SelectRow(rowHandle);
            }
            else
            {
                // With single-row deletion inside a Ghabz turned off, removing one such row
                // removes the whole group. The prompt names the Ghabz number loaded by id.
                if (!m_SoftwareSettingDA.GetBoolByName("AllowDelOneRowInGhabz"))
                {
                    GhabzDATA myghabzdata = m_GhabzDA.GetGhabzSimpleById(myDataRow.GhabzId);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nسطری که می خواهید حذف نمایید ، مربوط به قبض شماره  " + myghabzdata.GhabzNumber.ToString() + " می باشد .\n\nلذا با حذف این سطر ، تمام سطرهای مربوط به این شماره قبض ، حذف خواهد شد . \n\n آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The id is saved first because myDataRow is reused as the loop variable
                        // below.
                        long selectedGhabzId = myDataRow.GhabzId;
                        // Scans the whole list and removes each row with the saved GhabzId,
                        // audited the same way as a single row. After a RemoveAt, i is stepped
                        // back so the item that moved into slot i gets checked too. For example,
                        // with [A(5), B(5), C(0)] and id 5, i=0 removes A, then i=0 removes B,
                        // then i=0 keeps C.
                        for (int i = 0; i < myList.Count; i++)
                        {
                            myDataRow = myList[i];

                            if (myDataRow.GhabzId == selectedGhabzId)
                            {
                                try
                                {
                                    if (NewMode)
                                    {
                                        if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                                        {
                                            TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                                            AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(myDataRow.AnbarId);
                                            myActionItemsData.AnbarName = myAnbarData.AnbarName;
                                            myActionItemsData.ProductName = myDataRow.ProductName;
                                            myActionItemsData.ProductCode = myDataRow.ProductCode;
                                            myActionItemsData.Few = myDataRow.Few;
                                            myActionItemsData.Price = myDataRow.Price;
                                            UOMData myUOMData = m_UOMDA.GetByIdByDapper(myDataRow.UOMId);
                                            myActionItemsData.UOMName = myUOMData.UOMName;
                                            myActionItemsData.TotalPrice = myDataRow.TotalPrice;
                                            myActionItemsData.Description = myDataRow.Description;
                                            InsertInLogFile(myActionItemsData, 1, 0,0);
                                        }
                                    }
                                    else
                                    {
                                        TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                                        AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(myDataRow.AnbarId);
                                        myActionItemsData.AnbarName = myAnbarData.AnbarName;
                                        myActionItemsData.ProductName = myDataRow.ProductName;
                                        myActionItemsData.ProductCode = myDataRow.ProductCode;
                                        myActionItemsData.Few = myDataRow.Few;
                                        myActionItemsData.Price = myDataRow.Price;
                                        UOMData myUOMData = m_UOMDA.GetByIdByDapper(myDataRow.UOMId);
                                        myActionItemsData.UOMName = myUOMData.UOMName;
                                        myActionItemsData.TotalPrice = myDataRow.TotalPrice;
                                        myActionItemsData.Description = myDataRow.Description;

                                        InsertInLogFile(myActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                                    }
                                }
                                catch (Exception err)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, err.Message);
                                }
                                // Each match is removed and rebound right away, so the grid and
                                // invoice object are updated once per removed row, not once at the
                                // end.
                                myList.RemoveAt(i);

                                my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = myList;
                                gridControl1.DataSource = (List<InvoiceDItemGrid_DapperDATA>)myList;
                                gridControl1.ForceInitialize();

                                // Here the loop index i is used as the row handle to focus.
                                gridView1.FocusedRowHandle = i;
                                gridView1.SelectRow(i);
                                i--;
                            }
                        }
                    }
                }
                else
                {
                    // With single-row deletion allowed, a row that belongs to a Ghabz is audited
                    // and removed alone, the same way as a row with GhabzId 0.
                    try
                    {
                        if (NewMode)
                        {
                            if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                            {
                                TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                                AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(myDataRow.AnbarId);
                                myActionItemsData.AnbarName = myAnbarData.AnbarName;
                                myActionItemsData.ProductName = myDataRow.ProductName;
                                myActionItemsData.ProductCode = myDataRow.ProductCode;
                                myActionItemsData.Few = myDataRow.Few;
                                myActionItemsData.Price = myDataRow.Price;
                                UOMData myUOMData = m_UOMDA.GetByIdByDapper(myDataRow.UOMId);
                                myActionItemsData.UOMName = myUOMData.UOMName;
                                myActionItemsData.TotalPrice = myDataRow.TotalPrice;
                                myActionItemsData.Description = myDataRow.Description;

                                InsertInLogFile(myActionItemsData, 1, 0,0);
                            }
                        }
                        else
                        {
                            TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                            AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(myDataRow.AnbarId);
                            myActionItemsData.AnbarName = myAnbarData.AnbarName;
                            myActionItemsData.ProductName = myDataRow.ProductName;
                            myActionItemsData.ProductCode = myDataRow.ProductCode;
                            myActionItemsData.Few = myDataRow.Few;
                            myActionItemsData.Price = myDataRow.Price;
                            UOMData myUOMData = m_UOMDA.GetByIdByDapper(myDataRow.UOMId);
                            myActionItemsData.UOMName = myUOMData.UOMName;
                            myActionItemsData.TotalPrice = myDataRow.TotalPrice;
                            myActionItemsData.Description = myDataRow.Description;

                            InsertInLogFile(myActionItemsData, 1, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);

                        }
                    }
                    catch (Exception err)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, err.Message);
                    }
                    // Converts the handle to a list position for the same reason as the GhabzId 0
                    // branch.
                    myList.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));

                    my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = myList;
                    gridControl1.DataSource = (List<InvoiceDItemGrid_DapperDATA>)myList;
                    gridControl1.ForceInitialize();

                    gridView1.FocusedRowHandle = rowHandle;
                    gridView1.SelectRow(rowHandle);
                }
            }
        }

        /// <summary>
        /// Writes one type-2 audit record for each row now in the grid and leaves the grid
        /// untouched. It follows the same new-mode and edit-mode rules as the single-row audit. The
        /// try wraps the whole loop, so one failed lookup stops the records for all later rows and
        /// shows the error once.
        /// </summary>
        void ArshiveAllRow()
        {
            // Works on a copy of the bound rows. An empty grid writes nothing.
            List<InvoiceDItemGrid_DapperDATA> myList = (gridControl1.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();
            try
            {
                if (NewMode)
                {
                    if (!m_SoftwareSettingDA.GetBoolByName("ArchiveDeletedRowOnlyInEditMode"))
                    {
                        for (int i = 0; i < myList.Count; i++)
                        {
                            var myDataRow = myList[i];
                            TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                            AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(myDataRow.AnbarId);
                            myActionItemsData.AnbarName = myAnbarData.AnbarName;
                            myActionItemsData.ProductName = myDataRow.ProductName;
                            myActionItemsData.ProductCode = myDataRow.ProductCode;
                            myActionItemsData.Few = myDataRow.Few;
                            myActionItemsData.Price = myDataRow.Price;
                            UOMData myUOMData = m_UOMDA.GetByIdByDapper(myDataRow.UOMId);
                            myActionItemsData.UOMName = myUOMData.UOMName;
                            myActionItemsData.TotalPrice = myDataRow.TotalPrice;
                            myActionItemsData.Description = myDataRow.Description;
                            // Type 2 makes InsertInLogFile use its other key label in place of the
                            // single-row one.
                            InsertInLogFile(myActionItemsData, 2,0,0);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < myList.Count; i++)
                    {
                        var myDataRow = myList[i];
                        TableActionItems_SpeedInvoiceDATA myActionItemsData = new TableActionItems_SpeedInvoiceDATA();
                        AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(myDataRow.AnbarId);
                        myActionItemsData.AnbarName = myAnbarData.AnbarName;
                        myActionItemsData.ProductName = myDataRow.ProductName;
                        myActionItemsData.ProductCode = myDataRow.ProductCode;
                        myActionItemsData.Few = myDataRow.Few;
                        myActionItemsData.Price = myDataRow.Price;
                        UOMData myUOMData = m_UOMDA.GetByIdByDapper(myDataRow.UOMId);
                        myActionItemsData.UOMName = myUOMData.UOMName;
                        myActionItemsData.TotalPrice = myDataRow.TotalPrice;
                        myActionItemsData.Description = myDataRow.Description;

                        // Edit mode tags each record with the invoice id and status, as in the
                        // single-row path.
                        InsertInLogFile(myActionItemsData, 2, my_SpeedInvoiceDATA.SpeedInvoiceId, my_SpeedInvoiceDATA.StatusId);
                    }
                }
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, err.Message);
            }

        }

        /// <summary>
        /// Builds one audit header for the deletion of one item and saves it through
        /// TableAction_SpeedInvoiceDA. The header holds the current user, the customer text and
        /// invoice description shown on the form, and a comment. The comment is put together from
        /// the invoice id, its status, the deletion type and the BiroonBar check box. A new
        /// data-access object is created on each call, not reused.
        /// </summary>
        void InsertInLogFile(TableActionItems_SpeedInvoiceDATA myActionItemsData, int _Type,int _SpeedInvoiceId,int _StatusId)
        { 
            TableAction_SpeedInvoiceDA myTableAction_SpeedInvoiceDA = new TableAction_SpeedInvoiceDA();
            TableAction_SpeedInvoiceDATA myTableActionData = new TableAction_SpeedInvoiceDATA();
            // Today's date is converted to Shamsi and back to Miladi through m_CommonDA before it
            // is stored.
            myTableActionData.DateUser = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            myTableActionData.TimeUser = m_CommonDA.CurrentTimeLong();
            myTableActionData.ActionId = 3;
            // The acting user and the old user are both set to the logged-in user.
            myTableActionData.UserName = HomePageForm.CurrentUser_Data.UserName;
            myTableActionData.OldUserName = HomePageForm.CurrentUser_Data.UserName;
            myTableActionData.CustomerName = lookUpEdit_Customer.Text;
            myTableActionData.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            myTableActionData.TableNumber = 0;

            // An invoice id of 0 selects the new-invoice text. Any other id selects the edit text,
            // followed by a word chosen by whether _StatusId is 1, then the invoice number.
            if (_SpeedInvoiceId == 0)
            {
                myTableActionData.Comment = "حذف یک سطر در فاکتور جدید ";
            }
            else
            {
                myTableActionData.Comment = "حذف یک سطر در اصلاح فاکتور ";
                if (_StatusId == 1)
                {
                    myTableActionData.Comment = myTableActionData.Comment + " کامل به شماره " + _SpeedInvoiceId.ToString() + " ";
                }
                else
                {
                    myTableActionData.Comment = myTableActionData.Comment + " ناقص به شماره " + _SpeedInvoiceId.ToString() + " ";
                }
            }

            // _Type 1, passed by single-row deletion, appends the F4 label. Any other value, such
            // as the 2 from ArshiveAllRow, appends the F8 label.
            if (_Type == 1)
            {
                myTableActionData.Comment = myTableActionData.Comment + " - حذف با کلید F4 - ";
            }
            else
            {
                myTableActionData.Comment = myTableActionData.Comment + " - حذف با کلید F8 - ";
            }
            // A note is appended when the form's BiroonBar check box is ticked at the time of
            // deletion.
            if (checkEdit_BiroonBar.Checked)
            {
                myTableActionData.Comment = myTableActionData.Comment + " - بیرون بر ";
            }

            // The table date and time repeat the user timestamp, so both pairs always match.
            myTableActionData.TableDate = myTableActionData.DateUser;
            myTableActionData.TableTime = myTableActionData.TimeUser;
            // Each header carries exactly one item, so deleting a Ghabz group writes one header
            // per removed row.
            myTableActionData.TheTableActionItems.Add(myActionItemsData);

            myTableAction_SpeedInvoiceDA.Insert(myTableActionData);

        }


        #endregion


        #region CallerId
        void timer_CallerId_Tick(object sender, EventArgs e)
        {
            // A closed port makes the tick do nothing, so the timer can keep running safely while
            // no device is connected.
            if (serialPort1.IsOpen)
            {
                try
                {
                    // ReadExisting returns whatever is buffered right now, and the result is kept
                    // in the shared field MySTR.
                    MySTR = serialPort1.ReadExisting();

                    // Text without "@" is dropped, and it is not kept for the next tick.
                    if (MySTR.Length > 0 && MySTR.IndexOf("@") >= 0)
                    {
                        panelControl_CallerId.Visible = true;
                        // CR and LF are removed first so the positions used below count only the
                        // payload characters.
                        MySTR = MySTR.Replace("\r", "").Replace("\n", "");
                        // The second character must be a digit. Otherwise Convert.ToInt32 throws
                        // and the catch shows the error. A digit outside 1–8 passes, but no button
                        // is highlighted.
                        int LineNumber = Convert.ToInt32(MySTR.Substring(1, 1));

                        CallerIdLogDATA myCallerIdLogDA = new CallerIdLogDATA();

                        DateTime myDateTime = DateTime.Now;
                        string ShamsiDate = m_CommonDA.MiladiToShamsi(myDateTime);

                        // Marks the calling line's button yellow and stores the line number in
                        // that line's field.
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

                        string PhoneNumber1 = "";
                        PhoneNumber = MySTR.Substring(2, MySTR.Length - 3);
                        // Matches on the last seven digits, so "0912345678" becomes "2345678". A
                        // number shorter than seven characters is used whole.
                        PhoneNumber1 = PhoneNumber.Length >= 7 ? PhoneNumber.Substring(PhoneNumber.Length - 7, 7) : PhoneNumber;
                        // Doubles single quotes because the value is placed inside the SQL string
                        // literal built below.
                        PhoneNumber1 = PhoneNumber1.Replace("'", "''");

                        // A leading "%" gives a suffix match on office phone, office mobile or
                        // fax, so numbers stored with a different prefix still match.
                        IList<CustomerDTO> myItems = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + PhoneNumber1 + "' OR OfficeMobile Like '%" + PhoneNumber1 + "' OR FaxNo Like '%" + PhoneNumber1 + "'");

                        // When several customers match, only the first one returned is used.
                        if (myItems.Count > 0)
                        {
                            // The full customer is loaded by id and kept in the TelCustomer field,
                            // which the accept button presumably uses when shown. The text box
                            // shows the name, address and customer code.
                            TelCustomer = m_CustomerDA.GetByIdByDapper(myItems[0].CustomerId);
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName + "\n" + "آدرس : " + TelCustomer.Address + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                            System.Media.SystemSounds.Beep.Play();
                            simpleButton_CallerIdAccept.Visible = true;
                            panelControl_CallerId.Visible = true;

                            myCallerIdLogDA.LineNumber = LineNumber;
                            myCallerIdLogDA.CallDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            myCallerIdLogDA.CallTime = m_CommonDA.CurrentTimeLong();
                            myCallerIdLogDA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            myCallerIdLogDA.CustomerId = TelCustomer.CustomerId;
                            myCallerIdLogDA.TelConnect = PhoneNumber;
                            myCallerIdLogDA.TheCustomer = TelCustomer;
                            myCallerIdLogDA.TheUser = HomePageForm.CurrentUser_Data;
                            myCallerIdLogDA.PcName = System.Net.Dns.GetHostName().Trim().ToLower();

                            // Only a known caller's log id is stored in _ActiveCallerIdLodId and
                            // in the line's own fields. An unknown call leaves both unchanged.
                            _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(myCallerIdLogDA);


                            // Keeps the customer and log id for each line separately, so calls on
                            // different lines can each be handled later.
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
                            // An unknown number hides the accept button but still shows the panel
                            // and beeps.
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                            System.Media.SystemSounds.Beep.Play();
                            simpleButton_CallerIdAccept.Visible = false;
                            panelControl_CallerId.Visible = true;

                            myCallerIdLogDA.LineNumber = LineNumber;
                            myCallerIdLogDA.CallDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            myCallerIdLogDA.CallTime = m_CommonDA.CurrentTimeLong();
                            myCallerIdLogDA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // CustomerId 0 marks the call as unmatched. TheCustomer is not set in
                            // this branch.
                            myCallerIdLogDA.CustomerId = 0;
                            myCallerIdLogDA.TelConnect = PhoneNumber;
                            myCallerIdLogDA.TheUser = HomePageForm.CurrentUser_Data;
                            myCallerIdLogDA.PcName = System.Net.Dns.GetHostName().Trim().ToLower();

                            // The new log id is thrown away here, unlike in the known-customer
                            // branch.
                            m_CallerIdLogDA.Insert(myCallerIdLogDA);
                        };
                    }
                }
                catch (Exception err)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, err.Message);
                }
            }
        }
        #endregion


        #region MyBarcodeDLL
        /// <summary>
        /// Reads barcode rows from a text-file dialog and adds each to the grid with its quantity.
        /// A row that already carries positive warehouse and product ids is inserted directly. Any
        /// other row may go through the product form to pick or create a match first.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM form = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (form.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < form.myList.Count; i++)
                {
                    // Ids and quantity are converted from the dialog's list. A value that does not
                    // convert throws here, and this handler has no catch.
                    int MyAnbarId = Convert.ToInt32(form.myList[i].AnbarId);
                    int MyProductId = Convert.ToInt32(form.myList[i].ProductId);
                    decimal MyFew = Convert.ToDecimal(form.myList[i].Few);

                    // Both ids must be positive for the warehouse–product pair to be loaded and
                    // inserted with the file's quantity.
                    if (MyAnbarId > 0 && MyProductId > 0)
                    {
                        Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, MyProductId);
                        insertProductIntoGridview(myData, myData.TheProduct.UOMId, 1, myData.TheProduct.ProductCode, true, true, MyFew, false, 0, false, 0, 0);
                    }
                    else
                    {
                        // The product form opens unless _Kit contains "SubServer" past its first
                        // character. IndexOf returns -1 when the text is absent, which passes, and
                        // 0 when the text starts with it, which also passes.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // The form is seeded with the file's code and quantity. It reports a
                            // result only through _AnbarIdForTextFile and _ProductIdForTextFile.
                            ProductForm theProductForm = new ProductForm(form.myList[i].ProductCode, form.myList[i].Few, true);
                            theProductForm.ShowDialog();
                            // If the user closes the form without choosing both ids, the row is
                            // skipped.
                            if (theProductForm._AnbarIdForTextFile > 0 && theProductForm._ProductIdForTextFile > 0)
                            {
                                MyAnbarId = theProductForm._AnbarIdForTextFile;
                                MyProductId = theProductForm._ProductIdForTextFile;
                                Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyAnbarId, MyProductId);
                                insertProductIntoGridview(myData, myData.TheProduct.UOMId, 1, myData.TheProduct.ProductCode, true, true, MyFew, false, 0, false, 0, 0);
                            }
                        }
                    }
                }
                // Runs once after all rows are inserted, not once per row.
                SelectActiveRowAndColumn();
            }
        }
        #endregion

        /// <summary>
        /// Replaces all grid rows with products imported from Excel. The grid must have no sorting
        /// and no grouping. When the user agrees to clear either one, the handler returns after the
        /// notice, so the import needs a second click.
        /// </summary>
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myGridView = gridView1;
            ((GridControl)myGridView.GridControl).Focus();
            // Sorting or grouping would make view handles differ from list order, which the insert
            // path here does not allow.
            if (myGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Reached after the user answers No, and stops the import while sorting or grouping is
            // still active.
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // The "F" argument is passed to the import form as is.
            ImportProductFromExcelForm form = new ImportProductFromExcelForm("F");
            if (form.ShowDialog() == DialogResult.OK)
            {
                List<ProductListWithFewAfterLoadExcellFileDTO> myProductListWithFewAfterLoadExcellFileDTO = form._ProductListWithFewAfterLoadExcellFile;

                // Reloads the product list used by the grid's product editor, using the new-mode
                // variant or the edit-mode variant for this invoice, before the rows are replaced.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }

                // Clears the current rows before the imported ones are loaded, so the result
                // contains only the Excel products.
                myJustDelAllRow();

                RefreshGridByExcellFile(myProductListWithFewAfterLoadExcellFileDTO);
            }
        }

        /// <summary>
        /// Builds the grid rows from the imported list on a worker thread, then binds them on the
        /// UI thread after the await. A loading panel is shown in the meantime. The method is async
        /// void, so its caller returns before the grid is filled, and an exception here does not
        /// reach the caller.
        /// </summary>
        async private void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();
            // Only GetDataFromExcellFile runs inside Task.Run. Every control access stays after
            // the await, on the UI thread.
            List<InvoiceDItemGrid_DapperDATA> myList = await Task.Run(() =>
            {
                return GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile);
            });
            // The invoice object keeps the List, while the grid is bound to an array copy of it.
            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = myList;
            // This binds an array, but ArshiveAndDeleteRow reads DataSource only as IEnumerable
            // and copies it, so deletions still work afterward.
            gridControl1.DataSource = myList.ToArray();
            gridControl1.ForceInitialize();

            gridView1.HideLoadingPanel();

            // Focus is set only after the panel is hidden and the new rows are bound.
            SelectActiveRowAndColumn();
        }



    }
}
