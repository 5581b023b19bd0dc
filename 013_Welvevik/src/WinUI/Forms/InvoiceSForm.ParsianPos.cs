/*
 * Sends a payment request to a card terminal over TCP or a serial port and turns the terminal's
 * reply into a message on the form. It also reacts to results raised by a PcPos factory, keeps a
 * toolbar of saved SpeedInvoice entries (type 'S', status 2), and prints an invoice through a
 * Stimulsoft report. Both terminal paths prefix the outgoing text with its length as four
 * zero-padded digits, read the reply the same way, and pass its body to showResponse_Parsian,
 * which hands it to WritetoTextBox_Parsian on the UI thread. Each LAN send tears down the previous
 * reader and the shared client before connecting, and each serial send replaces the shared
 * serialPort. Toolbar items carry the invoice id in their Name and button Tag, which the click and
 * delete handlers parse back, and an item whose row has vanished makes the toolbar rebuild.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json.Linq;
using PcPosClassLibrary;
using SSP1126.PcPos;
using SSP1126.PcPos.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        #region Module_Pos_Parsian

        #region Module_Parsian_9861

        void sendToLan_Parsian(String msg, String lanIp, int lanPort)
        {
            try
            {
                NetworkStream nwStream = null;

                // errMsg is a shared field that is set before each step to record the step being
                // attempted; this method's own catch reports only ex.Message.
                errMsg = "Closing Thread Error";
                // Any reader thread still waiting on an earlier request is aborted first, so each
                // form has at most one reader.
                if ((tReader != null) && (tReader.IsAlive))
                {
                    tReader.Abort();
                }
                tReader = null;

                errMsg = "Closing Client Error";
                // The previous connection is closed before a new one replaces the shared field,
                // which also ends any stream the old reader was using.
                if (client != null)
                {
                    client.Close();
                }

                errMsg = "Creating Client Error";
                // This constructor connects synchronously. If the host is unreachable, the
                // exception goes to the catch below and is shown as a message.
                client = new TcpClient(lanIp, lanPort);

                errMsg = "Creating NetworkStream Error";
                nwStream = client.GetStream();

                //add 4 charactor to message text at begine
                errMsg = "Creating Message Error";
                // The length is counted in characters and padded to four digits. For example, a
                // 57-character request becomes "0057" followed by the request. PadLeft never
                // truncates, so a length of 10000 or more gives five digits.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = ASCIIEncoding.ASCII.GetBytes(msg);

                // Both timeouts are 60 seconds. A Read with no data for that long throws on the
                // reader thread and is handled by that thread's catch.
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;

                //---send the text---
                errMsg = "Writing Message Error";
                nwStream.Write(bytesToSend, 0, bytesToSend.Length);

                errMsg = "Creating ReadLANResponse Error";
                // The response is read on a background thread so the UI is not blocked for up to
                // the 60-second read timeout. The stream is captured by the lambda, and the reader
                // closes the shared client when it finishes, if it is still the current reader.
                tReader = new Thread(() => ReadLANResponse_Parsian(nwStream));
                // As a background thread, the reader does not keep the process alive after the
                // form's application exits.
                tReader.IsBackground = true;
                tReader.Start();
            }
            catch (Exception ex)
            {
                // If connecting or writing fails, the half-built client is closed. The exception
                // text is then shown, and since it is not JSON, WritetoTextBox_Parsian reports it
                // through its own catch.
                if(client!=null)
                {
                    client.Close();
                }

                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on the reader thread. It collects the length-prefixed reply, closes the connection,
        /// and passes the body without its four-digit prefix to showResponse_Parsian.
        /// </summary>
        void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            try
            {
                if (nwStream.CanRead)
                {
                    // The reply is gathered in 512-byte chunks and appended as ASCII text.
                    Byte[] bytes = new Byte[512];
                    string message = "";
                    int numBytesRead;
                    errMsg = "Reading Error";
                    // The loop ends when the peer closes the stream (Read returns 0) or when the
                    // text gathered so far is exactly the prefix value plus four characters long.
                    // For example, "0012" plus 12 characters stops at 16. If a chunk goes past
                    // that length, equality is never met, and the loop runs until the stream
                    // closes or the read times out.
                    while ((numBytesRead = nwStream.Read(bytes, 0, bytes.Length)) != 0)
                    {
                        message += ASCIIEncoding.ASCII.GetString(bytes, 0, numBytesRead);
                        if (message.Length >= 4)
                        {
                            // Int32.Parse throws if the first four characters are not digits,
                            // which sends control to the catch.
                            if(message.Length == (Int32.Parse(message.Substring(0, 4)) + 4))
                                break;
                        }
                    }

                    errMsg = "Closing Client Error in ReadLANResponse";
                    // The shared client is closed only while this thread is still the current
                    // tReader. A reader from an earlier request that has since been replaced
                    // therefore cannot close the newer connection.
                    if (client != null && tReader == Thread.CurrentThread)
                    {
                        client.Close();
                    }

                    errMsg = "Closing NetworkStream Error in ReadLANResponse";
                    if (nwStream != null)
                    {
                        nwStream.Close();
                    }

                    //skip 4 charactor
                    message = message.Substring(4);
                    // If the stream closed before four characters arrived, the Substring above
                    // throws, and the catch shows that exception instead.
                    showResponse_Parsian(message);
                }
            }
            catch (Exception ex)
            {
                // The catch applies the same rule as the normal path: the shared client is closed
                // only by the current reader.
                if (client != null && tReader == Thread.CurrentThread)
                {
                    client.Close();
                }

                if (nwStream != null)
                {
                    nwStream.Close();
                }

                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Starts a new foreground thread for the UI update. Its Invoke blocks until the message
        /// box is closed, so the reader or serial handler that called this returns at once.
        /// </summary>
        void showResponse_Parsian(String msg)
        {
            var waitThread = new Thread(
               () =>
               {                   
                   WritetoTextBox_Parsian(msg);
               }
               );
            waitThread.Start();
        }

        public void WritetoTextBox_Parsian(string text)
        {
            // When called off the UI thread, the method re-invokes itself synchronously on the UI
            // thread. The parse and message boxes below therefore always run there.
            if (this.InvokeRequired)
            { Action safeWrite = delegate { WritetoTextBox_Parsian($"{text}"); }; Invoke(safeWrite); }
            else
                try
                {
                    // The text must be a JSON object with a numeric "resp" value. Anything else,
                    // such as the exception strings built by the senders, throws here and is shown
                    // by the catch along with the raw text.
                    var verifyresult = JObject.Parse(text).GetValue("resp");
                    switch ((int)(verifyresult))
                    {
                        // For resp 0, the form is first saved through ZakhirehForiClick when
                        // AutoZakhirehAfterCompletedPos is set, and then the success message is
                        // shown. For example, {"resp":0} takes this branch.
                        case 0:
                            {
                                if (AutoZakhirehAfterCompletedPos)
                                    ZakhirehForiClick();

                                XtraMessageBox.Show("تراکنش با موفقیت انجام شد");                                
                                break;
                            }
                        // Codes 55 and 99 each show a fixed message.
                        case 55:
                            {
                                XtraMessageBox.Show("رمز کارت صحیح نیست"); 
                                break;
                            }
                        case 99:
                            {
                                XtraMessageBox.Show("لغو توسط کاربر");
                                break;
                            }
                        // Any other code shows the terminal's raw JSON text unchanged.
                        default:
                            {
                                XtraMessageBox.Show(text); 
                                break;
                            }
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("text=" + text + " , Exception=" + ex.Message); 
                }
        }

        /// <summary>
        /// The serial counterpart of sendToLan_Parsian. It uses the same four-digit length framing,
        /// and the reply is read by DataReceivedHandler_Parsian when the port raises DataReceived.
        /// </summary>
        void sendToSerialPort_Parsian(String comPort, String msg)
        {
            try
            {                
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSendChar = ASCIIEncoding.ASCII.GetBytes(msg);
                // Any port left open by an earlier request is closed before the shared field gets
                // a new port.
                if (serialPort != null)
                {
                    serialPort.Close();
                }

                serialPort = new SerialPort(comPort);
                // The line settings are 19200 baud, 8 data bits, no parity, one stop bit, and no
                // handshaking, with RTS and DTR off.
                serialPort.BaudRate = 19200;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.DataBits = 8;
                serialPort.Handshake = Handshake.None;
                serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler_Parsian);
                serialPort.RtsEnable = false;
                serialPort.DtrEnable = false;
                serialPort.ReadTimeout = 60000;
                serialPort.WriteTimeout = 60000;
                serialPort.Open();

                // Both buffers are emptied right after opening, so stale bytes are not taken as
                // part of this exchange.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();

                serialPort.Write(bytesToSendChar, 0, bytesToSendChar.Length);
            }
            catch (Exception ex)
            {
                // On failure the port is closed and the error is shown. Because it is not JSON,
                // WritetoTextBox_Parsian reports it through its catch.
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                showResponse_Parsian("Exception=" + ex.Message + ", Exception happend : " + errMsg);
            }
        }

        /// <summary>
        /// SerialPort raises this event on a worker thread, not the UI thread. The handler reads
        /// from the shared serialPort field, not from sender.
        /// </summary>
        private void DataReceivedHandler_Parsian(Object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string Response = "";
                int countnow = 0;
                // The 300 ms pause lets more of the reply reach the buffer before the polling
                // below starts.
                Thread.Sleep(300);

                //دریافت چهار کاراکتر طول پیغام
                while (Response.Length < 4)
                {
                    Response = Response + serialPort.ReadExisting();
                };

                // For example, "0015" gives countnow 15, so the second loop waits for at least 19
                // characters.
                countnow = int.Parse(Response.Substring(0, 4));

                //دریافت بدنه پیغام
                while (Response.Length < countnow + 4)
                {
                    Response = Response + serialPort.ReadExisting();
                };

                // Only the body is kept, and any characters past countnow are dropped. With the
                // example above, this is characters 4 through 18.
                Response = Response.Substring(4, countnow);

                // The port is closed once the reply is taken, so each request opens its own port.
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                showResponse_Parsian(Response);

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
        #endregion

        #region Module_Pos_Isc_Pec_Sina

        /// <summary>
        /// Handles results raised by the PcPos library. A null result is ignored. ResponseCode "00"
        /// counts as success, and any other code counts as failure and shows ResponseDescription.
        /// </summary>
        void _PcPosFactory_PosResultReceived(PosResult posResult)
        {
            if (posResult == null)
            {
                return;
            }
            if (posResult.ResponseCode == "00")
            {
                // This message box is shown on the UI thread first. The alert and the auto-save
                // run on the UI thread only after it is dismissed.
                this.Invoke(new MethodInvoker(() => XtraMessageBox.Show(this,"تراکنش با موفقیت انجام شد", "تراکنش موفق")));

                // When the event arrives off the UI thread, the save and the alert are marshalled
                // there. Otherwise they run directly, so both cases end on the UI thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        if (AutoZakhirehAfterCompletedPos)
                            ZakhirehForiClick();

                        AlertInfo _info = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                        alertControl_Message.Show(this, _info);

                    }));
                    return;
                }
                else
                {
                    if (AutoZakhirehAfterCompletedPos)
                        ZakhirehForiClick();

                    AlertInfo _info = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                    alertControl_Message.Show(this, _info);
                }
            }
            else
            {
                // On failure the same order holds: the modal box with the description comes first,
                // then the alert.
                this.Invoke(new MethodInvoker(() => XtraMessageBox.Show(this,posResult.ResponseDescription, "تراکنش ناموفق")));

                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        AlertInfo _info = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                        alertControl_Message.Show(this, _info);

                    }));
                    return;
                }
                else
                {
                    AlertInfo _info = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                    alertControl_Message.Show(this, _info);
                }

            }
        }                           

        #endregion
        #endregion      

        /// <summary>
        /// SendFromF12 is true only while SendToPos runs. If SendToPos throws, the reset below is
        /// skipped and the flag stays true.
        /// </summary>
        private void simpleButton_SendToPos_Click(object sender, EventArgs e)
        {
            SendFromF12 = true;
            SendToPos();
            SendFromF12 = false;
        }

        /// <summary>
        /// Rebuilds the toolbar from the database. There is one item per SpeedInvoice of type 'S'
        /// with StatusId 2, ordered by id, followed by a refresh button. Users without the
        /// MovaghatSpeedInvoice right get a hidden bar instead.
        /// </summary>
        private void RefreshPanelMovaghat()
        {
            if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.MovaghatSpeedInvoice)
            {
                bar_MovaghatInvoice.Visible = false;
                return;
            }

            string where = "";
            IList<int> SpeedInvoiceIdList = new List<int>();

            // Supervisors and users with SeeInvoiceMovaggatOfOtherUsers see every user's entries.
            // Everyone else gets an extra filter on their own UserId.
            if (Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor || Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SeeInvoiceMovaggatOfOtherUsers)
            {                
                where = " where (dbo.SpeedInvoice.InvoiceType='S')  AND (dbo.SpeedInvoice.StatusId = 2) ";
            }
            else
            {                
                where = " where (dbo.SpeedInvoice.UserId=" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='S')  AND (dbo.SpeedInvoice.StatusId = 2) ";
            }

            SpeedInvoiceIdList = m_SpeedInvoiceDA.FindSpeedInvoiceIdListDTO(where + " ORDER BY dbo.SpeedInvoice.SpeedInvoiceId ");

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSForm));

            // BeginUpdate batches the toolbar changes, and every path that began an update ends it
            // before returning.
            this.barManager1.BeginUpdate();
            // The old links are cleared first, so calling this again replaces the items rather
            // than adding duplicates.
            this.bar_MovaghatInvoice.ItemLinks.Clear();
            this.bar_MovaghatInvoice.OptionsBar.MultiLine = true;

            DevExpress.Utils.ToolTipController defaultTooltipController = DevExpress.Utils.ToolTipController.DefaultController;

            for (int i = 0; i <= SpeedInvoiceIdList.Count - 1; i++)
            {
                Welvevik.MODEL.DATA.SpeedInvoiceDATA _SpeedInvoiceDATA = m_SpeedInvoiceDA.GetFullName_Description_TotalPrice_LocationId_DeskNumber_ById_ForPanelMovaghat(SpeedInvoiceIdList[i]);

                if (_SpeedInvoiceDATA != null)
                {
                    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();

                    DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                    repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
                    repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
                    repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    // The id is stored as the editor name, the button Tag, the item Id and the
                    // item Name. MyItem_ItemClick parses it back from the Name, and the delete
                    // handler reads it from the Tag.
                    repositoryItemButtonEdit1.Name = SpeedInvoiceIdList[i].ToString();
                    repositoryItemButtonEdit1.Appearance.BackColor = Color.Yellow;

                    DevExpress.XtraEditors.Controls.EditorButton editorButton1 = new DevExpress.XtraEditors.Controls.EditorButton();
                    editorButton1.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    editorButton1.Tag = SpeedInvoiceIdList[i];
                    editorButton1.ToolTip = "حذف فاکتور";

                    repositoryItemButtonEdit1.Buttons.Clear();
                    repositoryItemButtonEdit1.Buttons.Add(editorButton1);

                    DevExpress.XtraBars.BarEditItem barEditItem1 = new DevExpress.XtraBars.BarEditItem();
                    barEditItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                    barEditItem1.Caption = "فاکتور شماره " + SpeedInvoiceIdList[i].ToString();

                    barEditItem1.Edit = repositoryItemButtonEdit1;
                    string Prename = "";
                    // An entry with Outer_Order gets a text prefix before its id, a wider box (130
                    // instead of 110), and the same prefix in its tooltip title.
                    if (_SpeedInvoiceDATA.Outer_Order==true)
                    {
                        barEditItem1.EditValue = "بیرون بر " + SpeedInvoiceIdList[i];
                        barEditItem1.EditWidth = 130;

                        Prename = "بیرون بر";
                    }
                    else
                    {
                        barEditItem1.EditValue = SpeedInvoiceIdList[i];
                        barEditItem1.EditWidth = 110;
                    }

                    barEditItem1.AutoFillWidth = true;

                    barEditItem1.Id = SpeedInvoiceIdList[i];
                    barEditItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    barEditItem1.ItemAppearance.Normal.Options.UseFont = true;
                    barEditItem1.ItemAppearance.Normal.Options.UseTextOptions = true;
                    barEditItem1.Name = SpeedInvoiceIdList[i].ToString();
                    barEditItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                    barEditItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MyItem_ItemClick);

                    DevExpress.Utils.SuperToolTip toolTip = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();

                    args.Title.Text = "فاکتور موقت " + Prename + " شماره " + SpeedInvoiceIdList[i].ToString();
                    args.Title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    // The tooltip shows the customer's full name, the description, the total
                    // formatted by FixedMyNumber, and the user name, one per line.
                    args.Contents.Text = "طرف حساب : " + _SpeedInvoiceDATA.theCustomer.FullName + " \n" + _SpeedInvoiceDATA.Description + "\n" + "مبلغ کل : " + m_CommonDA.FixedMyNumber(_SpeedInvoiceDATA.TotalPrice.ToString()) + "\n" + "نام کاربر : " + _SpeedInvoiceDATA.theUser.UserName;
                    args.Contents.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    args.ShowFooterSeparator = true;
                    args.Footer.Text = "برای ویرایش این فاکتور ، کلیک نمایید";
                    args.Footer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    toolTip.Setup(args);
                    // With HTML text off, the tooltip shows the values literally.
                    toolTip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
                    // The handler is removed before being added, so the shared default tooltip
                    // controller holds it only once.
                    defaultTooltipController.HyperlinkClick -= new DevExpress.Utils.HyperlinkClickEventHandler(this.defaultTooltipController_HyperlinkClick);
                    defaultTooltipController.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.defaultTooltipController_HyperlinkClick);

                    barEditItem1.SuperTip = toolTip;

                    repositoryItemButtonEdit1.ButtonPressed += MyrepositoryItemButtonEdit_ButtonPressed;
                    this.bar_MovaghatInvoice.AddItem(barEditItem1);
                }
                else
                {
                    // If a listed id no longer returns details, the update is closed to keep
                    // BeginUpdate and EndUpdate paired, and the whole refresh restarts. The inner
                    // call clears the items added so far and adds the refresh button itself.
                    this.barManager1.EndUpdate();
                    RefreshPanelMovaghat();
                    return;
                }
            }

            // The refresh button is added last, after every invoice item.
            DevExpress.XtraBars.BarButtonItem _btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            _btnRefresh.Caption = "نوسازی فاکتورهای موقت";
            _btnRefresh.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_RefreshMovhaghat.ImageOptions.Image")));
            _btnRefresh.Name = "barButtonItem_RefreshMovhaghat";
            _btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MyRefreshMovhaghat_ItemClick);

            this.bar_MovaghatInvoice.AddItem(_btnRefresh);
            this.barManager1.EndUpdate();
        }

        /// <summary>
        /// Deletes the invoice whose id is in the pressed button's Tag, after a permission check
        /// and a Yes/No confirmation.
        /// </summary>
        private void MyrepositoryItemButtonEdit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deleting requires either DelMovaghatForiInvoice or SuperVisor. Without either, the
            // user sees a warning and nothing is deleted.
            if (Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.DelMovaghatForiInvoice == false && Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاجازه حذف فاکتور از طرف مدیریت برای شما مسدود شده است \nبرای حذف این فاکتور به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            object s = e.Button.Tag;
            // Convert.ToString gives an empty string for a null Tag, so a button without an id
            // does nothing.
            if (Convert.ToString(s) != "")
            {
                int SpeedInvoiceId = Convert.ToInt32(s);

                // The invoice currently loaded in this form (my_SpeedInvoiceDATA) cannot be
                // deleted from here. Its button shows a warning instead.
                if (my_SpeedInvoiceDATA.SpeedInvoiceId != SpeedInvoiceId)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف فاکتور مورد نظر مطمئن می باشید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Only the row is deleted, and the toolbar keeps its entry until the next
                        // refresh. Clicking that stale entry finds no row, so MyItem_ItemClick
                        // then rebuilds the toolbar.
                        m_SpeedInvoiceDA.Delete(SpeedInvoiceId);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه این فاکتور موقت را درج نموده اید ، \nنمی توانید آنرا حذف نمائید. \n", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Loads the clicked toolbar entry into the form through CallSpeedInvoiceForm, using the id
        /// stored in the item's Name.
        /// </summary>
        private void MyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object s = e.Item.Name;
            if (Convert.ToString(s) != "")
            {
                int SpeedInvoiceId = Convert.ToInt32(s);
                Welvevik.MODEL.DATA.SpeedInvoiceDATA SpeedInvoiceData_Rast = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(SpeedInvoiceId);

                // If the row was deleted elsewhere, the toolbar is rebuilt instead of loading
                // anything.
                if (SpeedInvoiceData_Rast == null)
                {
                    RefreshPanelMovaghat();
                    return;
                }

                // Filters are cleared first, so DataRowCount counts every row in the grid and not
                // only the visible ones.
                gridView1.ClearColumnsFilter();

                // Loading replaces the grid's current items, so the user is asked first when the
                // grid is not empty. Answering No returns focus to the grid and keeps the current
                // items.
                if (gridView1.DataRowCount > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکالاهایی در فاکتور درج شده است ، توجه نمایید که با فراخوانی \nفاکتور موقت ، کالاهای درج شده ، حذف می شوند . \nآیا می خواهید ادامه دهید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        gridControl1.Select();
                        return;
                    }
                }

                CallSpeedInvoiceForm(SpeedInvoiceData_Rast);
            }
        }

        /// <summary>
        /// Opens the clicked tooltip link with the shell's "open" verb. Any failure to start it,
        /// for example a link with no handler, is ignored without a message.
        /// </summary>
        private void defaultTooltipController_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = e.Link;
            p.StartInfo.Verb = "open";
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            try
            {
                p.Start();
            }
            catch
            {

            }
        }
        private void MyRefreshMovhaghat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshPanelMovaghat();
        }

        private void barButtonItem_ZakhirehMovaghat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZakhirehMovaghatButtonClick();
        }

        /// <summary>
        /// SpeedInvoiceSabt is called with status 2, which matches the StatusId filter in
        /// RefreshPanelMovaghat. The toolbar is rebuilt at the end so the saved invoice appears.
        /// </summary>
        void SabtMovaghat()
        {
            // Convert.ToInt32 turns a null EditValue into 0, so a lookup with no customer chosen
            // gives CustomerId 0.
            my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_SpeedInvoiceDATA.CustomerId);

            SpeedInvoiceSabt(2);

            int retIdEditted = 0;
            // The id returned through retIdEditted is not read afterwards.
            m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out retIdEditted);

            RefreshPanelMovaghat();
        }

        private void barButtonItem_ZakhirehFori_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZakhirehForiClick();
        }

        /// <summary>
        /// On each page paint, this clears the page surface to white. The font and format are
        /// disposed before returning.
        /// </summary>
        private void StiPage_PagePainting_Label(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font headerFont = new Font("Tahoma", 8 * sender.Zoom);
            StringFormat sFormat = new StringFormat();
            sFormat.LineAlignment = StringAlignment.Far;
            sFormat.Alignment = StringAlignment.Near;
            sFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.Clear(Color.White);
            headerFont.Dispose();
            sFormat.Dispose();
        }

        /// <summary>
        /// Draws a fixed caption vertically, right to left, at the far edge of each page's client
        /// rectangle. The font size is multiplied by the page zoom, so the caption scales with the
        /// preview. For example, at zoom 1.5 it is 12 pt.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font headerFont = new Font("Tahoma", 8 * sender.Zoom);
            StringFormat sFormat = new StringFormat();
            sFormat.LineAlignment = StringAlignment.Far;
            sFormat.Alignment = StringAlignment.Near;
            sFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار نمونه ", headerFont, Brushes.Black, e.ClientRectangle, sFormat);

            headerFont.Dispose();
            sFormat.Dispose();
        }

        /// <summary>
        /// Builds the invoice dataset, removes columns for features missing from SplashForm._Kit,
        /// and then prints or previews it. It uses this machine's chosen report design when one is
        /// set, and the form's built-in report otherwise.
        /// </summary>
        private void PrintMyInvoiceS(int SpeedInvoiceId, int fewPrint, bool directPrint)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string PrinterName = "";

            // fewPrint 1 to 6 selects the per-machine setting "<n>PrinterName", keyed by the
            // trimmed, lower-case host name. For example, 3 on host "POS-1" reads ("pos-1",
            // "3PrinterName"). Any other value leaves the name empty.
            switch (fewPrint)
            {
                case 1:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    break;
                case 2:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                    break;
                case 3:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                    break;
                case 4:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                    break;
                case 5:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                    break;
                case 6:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                    break;
            }

            Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceS_DataSet myDs = GetInvoiceSGridDtos(SpeedInvoiceId);

            // Each feature whose name is absent from the kit string has its columns removed from
            // the dataset, so the report receives no data for them.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                myDs.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                myDs.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            // The chosen design name is stored per machine under the same lower-cased host name as
            // the printer settings.
            string defaultReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // A stored name other than empty or the default design's name loads that user report
            // from the database. Otherwise the form's own stiReport_SpeedInvoiceS is used.
            if (defaultReportName != "" && defaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                MODEL.DATA.StiUserReportDATA userReportData = m_StiUserReportDA.GetByReportName("InvoiceS", defaultReportName);

                // If the design has been deleted in the meantime, a message is shown, the form is
                // re-enabled, and nothing is printed.
                if (userReportData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                }
                else
                {
                    Stimulsoft.Report.StiReport _stiReport_InvoiceForiSh = new Stimulsoft.Report.StiReport();
                    _stiReport_InvoiceForiSh.Load(userReportData.StiReportFileStream);

                    _stiReport_InvoiceForiSh.ReportName = this.Text;

                    // The printer is set only for direct printing. A preview leaves the report's
                    // own printer setting in place.
                    if (directPrint)
                        _stiReport_InvoiceForiSh.PrinterSettings.PrinterName = PrinterName;

                    // Each path uses the same sequence: compile the report, register the dataset
                    // under one fixed name, then render.
                    _stiReport_InvoiceForiSh.Compile();
                    _stiReport_InvoiceForiSh.RegData("جدول اطلاعات فاکتور", myDs);

                    _stiReport_InvoiceForiSh.Render();
                    _stiReport_InvoiceForiSh.Dictionary.Synchronize();

                    if (directPrint)
                    {
                        // Print(false) prints without showing a printer dialog, while Show opens
                        // the rendered report as a modal preview owned by this form.
                        _stiReport_InvoiceForiSh.Print(false);
                    }
                    else
                    {
                        _stiReport_InvoiceForiSh.Show(this, true);
                    }
                }
            }
            else
            {
                stiReport_SpeedInvoiceS.ReportName = this.Text;

                // Only the built-in report path is wrapped. Any error there is shown and then
                // closes the form, while errors from a user report go to the caller.
                try
                {
                    if (directPrint)
                        stiReport_SpeedInvoiceS.PrinterSettings.PrinterName = PrinterName;

                    stiReport_SpeedInvoiceS.Compile();
                    stiReport_SpeedInvoiceS.RegData("جدول اطلاعات فاکتور", myDs);

                    stiReport_SpeedInvoiceS.Render();

                    stiReport_SpeedInvoiceS.Dictionary.Synchronize();

                    if (directPrint)
                    {
                        stiReport_SpeedInvoiceS.Print(false);
                    }
                    else
                    {
                        stiReport_SpeedInvoiceS.Show(this, true);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }

            }
        }
    }
}
