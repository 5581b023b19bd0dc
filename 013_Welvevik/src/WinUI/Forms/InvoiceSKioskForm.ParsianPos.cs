/*
 * Sends a payment request to a card device over TCP or a serial port and saves the kiosk invoice
 * when the device reports success. Both paths frame the text with a four-digit ASCII length prefix
 * and read a reply with the same framing. The TCP path reads on a background thread, and the
 * serial path reads in the port's DataReceived event. Every reply or error text goes through
 * showResponse_Parsian to the UI thread, where the JSON "resp" code is checked. Code 0 builds
 * my_SpeedInvoiceDATA from the grid, inserts it, runs the print steps and resets the form. The
 * fields client, tReader, serialPort, errMsg and my_SpeedInvoiceDATA are shared across these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Net;
using System.Net.Sockets;
using DevExpress.XtraGrid.Views.Base;
using System.Diagnostics;
using DevExpress.XtraGrid;
using System.Runtime.InteropServices;
using System.Net.Http;
using Stimulsoft.Report;
using System.Threading;
using System.Collections;
using Newtonsoft.Json;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Returns as soon as the request is written and does not wait for the reply. Any earlier
        /// reader thread and client are stopped first, so only one connection is active at a time.
        /// </summary>
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort)
        {
            try
            {
                // errMsg is a shared field that names the step in progress. Each step overwrites
                // it, and the serial path's catch reports it.
                errMsg = "Closing Thread Error";
                if (tReader != null && tReader.IsAlive)
                {
                    // The old reader is stopped so it does not go on reading from a stream whose
                    // client is closed on the next lines.
                    tReader.Abort();
                }
                errMsg = "Closing Client Error";
                if (client != null)
                {
                    client.Close();
                }

                errMsg = "Creating Client Error";
                // This constructor connects synchronously, so an unreachable host or port throws
                // here and goes to the catch.
                client = new TcpClient(lanIp, lanPort);
                errMsg = "Creating NetworkStream Error";
                NetworkStream nwStream = client.GetStream();
                
                errMsg = "Creating Message Error";
                // A body of 37 characters becomes "0037" plus the body. PadLeft only pads and
                // never shortens. ASCII encoding writes one byte per character, with '?' for
                // non-ASCII characters, so the prefix equals the byte count.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = System.Text.Encoding.ASCII.GetBytes(msg);
                // A read that waits longer than 60 seconds throws in the reader thread, and its
                // catch reports the error.
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;
                errMsg = "Writing Message Error";
                nwStream.Write(bytesToSend, 0, bytesToSend.Length);
                
                errMsg = "Creating ReadLANResponse Error";
                //6) naming instance and initializing the thread
                tReader = new Thread(new ThreadStart(() => ReadLANResponse_Parsian(nwStream)));
                // A background thread does not keep the process alive if the form closes while it
                // is waiting for a reply.
                tReader.IsBackground = true;
                //7)Starting Thread
                tReader.Start();
            }
            catch (Exception ex)
            {
                // A failed send hides the card panel and drops the connection.
                PullCart_UnVisible();
                if (client != null)
                {
                    client.Close();
                }
                // This text is not JSON, so the parse in WritetoTextBox_Parsian throws and its
                // catch shows the text.
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }
        /// <summary>
        /// Runs on tReader. It collects the reply, closes the connection and hands the body,
        /// without its prefix, to showResponse_Parsian.
        /// </summary>
        private void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            try
            {
                if (nwStream.CanRead)
                {
                    byte[] myReadBuffer = new byte[512];
                    int numberOfBytesRead;
                    string response = "";
                    errMsg = "Reading Error";
                    do
                    {
                        // Each Read returns up to 512 bytes and blocks until data arrives. A
                        // return of 0 means the device closed the connection, which also ends the
                        // loop.
                        numberOfBytesRead = nwStream.Read(myReadBuffer, 0, myReadBuffer.Length);
                        response += Encoding.ASCII.GetString(myReadBuffer, 0, numberOfBytesRead);
                        if (response.Length >= 4)
                        {
                            // The loop stops once the declared length plus the four prefix
                            // characters has arrived. For example, "0012" followed by 12
                            // characters gives 16 characters and ends the loop.
                            if (response.Length == (int.Parse(response.Substring(0, 4)) + 4))
                            {
                                break;
                            }
                        }
                    }
                    while (numberOfBytesRead != 0);

                    // The connection is closed before the response is shown, so the next send
                    // starts with no open client.
                    errMsg = "Closing Client Error in ReadLANResponse";
                    if (client != null)
                    {
                        client.Close();
                    }
                   
                    errMsg = "Closing NetworkStream Error in ReadLANResponse";
                    if (nwStream != null)
                    {
                        nwStream.Close();
                    }
                   
                    // If fewer than four characters arrived before the peer closed, Substring
                    // throws and the catch reports it.
                    string resp = response.Substring(4);
                    showResponse_Parsian(resp);
                }
            }
            catch (Exception ex)
            {
                PullCart_UnVisible();
                if (client != null)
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
        /// The extra thread lets the reader thread, or the serial event thread, finish without
        /// waiting for the UI. The new thread then blocks in Invoke while the UI shows the result.
        /// </summary>
        private void showResponse_Parsian(string msg)
        {
            Thread noThread = new Thread(new ThreadStart(() => WritetoTextBox_Parsian(msg)));
            noThread.Start();
        }
        public void WritetoTextBox_Parsian(String text)
        {
            // A call from a non-UI thread re-enters this method through Invoke, so the grid and
            // message boxes are only touched on the UI thread.
            if (this.InvokeRequired)
            {
                Action safeWrite = delegate { WritetoTextBox_Parsian($"{text}"); };
                this.Invoke(safeWrite);
            }
            else
            {
                try
                {
                    // The reply must be a JSON object with an integer "resp". A missing or
                    // non-numeric value throws and falls through to the catch.
                    int Resp = (int)Newtonsoft.Json.Linq.JObject.Parse(text)["resp"];
                    switch (Resp)
                    {
                        // Only code 0 saves the invoice. The panel is hidden first, then
                        // ZakhirehForiClick validates, inserts and prints.
                        case 0:
                            PullCart_UnVisible();
                            ZakhirehForiClick();
                            AlertInfo info = new AlertInfo("پیغام کارتخوان ", "عملیات پوز با موفقیت انجام شد");
                            alertControl_Message.Show(this, info);
                            break;
                        // Codes 55 and 99 only show a message. Nothing is saved, and the grid
                        // keeps its rows for a retry.
                        case 55:
                            XtraMessageBox.Show("رمز کارت صحیح نیست");
                            break;
                        case 99:
                            XtraMessageBox.Show("لغو توسط کاربر");
                            break;
                        // Any other code shows the raw reply text.
                        default:
                            XtraMessageBox.Show(text);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Exception texts from the send and read methods also end up here, because
                    // they are not JSON.
                    XtraMessageBox.Show("text=" + text + " , Exception=" + ex.Message);
                }
            }
        }
        /// <summary>
        /// Uses the same framing as the LAN path, for example "0037" plus the body. Any earlier
        /// port is closed and replaced by a new one configured as 19200 baud, 8 data bits, no
        /// parity, one stop bit and no handshake.
        /// </summary>
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] writeBufferToRead = System.Text.Encoding.ASCII.GetBytes(msg);
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                serialPort = new System.IO.Ports.SerialPort(comPort);

                serialPort.BaudRate = 19200;
                serialPort.Parity = System.IO.Ports.Parity.None;
                serialPort.StopBits = System.IO.Ports.StopBits.One;
                serialPort.DataBits = 8;
                serialPort.Handshake = System.IO.Ports.Handshake.None;
                // The handler is attached to this new port object before Open, so it receives the
                // first bytes of the reply.
                serialPort.DataReceived += DataReceivedHandler_Parsian;
                serialPort.RtsEnable = false;
                serialPort.DtrEnable = false;
                //Read Time Out
                serialPort.ReadTimeout = 60000;
                serialPort.WriteTimeout = 60000;

                serialPort.Open();
                // Leftover bytes are cleared so an earlier message cannot be read as the start of
                // this reply.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();

                // Returns after the write. The reply is handled in DataReceived_Parsian on a
                // thread other than the UI thread.
                serialPort.Write(writeBufferToRead, 0, writeBufferToRead.Length);
            }
            catch (Exception ex)
            {
                PullCart_UnVisible();
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                // errMsg is not updated in this method, so it still holds the last step set on the
                // LAN path.
                showResponse_Parsian("Exception=" + ex.Message + ", Exception happend : " + errMsg);
            }
        }
        /// <summary>
        /// The 300 ms pause lets the first bytes arrive. The handler then gathers at least the four
        /// prefix characters, parses the length and reads the rest. For example, "0025" is read
        /// until 29 characters are held, and characters 4 to 28 are kept.
        /// </summary>
        private void DataReceivedHandler_Parsian(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                string MessageReceived = "";
                int messageLength = 0;
                System.Threading.Thread.Sleep(300);
                while (MessageReceived.Length < 4)
                {
                    MessageReceived += serialPort.ReadExisting();
                }
                messageLength = Int32.Parse(MessageReceived.Substring(0, 4));
                // The chunk is sized to exactly the characters still missing, so no bytes past
                // this reply are taken from the port.
                while (MessageReceived.Length < messageLength + 4)
                {
                    // Read blocks until data arrives and throws TimeoutException after ReadTimeout.
                    char[] chunk = new char[messageLength + 4 - MessageReceived.Length];
                    int count = serialPort.Read(chunk, 0, chunk.Length);
                    MessageReceived += new string(chunk, 0, count);
                }
                //Removes The length Of Message From The Beginning
                MessageReceived = MessageReceived.Substring(4, messageLength);
                
                // The port is closed once a full reply is held, so later bytes do not raise this
                // handler again.
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                showResponse_Parsian(MessageReceived);
            }
            catch (Exception ex)
            {
                // A TimeoutException from Read, or a prefix that is not a number, ends up here.
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        #region Print
        /// <summary>
        /// Builds my_SpeedInvoiceDATA from the grid rows and inserts it with the whole payable
        /// amount as card payment. It then runs each print step enabled for this host and resets
        /// the form. Any failed check returns before the insert.
        /// </summary>
        private void ZakhirehForiClick()
        {
            // The filter is cleared so DataRowCount and GetRow cover every row, not only the
            // visible ones.
            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount == 0)
            {
                return;
            }
            // A negative payable amount returns without a message.
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) < 0)
            {
                return;
            }
            // myJustDelAllRow sets an array as the data source. An array implements IEnumerable of
            // the row type, so the cast works for it.
            var mylist = (gridControl1.DataSource as IEnumerable<InvoiceSKioskItemGrid_DapperDATA>).ToList();
            if (mylist.Sum(item => item.TotalPrice) < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است " + "\n" + "لطفا" + " اصلاح فرمائید " + "" + "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #region nonrepeat
            if (NoRepeatProduct)
            {
                // For ids [5,7,5], productIds is [5,7,5] and repeatedProductIds is [5,5], so the
                // name of product 5 is shown.
                if (mylist.GroupBy(x => x.ProductId).Where(g => g.Count() > 1).Any())
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" +
                                                     "در فاکتور کالای تکراری ثبت شده است  " + "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    List<int> productIds = new List<int>();
                    foreach (InvoiceSKioskItemGrid_DapperDATA item in mylist)
                    {
                        productIds.Add(item.ProductId);
                    }


                    List<int> repeatedProductIds = new List<int>();
                    foreach (int item in productIds)
                    {
                        if (mylist.Count(el => el.ProductId == item) > 1)
                        {
                            repeatedProductIds.Add(item);
                        }

                    }
                    if (repeatedProductIds.Count > 0)
                    {
                        string repeatedProductName = m_ProductDA.GetProductNameById(repeatedProductIds[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + repeatedProductName);
                    }

                    return;
                }
            }
            #endregion nonrepeat
            int defaultCustId; string startDateStr;
            // A default customer must be enabled and set with an id above zero. Otherwise the
            // method returns before anything is saved.
            bool IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
            defaultCustId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            if (IsDefaultCustIdForFac && defaultCustId > 0)
            {
                my_SpeedInvoiceDATA.CustomerId = defaultCustId;
                my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_SpeedInvoiceDATA.CustomerId);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :" + "\n" + "\n" + "مشتری پیش فرض فاکتور در تنظیمات نرم افزار مشخص نشده است");
                return;
            }

            // StartDate comes from the Shamsi string of the current time converted back, not
            // directly from DateTime.Now.
            startDateStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(startDateStr);
            my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();
            my_SpeedInvoiceDATA.TotalProduct = 0;
            my_SpeedInvoiceDATA.SubTotalPrice = 0;
            my_SpeedInvoiceDATA.SumMaliat = 0;
            my_SpeedInvoiceDATA.SumAvarez = 0;
            my_SpeedInvoiceDATA.Outer_Order = false;
            my_SpeedInvoiceDATA.InvoiceType = myInvoiceType;
            my_SpeedInvoiceDATA.Description = "فروش از کیوسک " + System.Net.Dns.GetHostName().Trim().ToLower();
            // my_SpeedInvoiceDATA is a reused field, so the item and Ghabz lists are emptied
            // before the rows are added.
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
            my_SpeedInvoiceDATA.GhabzIdList.Clear();
            decimal tmpDiscountSum = 0;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                SpeedInvoiceItemDATA item1 = new SpeedInvoiceItemDATA();
                var dr = gridView1.GetRow(i) as InvoiceSKioskItemGrid_DapperDATA;
                // A negative price or total, or a Few of zero or less, stops the whole save and
                // names the row, counting from one.
                if (dr.TotalPrice < 0 || dr.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "مبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا" + " اصلاح فرمایید",
                                                " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                else if (dr.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "تعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید",
                                             " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return;
                }
                // Warehouse and product objects are fetched per row from its AnbarId and
                // ProductId.
                Product_AnbarDATA gdaf = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(dr.AnbarId, dr.ProductId);
                item1.AnbarId = dr.AnbarId;
                item1.TheAnbar = gdaf.TheAnbar;
                item1.ProductId = dr.ProductId;
                item1.TheProduct = gdaf.TheProduct;
                item1.ProductCode = dr.ProductCode;
                item1.BaseUOMId = dr.BaseUOMId;
                item1.TheBaseUOM = m_UOMDA.GetByIdByDapper(dr.BaseUOMId);
                item1.UOMId = dr.UOMId;
                item1.theUOM = m_UOMDA.GetByIdByDapper(dr.UOMId);
                item1.FewInUOM = dr.FewInUOM;
                item1.Few = dr.Few;
                item1.FirstTime = "";
                item1.EndTime = "";

                my_SpeedInvoiceDATA.TotalProduct += item1.Few;
                item1.Price = dr.Price;
                // Formatting with N0 rounds to a whole number with group separators, and Convert
                // parses it back in the same culture. For example, 1234.6 becomes "1,235" and then
                // 1235.
                item1.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", dr.SubTotalPrice));

                item1.DiscountPercent = dr.DiscountPercent;
                item1.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", dr.DiscountValue));
                tmpDiscountSum += item1.DiscountValue;

                item1.Maliat = Convert.ToDecimal(string.Format("{0:N0}", dr.Maliat));
                my_SpeedInvoiceDATA.SumMaliat += item1.Maliat;

                item1.Avarez = Convert.ToDecimal(string.Format("{0:N0}", dr.Avarez));
                my_SpeedInvoiceDATA.SumAvarez += item1.Avarez;

                item1.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", dr.TotalPrice));

                // The invoice subtotal sums each row's TotalPrice, after discount, tax and levy,
                // not the row SubTotalPrice.
                my_SpeedInvoiceDATA.SubTotalPrice += item1.TotalPrice;
                item1.Description = dr.Description;

                item1.PurchasePrice = dr.PurchasePrice;
                item1.AvePurchasePrice = dr.AvePurchasePrice;
                decimal x = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                item1.IsSaleWithDiscount = item1.TheProduct.IsSaleWithDiscount;

                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(item1);
            }
            my_SpeedInvoiceDATA.TotalCharge = 0;
            my_SpeedInvoiceDATA.TotalDiscount = 0;
            my_SpeedInvoiceDATA.StatusId = 1;
            my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();
            my_SpeedInvoiceDATA.GerdShodeh = 0;
            // Charge, discount and rounding are all set to zero, so TotalPrice equals the summed
            // row totals.
            my_SpeedInvoiceDATA.TotalPrice = my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge - my_SpeedInvoiceDATA.TotalDiscount + my_SpeedInvoiceDATA.GerdShodeh;
            my_SpeedInvoiceDATA.FNaghd = 0;
            my_SpeedInvoiceDATA.FNesieh = 0;
            my_SpeedInvoiceDATA.Bon = 0;

            // Cash, credit and voucher are zero, and the whole payable amount is booked as card
            // payment to MyAccount.
            my_SpeedInvoiceDATA.Fcart = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
            my_SpeedInvoiceDATA.BankAccountIdForCart = MyAccount.AccountId;
            my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            // Insert returns the new id, which the print steps use.
            int speedInvoiceId = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);

            my_SpeedInvoiceDATA.SpeedInvoiceId = speedInvoiceId;

            // Per-host settings are keyed by the trimmed, lowercased host name. A positive id here
            // triggers the customer invoice print.
            int printerId2 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer"); ;
            if (printerId2 > 0)
            {
                PrintMyInvoiceS(speedInvoiceId, printerId2, true);
            }

            if (ForFishPrinting)
            {
                PrintMyForFishPrinting(speedInvoiceId);
            }
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice"))
            {
                PrintMyPrintEachRowOfInvoice(speedInvoiceId);
            }
            if (PrintAfterF11)
            {
                PrintMyKitchen(my_SpeedInvoiceDATA);
            }

            // The reset comes after printing because PrintMyKitchen is passed my_SpeedInvoiceDATA,
            // which the reset replaces.
            ClearAfter_FaktorSabtShod();
        }
        /// <summary>
        /// Replaces the invoice object, empties the grid, zeroes the payable amount and hides the
        /// card panel, ready for the next sale.
        /// </summary>
        private void ClearAfter_FaktorSabtShod()
        {
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            myJustDelAllRow();
            textEdit_GhabelePardakht.EditValue = 0;
            PullCart_UnVisible();
        }
        /// <summary>
        /// The empty list's array becomes the data source. ForceInitialize makes the grid apply it
        /// before SelectActiveRowAndColumn runs.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper = new List<InvoiceSKioskItemGrid_DapperDATA>();
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSKioskItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Draws a vertical right-to-left text line in each page's client area. The font size
        /// scales with page zoom, so the text keeps the same size relative to the page. The font
        /// and format are disposed after each paint.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font f = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Far;
            sf.Alignment = StringAlignment.Near;
            sf.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", f, System.Drawing.Brushes.Black, e.ClientRectangle, sf);
            f.Dispose();
            sf.Dispose();
        }
        /// <summary>
        /// Prints one slip per unit for each invoice item. For each item id it builds a dataset,
        /// drops columns the kit lacks and prints the slip Few times, using a user-saved report or
        /// the built-in report.
        /// </summary>
        private void PrintMyPrintEachRowOfInvoice(int SpeedInvoiceId)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            int fewPrintId = m_InvoicePrintSettingDA.GetIdByName("PrintEachRowOfInvoiceFewPrint");
            bool DirectPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoiceDirectPrint");
            var customPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrintEachRowOfInvoicePrinterName");
            // When no specific printer is set for this host, the host's default printer name is
            // used.
            if (customPrinterName == "")
            {
                customPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            List<int> listItemReferances = GetSpeedInvoiceItemIdList(SpeedInvoiceId);
            for (int i = 0; i < listItemReferances.Count; i++)
            {
                PrintEachRowOfInvoice_DataSet printeachrowofinvoice = GetPrintEachRowOfInvoiceGridDtos(SpeedInvoiceId, listItemReferances[i]);
                // A null dataset stops all remaining items, not only this one.
                if (printeachrowofinvoice == null)
                    return;

                // When the _Kit string lacks a feature token, the matching columns are removed
                // before the data is registered.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    printeachrowofinvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                }

                if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                {
                    printeachrowofinvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                    printeachrowofinvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                    printeachrowofinvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                }

                // The copy count comes from the first row's Few. A Few of 3 prints three slips,
                // and a Few of 0 prints none.
                int FewInUOMHere = Convert.ToInt32(printeachrowofinvoice.Tables["اطلاعات اقلام فاکتور"].Rows[0]["Few"]);
                for (int ii = 0; ii < FewInUOMHere; ii++)
                {
                    string reportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice_RepDefaultName");

                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                    // Any name other than empty or the default design name loads a user-saved
                    // report. Otherwise the built-in stiReport_PrintEachRowOfInvoice is used.
                    if (reportName != "" && reportName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
                    {
                        StiUserReportDATA StiUserReportDATA = m_StiUserReportDA.GetByReportName("PrintEachRowOfInvoice", reportName);
                        if (StiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this,
                               "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                               "خطای شبکه ");
                            // The form is re-enabled before returning, and all remaining copies
                            // and items are skipped.
                            this.Enabled = true;
                            return;
                        }
                        // A new report is loaded from the stored stream for every copy.
                        StiReport stiRep1 = new StiReport();
                        stiRep1.Load(StiUserReportDATA.StiReportFileStream);
                        stiRep1.ReportName = this.Text;
                        if (DirectPrint)
                        {
                            stiRep1.PrinterSettings.PrinterName = customPrinterName;
                        }
                        // The report is compiled before data is registered under the name the
                        // design expects, then rendered. Print(false) sends it without a print
                        // dialog, and Show(true) opens a modal preview.
                        stiRep1.Compile();
                        stiRep1.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", printeachrowofinvoice);
                        stiRep1.Render();
                        stiRep1.Dictionary.Synchronize();
                        if (DirectPrint)
                        {
                            stiRep1.Print(false);
                        }
                        else
                        {
                            stiRep1.Show(true);
                        }
                    }
                    else
                    {
                        // The built-in report component is reused for every copy, getting the same
                        // compile, register and render steps each time.
                        stiReport_PrintEachRowOfInvoice.ReportName = this.Text;
                        try
                        {
                            if (DirectPrint)
                            {
                                stiReport_PrintEachRowOfInvoice.PrinterSettings.PrinterName = customPrinterName;
                            }
                            stiReport_PrintEachRowOfInvoice.Compile();
                            stiReport_PrintEachRowOfInvoice.RegData("جدول اطلاعات فیش به تعداد اقلام فاکتور", printeachrowofinvoice);
                            stiReport_PrintEachRowOfInvoice.Render();
                            stiReport_PrintEachRowOfInvoice.Dictionary.Synchronize();
                            if (DirectPrint)
                            {
                                stiReport_PrintEachRowOfInvoice.Print(false);
                            }
                            else
                            {
                                stiReport_PrintEachRowOfInvoice.Show(true);
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            // Any error while printing the built-in report shows the message and
                            // closes the form.
                            this.Close();
                        }
                    }
                }
            }
        }
        #endregion print
    }
}
