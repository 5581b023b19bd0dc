/*
 * Handles caller-ID signals for the invoice form and several toolbar actions on its item grid.
 * Signals arrive two ways: through CIDR_Event callbacks, which carry a line number and a message,
 * or by polling serialPort1 in timer_CallerId_Tick. Both paths parse a phone number, highlight
 * that line's button, match a customer by the number's last seven characters, show the result in
 * the caller panel and insert a CallerIdLogDATA row. For a known caller, the customer id and log
 * id are kept in per-line fields and in _ActiveCallerIdLodId, which the rest of the form shares.
 * GetMySetting loads per-PC, global and per-user options into form fields and chooses the grid
 * column editors that follow from them.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.WinUI.Forms.PreviewReport;
using Newtonsoft.Json;
using System.Text.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Stimulsoft.Report;
using System.IO.Compression;
using NewDLL;
using System.Management;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        #region call caller id
        /// <summary>
        /// Callback form of caller-ID input: line is the line number, and msg must start with "C"
        /// (upper or lower case) for anything to happen; a line of 0 is ignored.
        /// </summary>
        public void CIDR_Event(int line, string msg)
        {
            // msg must have at least one character here, and the slicing below also needs a comma
            // after the number.
            if (line != 0 && msg.Substring(0, 1).ToUpper() == "C")
            {

                // The number is everything between the leading "C" and the first comma. Example:
                // "C5551234,xyz" gives i = 8 and Substring(1, 7) = "5551234".
                int i = msg.IndexOf(",");
                string message = msg.Substring(1, i - 1);
                panelControl_CallerId.Visible = true;
                // This normalises the shared serial buffer field MySTR, not msg; the number in
                // this method comes only from message.
                MySTR = MySTR.Replace("\r", "").Replace("\n", "");
                int l = line;
                CallerIdLogDATA _myCallerIdLog = new CallerIdLogDATA();
                DateTime _MyDate = DateTime.Now;
                // The current date is converted to Shamsi here, then converted back with
                // ShamsiToMiladi when CallDate is filled in below.
                string _MyShamsiDate = m_CommonDA.MiladiToShamsi(_MyDate);
                // Records which line rang and paints its button yellow. Lines outside 1 to 8 match
                // no case, so no button changes, but the lookup and the log insert below still
                // run.
                switch (l)
                {
                    case 1:
                        Line1NumbersOfCallerId = l;
                        simpleButton_Line1.Appearance.BackColor = Color.Yellow;
                        break;
                    case 2:
                        Line2NumbersOfCallerId = l;
                        simpleButton_Line2.Appearance.BackColor = Color.Yellow;
                        break;
                    case 3:
                        Line3NumbersOfCallerId = l;
                        simpleButton_Line3.Appearance.BackColor = Color.Yellow;
                        break;
                    case 4:
                        Line4NumbersOfCallerId = l;
                        simpleButton_Line4.Appearance.BackColor = Color.Yellow;
                        break;
                    case 5:
                        Line5NumbersOfCallerId = l;
                        simpleButton_Line5.Appearance.BackColor = Color.Yellow;
                        break;
                    case 6:
                        Line6NumbersOfCallerId = l;
                        simpleButton_Line6.Appearance.BackColor = Color.Yellow;
                        break;
                    case 7:
                        Line7NumbersOfCallerId = l;
                        simpleButton_Line7.Appearance.BackColor = Color.Yellow;
                        break;
                    case 8:
                        Line8NumbersOfCallerId = l;
                        simpleButton_Line8.Appearance.BackColor = Color.Yellow;
                        break;
                }

                string a = "";
                PhoneNumber = message;
                // Matching uses at most the last seven characters, with single quotes doubled so
                // the value fits inside the quoted SQL literal. Example: "02188776655" (length 11)
                // starts at index 4, giving "8776655"; a number of seven or fewer characters is
                // used whole because Math.Max clamps the start to 0.
                a = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7)).Replace("'", "''");

                // Suffix match through LIKE '%...' on three phone columns, so a stored number with
                // any prefix (area code and so on) still matches the caller.
                IList<CustomerDTO> MaliDTOList = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + a + "' OR OfficeMobile Like '%" + a + "' OR FaxNo Like '%" + a + "'");
                // With several matches only the first returned row is used; that customer is then
                // reloaded in full by id.
                if (MaliDTOList.Count > 0)
                {
                    TelCustomer = m_CustomerDA.GetByIdByDapper(MaliDTOList[0].CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    System.Media.SystemSounds.Beep.Play();
                    // The accept button appears only for a recognised customer; the unknown-caller
                    // branch hides it.
                    simpleButton_CallerIdAccept.Visible = true;
                    panelControl_CallerId.Visible = true;

                    _myCallerIdLog.LineNumber = l;
                    _myCallerIdLog.CallDate = m_CommonDA.ShamsiToMiladi(_MyShamsiDate);
                    _myCallerIdLog.CallTime = m_CommonDA.CurrentTimeLong();
                    _myCallerIdLog.UserId = HomePageForm.CurrentUser_Data.UserId;
                    _myCallerIdLog.CustomerId = TelCustomer.CustomerId;
                    _myCallerIdLog.TelConnect = PhoneNumber;
                    _myCallerIdLog.TheCustomer = TelCustomer;
                    _myCallerIdLog.TheUser = HomePageForm.CurrentUser_Data;
                    _myCallerIdLog.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                    // The new log id becomes the active call, so a later accept action can refer
                    // to this log row.
                    _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(_myCallerIdLog);

                    // Remembers the customer and log id per line, so each of the eight lines keeps
                    // its own last known call; out-of-range lines store nothing here.
                    switch (l)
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
                    // Unknown caller: the raw number is shown, the log row gets CustomerId 0 and
                    // no TheCustomer, and the inserted id is not kept, so _ActiveCallerIdLodId and
                    // the per-line fields keep their earlier values.
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                    System.Media.SystemSounds.Beep.Play();
                    simpleButton_CallerIdAccept.Visible = false;
                    panelControl_CallerId.Visible = true;

                    _myCallerIdLog.LineNumber = l;
                    _myCallerIdLog.CallDate = m_CommonDA.ShamsiToMiladi(_MyShamsiDate);
                    _myCallerIdLog.CallTime = m_CommonDA.CurrentTimeLong();
                    _myCallerIdLog.UserId = HomePageForm.CurrentUser_Data.UserId;
                    _myCallerIdLog.CustomerId = 0;
                    _myCallerIdLog.TelConnect = PhoneNumber;
                    _myCallerIdLog.TheUser = HomePageForm.CurrentUser_Data;
                    _myCallerIdLog.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                    m_CallerIdLogDA.Insert(_myCallerIdLog);
                }


            }
        }

        /// <summary>
        /// Polling form of caller-ID input: each tick drains whatever the open serial port has
        /// buffered and handles it only when it contains "@". A closed port makes the tick do
        /// nothing.
        /// </summary>
        private void timer_CallerId_Tick(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                try
                {
                    // ReadExisting returns only what has arrived so far, so a message split across
                    // two ticks is handled only in the tick whose chunk contains "@".
                    MySTR = serialPort1.ReadExisting();
                    if (MySTR.Length > 0 && MySTR.IndexOf("@") >= 0)
                    {
                        panelControl_CallerId.Visible = true;
                        MySTR = MySTR.Replace("\r", "").Replace("\n", "");
                        // After CR/LF are stripped, the character at index 1 is taken as the line
                        // number. A non-digit there makes Convert throw, and the catch below shows
                        // the error message.
                        int l = Convert.ToInt32(MySTR.Substring(1, 1));
                        CallerIdLogDATA myCallerIdLog = new CallerIdLogDATA();
                        DateTime _MyDate = DateTime.Now;
                        string _MyShamsiDate = m_CommonDA.MiladiToShamsi(_MyDate);
                        switch (l)
                        {
                            case 1:
                                Line1NumbersOfCallerId = l;
                                simpleButton_Line1.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            case 2:
                                Line2NumbersOfCallerId = l;
                                simpleButton_Line2.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            case 3:
                                Line3NumbersOfCallerId = l;
                                simpleButton_Line3.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            case 4:
                                Line4NumbersOfCallerId = l;
                                simpleButton_Line4.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            case 5:
                                Line5NumbersOfCallerId = l;
                                simpleButton_Line5.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            case 6:
                                Line6NumbersOfCallerId = l;
                                simpleButton_Line6.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            case 7:
                                Line7NumbersOfCallerId = l;
                                simpleButton_Line7.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            case 8:
                                Line8NumbersOfCallerId = l;
                                simpleButton_Line8.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                        }

                        string a = "";
                        PhoneNumber = MySTR.Substring(2, MySTR.Length - 3);
                        // Same seven-character suffix and quote doubling as in CIDR_Event; the
                        // steps that follow mirror that method.
                        a = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7)).Replace("'", "''");

                        IList<CustomerDTO> MaliDTOList = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + a + "' OR OfficeMobile Like '%" + a + "' OR FaxNo Like '%" + a + "'");
                        if (MaliDTOList.Count > 0)
                        {
                            TelCustomer = m_CustomerDA.GetByIdByDapper(MaliDTOList[0].CustomerId);
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                            System.Media.SystemSounds.Beep.Play();
                            simpleButton_CallerIdAccept.Visible = true;
                            panelControl_CallerId.Visible = true;

                            myCallerIdLog.LineNumber = l;
                            myCallerIdLog.CallDate = m_CommonDA.ShamsiToMiladi(_MyShamsiDate);
                            myCallerIdLog.CallTime = m_CommonDA.CurrentTimeLong();
                            myCallerIdLog.UserId = HomePageForm.CurrentUser_Data.UserId;
                            myCallerIdLog.CustomerId = TelCustomer.CustomerId;
                            myCallerIdLog.TelConnect = PhoneNumber;
                            myCallerIdLog.TheCustomer = TelCustomer;
                            myCallerIdLog.TheUser = HomePageForm.CurrentUser_Data;
                            myCallerIdLog.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                            // For a known customer the log id becomes the active call and is
                            // stored per line below; the unknown branch discards it.
                            _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(myCallerIdLog);

                            switch (l)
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
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                            System.Media.SystemSounds.Beep.Play();
                            simpleButton_CallerIdAccept.Visible = false;
                            panelControl_CallerId.Visible = true;

                            myCallerIdLog.LineNumber = l;
                            myCallerIdLog.CallDate = m_CommonDA.ShamsiToMiladi(_MyShamsiDate);
                            myCallerIdLog.CallTime = m_CommonDA.CurrentTimeLong();
                            myCallerIdLog.UserId = HomePageForm.CurrentUser_Data.UserId;
                            myCallerIdLog.CustomerId = 0;
                            myCallerIdLog.TelConnect = PhoneNumber;
                            myCallerIdLog.TheUser = HomePageForm.CurrentUser_Data;
                            myCallerIdLog.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                            m_CallerIdLogDA.Insert(myCallerIdLog);
                        }
                    }
                }
                catch (Exception er)
                {
                    // Any parse, lookup or insert failure in this tick is shown to the user, and
                    // polling continues on the next tick.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, er.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Removes the focused item from the invoice grid. Only a real data row qualifies, not an
        /// invalid handle or the auto-filter row. The PC's QuestionBeforDel option, looked up by
        /// the lowercased host name, decides whether the user must confirm first.
        /// </summary>
        private void myDelOneRow()
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle
                && gridView1.IsDataRow(rowHandle))
            {
                //رکوردهایی دیتاگرید
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Works on a copy of the bound list and then rebinds it, so the grid and
                        // my_InvoiceDATA.TheInvoiceRItemGridByDapper always point at the same
                        // list.
                        List<InvoiceRItemGrid_DapperDATA> invsData = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
                        // GetDataSourceRowIndex turns the view's row handle into the list
                        // position, because the two differ when the view is sorted or filtered.
                        invsData.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));
                        my_InvoiceDATA.TheInvoiceRItemGridByDapper = invsData;
                        gridControl1.DataSource = invsData;
                        gridControl1.ForceInitialize();
                        // The same handle is focused again, which after the removal lands on the
                        // row that followed the deleted one.
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);
                    }
                }
                else
                {
                    // No-confirmation path: the same remove and rebind steps as above.
                    List<InvoiceRItemGrid_DapperDATA> invsData = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
                    invsData.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));
                    my_InvoiceDATA.TheInvoiceRItemGridByDapper = invsData;
                    gridControl1.DataSource = invsData;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = rowHandle;
                    gridView1.SelectRow(rowHandle);
                }
            }
        }
        private void dockPanel_TopInvoice_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Recomputes the product's average purchase price in its store and writes it with
        /// UpdateAvePurchasePrice. It starts from the store's first stock times FirstPurchasePrice,
        /// then applies every row from TotalInvoiceKX_UnlimitDateTime: "K" rows add value and
        /// quantity, and all other rows subtract them.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            decimal CurrentAnbarExist = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            // Starting value of the stock. Example: FirstPurchasePrice 100 and FirstExist 10 give
            // 1000.
            decimal HeiatSabad = _Mypro.FirstPurchasePrice * CurrentAnbarExist;
            DataSet myds = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows, the average is just the opening value divided by the opening
            // quantity, which equals FirstPurchasePrice unless the quantity is zero.
            if (myds.Tables["Invoice"].Rows.Count == 0)
            {
                if (CurrentAnbarExist == 0)//جهت جلوگیری از ارور تقسیم بر صفر و مثبت و منفی نمودن موجودی انبار و قیمت اولیه
                {
                    // A zero quantity becomes 1 with a value of 0, so the division below gives 0
                    // instead of throwing DivideByZeroException.
                    CurrentAnbarExist = 1; HeiatSabad = 0;
                }
                Invoice_TolidDA _Inv_TolidDA = new Invoice_TolidDA();
                DataSet myds_Tolid_T = _Inv_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet myds_Tolid_J = _Inv_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // The price is updated only when neither production query (T or J) returns rows;
                // otherwise this branch leaves the stored average unchanged.
                if (myds_Tolid_T.Tables["Invoice_Tolid"].Rows.Count == 0 && myds_Tolid_J.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, Convert.ToDecimal(HeiatSabad / CurrentAnbarExist));
                }
            }
            else
            {
                Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();
                for (int i = 0; i < myds.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal _Pricef = 0; decimal _Fewf = 0; decimal _ConvertionFactorf = 1;
                    Pro_UOMDATA MyPro_UOM = _Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(myds.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(myds.Tables["Invoice"].Rows[i]["UOMId"]));
                    // A product/unit pair with no Pro_UOM record (id 0) uses a factor of 1.
                    if (MyPro_UOM.Pro_UOMId == 0)
                    { _ConvertionFactorf = 1; }
                    else
                    { _ConvertionFactorf = MyPro_UOM.ConvertionFactor; }
                    // This equals (Few × price − DiscountValue) / factor, and a zero Few gives 0
                    // so the discount division cannot divide by zero. Example: Few 5, price 120,
                    // discount 50, factor 1 gives 5 × (120 − 10) = 550.
                    _Pricef = Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["Few"])) / _ConvertionFactorf;
                    // The quantity is taken as Few as it stands and is not divided by the
                    // conversion factor.
                    _Fewf = Convert.ToDecimal(myds.Tables["Invoice"].Rows[i]["Few"]);
                    if (myds.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        // Continuing the example: a K row brings the totals to 1000 + 550 = 1550
                        // and 10 + 5 = 15. A following non-K row with Few 3, price 130 and no
                        // discount subtracts 390 and 3, leaving 1160 and 12.
                        HeiatSabad = HeiatSabad + _Pricef; CurrentAnbarExist = CurrentAnbarExist + _Fewf;
                    }
                    else
                    {
                        HeiatSabad = HeiatSabad - _Pricef; CurrentAnbarExist = CurrentAnbarExist - _Fewf;
                    }
                }
                // The same divide-by-zero guard, applied after the history; a net quantity of zero
                // therefore stores an average of 0.
                if (CurrentAnbarExist == 0)//جهت جلوگیری از ارور تقسیم بر صفر و مثبت و منفی نمودن موجودی انبار و قیمت اولیه
                {
                    CurrentAnbarExist = 1; HeiatSabad = 0;
                }
                // Absolute values keep the average positive when the totals have gone negative. In
                // the example, 1160 / 12 stores about 96.67.
                HeiatSabad = Math.Abs(HeiatSabad);
                CurrentAnbarExist = Math.Abs(CurrentAnbarExist);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, Convert.ToDecimal(HeiatSabad / CurrentAnbarExist));
            }
            myds = null;
        }
        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }
        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Opens the ledger preview for the selected customer. It needs a customer chosen in the
        /// lookup and a user with MoienCustomer or SuperVisor rights; otherwise it returns without
        /// a message.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer && !HomePageForm.CurrentUser_Data.SuperVisor) { return; }
                try
                {
                    MoienOfCustomer_PreviewReport frm = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), true);
                    // The report becomes an MDI child of whichever form is active at the time of
                    // the click.
                    frm.MdiParent = Form.ActiveForm;
                    frm.Show();
                }
                catch (Exception er)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, er.Message);
                }
            }
        }

        /// <summary>
        /// Shows the settings dialog modally, then reloads the grid's product lookup, using the
        /// new-invoice or edit-invoice variant, so it matches what was saved.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm ttm = new SoftWareSettingForm();
                ttm.ShowDialog();
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
            }
            catch (Exception er)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, er.Message);
            }
        }

        /// <summary>
        /// Loads options into form fields from three stores: m_MyPcDefaultDA keyed by the trimmed,
        /// lowercased host name (per machine), m_SoftwareSettingDA (program-wide) and m_SetupNetDA
        /// keyed by the current user id. It then swaps grid editors to match. It has to run before
        /// the grid and scale parsing rely on these fields.
        /// </summary>
        private void GetMySetting()
        {
            AutoPrintForosh = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoPrintForosh");
            FewForoshPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewForoshPrint");

            AutoInvoiceFHavalehPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoInvoiceFHavalehPrint");
            InvoiceFHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceFHavalehFewPrint");

            ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
            ForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar");

            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            RadinScaleMotefareghePriceZarbdar10 = m_SoftwareSettingDA.GetBoolByName("RadinScaleMotefareghePriceZarbdar10");


            MoreVaseteh = m_SoftwareSettingDA.GetBoolByName("MoreVaseteh");
            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");
            NoRepeatProduct = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");
            LastPriceForForosh = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");
            // Whatever the stored LastPriceForForosh setting holds, the field ends up false after
            // this method.
            LastPriceForForosh = false;

            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");

            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");

            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");

            DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
            DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
            AlarmForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice");
            BeepForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice");
            // Per-user choice of the Price editor: a lookup of alternative sale prices when
            // OtherSalePrice is on, a plain text editor otherwise.
            if (_OtherSalePrice)
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemLookUpEdit_Price;
            }
            else
            {
                gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            }
            // With search enabled, both code columns share the popup search editor; with it
            // disabled, each column gets its own plain text editor.
            if (!DontShowSearchProduct)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }


            // The five scale barcode positions and lengths treat a stored 0 as unset and fall back
            // to 7, 5, 2, 5 and 3 in turn.
            ScaleOfflineWeightStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightStartIndex");
            if (ScaleOfflineWeightStartIndex == 0) { ScaleOfflineWeightStartIndex = 7; }
            ScaleOfflineWeightLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightLength");
            if (ScaleOfflineWeightLength == 0) { ScaleOfflineWeightLength = 5; }
            ScaleOfflineProductCodeStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeStartIndex");
            if (ScaleOfflineProductCodeStartIndex == 0) { ScaleOfflineProductCodeStartIndex = 2; }
            ScaleOfflineProductCodeLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeLength");
            if (ScaleOfflineProductCodeLength == 0) { ScaleOfflineProductCodeLength = 5; }
            ScaleGeramLength = m_SoftwareSettingDA.GetIdByName("ScaleGeramLength");
            if (ScaleGeramLength == 0) { ScaleGeramLength = 3; }
        }
        /// <summary>
        /// Recalculates the stored average purchase price for the product in the focused grid row,
        /// after the user confirms, by calling ChangeAveForOneProduct.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                object AnbarID = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
                object ProductID = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
                // Both cells must hold values; an empty or new row skips the action without a
                // message.
                if (AnbarID != null && ProductID != null)
                {
                    int _AnbarId = Convert.ToInt32(AnbarID);
                    int _ProductId = Convert.ToInt32(ProductID);
                    // The product is reloaded from the database so the confirmation shows its
                    // current average, and ChangeAveForOneProduct works from the AnbarId and
                    // first-stock figures on that record.
                    ProductData _Mypro = m_ProductDA.GetByIdByDapper(_ProductId);
                    if (_Mypro != null)
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\nکالای انتخابی شما = " + _Mypro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_Mypro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ChangeAveForOneProduct(_Mypro);
                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                    {
                        // A null product means the id no longer exists, and the message attributes
                        // this to deletion by another user.
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }

                }
            }
        }
    }
}
