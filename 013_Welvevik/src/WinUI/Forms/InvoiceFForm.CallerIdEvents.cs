/*
 * Handles incoming caller-ID calls and several invoice-form toolbar and grid actions. Calls arrive
 * two ways: CIDR_Event receives a line number and a message, and timer_CallerId_Tick polls the
 * serial port for frames starting with '@'. Both paths mark the line's button yellow and match the
 * last seven digits of the caller's number against customer phone, mobile and fax columns. They
 * then show either the customer's details or an unknown-number notice, beep, and insert a call log
 * row; for a known customer, the customer id and log id are also kept in per-line fields and in
 * _ActiveCallerIdLodId. Other methods delete the focused grid row, recompute a product's average
 * purchase price from its invoice history, and open the customer ledger report or the software
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        // --------------------------------------------------
        public void CIDR_Event(int line, string msg)
        {
            if (line != 0)
            {
                // Only messages whose first character is 'C' or 'c' are handled, so msg must
                // contain at least one character.
                if (msg.Substring(0, 1).ToUpper() == "C")
                {
                    // The phone number is the text between the leading character and the first
                    // comma. For "C09121234567,..." the comma is at index 12, and Substring(1, 11)
                    // gives "09121234567". The message therefore needs a comma after the number.
                    var pos = msg.IndexOf(",");
                    var phoneNumber = msg.Substring(1, pos - 1);
                    panelControl_CallerId.Visible = true;
                    // MySTR is a shared buffer that timer_CallerId_Tick also writes; here it only
                    // has its CR and LF characters stripped.
                    MySTR = MySTR.Replace("\r", "").Replace("\n", "");
                    var LineNumber = line;
                    var CallerIdLog_Data = new CallerIdLogDATA();
                    var dateee = DateTime.Now;
                    // The current date is converted to Shamsi once and converted back to Miladi
                    // for CallDate in both the known and unknown branches.
                    var DateShamsi = m_CommonDA.MiladiToShamsi(dateee);

                    // Records the line in its LineNNumbersOfCallerId field and turns that line's
                    // button yellow. Values outside 1 to 8 match no case, but the lookup and
                    // logging below still run.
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

                    var telType = "";
                    PhoneNumber = phoneNumber;
                    // Keeps only the last seven characters so numbers stored with or without an
                    // area code still match. For "09121234567" (length 11) the start index is 4,
                    // giving "1234567"; a number shorter than seven characters is used whole
                    // because of Math.Max. Single quotes are doubled because the text is placed
                    // inside an SQL string literal.
                    telType = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7)).Replace("'", "''");
                    // The leading % makes this a suffix match on each of the three columns: any
                    // stored number ending in the seven digits qualifies.
                    IList<CustomerDTO> dTO =
                        m_CustomerDA.FindDTO(
                            " Where OfficeTel Like '%" + telType + "' OR OfficeMobile Like '%" + telType +
                            "' OR FaxNo Like '%" + telType + "'");
                    // When several customers share the suffix, only the first row FindDTO returns
                    // is used.
                    if (dTO.Count > 0)
                    {
                        // Loads the full customer record by id because the name, address and
                        // subscription code shown below come from it.
                        TelCustomer = m_CustomerDA.GetByIdByDapper(dTO[0].CustomerId);
                        // The panel text is built as three newline-separated lines: caller name,
                        // address and subscription code, each with a Persian label.
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " +
                                                              TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue +=
                            "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        SystemSounds.Beep.Play();
                        // The accept button appears only for a recognised caller; the unknown
                        // branch hides it.
                        simpleButton_CallerIdAccept.Visible = true;
                        panelControl_CallerId.Visible = true;

                        CallerIdLog_Data.LineNumber = LineNumber;
                        CallerIdLog_Data.CallDate = m_CommonDA.ShamsiToMiladi(DateShamsi);
                        CallerIdLog_Data.CallTime = m_CommonDA.CurrentTimeLong();
                        CallerIdLog_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                        CallerIdLog_Data.CustomerId = TelCustomer.CustomerId;
                        CallerIdLog_Data.TelConnect = PhoneNumber;
                        CallerIdLog_Data.TheCustomer = TelCustomer;
                        CallerIdLog_Data.TheUser = HomePageForm.CurrentUser_Data;
                        CallerIdLog_Data.PcName = Dns.GetHostName().Trim().ToLower();
                        // Insert returns the new log row's id. It is kept both as the active log
                        // id and, in the switch below, against the line, so the call on each line
                        // stays tied to its log row and customer.
                        _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(CallerIdLog_Data);
                        // Per-line customer and log ids are set only in this known-caller branch;
                        // for lines outside 1 to 8 only _ActiveCallerIdLodId changes.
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
                        // For an unmatched number the raw number is shown with a Persian "unknown
                        // call" label.
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                        SystemSounds.Beep.Play();
                        simpleButton_CallerIdAccept.Visible = false;
                        panelControl_CallerId.Visible = true;

                        CallerIdLog_Data.LineNumber = LineNumber;
                        CallerIdLog_Data.CallDate = m_CommonDA.ShamsiToMiladi(DateShamsi);
                        CallerIdLog_Data.CallTime = m_CommonDA.CurrentTimeLong();
                        CallerIdLog_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CustomerId 0 marks a call with no customer, and TheCustomer is left
                        // unset. The id returned by Insert is not kept, so _ActiveCallerIdLodId
                        // and the per-line ids keep their previous values.
                        CallerIdLog_Data.CustomerId = 0;
                        CallerIdLog_Data.TelConnect = PhoneNumber;
                        CallerIdLog_Data.TheUser = HomePageForm.CurrentUser_Data;
                        CallerIdLog_Data.PcName = Dns.GetHostName().Trim().ToLower();
                        m_CallerIdLogDA.Insert(CallerIdLog_Data);
                    }
                }
            }
        }
        // --------------------------------------------------
        private void timer_CallerId_Tick(object sender, EventArgs e)
        {
            // The tick does nothing while the serial port is closed.
            if (serialPort1.IsOpen)
            {
                try
                {
                    // ReadExisting returns and drains everything buffered since the last tick; the
                    // result replaces the shared MySTR buffer.
                    MySTR = serialPort1.ReadExisting();
                    if (MySTR.Length > 0)
                    {
                        // A caller-ID frame starts at '@', and any text before it is discarded at
                        // the next step.
                        var pos = MySTR.IndexOf("@");
                        if (pos >= 0)
                        {
                            panelControl_CallerId.Visible = true;
                            // Keeps the frame from '@' onward and removes CR and LF, so the
                            // character positions used below count from '@'.
                            MySTR = MySTR.Substring(pos).Replace("\r", "").Replace("\n", "");
                            // The single character after '@' is the line number. A non-digit there
                            // makes Convert.ToInt32 throw, and the catch below shows the message
                            // instead.
                            var numberTell = Convert.ToInt32(MySTR.Substring(1, 1));
                            var CallerIdLog_Data = new CallerIdLogDATA();
                            var dateee = DateTime.Now;
                            var DateShamsi = m_CommonDA.MiladiToShamsi(dateee);
                            switch (numberTell)
                            {
                                case 1:
                                    Line1NumbersOfCallerId = numberTell;
                                    simpleButton_Line1.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 2:
                                    Line2NumbersOfCallerId = numberTell;
                                    simpleButton_Line2.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 3:
                                    Line3NumbersOfCallerId = numberTell;
                                    simpleButton_Line3.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 4:
                                    Line4NumbersOfCallerId = numberTell;
                                    simpleButton_Line4.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 5:
                                    Line5NumbersOfCallerId = numberTell;
                                    simpleButton_Line5.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 6:
                                    Line6NumbersOfCallerId = numberTell;
                                    simpleButton_Line6.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 7:
                                    Line7NumbersOfCallerId = numberTell;
                                    simpleButton_Line7.Appearance.BackColor = Color.Yellow;
                                    break;
                                case 8:
                                    Line8NumbersOfCallerId = numberTell;
                                    simpleButton_Line8.Appearance.BackColor = Color.Yellow;
                                    break;
                            }

                            var telType = "";
                            // Takes the text from index 2 up to, but not including, the last
                            // character, which drops '@', the line digit and one trailing
                            // character. For "@2" plus 11 digits plus one character (length 14),
                            // Substring(2, 11) yields the 11 digits.
                            PhoneNumber = MySTR.Substring(2, MySTR.Length - 3);
                            // Same seven-digit suffix with doubled single quotes as in CIDR_Event,
                            // so both entry points match customers identically.
                            telType = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7)).Replace("'", "''");
                            IList<CustomerDTO> dTO =
                                m_CustomerDA.FindDTO(
                                    " Where OfficeTel Like '%" + telType + "' OR OfficeMobile Like '%" + telType +
                                    "' OR FaxNo Like '%" + telType + "'");
                            // First matching customer wins; the panel, beep, log row and per-line
                            // ids follow the same steps as the known-caller branch of CIDR_Event.
                            if (dTO.Count > 0)
                            {
                                TelCustomer = m_CustomerDA.GetByIdByDapper(dTO[0].CustomerId);
                                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " +
                                                                      TelCustomer.LastName;
                                textEdit_CustomerCallerId.EditValue +=
                                    "\nآدرس : " + TelCustomer.Address;
                                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                                SystemSounds.Beep.Play();
                                simpleButton_CallerIdAccept.Visible = true;
                                panelControl_CallerId.Visible = true;
                                CallerIdLog_Data.LineNumber = numberTell;
                                CallerIdLog_Data.CallDate = m_CommonDA.ShamsiToMiladi(DateShamsi);
                                CallerIdLog_Data.CallTime = m_CommonDA.CurrentTimeLong();
                                CallerIdLog_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                                CallerIdLog_Data.CustomerId = TelCustomer.CustomerId;
                                CallerIdLog_Data.TelConnect = PhoneNumber;
                                CallerIdLog_Data.TheCustomer = TelCustomer;
                                CallerIdLog_Data.TheUser = HomePageForm.CurrentUser_Data;
                                CallerIdLog_Data.PcName = Dns.GetHostName().Trim().ToLower();
                                // The returned log id becomes the active id and is copied to the
                                // line's field by the switch that follows.
                                _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(CallerIdLog_Data);
                                switch (numberTell)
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
                                // Unknown caller: the raw number is shown, the accept button is
                                // hidden, and a log row with CustomerId 0 is inserted without
                                // keeping its id.
                                textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                                SystemSounds.Beep.Play();
                                simpleButton_CallerIdAccept.Visible = false;
                                panelControl_CallerId.Visible = true;

                                CallerIdLog_Data.LineNumber = numberTell;
                                CallerIdLog_Data.CallDate = m_CommonDA.ShamsiToMiladi(DateShamsi);
                                CallerIdLog_Data.CallTime = m_CommonDA.CurrentTimeLong();
                                CallerIdLog_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                                CallerIdLog_Data.CustomerId = 0;
                                CallerIdLog_Data.TelConnect = PhoneNumber;
                                CallerIdLog_Data.TheUser = HomePageForm.CurrentUser_Data;
                                CallerIdLog_Data.PcName = Dns.GetHostName().Trim().ToLower();
                                m_CallerIdLogDA.Insert(CallerIdLog_Data);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in parsing, lookup or logging is shown to the user. The timer
                    // keeps running, so the next tick reads the port again.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        // --------------------------------------------------
        private void myDelOneRow()
        {
            // Acts only on a real data row: an invalid handle, the auto-filter row and group rows
            // (rejected by IsDataRow) are all skipped.
            var focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle != GridControl.InvalidRowHandle &&
                focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
                // Whether to confirm first is a per-computer setting, looked up by the lower-cased
                // host name.
                var SerialNumber = Dns.GetHostName().Trim().ToLower();
                if (m_MyPcDefaultDA.GetBoolByName(SerialNumber, "QuestionBeforDel"))
                {
                    // Answering No leaves the grid and invoice data unchanged.
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Copies the grid's current items into a new list and removes the row at
                        // its data-source index, which can differ from the row handle when the
                        // view is sorted or filtered.
                        var amntData = (gridControl1.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>)
                            ?.ToList();
                        amntData.RemoveAt(gridView1.GetDataSourceRowIndex(focusedRowHandle));
                        // The same list is assigned to the invoice data and to the grid, so both
                        // hold the reduced item set.
                        my_InvoiceDATA.TheInvoiceFItemGridByDapper = amntData;
                        gridControl1.DataSource = amntData;
                        // The grid is rebuilt before focus is restored to the same handle, which
                        // now points at the row that followed the deleted one in view order.
                        gridControl1.ForceInitialize();
                        gridView1.FocusedRowHandle = focusedRowHandle;
                        gridView1.SelectRow(focusedRowHandle);
                    }
                }
                else
                {
                    // Same removal as the confirmed branch, done immediately when the per-computer
                    // setting is off.
                    var amntData = (gridControl1.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>)
                        ?.ToList();
                    amntData.RemoveAt(gridView1.GetDataSourceRowIndex(focusedRowHandle));
                    my_InvoiceDATA.TheInvoiceFItemGridByDapper = amntData;
                    gridControl1.DataSource = amntData;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = focusedRowHandle;
                    gridView1.SelectRow(focusedRowHandle);
                }
            }
        }
        // --------------------------------------------------
        private void dockPanel_TopInvoice_Click(object sender, EventArgs e)
        {
        }
        // --------------------------------------------------
        private void ChangeAveForOneProduct(ProductData mypro)
        {
            // Starting quantity u is the product's FirstExist in its warehouse, and starting value
            // p is the first purchase price times that quantity; invoice rows are added to or
            // subtracted from these.
            var u = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mypro.AnbarId,
                mypro.ProductId).FirstExist;
            var p = mypro.FirstPurchasePrice * u;
            // Fetches this product's invoice rows in this warehouse without any date limit.
            var DS_Invoice = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(
                mypro.AnbarId, mypro.ProductId);
            // With no invoice rows, the average is based on the opening stock alone.
            if (DS_Invoice.Tables["Invoice"].Rows.Count == 0)
            {
                // Zero opening stock gives u = 1 and p = 0, so the average is written as 0 instead
                // of dividing by zero.
                if (u == 0)
                {
                    u = 1;
                    p = 0;
                }

                var invtid = new Invoice_TolidDA();
                var DS_InvT_U = invtid
                    .TotalInvoiceT_UnLimited(mypro.AnbarId,
                        mypro.ProductId);
                var DS_InvJ_U = invtid
                    .TotalInvoiceJ_UnLimited(mypro.AnbarId,
                        mypro.ProductId);
                // The opening-stock average is written only when both production queries also
                // return no rows; otherwise the stored average is left as it is.
                if (DS_InvT_U.Tables["Invoice_Tolid"].Rows.Count == 0 &&
                    DS_InvJ_U.Tables["Invoice_Tolid"].Rows.Count == 0)
                    m_ProductDA.UpdateAvePurchasePrice(mypro.ProductId,
                        p / u);
            }
            else
            {
                var proDA = new Pro_UOMDA();
                // Each invoice row is converted to the product's base unit and added to or
                // subtracted from the running value and quantity.
                for (var l = 0; l < DS_Invoice.Tables["Invoice"].Rows.Count; l++)
                {
                    var prun = Convert.ToDecimal(0);
                    var rnew = Convert.ToDecimal(0);
                    var FewKill = Convert.ToDecimal(1);
                    var pro_uom = proDA.GetByProductId_UOMId(
                        Convert.ToInt32(DS_Invoice.Tables["Invoice"].Rows[l]["ProductId"]),
                        Convert.ToInt32(DS_Invoice.Tables["Invoice"].Rows[l]["UOMId"]));
                    // Pro_UOMId 0 means no conversion record exists for this product and unit, so
                    // a factor of 1 is used.
                    if (pro_uom.Pro_UOMId == 0)
                    {
                        FewKill = 1;
                    }
                    else
                    {
                        FewKill = pro_uom.ConvertionFactor;
                    }

                    // The formula equals (Few × price − DiscountValue) / FewKill. For example, Few
                    // 10, price 50, discount 20 and factor 2 give 10 × (50 − 2) / 2 = 240.
                    prun = Convert.ToDecimal(DS_Invoice.Tables["Invoice"].Rows[l]["Few"]) *
                           (Convert.ToDecimal(
                                DS_Invoice.Tables["Invoice"].Rows[l]["price"]) -
                            Convert.ToDecimal(
                                DS_Invoice.Tables["Invoice"].Rows[l]["DiscountValue"]) /
                            Convert.ToDecimal(
                                DS_Invoice.Tables["Invoice"].Rows[l]["Few"])) / FewKill;
                    rnew = Convert.ToDecimal(DS_Invoice.Tables["Invoice"].Rows[l]["Few"]);
                    // Rows of type "K" increase value and quantity; every other invoice type
                    // decreases them.
                    if (DS_Invoice.Tables["Invoice"].Rows[l]["InvoiceType"].ToString() == "K")
                    {
                        p += prun;
                        u += rnew;
                    }
                    else
                    {
                        p -= prun;
                        u -= rnew;
                    }
                }

                // A net quantity of zero yields an average of 0 instead of a division by zero.
                if (u == 0)
                {
                    u = 1;
                    p = 0;
                }

                // Absolute values keep the average positive when the net value or quantity is
                // negative. For example, p = −300 and u = −6 give 50, and p = −300 and u = 6 also
                // give 50.
                p = Math.Abs(p);
                u = Math.Abs(u);

                // The stored average purchase price is net value divided by net quantity.
                m_ProductDA.UpdateAvePurchasePrice(mypro.ProductId, p / u);
            }

            DS_Invoice = null;
        }
        #region Bar1
        #region barButtonItem_DelOneRow

        /// <summary>
        /// Toolbar entry point for deleting the focused item row; confirmation depends on the
        /// per-computer setting checked in myDelOneRow.
        /// </summary>
        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }
        #endregion

        #region barButtonItem_DelAllRow
        /// <summary>
        /// Toolbar entry point that hands off to myDelAllRow.
        /// </summary>
        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }
        #endregion

        #region barButtonItem_MoienOfCustomer
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when no customer is selected in the lookup.
            if (lookUpEdit_Customer.EditValue != null)
            {
                // Users without the MoienCustomer flag return here silently unless they are
                // supervisors.
                if (HomePageForm.CurrentUser_Data.MoienCustomer != true && HomePageForm.CurrentUser_Data.SuperVisor != true)
                    return;

                try
                {
                    // viewInMdiParent chooses between a non-modal MDI child of the currently
                    // active form and a modal dialog, and the same flag is passed to the report's
                    // constructor.
                    if (viewInMdiParent == true)
                    {
                        var getmoien_f = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), true)
                        {
                            MdiParent = Form.ActiveForm
                        };
                        getmoien_f.Show();
                    }
                    else
                    {
                        var getmoien_f = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), false);
                        getmoien_f.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        #endregion

        #region barButtonItem_SoftwareSetting

        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The settings dialog is modal, so the product list below is refreshed only after
                // it closes.
                var mem = new SoftWareSettingForm();
                mem.ShowDialog();

                // In new mode the product list is reloaded for a new invoice; otherwise it is
                // reloaded for the invoice being edited, by its id.
                if (NewMode == true)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #endregion
    }
}
