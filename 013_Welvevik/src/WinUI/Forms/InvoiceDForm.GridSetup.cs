/*
 * Sets up the invoice item grid and the caller-id input for InvoiceDForm. SetGridColumnIndex
 * either restores a saved XML layout or applies a default column order, then turns off grouping
 * and sorting. SetGridInvoiceForm hides internal columns, sets captions from software settings,
 * and makes columns visible, editable or read-only based on _Kit markers, the current user's flags
 * and HomePageForm.TAG_CODE. checkCallerId reads per-machine settings keyed by the lowercased host
 * name. It then either opens a serial port and starts timer_CallerId, or registers CIDR_Event with
 * the CIDR library. _Kit is shared static state: checkCallerId may append a marker to it, and its
 * own check right after sees that marker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Security.Cryptography;
using System.IO;
using Welvevik.MODEL.DATA;
using System.Net;
using Welvevik.MODEL.DA;
using System.Timers;
using DevExpress.XtraPrinting;
using System.Security.Principal;
using System.IO.Ports;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Chooses between a saved grid layout and a built-in default order. Every column named
        /// below must exist in gridView1, because each one is looked up by its field name string.
        /// </summary>
        private void SetGridColumnIndex()
        {
            // A layout file at SavedGridViewLayoutFileName takes priority. When it exists, none of
            // the default VisibleIndex values below are applied, so changes to the default order
            // only reach machines without a saved file.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // A VisibleIndex of -1 hides the column without removing it from
                // gridView1.Columns, so later code can still look it up by name.
                this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                this.gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                this.gridView1.Columns["UOMId"].VisibleIndex = -1;
                this.gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                this.gridView1.Columns["DiscountPercent"].VisibleIndex = -1;
                this.gridView1.Columns["DiscountValue"].VisibleIndex = -1;
                this.gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                this.gridView1.Columns["Maliat"].VisibleIndex = -1;
                this.gridView1.Columns["Avarez"].VisibleIndex = -1;
                this.gridView1.Columns["AnbarId"].VisibleIndex = -1;
                this.gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                this.gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                // Visible columns get consecutive positions starting at 1. The ShahreBazi branch
                // puts FirstTime, EndTime and TimeWork at 4–6 and shifts the remaining columns by
                // three; for example, Price moves from 5 to 8.
                this.gridView1.Columns["ProductCode"].VisibleIndex = 1;
                this.gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                this.gridView1.Columns["Few"].VisibleIndex = 3;
                // This branch runs only when IndexOf returns a position greater than zero for
                // ShahreBazi in _Kit.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    this.gridView1.Columns["FirstTime"].VisibleIndex = 4;
                    this.gridView1.Columns["EndTime"].VisibleIndex = 5;
                    this.gridView1.Columns["TimeWork"].VisibleIndex = 6;
                    this.gridView1.Columns["BaseUOMName"].VisibleIndex = 7;
                    this.gridView1.Columns["Price"].VisibleIndex = 8;
                    this.gridView1.Columns["TotalPrice"].VisibleIndex = 9;
                    this.gridView1.Columns["Description"].VisibleIndex = 10;
                }
                else
                {
                    this.gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                    this.gridView1.Columns["Price"].VisibleIndex = 5;
                    this.gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                    this.gridView1.Columns["Description"].VisibleIndex = 7;
                }
            }

            // These are applied after both branches, so grouping, sorting and the group panel menu
            // stay off whether the layout came from the file or from the defaults.
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
        }
        /// <summary>
        /// Applies column visibility, captions and edit rights to gridView1 from software settings,
        /// _Kit markers, the current user's flags and HomePageForm.TAG_CODE. It never assigns
        /// VisibleIndex; it works only through Visible, Caption and the OptionsColumn and
        /// OptionsFilter flags.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Removes any existing sort before the columns are configured. Users cannot add a sort
            // back, because AllowSort is turned off in SetGridColumnIndex.
            this.gridView1.ClearSorting();

            // Key and helper columns are hidden with AllowShowHide off, so they cannot be reshown
            // from the column chooser. AllowFilter is also off, so no filter can be built on them.
            this.gridView1.Columns["SpeedInvoiceItemId"].Visible = false;
            this.gridView1.Columns["SpeedInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["SpeedInvoiceItemId"].OptionsFilter.AllowFilter = false;


            this.gridView1.Columns["ProductId"].Visible = false;
            this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["ProductName"].Visible = false;
            this.gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["BaseUOMId"].Visible = false;
            this.gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["AvePurchasePrice"].Visible = false;
            this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["PhiTolidKonandeh"].Visible = false;
            this.gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
            this.gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
            this.gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;

            // When RenameFewInvoice is on, the Few caption comes from FewInvoiceText. An empty or
            // whitespace-only value falls back to the fixed default caption below.
            if (this.m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string str = this.m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (str.Trim() == "")
                {
                    str = "تعداد";
                }
                this.gridView1.Columns["Few"].Caption = str;

            }


            // _Kit markers are found with IndexOf, so a negative result means the marker is
            // absent. The related column is then hidden and kept out of the chooser.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                this.gridView1.Columns["ProductFanniCode"].Visible = false;
                this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                this.gridView1.Columns["FirstTime"].Visible = false;
                this.gridView1.Columns["FirstTime"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["FirstTime"].OptionsFilter.AllowFilter = false;

                this.gridView1.Columns["EndTime"].Visible = false;
                this.gridView1.Columns["EndTime"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["EndTime"].OptionsFilter.AllowFilter = false;

                this.gridView1.Columns["TimeWork"].Visible = false;
                this.gridView1.Columns["TimeWork"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["TimeWork"].OptionsFilter.AllowFilter = false;
            }

            // The CustomerMandeh label, its text box and the CustomerMandehTashkhis label stay
            // visible only when the user has CustomerMandehInInvoice or SuperVisor.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                this.labelControl_CustomerMandeh.Visible = false;
                this.textEdit_CustomerMandeh.Visible = false;
                this.labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // Without SuperVisor or ChangeRowDiscount, both discount columns become non-editable
            // and non-focusable. The two bar buttons that change discounts are also disabled, so
            // neither path is open to such users.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                this.gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;

                this.gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;

                this.barButtonItem_TakhfifPercentChange.Enabled = false;
                this.barButtonItem_TakhfifValueChange.Enabled = false;

            }
            // For users without EditPriceInFori or SuperVisor, Price stays editable only when
            // _OtherSalePrice is true. The price-change bar button is disabled in both cases.
            // Users with either right keep whatever AllowEdit Price already has.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFori && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (_OtherSalePrice == false)
                {
                    this.gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                }
                else
                {
                    this.gridView1.Columns["Price"].OptionsColumn.AllowEdit = true;
                }
                this.barButtonItem_PriceValueChange.Enabled = false;
            }


            // These columns are fixed for everyone. AllowEdit off blocks the cell editor,
            // AllowFocus off skips them when focus moves between cells, and ReadOnly blocks value
            // changes.
            this.gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["TimeWork"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["TimeWork"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["TimeWork"].OptionsColumn.ReadOnly = true;


            // PurchasePrice, AvePurchasePrice and GhabzId are hidden for all users, whatever their
            // rights or _Kit markers.
            this.gridView1.Columns["PurchasePrice"].Visible = false;
            this.gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["AvePurchasePrice"].Visible = false;
            this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["GhabzId"].Visible = false;
            this.gridView1.Columns["GhabzId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["GhabzId"].OptionsFilter.AllowFilter = false;


            // FewBox is shown only when _Kit contains FewBox. Its caption then comes from
            // FewBoxTitle, with a fixed default when that setting is blank.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                this.gridView1.Columns["FewBox"].Visible = false;
                this.gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                string str = this.m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (str.Trim() == "")
                {
                    str = "تعداد جعبه";
                }
                this.gridView1.Columns["FewBox"].Caption = str;
            }

            // Vazn is made read-only before the visibility check, so it stays non-editable even
            // when the Vazn marker is present and the column is shown.
            this.gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                this.gridView1.Columns["Vazn"].Visible = false;
                this.gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }


            // For TAG_CODE 10, 11, 20 and 21, AnbarId, FewInUOM, UOMId and both discount columns
            // are hidden and locked out of the chooser, even for users allowed to edit discounts.
            // Any other code leaves them as configured above.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    this.gridView1.Columns["AnbarId"].Visible = false;
                    this.gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["FewInUOM"].Visible = false;
                    this.gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["UOMId"].Visible = false;
                    this.gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["DiscountPercent"].Visible = false;
                    this.gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;
                    this.gridView1.Columns["DiscountValue"].Visible = false;
                    this.gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
                    break;
            }

            // The width is read through GetIdByName as an integer. The same value goes to the main
            // view, the Product_AnbarId lookup view and the ProductCode popup view, so their row
            // indicators match.
            int myGridIndicatorWidth = this.m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            this.gridView1.IndicatorWidth = myGridIndicatorWidth;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = myGridIndicatorWidth;
            this.gridView_PopupContainerEdit_ProductCode.IndicatorWidth = myGridIndicatorWidth;
        }


        /// <summary>
        /// Sets up caller-id input for this form from _Kit and per-machine settings. The panel is
        /// hidden first and is not shown again in this method. Nothing further happens unless _Kit
        /// contains CallerId and UseCallerId is true for this host.
        /// </summary>
        private void checkCallerId()
        {
            this.panelControl_CallerId.Visible = false;
            // TAG_CODE 22, 23 and 29 append #CallerId to the static _Kit. The IndexOf guard stops
            // repeated calls from adding it twice, and the change lasts for every later _Kit check
            // in the process.
            switch (HomePageForm.TAG_CODE)
            {
                case "22":
                case "23":
                case "29":
                    if (SplashForm._Kit.IndexOf("CallerId") < 0)
                    {
                        SplashForm._Kit += "#CallerId";
                    }
                    break;
            }
            // Per-machine settings are keyed by the host name, trimmed and lowercased, so entries
            // must be stored under that same form of the name.
            if (SplashForm._Kit.IndexOf("CallerId") >= 0 && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCallerId"))
            {
                // Clears any caller number left in the text box before input starts.
                this.textEdit_CustomerCallerId.EditValue = "";

                // There are two input paths: a serial port together with timer_CallerId, or the
                // CIDR library delivering events through CIDR_Event.
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL"))
                {
                    // Each serial setting is stored as an index and mapped to a real value here.
                    // For example, CallerIdBaudRate 5 gives 9600, and any index outside 0–12 falls
                    // back to 115200.
                    switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate"))
                    {
                        case 0:
                            myBaudrate = 110;
                            break;
                        case 1:
                            myBaudrate = 300;
                            break;
                        case 2:
                            myBaudrate = 1200;
                            break;
                        case 3:
                            myBaudrate = 2400;
                            break;
                        case 4:
                            myBaudrate = 4800;
                            break;
                        case 5:
                            myBaudrate = 9600;
                            break;
                        case 6:
                            myBaudrate = 19200;
                            break;
                        case 7:
                            myBaudrate = 38400;
                            break;
                        case 8:
                            myBaudrate = 57600;
                            break;
                        case 9:
                            myBaudrate = 115200;
                            break;
                        case 10:
                            myBaudrate = 230400;
                            break;
                        case 11:
                            myBaudrate = 460800;
                            break;
                        case 12:
                            myBaudrate = 921600;
                            break;
                        default:
                            myBaudrate = 115200;
                            break;
                    }
                    // Parity indexes 0–4 map to Even, Mark, None, Odd and Space in that order.
                    // Index 2, not 0, means no parity, and unknown values also give None.
                    switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdParity"))
                    {
                        case 0:
                            myParity = Parity.Even;
                            break;
                        case 1:
                            myParity = Parity.Mark;
                            break;
                        case 2:
                            myParity = Parity.None;
                            break;
                        case 3:
                            myParity = Parity.Odd;
                            break;
                        case 4:
                            myParity = Parity.Space;
                            break;
                        default:
                            myParity = Parity.None;
                            break;
                    }
                    // Databits index n in the range 0–3 gives n + 5 bits; for example, 3 gives 8,
                    // which is also the fallback.
                    switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits"))
                    {
                        case 0:
                            myDatabits = 5;
                            break;
                        case 1:
                            myDatabits = 6;
                            break;
                        case 2:
                            myDatabits = 7;
                            break;
                        case 3:
                            myDatabits = 8;
                            break;
                        default:
                            myDatabits = 8;
                            break;
                    }
                    // The stop-bit choices are One, OnePointFive and Two; unknown values give One.
                    switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits"))
                    {
                        case 0:
                            myStopbits = StopBits.One;
                            break;
                        case 1:
                            myStopbits = StopBits.OnePointFive;
                            break;
                        case 2:
                            myStopbits = StopBits.Two;
                            break;
                        default:
                            myStopbits = StopBits.One;
                            break;
                    }

                    try
                    {
                        // An empty or whitespace port name skips port creation and leaves
                        // timer_CallerId stopped, with no message shown.
                        myPortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CallerIdPortName");
                        if (myPortName.Trim() != "")
                        {
                            // A new SerialPort is stored in serialPort1 whenever this path runs.
                            // The timer starts only after Open succeeds, because any exception
                            // jumps past it to the handlers.
                            serialPort1 = new System.IO.Ports.SerialPort(myPortName, myBaudrate, myParity, myDatabits, myStopbits);
                            if (!serialPort1.IsOpen)
                            {
                                serialPort1.Open();
                            }
                            timer_CallerId.Start();
                        }
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        // SerialPort.Open raises UnauthorizedAccessException when access to the
                        // port is denied. The message is shown owned by this form, and the form
                        // stays open with no caller-id input.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure from reading the port name or from creating or opening
                        // the port shows its message, and the form stays open.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    string strR;
                    int intRsultValue;

                    // If CIDR_GetInfo returns false, the form shows a load-failure message and
                    // closes itself. The return keeps registration from running on the closing
                    // form.
                    if (!CIDR.CIDR_GetInfo(out strR, out intRsultValue))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "Failed to load POS_CIDR.DLL!");
                        this.Close();
                        return;
                    }
                    // callback_pin is a field of the form, not a local, so the delegate passed to
                    // CIDR_RegisterEvent stays reachable after checkCallerId returns.
                    callback_pin = CIDR_Event;
                    GC.KeepAlive(callback_pin);//...Prevents that GC deletes them!

                    CIDR.CIDR_RegisterEvent(callback_pin, 5);
                }
            }
        }
    }
}
