/*
 * Takes card payments through a payment terminal and manages the panel of temporary invoices and
 * invoice printing for this form. A request gets a four-digit decimal length prefix and goes
 * either over TCP (sendToLan_Parsian, answered on a background thread by ReadLANResponse_Parsian)
 * or over a serial port (sendToSerialPort_Parsian, answered in DataReceivedHandler_Parsian). Both
 * paths pass the reply, or an exception text, to showResponse_Parsian, which marshals it to the UI
 * thread; there WritetoTextBox_Parsian reads a JSON "resp" code and may save the invoice. The
 * shared fields client, tReader, serialPort and errMsg carry connection state from one call to the
 * next. Saving as temporary (status 2) rebuilds the temporary-invoice bar from the database, and
 * each bar item opens or deletes its invoice; PrintMyInvoiceD renders the invoice rows through a
 * stored or a built-in report.
 */
#region system...
using DevExpress.XtraNavBar;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using SSP1126.PcPos.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
#endregion

#region DevExpress...
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
#endregion

#region Mydll...
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json.Linq;
using System.Diagnostics;
using System.IO.Ports;

#endregion


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region متدها
        #region Pos_TejaratNo_Lan_Parsian
        /// <summary>
        /// Sends one request over TCP and returns without waiting for the reply, which a background
        /// thread handles. Any reader thread and client left from an earlier request are torn down
        /// first, so only one connection is live at a time. errMsg is set before each step to
        /// record which step was running.
        /// </summary>
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort)
        {
            try
            {
                errMsg = "Closing Thread Error";
                // Closing the thread.
                if (tReader != null && tReader.IsAlive)
                {
                    // A reader from an earlier request may still be blocked reading its stream if
                    // no full reply arrived.
                    tReader.Abort();
                }

                errMsg = "Closing Client Error";
                // Closing the client.
                if (client != null)
                {
                    client.Close();
                }

                errMsg = "Creating Client Error";
                // The constructor connects at once, so an unreachable host or refused port throws
                // here and ends in the catch below.
                client = new TcpClient(lanIp, lanPort);
                errMsg = "Creating NetworkStream Error";
                // Get a client stream for reading and writing.  
                NetworkStream nwStream = client.GetStream();
                errMsg = "Creating Message Error";
                // Frames the message with its character count, zero-padded to four digits: a
                // 37-character message becomes "0037" followed by the message. With ASCII encoding
                // each character becomes one byte, so the prefix also equals the byte count of the
                // body.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                // Translate the passed message into ASCII and store it as a Byte array.
                Byte[] data = Encoding.ASCII.GetBytes(msg);
                // 60000 ms gives the terminal one minute. The read happens on the reader thread
                // but uses this same stream, so the read timeout applies there.
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;

                errMsg = "Writing Message Error";

                // Send the messages to the connected TcpServer.  
                nwStream.Write(data, 0, data.Length);
                errMsg = "Creating ReadLANResponse Error";
                // Creating a thread and reading from Terminal.
                tReader = new Thread(() => ReadLANResponse_Parsian(nwStream));
                // A background thread does not keep the process alive when the application exits.
                tReader.IsBackground = true;
                tReader.Start();
            }
            catch (Exception ex)
            {
                // The exception text goes down the same display path as a real reply. It is not
                // JSON, so WritetoTextBox_Parsian fails to parse it and shows it raw from its
                // catch branch.
                if (client != null)
                {
                    client.Close();
                }


                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }
        /// <summary>
        /// Collects ASCII chunks until the total length equals the four-digit prefix plus 4, then
        /// closes the connection and passes on the body without its prefix. For example, reads of
        /// "0005" and then "hello" give length 4 (not 9) and then 9 (equal to 5+4), so the loop
        /// stops. If the peer closes first, Read returns 0 and the loop ends with whatever had
        /// arrived.
        /// </summary>
        private void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            try
            {
                // Incoming message may be large, so we have to use a buffer to receive it.
                if (nwStream.CanRead)
                {
                    Byte[] readBytes = new Byte[512];
                    string myCompleteMessage = "";

                    int numberOfBytesRead;
                    errMsg = "Reading Error";
                    // Read the first batch of the TcpServer response bytes.
                    while ((numberOfBytesRead = nwStream.Read(readBytes, 0, readBytes.Length)) != 0)
                    {
                        myCompleteMessage += Encoding.ASCII.GetString(readBytes, 0, numberOfBytesRead);
                        // The length check comes first, so Substring(0, 4) is only taken once four
                        // characters exist. A non-numeric prefix makes int.Parse throw, which
                        // leads to the catch. If more than the announced length arrives, the
                        // equality never holds, and reading goes on until the peer closes or the
                        // read timeout throws.
                        if (myCompleteMessage.Length >= 4 && myCompleteMessage.Length == int.Parse(myCompleteMessage.Substring(0, 4)) + 4)
                        {
                            break;
                        }
                    }
                    errMsg = "Closing Client Error in ReadLANResponse";
                    // Closing the client.
                    if (client != null)
                    {
                        client.Close();
                    }
                    errMsg = "Closing NetworkStream Error in ReadLANResponse";
                    // Closing the NetworkStream.
                    if (nwStream != null)
                    {
                        nwStream.Close();
                    }

                    // If the peer closed after fewer than four characters, Substring(4) throws and
                    // the catch reports it. Exactly four characters yield an empty body.
                    string strMessage = myCompleteMessage.Substring(4);
                    showResponse_Parsian(strMessage);
                }
            }
            catch (Exception ex)
            {
                // The catch closes both the client and the stream, so a failed read leaves no
                // connection open.
                if (client != null)
                {
                    // Closing the client.
                    client.Close();
                }
                if (nwStream != null)
                {
                    // Closing the Networkstream.
                    nwStream.Close();
                }
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }
        /// <summary>
        /// Invoke blocks until the UI thread has finished, including any modal message box. Running
        /// it on a separate thread keeps the network reader or serial event thread from waiting on
        /// the user.
        /// </summary>
        private void showResponse_Parsian(string msg)
        {
            // Creating a thread to display the response.
            Thread tShow = new Thread(() => WritetoTextBox_Parsian(msg));
            tShow.Start();
        }
        /// <summary>
        /// Expects a JSON object with an integer "resp" field. Code 0 means success, 55 a wrong
        /// card PIN, 99 a cancellation by the user, and any other code shows the raw text. Text
        /// that is not JSON, or has no "resp" field, throws during parsing or the cast and is shown
        /// with the exception message.
        /// </summary>
        public void WritetoTextBox_Parsian(string text)
        {
            // Invoke a delegate since this method is called on a non-GUI thread.
            if (this.InvokeRequired)
            {
                // A null text is replaced with an empty string before re-entering on the UI
                // thread. Parsing an empty string throws, so a null reply ends up in the error
                // branch.
                Action d = delegate { WritetoTextBox_Parsian(text ?? ""); };
                this.Invoke(d);
            }
            else
            {
                try
                {
                    JObject myStatus = JObject.Parse(text);
                    switch ((int)myStatus.GetValue("resp"))
                    {
                        case 0:
                            // The invoice is saved automatically only when
                            // AutoZakhirehAfterCompletedPos is set, and this happens before the
                            // success message box.
                            if (AutoZakhirehAfterCompletedPos)
                                ZakhirehForiClick();

                            XtraMessageBox.Show("تراکنش با موفقیت انجام شد");
                            break;
                        case 55:
                            XtraMessageBox.Show("رمز کارت صحیح نیست");
                            break;
                        case 99:
                            XtraMessageBox.Show("لغو توسط کاربر");
                            break;
                        default:
                            XtraMessageBox.Show(text);
                            break;
                    }
                }
                catch (Exception e)
                {
                    XtraMessageBox.Show("text=" + text + " , Exception=" + e.Message);
                }
            }

        }
        /// <summary>
        /// Uses the same length-prefixed ASCII framing as the TCP path, at 19200 baud, 8 data bits,
        /// no parity, one stop bit and no handshake. The reply is handled by the DataReceived event
        /// on the new port. Any previously opened port is closed first, so a single port object
        /// serves one request.
        /// </summary>
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] data = Encoding.ASCII.GetBytes(msg);

                if (serialPort != null)
                {
                    serialPort.Close();
                }

                serialPort = new SerialPort(comPort);
                serialPort.BaudRate = 19200;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.DataBits = 8;
                serialPort.Handshake = Handshake.None;
                // The handler is attached to a new SerialPort instance on each call, so it does
                // not stack on an earlier port.
                serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler_Parsian);
                serialPort.RtsEnable = false;
                serialPort.DtrEnable = false;
                serialPort.ReadTimeout = 60000;
                serialPort.WriteTimeout = 60000;
                serialPort.Open();

                // Clearing both buffers removes stale bytes, so the handler sees only the reply to
                // this request.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();

                serialPort.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                // The failure reaches the UI as non-JSON text, so it is displayed raw.
                showResponse_Parsian("Exception=" + ex.Message + ", Exception happend : " + errMsg);
            }
        }

        //--------------------------------------
        private void DataReceivedHandler_Parsian(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread. It waits 300 ms for more bytes, then polls
            // ReadExisting until the four-character prefix is present and then until prefix plus
            // body are present. Both loops are bounded by a deadline ReadTimeout (60 s) after the
            // start. For example, a prefix of "0012" needs 16 characters in total, and the body is
            // characters 4 to 15.
            try
            {
                string myCompleteMessage = "";
                int expectedLength = 0;

                Thread.Sleep(300);
                DateTime deadline = DateTime.Now.AddMilliseconds(serialPort.ReadTimeout);

                while (myCompleteMessage.Length < 4)
                {
                    if (DateTime.Now > deadline) throw new TimeoutException();
                    myCompleteMessage += serialPort.ReadExisting();
                }

                // A non-numeric prefix throws here and is reported through the catch.
                expectedLength = int.Parse(myCompleteMessage.Substring(0, 4));

                while (myCompleteMessage.Length < expectedLength + 4)
                {
                    if (DateTime.Now > deadline) throw new TimeoutException();
                    myCompleteMessage += serialPort.ReadExisting();
                }

                // Taking exactly expectedLength characters drops any trailing bytes beyond the
                // announced body.
                myCompleteMessage = myCompleteMessage.Substring(4, expectedLength);
                // Closing the port ends the exchange; the next payment opens a new port in
                // sendToSerialPort_Parsian.
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                showResponse_Parsian(myCompleteMessage);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }
        #endregion  Pos_TejaratNo_Lan_Parsian

        //---------------------------------------
        private void _PcPosFactory_PosResultReceived(PosResult posResult)
        {
            // Handles the result raised by the terminal factory; a null result is ignored. Only
            // ResponseCode "00" counts as success. Invoke runs the modal message box on the UI
            // thread and blocks until it is closed, so the alert, and the automatic save on
            // success, happen after the user dismisses it.
            if (posResult == null) return;
            if (posResult.ResponseCode == "00")
            {

                // This message box is shown on the UI thread, before the UI work is marshaled
                // below.
                this.Invoke(new MethodInvoker(delegate { XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق"); }));

                // When raised on a worker thread, the save and the alert are marshaled to the UI
                // thread; otherwise they run directly.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        if (AutoZakhirehAfterCompletedPos)
                            ZakhirehForiClick();

                        AlertInfo info = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                        alertControl_Message.Show(this, info);

                    }));
                }
                else
                {
                    if (AutoZakhirehAfterCompletedPos)
                        ZakhirehForiClick();
                    AlertInfo info = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                    alertControl_Message.Show(this, info);
                }
            }
            else
            {
                // On failure, both the message box and the alert show the ResponseDescription
                // supplied by the terminal, and the invoice is not saved.
                this.Invoke(new MethodInvoker(delegate { XtraMessageBox.Show(this, posResult.ResponseDescription, "تراکنش ناموفق"); }));

                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        AlertInfo info = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                        alertControl_Message.Show(this, info);
                    }));
                }
                else
                {
                    AlertInfo info = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                    alertControl_Message.Show(this, info);
                }
            }
        }
        private void simpleButton_SendToPos_Click(object sender, EventArgs e)
        {
            // SendFromF12 is true only for the duration of this SendToPos call.
            this.SendFromF12 = true;
            SendToPos();
            this.SendFromF12 = false;
        }

        #region Panel Movaghat
        /// <summary>
        /// Rebuilds the bar of temporary invoices: those with InvoiceType 'D' and StatusId 2. The
        /// bar is hidden for users without the MovaghatSpeedInvoice permission. Each invoice
        /// becomes an item that opens the invoice when clicked and deletes it from its right-hand
        /// button. A refresh item is always appended last.
        /// </summary>
        private void RefreshPanelMovaghat()
        {
            if (!HomePageForm.CurrentUser_Data.MovaghatSpeedInvoice)
            {
                bar_MovaghatInvoice.Visible = false;
                return;
            }

            string SelectStr = "";
            IList<int> result = new List<int>();

            #region Select
            // Supervisors and users allowed to see other users' temporary invoices get all of
            // them; everyone else sees only the rows whose UserId is their own.
            if (HomePageForm.CurrentUser_Data.SuperVisor || HomePageForm.CurrentUser_Data.SeeInvoiceMovaggatOfOtherUsers == true)
            {
                SelectStr = " where (dbo.SpeedInvoice.InvoiceType='D')  AND (dbo.SpeedInvoice.StatusId = 2) ";
            }
            else
            {
                SelectStr = " where (dbo.SpeedInvoice.UserId=" + HomePageForm.CurrentUser_Data.UserId + ") And " +
                    "(dbo.SpeedInvoice.InvoiceType='D')  AND (dbo.SpeedInvoice.StatusId = 2) ";
            }
            #endregion Select

            // Ids come back in ascending SpeedInvoiceId order, which is the order of the bar
            // items.
            result = m_SpeedInvoiceDA.FindSpeedInvoiceIdListDTO(SelectStr + " ORDER BY dbo.SpeedInvoice.SpeedInvoiceId ");

            ComponentResourceManager resources = new ComponentResourceManager(typeof(InvoiceDForm));
            #region منوی اصلی سوابق
            // BeginUpdate and EndUpdate batch the changes, so the bar is laid out once after all
            // items are added.
            barManager1.BeginUpdate();
            // Old links are cleared first, so repeated refreshes do not duplicate entries.
            bar_MovaghatInvoice.ItemLinks.Clear();
            bar_MovaghatInvoice.OptionsBar.MultiLine = true;
            ToolTipController defaultToolTipController = ToolTipController.DefaultController;

            for (int i = 0; i < result.Count; i++)
            {
                // Details are read with one query per id, to fill the item text and its tooltip.
                SpeedInvoiceDATA mySpInvoiceD = m_SpeedInvoiceDA.GetFullName_Description_TotalPrice_LocationId_DeskNumber_ById_ForPanelMovaghat(result[i]);
                if (mySpInvoiceD == null)
                {
                    // If a listed invoice has gone by the time its details are read, it is
                    // skipped; the refresh button rebuilds the panel from a fresh query.
                    continue;
                }

                SerializableAppearanceObject appearance = new SerializableAppearanceObject();

                RepositoryItemButtonEdit myrepositoryItemButtonEdit = new RepositoryItemButtonEdit();
                myrepositoryItemButtonEdit.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
                myrepositoryItemButtonEdit.Appearance.Options.UseFont = true;
                myrepositoryItemButtonEdit.Appearance.Options.UseTextOptions = true;
                myrepositoryItemButtonEdit.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                myrepositoryItemButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
                // The id is stored as the item Name (which MyItem_ItemClick parses) and as the
                // delete button's Tag (which the delete handler reads).
                myrepositoryItemButtonEdit.Name = result[i].ToString();
                myrepositoryItemButtonEdit.Appearance.BackColor = Color.Yellow;

                EditorButton myEditorButton = new EditorButton();
                myEditorButton.Kind = ButtonPredefines.Right;
                myEditorButton.Tag = result[i];
                myEditorButton.ToolTip = "حذف فاکتور";

                myrepositoryItemButtonEdit.Buttons.Clear();
                myrepositoryItemButtonEdit.Buttons.Add(myEditorButton);

                BarEditItem myBarItem = new BarEditItem();
                myBarItem.Border = BorderStyles.Style3D;
                myBarItem.Caption = "فاکتور شماره " + result[i].ToString();
                myBarItem.Edit = myrepositoryItemButtonEdit;

                string myTitle = "";
                // Outer_Order invoices show a fixed label plus the id at width 130; the others
                // show the location name and desk number at width 110.
                if (mySpInvoiceD.Outer_Order == true)
                {
                    myBarItem.EditValue = "بیرون بر " + result[i];
                    myBarItem.EditWidth = 130;
                    myTitle = "بیرون بر";
                }
                else
                {
                    myBarItem.EditValue = mySpInvoiceD.TheLocation.LocationName + " " + mySpInvoiceD.DeskNumber;
                    myBarItem.EditWidth = 110;
                }

                myBarItem.AutoFillWidth = true;
                myBarItem.Id = result[i];
                myBarItem.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                myBarItem.ItemAppearance.Normal.Options.UseFont = true;
                myBarItem.ItemAppearance.Normal.Options.UseTextOptions = true;
                myBarItem.Name = result[i].ToString();
                myBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;

                myBarItem.ItemClick += new ItemClickEventHandler(MyItem_ItemClick);

                SuperToolTip superToolTip1 = new SuperToolTip();
                SuperToolTipSetupArgs superTooltipargs1 = new SuperToolTipSetupArgs();
                superTooltipargs1.Title.Text = "فاکتور موقت " + myTitle + " شماره " + result[i].ToString();
                superTooltipargs1.Title.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
                // The tooltip shows the location and desk, the customer, the description, the
                // total formatted by FixedMyNumber, and the user who created the invoice.
                superTooltipargs1.Contents.Text = mySpInvoiceD.TheLocation.LocationName + " : " + mySpInvoiceD.DeskNumber + "\nطرف حساب : " + mySpInvoiceD.theCustomer.FullName + " " +
                    "\n" + mySpInvoiceD.Description + "\nمبلغ کل : " + m_CommonDA.FixedMyNumber(mySpInvoiceD.TotalPrice.ToString()) + "\nنام کاربر : " + mySpInvoiceD.theUser.UserName;
                superTooltipargs1.Contents.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                superTooltipargs1.ShowFooterSeparator = true;
                superTooltipargs1.Footer.Text = "برای ویرایش این فاکتور ، کلیک نمایید";
                superTooltipargs1.Footer.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);

                superToolTip1.Setup(superTooltipargs1);
                superToolTip1.AllowHtmlText = DefaultBoolean.True;

                // This handler is kept attached once to the shared default tooltip controller.
                defaultToolTipController.HyperlinkClick -= new HyperlinkClickEventHandler(defaultTooltipController_HyperlinkClick);
                defaultToolTipController.HyperlinkClick += new HyperlinkClickEventHandler(defaultTooltipController_HyperlinkClick);
                myBarItem.SuperTip = superToolTip1;

                // Handlers are attached to the editor and item objects created in this pass.
                myrepositoryItemButtonEdit.ButtonPressed += new ButtonPressedEventHandler(MyrepositoryItemButtonEdit_ButtonPressed);
                this.bar_MovaghatInvoice.AddItem(myBarItem);
            }

            // The refresh item is added even when no temporary invoices exist, so the panel can
            // always be reloaded.
            BarButtonItem defaultItem = new BarButtonItem();
            defaultItem.Caption = "نوسازی فاکتورهای موقت";
            defaultItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshMovhaghat.ImageOptions.Image")));
            defaultItem.Name = "barButtonItem_RefreshMovhaghat";
            defaultItem.ItemClick += new ItemClickEventHandler(MyRefreshMovhaghat_ItemClick);
            bar_MovaghatInvoice.AddItem(defaultItem);
            barManager1.EndUpdate();
            #endregion منوی اصلی سوابق
        }

        /// <summary>
        /// Deleting requires the DelMovaghatForiInvoice permission or supervisor rights. The
        /// invoice currently loaded in the form (my_SpeedInvoiceDATA) cannot be deleted from here.
        /// After the user confirms, only the database row is removed, and the bar is not rebuilt in
        /// this method.
        /// </summary>
        private void MyrepositoryItemButtonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {

            if (!HomePageForm.CurrentUser_Data.DelMovaghatForiInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاجازه حذف فاکتور از طرف مدیریت برای شما مسدود شده است \nبرای حذف این فاکتور به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            object tag = e.Button.Tag;
            // An empty tag means no invoice id, and nothing happens.
            if (Convert.ToString(tag) != "")
            {
                int SpeedInvoiceId = Convert.ToInt32(tag);
                if (my_SpeedInvoiceDATA.SpeedInvoiceId != SpeedInvoiceId)
                {

                    if (XtraMessageBox.Show(this, "آیا از حذف فاکتور مورد نظر مطمئن می باشید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        m_SpeedInvoiceDA.Delete(SpeedInvoiceId);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه این فاکتور موقت را درج نموده اید ، \nنمی توانید آنرا حذف نمائید. \n", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// The invoice id comes from the clicked item's Name. If the invoice no longer exists, the
        /// panel is rebuilt instead. If the grid already holds items, the user must confirm that
        /// loading the temporary invoice replaces them.
        /// </summary>
        private void MyItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            object tag = e.Item.Name;
            if (Convert.ToString(tag) != "")
            {
                int SpeedInvoiceDId = Convert.ToInt32(tag);
                SpeedInvoiceDATA mySpInvoice = m_SpeedInvoiceDA.GetSpeedInvoiceDSimpleById(SpeedInvoiceDId);
                if (mySpInvoice == null)
                {
                    RefreshPanelMovaghat();
                    return;
                }

                // Clearing column filters first makes DataRowCount count all rows, not only those
                // left by a filter.
                gridView1.ClearColumnsFilter();
                if (gridView1.DataRowCount > 0)
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکالاهایی در فاکتور درج شده است ، توجه نمایید که با فراخوانی \nفاکتور موقت ، کالاهای درج شده ، حذف می شوند . \nآیا می خواهید ادامه دهید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        // On No, focus goes back to the grid and the current invoice is kept.
                        gridControl1.Select();
                        return;
                    }
                }
                CallSpeedInvoiceForm(mySpInvoice);
            }
        }

        /// <summary>
        /// Opens the clicked tooltip link through the shell's "open" verb; if starting the process
        /// fails, the error is ignored.
        /// </summary>
        private void defaultTooltipController_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            System.Diagnostics.Process goToLink = new System.Diagnostics.Process();

            goToLink.StartInfo.FileName = e.Link;
            goToLink.StartInfo.Verb = "open";
            goToLink.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            try
            {
                goToLink.Start();
            }
            catch
            {
                return;
            }
        }
        private void MyRefreshMovhaghat_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshPanelMovaghat();
        }
        #endregion Panel Movaghat

        private void barButtonItem_ZakhirehMovaghat_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZakhirehMovaghatButtonClick();
        }

        /// <summary>
        /// Runs its checks in order, and any failed check stops the save with a message: the
        /// training-kit invoice limit, the permission to turn an existing complete invoice (status
        /// 1) into a temporary one, a selected customer, and, for personnel food, a customer
        /// flagged as personnel. After saving, it hides the invoice number, clears the RFID fields
        /// and resets any discount that came from RFID.
        /// </summary>
        private void ZakhirehMovaghatButtonClick()
        {
            #region تست
            // Applies when "Amoozeshgahi" is found in _Kit at a position after the first
            // character; saving is then refused once the stored invoice count exceeds
            // _MaxCountOfSpeedInvoiceInAmozeshgahi.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                if (m_SpeedInvoiceDA.RetCountOfSpeedInvoice() > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }
            #endregion




            // Applies only to an invoice already loaded (NewMode false) whose status is 1.
            if (HomePageForm.CurrentUser_Data.ForiKamelToNaghes == false && NewMode == false && my_SpeedInvoiceDATA.StatusId == 1)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n شما اجازه تبدیل فاکتور کامل به موقت را از طرف مدیر سیستم ندارید .  ", "  ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ");
                return;
            }
            if (checkEdit_PersoneliFood.Checked == true)
            {
                if (m_CustomerDA.IsPersonelGetById(Convert.ToInt32(lookUpEdit_Customer.EditValue)) == false)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;

                }
            }
            SabtMovaghat();
            labelControl_InvoiceNumber.Visible = false;
            textEdit_InvoiceNumber.Visible = false;
            textEdit_RFID.EditValue = "";
            textEdit_RFIDMessage.EditValue = "";

            // The discount fields are zeroed only when the discount was applied through RFID, so a
            // manual discount is left as it is.
            if (_DiscountWithRFID)
            {
                _DiscountWithRFID = false;
                textEdit_DiscountDarsad.EditValue = 0;
                textEdit_Discount.EditValue = 0;
            }
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Copies the selected customer into my_SpeedInvoiceDATA, then saves it with status 2,
        /// updates its editing state and rebuilds the panel. When the take-away box is unchecked
        /// and this PC's UseDesk setting is on, a DeskNumberForm dialog sets location, desk and
        /// guest count; cancelling it saves nothing. In every other case the desk number is 0.
        /// </summary>
        private void SabtMovaghat()
        {
            #region روشی برای تست بدون تکرار کد

            #region SabteBaArzSh
            my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_SpeedInvoiceDATA.CustomerId);

            #region

            if (checkEdit_BiroonBar.Checked == false)
            {
                // The per-PC setting is looked up by the trimmed, lowercased host name.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk"))
                {
                    DeskNumberForm myDeskNumber = new DeskNumberForm(my_SpeedInvoiceDATA.LocationId, my_SpeedInvoiceDATA.DeskNumber, my_SpeedInvoiceDATA.FewGuest);
                    if (myDeskNumber.ShowDialog() == DialogResult.OK)
                    {
                        my_SpeedInvoiceDATA.DeskNumber = myDeskNumber.myDeskNumber;
                        my_SpeedInvoiceDATA.LocationId = myDeskNumber.myLocationId;
                        my_SpeedInvoiceDATA.FewGuest = myDeskNumber.FewGuest;
                        // TheLocation is reloaded so the panel and tooltip show the newly chosen
                        // location's name.
                        my_SpeedInvoiceDATA.TheLocation = m_RestInvoiceLocationDA.GetById(my_SpeedInvoiceDATA.LocationId);

                        SpeedInvoiceSabt(2);

                        int PeginationStart = 0;
                        // The pagination position returned through the out parameter is not used
                        // here.
                        m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out PeginationStart);
                        RefreshPanelMovaghat();
                    }
                }
                else
                {
                    my_SpeedInvoiceDATA.DeskNumber = 0;
                    SpeedInvoiceSabt(2);

                    int PeginationStart = 0;
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out PeginationStart);
                    RefreshPanelMovaghat();
                }
            }
            else
            {
                my_SpeedInvoiceDATA.DeskNumber = 0;
                SpeedInvoiceSabt(2);

                int PeginationStart = 0;
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out PeginationStart);
                RefreshPanelMovaghat();
            }
            #endregion
            #endregion SabteBaArzSh
            #endregion روشی برای تست بدون تکرار کد
        }
        private void barButtonItem_ZakhirehFori_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZakhirehForiClick();
        }
        private void StiPage_PagePainting_Label(StiPage sender, StiPagePaintEventArgs e)
        {
            // Clears the page surface to white while it is painted.
            Font f = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.Clear(Color.White);
            f.Dispose();
            format.Dispose();
        }
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // Draws a fixed text vertically, right to left, along the far edge of the page
            // rectangle. The font scales with the zoom: 8 pt at zoom 1.5 becomes 12 pt.
            Font f = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", f, Brushes.Black, e.ClientRectangle, format);
            f.Dispose();
            format.Dispose();
        }

        //---------------------------
        private void PrintMyInvoiceD(int SpeedInvoiceId, int fewPrint, bool directPrint)
        {
            // PagePainting is a static event; the handler is removed before it is added, so each
            // print call keeps one subscription.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            // The printer for direct printing comes from this PC's DefaultRestCustPrinterName
            // setting.
            string myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            stiDataSet.speedInvoiceD_DataSet my_InvoiceD_Dataset;
            #region Initial attribute
            // Columns for features absent from _Kit are removed from the item table before the
            // report binds to it: the technical code without "ProductFanniCode", and the three
            // time columns without "ShahreBazi".
            my_InvoiceD_Dataset = GetInvoiceDGridDtos(SpeedInvoiceId);

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                my_InvoiceD_Dataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                my_InvoiceD_Dataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                my_InvoiceD_Dataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                my_InvoiceD_Dataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");

            }



            // The report layout is chosen per PC.
            string DefaultRepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceD_RepDefaultName");
            #endregion Initial attribute

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A stored user report is used when the setting is non-empty and differs from the
            // default-layout name; otherwise the built-in stiReport_SpeedInvoiceD is used.
            if (DefaultRepName != "" && DefaultRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                var myStiUsReportDA = m_StiUserReportDA.GetByReportName("InvoiceD", DefaultRepName);
                if (myStiUsReportDA == null)
                {
                    // If the stored layout has been deleted, the form is re-enabled and nothing is
                    // printed.
                    XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport my_report = new StiReport();
                my_report.Load(myStiUsReportDA.StiReportFileStream);
                my_report.ReportName = this.Text;

                if (directPrint == true)
                    my_report.PrinterSettings.PrinterName = myPrinterName;

                // The report is compiled before the data set is registered and rendered.
                // Print(false, copies) prints fewPrint copies without a printer dialog, while
                // Show(true) opens a modal preview.
                my_report.Compile();
                my_report.RegData("جدول اطلاعات فاکتور", my_InvoiceD_Dataset);
                my_report.Render();
                my_report.Dictionary.Synchronize();
                if (directPrint == true)
                {
                    my_report.Print(false, (short)fewPrint);
                }
                else
                {
                    my_report.Show(true);
                }
            }
            else
            {
                // Only this built-in path catches errors: it shows the message and closes the
                // form. Errors in the stored-report path propagate to the caller.
                stiReport_SpeedInvoiceD.ReportName = this.Text;
                try
                {
                    if (directPrint == true)
                        stiReport_SpeedInvoiceD.PrinterSettings.PrinterName = myPrinterName;

                    stiReport_SpeedInvoiceD.Compile();
                    stiReport_SpeedInvoiceD.RegData("جدول اطلاعات فاکتور", my_InvoiceD_Dataset);
                    stiReport_SpeedInvoiceD.Render();
                    stiReport_SpeedInvoiceD.Dictionary.Synchronize();
                    if (directPrint == true)
                    {
                        stiReport_SpeedInvoiceD.Print(false, (short)fewPrint);
                    }
                    else
                    {
                        stiReport_SpeedInvoiceD.Show(true);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        #endregion
    }
}
