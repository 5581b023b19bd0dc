/*
 * Drives card-payment terminals for the invoice form and handles many of its button, grid and key
 * events. Parsian requests get a four-digit decimal length prefix and go out over a new TCP
 * connection or a reopened serial port. A background reader or the port's data event strips the
 * prefix from the reply and passes it to showResponse_Parsian, which shows a message on the UI
 * thread based on the JSON "resp" field. Other terminal results, whether a PcPos result or the
 * text in txt_resp checked by ParsianTimer, show an alert and can save the invoice through
 * ZakhirehForiClick when AutoZakhirehAfterCompletedPos is set. The fields client, tReader,
 * serialPort, errMsg and ParsianFinished are shared between these paths and their threads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.Utils;
using System.Data.SqlClient;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using System.Threading;
using Welvevik.MODEL;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json;
using PosInterface;
using DevExpress.XtraPrinting.Export.Pdf;
using DevExpress.SyvoRia.Model;
using RestSharp;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Alerter;
using System.Reflection;
using System.IO.Ports;
using System.Diagnostics;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.Utils.Svg;
using Newtonsoft.Json.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        #region Send To Lan For Parsian
        /// <summary>
        /// Sends one request over a new TCP connection and returns once the bytes are written,
        /// without waiting for the reply. The reply is read by a background thread that is started
        /// last. Connect, stream and write failures are all caught in this method and reported
        /// through showResponse_Parsian.
        /// </summary>
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort)
        {
            try
            {
                // errMsg is overwritten with the name of each step just before that step runs.
                this.errMsg = "Closing Thread Error";
                // The reader from the previous request is aborted before its client is closed, so
                // a stale reply cannot be reported for the new request. A reader blocked in Read
                // is alive but not Running, so IsAlive is tested.
                if (this.tReader != null && this.tReader.IsAlive)
                {
                    this.tReader.Abort();
                }
                // The earlier reader is no longer the current one, so its failure on the closed
                // client is not reported and does not close the new client.
                this.tReader = null;
                this.errMsg = "Closing Client Error";
                if (this.client != null)
                {
                    this.client.Close();
                }

                this.errMsg = "Creating Client Error";
                // This constructor connects synchronously, so an unreachable terminal throws here
                // and the catch below reports the exception text.
                this.client = new TcpClient(lanIp, lanPort);

                this.errMsg = "Creating NetworkStream Error";
                NetworkStream nwStream = this.client.GetStream();

                this.errMsg = "Creating Message Error";
                // The prefix is the character count written as decimal digits and padded to four
                // places. For example, a 37-character message is sent as "0037" followed by the
                // message. ASCII encoding writes one byte per character, so the prefix also equals
                // the byte count. A message of 10000 or more characters gets a five-digit prefix,
                // because PadLeft never shortens a string.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = System.Text.Encoding.ASCII.GetBytes(msg);

                // Both timeouts are 60 seconds. A reply that takes longer makes Read throw in the
                // reader thread, which then reports the exception.
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;

                this.errMsg = "Writing Message Error";
                nwStream.Write(bytesToSend, 0, bytesToSend.Length);

                this.errMsg = "Creating ReadLANResponse Error";

                // tReader is assigned before Start, so inside the new thread Thread.CurrentThread
                // equals tReader until another request replaces it. The lambda captures this
                // request's stream.
                this.tReader = new Thread(() => { this.ReadLANResponse_Parsian(nwStream); });
                // As a background thread, a reader still waiting for a reply does not keep the
                // process alive when the application exits.
                this.tReader.IsBackground = true;
                this.tReader.Start();
            }
            catch (System.Exception ex)
            {
                if (this.client != null)
                {
                    this.client.Close();
                }
                this.showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Collects the framed reply in chunks of up to 512 bytes and stops once the text length
        /// equals the prefix value plus 4. For example, "0005hello" is 9 characters, which equals 5
        /// + 4, so reading stops and "hello" is shown. If the peer closes the connection, Read
        /// returns 0 and whatever has arrived is used.
        /// </summary>
        private void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            try
            {
                if (nwStream.CanRead)
                {
                    byte[] myReadBuffer = new byte[512];
                    int numberOfBytesRead = 0;
                    string outStr = "";
                    this.errMsg = "Reading Error";
                    // Each Read blocks for up to the 60-second ReadTimeout set by the sender.
                    while ((numberOfBytesRead = nwStream.Read(myReadBuffer, 0, myReadBuffer.Length)) != 0)
                    {
                        outStr += System.Text.Encoding.ASCII.GetString(myReadBuffer, 0, numberOfBytesRead);

                        // The prefix is parsed only after at least four characters have arrived. A
                        // prefix that is not numeric makes int.Parse throw, and the catch below
                        // handles it. Extra bytes beyond the frame make the lengths unequal, so
                        // reading then continues until the peer closes or the read times out.
                        if (outStr.Length >= 4 && outStr.Length == int.Parse(outStr.Substring(0, 4)) + 4)
                            break;
                    }
                    this.errMsg = "Closing Client Error in ReadLANResponse";
                    if (this.client != null)
                    {
                        this.client.Close();
                    }
                    this.errMsg = "Closing NetworkStream Error in ReadLANResponse";
                    if (nwStream != null)
                    {
                        nwStream.Close();
                    }
                    // Substring(4) removes the length prefix. If fewer than four characters
                    // arrived before the peer closed, it throws and the catch reports that.
                    string msg = outStr.Substring(4);
                    this.showResponse_Parsian(msg);
                }
            }
            catch (System.Exception ex)
            {
                if (Thread.CurrentThread != this.tReader)
                {
                    if (nwStream != null)
                    {
                        nwStream.Close();
                    }
                    return;
                }
                if (this.client != null)
                {
                    this.client.Close();
                }
                if (nwStream != null)
                {
                    nwStream.Close();
                }
                this.showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Each message is shown from its own new thread. The calling thread, whether a socket
        /// reader, a serial-port event thread or the UI thread, therefore never waits on Invoke or
        /// on the modal message box. The thread is not marked as background.
        /// </summary>
        private void showResponse_Parsian(string msg)
        {
            Thread t = new Thread(() => { this.WritetoTextBox_Parsian(msg); });
            t.Start();
        }

        /// <summary>
        /// Shows a message box for a terminal reply. Off the UI thread it calls itself again
        /// through Invoke, which blocks until the UI thread has finished. On the UI thread it
        /// parses the text as JSON and reads the integer "resp" field. The values 0, 55 and 99 each
        /// show a fixed message, and any other value shows the raw text. Error strings that start
        /// with "Exception happend" are not JSON, so Parse throws and the catch shows the text
        /// together with the parse error. A missing "resp" field also ends in the catch, because
        /// the int cast of a missing token throws.
        /// </summary>
        public void WritetoTextBox_Parsian(string text)
        {
            if (this.InvokeRequired)
            {
                Action safeWrite = delegate { WritetoTextBox_Parsian($"{text}"); };
                Invoke(safeWrite);
            }
            else
            {
                try
                {
                    JObject obj = JObject.Parse(text);
                    var resp = (int)obj.GetValue("resp");
                    switch (resp)
                    {
                        case 0:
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
                catch (Exception ex)
                {
                    XtraMessageBox.Show($"text={text} , Exception={ex.Message}");
                }
            }
        }

        /// <summary>
        /// Sends the same length-prefixed frame over a serial port. A fresh port is created on each
        /// call at 19200 baud, 8 data bits, no parity, one stop bit, with no handshake and RTS and
        /// DTR off. Any port from an earlier call is closed first. Write returns at once, and the
        /// reply is handled by DataReceivedHandler_Parsian.
        /// </summary>
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = System.Text.Encoding.ASCII.GetBytes(msg);
                if (this.serialPort != null)
                {
                    this.serialPort.Close();
                }

                this.serialPort = new SerialPort(comPort, 19200, Parity.None, 8, StopBits.One);
                this.serialPort.Handshake = Handshake.None;
                // The handler is attached to the new SerialPort object only, so the closed port
                // from a previous call raises nothing into this exchange.
                this.serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler_Parsian);
                this.serialPort.RtsEnable = false;
                this.serialPort.DtrEnable = false;
                this.serialPort.ReadTimeout = 60000;
                this.serialPort.WriteTimeout = 60000;
                this.serialPort.Open();
                // Both buffers are emptied right after Open, so bytes left from an earlier
                // exchange are not read as part of this reply.
                this.serialPort.DiscardInBuffer();
                this.serialPort.DiscardOutBuffer();

                this.serialPort.Write(bytesToSend, 0, bytesToSend.Length);
            }
            catch (System.Exception ex)
            {
                if (this.serialPort != null)
                {
                    this.serialPort.Close();
                }
                // This catch reports the exception text of the serial step that failed.
                this.showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on the thread that SerialPort uses to raise DataReceived. It waits 300 ms to let
        /// more of the reply arrive, then reads until the four-digit prefix is complete and then
        /// until the whole body is present. ReadExisting decodes with the port's Encoding, which is
        /// ASCII by default. For example, with "0010{"resp":0}" the prefix gives dataLen 10, so 14
        /// characters are needed. The body {"resp":0} is passed on, and the message box then shows
        /// the fixed message for code 0.
        /// </summary>
        private void DataReceivedHandler_Parsian(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(300);
                string outStr = "";
                int dataLen = 0;
                // These loops read without a delay until enough characters are present, within
                // the port's ReadTimeout.
                System.DateTime deadline = System.DateTime.Now.AddMilliseconds(this.serialPort.ReadTimeout);
                while (outStr.Length < 4)
                {
                    if (System.DateTime.Now > deadline) throw new System.TimeoutException();
                    outStr += this.serialPort.ReadExisting();
                }
                // A non-numeric prefix makes int.Parse throw a FormatException, which is reported
                // through the catch.
                dataLen = int.Parse(outStr.Substring(0, 4));
                while (outStr.Length < dataLen + 4)
                {
                    if (System.DateTime.Now > deadline) throw new System.TimeoutException();
                    outStr += this.serialPort.ReadExisting();
                }
                // Exactly dataLen characters after the prefix are kept, and any extra characters
                // that arrived in the same read are dropped.
                outStr = outStr.Substring(4, dataLen);
                // The port is closed after each complete reply, and the next send opens a new one.
                if (this.serialPort != null && this.serialPort.IsOpen)
                {
                    this.serialPort.Close();
                }
                this.showResponse_Parsian(outStr);
            }
            catch (System.Exception ex)
            {
                if (this.serialPort != null)
                {
                    this.serialPort.Close();
                }
                this.showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }
        #endregion

        #region Send To POS for first _PcPosFactory
        /// <summary>
        /// Handles a result from the PcPos factory, which may arrive off the UI thread. For that
        /// reason each branch does the same work either through Invoke or directly. A null result
        /// is ignored. Response code "00" optionally saves the invoice and shows a success alert.
        /// Any other code shows an alert with the terminal's ResponseDescription.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            if (posResult == null)
            {
                return;
            }
            if (posResult.ResponseCode == "00")
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // The invoice is saved before the alert appears, and only on success.
                        // _NoPrintJustSabteFish is not set on this path, so the save uses whatever
                        // value the last button click left.
                        if (this.AutoZakhirehAfterCompletedPos)
                        {
                            ZakhirehForiClick();
                        }
                        AlertInfo info = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                        this.alertControl_Message.Show(this, info);
                    }));
                }
                else
                {
                    if (this.AutoZakhirehAfterCompletedPos)
                    {
                        ZakhirehForiClick();
                    }
                    AlertInfo info = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                    this.alertControl_Message.Show(this, info);
                }
            }
            else
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        AlertInfo info = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                        this.alertControl_Message.Show(this, info);
                    }));
                }
                else
                {
                    AlertInfo info = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                    this.alertControl_Message.Show(this, info);
                }
            }
        }
        #endregion

        #region the other terminals' replies
        // The card-terminal steps this form's own code calls by name, on its own terminal fields; PcPosCommon does the work.
        private bool PurchaseInitialization(string ComPort, string PosIP) => PcPosCommon.PurchaseInitialization(ref _PcPosFactory, _mediaType, ComPort, PosIP, this);
        private static int ParseHexString(string hex) => PcPosCommon.ParseHexString(hex);
        /// <summary>
        /// The handler removes itself after the first reply, so each subscription handles one reply
        /// only.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, string data) { PcPosCommon.ShowPasargadReply(this, data); PasargadPos.DataRecieved -= PasargadPos_DataReceived; }
        /// <summary>
        /// ParsianFinished is passed as a lambda, so PcPosCommon reads the flag's value at the time
        /// it checks it rather than when ResponseReady is called.
        /// </summary>
        private void ResponseReady(string raw_response) => PcPosCommon.ParsianResponseReady(txt_raw_resp, txt_resp, Parsian_PCPOS, () => ParsianFinished, raw_response);
        /// <summary>
        /// Like the Pasargad handler, this unsubscribes after the first result.
        /// </summary>
        private void Sedad_PcPosSaleResult(object sender, PcPosDll.PosResult e) { PcPosCommon.ShowSedadResult(this, e); SedadPcPos.OnPcPosResult -= Sedad_PcPosSaleResult; }
        #endregion

        #region Events

        #region Send To POS
        private void simpleButton_SendToPos_Click(object sender, EventArgs e)
        {
            SendToPos();
        }
        #endregion

        #region WinUI_Event
        private void barButtonItem_ZakhirehFori_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ZakhirehForiClick only calls JustSaveInvoice. This button and the no-print button
            // therefore differ only in the _NoPrintJustSabteFish flag they set first.
            _NoPrintJustSabteFish = false;
            ZakhirehForiClick();
        }
        #endregion

        #region StiPage PagePainting
        /// <summary>
        /// Clears the whole page surface to white when the page is painted.
        /// </summary>
        private void StiPage_PagePainting_Label(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format2 = new StringFormat();
            format2.LineAlignment = StringAlignment.Far;
            format2.Alignment = StringAlignment.Near;
            format2.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap | StringFormatFlags.DirectionRightToLeft;
            e.Graphics.Clear(System.Drawing.Color.White);
            font.Dispose();
            format2.Dispose();
        }

        /// <summary>
        /// Draws a fixed caption on the page in a vertical, right-to-left, non-wrapping layout
        /// within the client rectangle. The font size follows the page zoom: 8 points at zoom 1, or
        /// 12 points at zoom 1.5. The GDI+ font and format objects are disposed once drawing is
        /// done.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format2 = new StringFormat();
            format2.LineAlignment = StringAlignment.Far;
            format2.Alignment = StringAlignment.Near;
            format2.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap | StringFormatFlags.DirectionRightToLeft;
            e.Graphics.DrawString(" نرم افزار نمونه ", font, Brushes.Black, e.ClientRectangle, format2);
            font.Dispose();
            format2.Dispose();
        }
        #endregion

        #region فاکتور فروش
        private void ZakhirehForiClick()
        {
            JustSaveInvoice();
        }
        #endregion

        #region LookUpEdit_Peik
        private void lookUpEdit_Peik_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The list dialog opens only while the lookup is enabled. The criteria string limits the
        /// list to customers with Vaseteh=1 and IsActive=1.
        /// </summary>
        private void simpleButton_Peik_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Peik.Enabled)
            {
                VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        /// <summary>
        /// Opens the list dialog and, however it closes, reloads the lookup's data source from the
        /// database using the same criteria. On OK, the customer chosen in the dialog is selected
        /// if the reloaded list is not empty and that id is positive; otherwise the selection is
        /// cleared. On any other result, the first customer in the list is selected, or nothing if
        /// the list is empty. fullname and myCaptionForm are used only by the dialog.
        /// </summary>
        private void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            VasetehListForm customerListForm = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (customerListForm.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> widenead = this.m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                this.lookUpEdit_Peik.Properties.DataSource = widenead;
                this.lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if (widenead.Count > 0 && customerListForm.myCustomerData.CustomerId > 0)
                {
                    this.lookUpEdit_Peik.EditValue = customerListForm.myCustomerData.CustomerId;
                }
                else
                {
                    this.lookUpEdit_Peik.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> widenead = this.m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                this.lookUpEdit_Peik.Properties.DataSource = widenead;
                this.lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Peik.Properties.ValueMember = "CustomerId";
                if (widenead.Count > 0)
                {
                    this.lookUpEdit_Peik.EditValue = widenead[0].CustomerId;
                }
                else
                {
                    this.lookUpEdit_Peik.EditValue = null;
                }
            }
        }
        #endregion

        #region Moshaseat Gridview
        /// <summary>
        /// Suppresses every key except '.', backspace and characters that char.IsNumber accepts.
        /// IsNumber accepts any Unicode numeric character, not only the ASCII digits 0 to 9.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (
                         (e.KeyChar != Convert.ToChar(".")) &&
                         !char.IsNumber(e.KeyChar) &&
                         (e.KeyChar != (char)Keys.Back)
                        )
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// This uses the same key filter as the Few editor.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != Convert.ToChar(".")) &&
                !char.IsNumber(e.KeyChar) &&
                (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// This uses the same key filter as the Few editor.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != Convert.ToChar(".")) &&
                !char.IsNumber(e.KeyChar) &&
                (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region BarcodeLablePrint
        private void barButtonItem_GetInvoiceItemFromProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem_SefareshCake_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SefareshCake();
        }

        /// <summary>
        /// The order list dialog is shown modally, and the call returns once it closes.
        /// </summary>
        private void SefareshCake()
        {
            Welvevik.WinUI.List.SefareshCakeList sefareshCakeList = new Welvevik.WinUI.List.SefareshCakeList(false);
            sefareshCakeList.ShowDialog();
        }

        private void barButtonItem_TahvilCake_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TahvilCake();
        }

        /// <summary>
        /// The delivery form is shown modally.
        /// </summary>
        private void TahvilCake()
        {
            CakeTahvilForm cakeTahvilForm = new CakeTahvilForm();
            cakeTahvilForm.ShowDialog();
        }
        #endregion

        #region Parsian Timer
        /// <summary>
        /// Acts once a response text is present in txt_resp and ParsianFinished is false. The flag
        /// is set before any checks, so later ticks do nothing while it stays true. A success
        /// optionally saves the invoice and shows an alert, and anything else shows a failure
        /// alert.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            if (this.txt_resp.Text.Trim() != "" && !this.ParsianFinished)
            {
                this.ParsianFinished = true;
                // Spaces are removed, and only the text up to the first carriage return is
                // examined. The characters from index 3 onward must equal "00" for success; for
                // example, "ABC00" passes. Text with no "\r" is read whole.
                string formatted_result = txt_resp.Text.Replace(" ", "");
                int indexEnter = formatted_result.IndexOf("\r");
                if (indexEnter < 0)
                    indexEnter = formatted_result.Length;
                // When fewer than three characters come before the return, the test fails and a
                // failure alert is shown, without an exception from Substring.
                if (indexEnter >= 3 && formatted_result.Substring(0, indexEnter).Substring(3) == "00")
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (this.AutoZakhirehAfterCompletedPos)
                            {
                                ZakhirehForiClick();
                            }
                            AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                            this.alertControl_Message.Show(this, info);
                        }));
                    }
                    else
                    {
                        if (this.AutoZakhirehAfterCompletedPos)
                        {
                            ZakhirehForiClick();
                        }
                        AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                        this.alertControl_Message.Show(this, info);
                    }
                }
                else
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            AlertInfo info = new AlertInfo("تراکنش ناموفق", "تراکنش با شکست مواجهه شد");
                            this.alertControl_Message.Show(this, info);
                        }));
                    }
                    else
                    {
                        AlertInfo info = new AlertInfo("تراکنش ناموفق", "تراکنش با شکست مواجهه شد");
                        this.alertControl_Message.Show(this, info);
                    }
                }
            }
        }
        #endregion

        #region Print Print Barcode Listi
        /// <summary>
        /// Builds one barcode entry per grid row from a fresh database read of each product. If any
        /// product no longer exists, the whole operation stops with a message that gives the
        /// 1-based row number. Rows whose product code is empty are left out. When no entries
        /// remain, a warning is shown instead of the print form.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> printBarcodeListiDapperDTOs = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < this.gridView1.DataRowCount; i++)
            {
                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = this.gridView1.GetRow(i) as InvoiceRItemGrid_DapperDATA;
                ProductData productData = m_ProductDA.GetByIdByDapper(invoiceRItemGrid_DapperDATA.ProductId);
                if (productData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO printBarcodeListiDapperDTO = new PrintBarcodeListiDapperDTO();
                printBarcodeListiDapperDTO.AnbarId = productData.AnbarId;
                printBarcodeListiDapperDTO.ProductId = productData.ProductId;
                printBarcodeListiDapperDTO.AnbarName = productData.TheAnbar.AnbarName;
                printBarcodeListiDapperDTO.ProductMainGroupName = productData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                printBarcodeListiDapperDTO.ProductSubGroupName = productData.theProductSubGroup.ProductSubGroupName;
                printBarcodeListiDapperDTO.ProductName = productData.ProductName;
                printBarcodeListiDapperDTO.ProductCode = productData.ProductCode;
                printBarcodeListiDapperDTO.ProductFanniCode = productData.ProductFanniCode;
                // Convert.ToInt32 rounds a decimal quantity to the nearest even integer on ties.
                // For example, 2.5 prints 2 copies and 3.5 prints 4.
                printBarcodeListiDapperDTO.FewPrint = System.Convert.ToInt32(this.gridView1.GetRowCellValue(i, "Few"));
                if (productData.ProductCode != "")
                    printBarcodeListiDapperDTOs.Add(printBarcodeListiDapperDTO);
            }
            if (printBarcodeListiDapperDTOs.Count > 0)
            {
                PrintBarcodeListiForm printBarcodeListiForm = new PrintBarcodeListiForm(printBarcodeListiDapperDTOs, false);
                printBarcodeListiForm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region Amaliatha
        #region simpleButton_EnteghalVajheNaghd
        /// <summary>
        /// Moves the whole payable amount into cash and sets the credit, card and voucher amounts
        /// to 0. This happens only while the cash editor is enabled.
        /// </summary>
        private void simpleButton_EnteghalVajheNaghd_Click(object sender, EventArgs e)
        {
            if (this.textEdit_Naghd.Enabled)
            {
                this.textEdit_Naghd.EditValue = this.textEdit_GhabelePardakht.EditValue;
                this.textEdit_Nesiyeh.EditValue = 0;
                this.textEdit_Pos.EditValue = 0;
                this.textEdit_Bon.EditValue = 0;
            }

        }
        #endregion

        #region simpleButton_EnteghalVajheNesiyeh
        /// <summary>
        /// This moves the whole payable amount into credit, in the same way, and only while the
        /// credit editor is enabled.
        /// </summary>
        private void simpleButton_EnteghalVajheNesiyeh_Click(object sender, EventArgs e)
        {
            if (this.textEdit_Nesiyeh.Enabled)
            {
                this.textEdit_Naghd.EditValue = 0;
                this.textEdit_Nesiyeh.EditValue = this.textEdit_GhabelePardakht.EditValue;
                this.textEdit_Pos.EditValue = 0;
                this.textEdit_Bon.EditValue = 0;
            }
        }
        #endregion

        #region simpleButton_EnteghalVajhePos
        /// <summary>
        /// This moves the whole payable amount to the card terminal and zeroes the others, but only
        /// while the card editor is enabled.
        /// </summary>
        private void simpleButton_EnteghalVajhePos_Click(object sender, EventArgs e)
        {
            if (this.textEdit_Pos.Enabled)
            {
                this.textEdit_Naghd.EditValue = 0;
                this.textEdit_Nesiyeh.EditValue = 0;
                this.textEdit_Pos.EditValue = this.textEdit_GhabelePardakht.EditValue;
                this.textEdit_Bon.EditValue = 0;
            }
        }
        #endregion
        #endregion

        #region آماری
        #region DataSourceChanged
        /// <summary>
        /// Totals are recalculated whenever the grid's data source is replaced.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            Refresh_NumericTotalPrice();
        }
        #endregion
        #endregion

        #region WinUI_Event
        private void simpleButton_ZakhirehFori_Click(object sender, EventArgs e)
        {
            _NoPrintJustSabteFish = false;
            ZakhirehForiClick();
        }
        #endregion

        #region WinUI_Event
        private void simpleButton_ZakhirehForiNoPrint_Click(object sender, EventArgs e)
        {
            // Sets the no-print flag and calls JustSaveInvoice directly, the same method that
            // ZakhirehForiClick calls.
            _NoPrintJustSabteFish = true;
            JustSaveInvoice();
        }
        #endregion

        #region WinUI_Event
        private void simpleButton_DellAllRow_Click(object sender, EventArgs e)
        {
            myDelAllRow();
        }
        #endregion

        #region WinUI_Event
        private void simpleButton_DellOneRow_Click(object sender, EventArgs e)
        {
            myDelOneRow();
        }
        #endregion

        #region WinUI_Event
        private void simpleButton_Calculatore_Click(object sender, EventArgs e)
        {
            myCalc();
        }
        #endregion

        #region WinUI_Event
        /// <summary>
        /// Lowers the focused row's quantity by one, but only when it is above 1. For example, 3
        /// becomes 2, 1 stays 1, and 1.5 becomes 0.5. The new value is written to the cell and then
        /// passed to CallFewChanged. A quantity that cannot be converted to decimal is reported in
        /// a message box.
        /// </summary>
        private void simpleButton_LessFewChange_Click(object sender, EventArgs e)
        {
            GridView currentView = (GridView)gridView1;
            int rowHandle = currentView.FocusedRowHandle;
            // IsDataRow is false for group rows, so together with the two handle checks only real
            // item rows are changed.
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && currentView.IsDataRow(rowHandle))
            {
                var obj1 = currentView.GetRowCellValue(currentView.FocusedRowHandle, "AnbarId");
                var obj2 = currentView.GetRowCellValue(currentView.FocusedRowHandle, "ProductId");
                // Null and DBNull cells both convert to an empty string, so the row needs both a
                // warehouse id and a product id.
                if (System.Convert.ToString(obj1) != "" && System.Convert.ToString(obj2) != "")
                {
                    int txtAnbarId = System.Convert.ToInt32(obj1);
                    int txtProductId = System.Convert.ToInt32(obj2);

                    var obj_Few = currentView.GetRowCellValue(currentView.FocusedRowHandle, "Few");
                    try
                    {
                        decimal _Few = System.Convert.ToDecimal(obj_Few);
                        if (_Few > 1)
                        {
                            currentView.SetRowCellValue(rowHandle, "Few", _Few - 1);
                            CallFewChanged(rowHandle, _Few - 1);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion

        #region WinUI_Event
        /// <summary>
        /// Raises the focused row's quantity by one. The two settings are read from the database on
        /// every click. When MaxFewInvoiceCheck is on and the new quantity would exceed
        /// MaxFewInvoice, the user must confirm it, and answering No leaves the quantity unchanged.
        /// For example, with a maximum of 10, going from 10 to 11 asks for confirmation, but going
        /// from 9 to 10 does not.
        /// </summary>
        private void simpleButton_PlusFewChange_Click(object sender, EventArgs e)
        {
            GridView currentView = (GridView)gridView1;
            int rowHandle = currentView.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && currentView.IsDataRow(rowHandle))
            {
                var obj1 = currentView.GetRowCellValue(currentView.FocusedRowHandle, "AnbarId");
                var obj2 = currentView.GetRowCellValue(currentView.FocusedRowHandle, "ProductId");
                if (System.Convert.ToString(obj1) != "" && System.Convert.ToString(obj2) != "")
                {
                    int txtAnbarId = System.Convert.ToInt32(obj1);
                    int txtProductId = System.Convert.ToInt32(obj2);

                    var obj_Few = currentView.GetRowCellValue(currentView.FocusedRowHandle, "Few");
                    try
                    {
                        decimal _Few = System.Convert.ToDecimal(obj_Few);
                        if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && _Few + 1 > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                        {
                            if (XtraMessageBox.Show(this, "آیا تعداد مورد قبول است ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        currentView.SetRowCellValue(rowHandle, "Few", _Few + 1);
                        CallFewChanged(rowHandle, _Few + 1);
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion

        #region WinUI_Event
        private void simpleButton_MohabehMablagh_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Tolid Key
        private void simpleButton_SefareshCake_Click(object sender, EventArgs e)
        {
            SefareshCake();
        }

        private void simpleButton_TahvilCake_Click(object sender, EventArgs e)
        {
            TahvilCake();
        }
        #endregion

        #region WinUI_Event
        private void groupControl_Invoice_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion

        #region WinUI_Event
        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // The position is saved on every change under the trimmed, lower-cased host name, so
            // each machine keeps its own layout.
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceRForm_productMenu_SplitterPosition", this.splitContainerControl_ProductMenu.SplitterPosition);
        }
        #endregion

        #region RepositoryItemTextEdit_ProductFanniCode
        /// <summary>
        /// Insert, Delete and F5 are handled first, before the sender is checked. Enter with
        /// non-empty text adds a product only when the focused row has no product yet and
        /// DontShowSearchProduct is set. The text is first looked up as a product's fanni code. If
        /// that finds nothing, it is looked up as an entry in the product code table, and that
        /// entry's warehouse and product ids are then used.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Marking Delete as handled stops the editor from processing the key.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            TextEdit ItemTextEdit = sender as TextEdit;
            if (ItemTextEdit == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                if (System.Convert.ToString(ItemTextEdit.EditValue) == "")
                {
                    return;
                }
                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                if (invoiceRItemGrid_DapperDATA != null && invoiceRItemGrid_DapperDATA.ProductId > 0)
                {
                    // A row that already holds a product is left as it is when Enter is pressed.
                    return;
                }
                else//آزاد
                {
                    if (this.DontShowSearchProduct)
                    {
                        e.Handled = true;
                        string fanni_code = SafeFarsiStr(Convert.ToString(ItemTextEdit.EditValue));
                        Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
                        ProductData productData = m_ProductDA.GetSimpleByFanniCode(fanni_code);
                        if (productData == null)
                        {
                            ProductCodeDATA productCodeDATA = this.m_ProductCodeDA.GetByCode(fanni_code);
                            // A code that is missing, or that maps to product id 0, shows a
                            // warning and stops here.
                            if (productCodeDATA == null || productCodeDATA.ProductId == 0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                product_AnbarDATA = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productCodeDATA.AnbarId, productCodeDATA.ProductId);
                            }
                        }
                        else
                        {
                            product_AnbarDATA = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                        }
                        // When no warehouse record exists for the product, nothing is inserted and
                        // no message is shown.
                        if (product_AnbarDATA != null)
                        {
                            // The product is inserted with a quantity of 1 and its own unit and
                            // product code. Focus then moves to the active row and column.
                            this.insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, 1, product_AnbarDATA.TheProduct.ProductCode, false, false, 0, false, 0, false, 0, 0);
                            SelectActiveRowAndColumn();
                        }
                    }
                }
            }
        }
        #endregion

        #region WinUI_Event
        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = this.gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(rowHandle))
            {
                // The id is taken from the cell's display text, and the product is read again from
                // the database so that a product deleted by another user is reported instead of
                // printed.
                int productId = System.Convert.ToInt32(gridView1.GetRowCellDisplayText(rowHandle, gridView1.Columns["ProductId"]));
                ProductData productData = m_ProductDA.GetByIdByDapper(productId);
                if (productData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                BarcodeLablePrintForm barcodeLablePrintForm = new BarcodeLablePrintForm(productData);
                barcodeLablePrintForm.ShowDialog();
            }
        }
        #endregion
        #endregion
    }
}
