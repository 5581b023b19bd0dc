/*
 * Configures the invoice line grid, mirrors the invoice onto a second monitor, and wires up
 * caller-ID input so incoming calls are matched to customers. SetGridInvoiceForm hides or locks
 * gridView1 columns and toolbar buttons based on feature keywords in SplashForm._Kit, software
 * settings and the current user's permission flags. RefeshSecondMonitorForm pushes the current
 * grid rows to the second-monitor control, and SecondMonitorForm_Exit collapses that control's
 * panels. checkCallerId reads per-machine settings and either opens a serial port and starts
 * timer_CallerId, or registers CIDR_Event as a callback with the CIDR library. CIDR_Event looks up
 * the caller by phone suffix, shows the result in the caller-ID panel, flags the line button and
 * writes a CallerIdLogDATA row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using Welvevik.MODEL.DapperDATA;
using System.Media;
using System.Net;
using System.IO.Ports;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        #region "۱۰- مدیریت طراحی گرید"                

        /// <summary>
        /// Must run after gridView1 has its columns, because every column is fetched by field name.
        /// Visibility and editability are set in layers: fixed hidden columns, then feature
        /// keywords found in SplashForm._Kit, then the current user's permissions, then columns
        /// that are always computed.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Clears any sort the user or a saved layout applied, so rows keep their entry order.
            gridView1.ClearSorting();
            #region "غیر فعال سازی ستون های غیر کاربردی"

            // Each hidden column gets three settings. Visible=false hides it, AllowShowHide=false
            // keeps it out of the column customization list so the user cannot bring it back, and
            // AllowFilter=false removes it from filtering.
            gridView1.Columns["SpeedInvoiceItemId"].Visible = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["PhiTolidKonandeh"].Visible = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["MasrafkonandehPrice"].Visible = false;
            gridView1.Columns["MasrafkonandehPrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["MasrafkonandehPrice"].OptionsFilter.AllowFilter = false;
            #endregion

            #region "تغییر نام کالا در آین صورتحساب"

            // The Few column caption is replaced only when the RenameFewInvoice setting is on. A
            // blank or whitespace-only FewInvoiceText falls back to the built-in caption instead
            // of leaving the header empty.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                var fewCaption = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (fewCaption.Trim() == "")
                {
                    fewCaption = "تعداد";
                }
                gridView1.Columns["Few"].Caption = fewCaption;
            }
            #endregion

            #region "کد فنی کالا"

            // SplashForm._Kit is searched as plain text, so a feature counts as enabled whenever
            // its keyword appears anywhere in the string. For example, "#ProductFanniCode"
            // anywhere in it keeps this column visible.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            #endregion

            #region "زمان بندی"

            // The three timing columns (FirstTime, EndTime, TimeWork) are shown only when the
            // ShahreBazi keyword is present.
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                gridView1.Columns["FirstTime"].Visible = false;
                gridView1.Columns["FirstTime"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FirstTime"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["EndTime"].Visible = false;
                gridView1.Columns["EndTime"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["EndTime"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["TimeWork"].Visible = false;
                gridView1.Columns["TimeWork"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["TimeWork"].OptionsFilter.AllowFilter = false;

            }
            #endregion

            #region "تنظیمات دسترسی"
            // The customer balance controls stay visible for supervisors and for users with
            // CustomerMandehInInvoice. All other users have them hidden.
            if ((HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;

            }
            // Users who are neither supervisors nor have ChangeRowDiscount cannot type or tab into
            // either discount column. The toolbar buttons that change discounts in bulk are
            // disabled as well.
            if ((HomePageForm.CurrentUser_Data.SuperVisor == false) && (HomePageForm.CurrentUser_Data.ChangeRowDiscount == false))
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;
            }
            // For users without EditPriceInFori who are not supervisors, _OtherSalePrice alone
            // decides whether Price can be edited. Users who have the permission keep whatever
            // setting the column already has.
            if ((HomePageForm.CurrentUser_Data.EditPriceInFori == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {


                if (_OtherSalePrice == false)
                {
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;

                }
                else
                {
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = true;

                }
                // Even when _OtherSalePrice allows editing Price in a row, the bulk price-change
                // button stays disabled for these users.
                barButtonItem_PriceValueChange.Enabled = false;

            }

            // Totals, unit conversions and group names are derived values, so they are made
            // non-editable, non-focusable and read-only for every user, whatever their
            // permissions.
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;


            // TimeWork is locked here even if the ShahreBazi block above already hid it. This way
            // it is read-only in both cases.
            gridView1.Columns["TimeWork"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TimeWork"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TimeWork"].OptionsColumn.ReadOnly = true;

            // Purchase prices and GhabzId are hidden for every user, including supervisors. This
            // runs after the permission checks and is not governed by them.
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["GhabzId"].Visible = false;
            gridView1.Columns["GhabzId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["GhabzId"].OptionsFilter.AllowFilter = false;

            #endregion

            #region "جعبه ای"
            // Without the FewBox keyword the box-count column is hidden. With it, the caption
            // comes from FewBoxTitle, or from a built-in default when that setting is blank.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                // Trim() is called on the setting value directly, so GetStringByName is expected
                // to return a string, not null.
                var fewBoxCaption = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (fewBoxCaption.Trim() == "")
                {
                    fewBoxCaption = "تعداد جعبه";
                }
                gridView1.Columns["FewBox"].Caption = fewBoxCaption;
            }
            #endregion

            #region "مدیریت وزن کالا"

            // Vazn is always read-only. Separately, the FeatureKeyword check decides whether it is
            // visible at all.
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;
            // Vazn is hidden entirely unless the "Vazn" keyword appears in SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            #endregion

            #region "تنظیمات عرض ستون ردیف گرید"
            // One integer setting sets the row-indicator width on the main grid, the product
            // lookup popup and the product-code popup grid, so all three line up.
            var GridWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = GridWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = GridWidth;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = GridWidth;
            // The product-code popup copies the main grid's row and selected-row fonts so its text
            // matches the invoice lines.
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font =  gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;
            #endregion
        }
        #endregion "مدیریت طراحی گرید"

        #region "HomePage forms"
        /// <summary>
        /// Does nothing when no second-monitor form exists. Otherwise it redraws that form from the
        /// current invoice state each time it is called.
        /// </summary>
        private void RefeshSecondMonitorForm()
        {
            if (HomePageForm.frmSecondMonitorFrom == null)
            {
                return;
            }

            // Output goes to the second monitor only when more than one screen is attached, the
            // feature is active, and the user's toggle is switched on.
            if ((Screen.AllScreens.Length > 1) && (ActiveSecondMonitor) && (barToggleSwitchItem_SecondMonitor.Checked))
            {
                // With slides enabled both panels of the split container are shown. Otherwise only
                // Panel1 is shown, so the invoice fills the area.
                if (ShowSlidesInSecondMonitor == true)
                {
                    HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

                }
                else
                {
                    HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

                }

                // The braces below are an ordinary statement block, not an object initializer.
                // They set InvoiceType and the item list on d before it is passed on.
                var d = my_SpeedInvoiceDATA;
                {
                    d.InvoiceType = 'S';
                    // Requires gridControl1.DataSource to be an IEnumerable of
                    // InvoiceSItemGrid_DapperDATA. ToList takes a snapshot of the rows at this
                    // moment.
                    d.TheInvoiceSItemGridByDapper = (gridControl1.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();
                };


                // The second monitor receives the whole invoice object, and its control decides
                // how to render the rows.
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.ShowInvoiceGrid(d);

            }


        }
        /// <summary>
        /// Hides both panels of the second-monitor split container. It only checks for multiple
        /// screens and ActiveSecondMonitor, not the toggle, so the display is cleared even if the
        /// toggle was switched off earlier.
        /// </summary>
        private void SecondMonitorForm_Exit()
        {
            if (HomePageForm.frmSecondMonitorFrom == null)
            {
                return;
            }

            // Neither hides both panels, leaving the second screen blank instead of showing stale
            // invoice lines.
            if ((Screen.AllScreens.Length > 1) && (ActiveSecondMonitor))
            {
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Neither;
            }


        }

        #endregion

        #region "Caller Id Function"
        /// <summary>
        /// Chooses between two caller-ID sources for this machine: a serial port polled by
        /// timer_CallerId, or callbacks from the CIDR library into CIDR_Event. Every per-machine
        /// setting is keyed by the host name, trimmed and lower-cased.
        /// </summary>
        private void checkCallerId()
        {
            // The panel starts hidden and is shown only when a call arrives in CIDR_Event.
            panelControl_CallerId.Visible = false;

            // For TAG_CODE values "22", "23" and "29", "#CallerId" is appended to SplashForm._Kit.
            // The IndexOf check stops repeated calls from appending it twice.
            var tagCode = HomePageForm.TAG_CODE;
            switch (tagCode)
            {
                case "22":
                case "23":
                case "29":
                    {
                        if (SplashForm._Kit.IndexOf("CallerId") < 0)
                        {
                            SplashForm._Kit += "#CallerId";
                        }
                        break;
                    }
            }

            // Caller ID starts only when the CallerId keyword is in SplashForm._Kit and this
            // machine's UseCallerId setting is true. Otherwise nothing is opened and the panel
            // stays hidden.
            if ((SplashForm._Kit.IndexOf("CallerId") >= 0) && (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(),"UseCallerId")))
            {
                // Clears any text left from an earlier call before a new source is attached.
                textEdit_CustomerCallerId.EditValue = "";
                // When UsePosCallerIdDLL is false, the serial-port path is taken and its four port
                // parameters are built from stored index settings.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL") == false)
                {
                    // The stored value is an index into a fixed list of baud rates, not the rate
                    // itself. For example, index 5 gives 9600, and any index outside 0 to 12 falls
                    // back to 115200.
                    switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate"))
                    {
                        case 0:
                            {
                                myBaudrate = 110;
                                break;
                            }
                        case 1:
                            {
                                myBaudrate = 300;
                                break;
                            }
                        case 2:
                            {
                                myBaudrate = 1200;
                                break;
                            }
                        case 3:
                            {
                                myBaudrate = 2400;
                                break;
                            }
                        case 4:
                            {
                                myBaudrate = 4800;
                                break;
                            }
                        case 5:
                            {
                                myBaudrate = 9600;
                                break;
                            }
                        case 6:
                            {
                                myBaudrate = 19200;
                                break;
                            }
                        case 7:
                            {
                                myBaudrate = 38400;
                                break;
                            }
                        case 8:
                            {
                                myBaudrate = 57600;
                                break;
                            }
                        case 9:
                            {
                                myBaudrate = 115200;
                                break;
                            }
                        case 10:
                            {
                                myBaudrate = 230400;
                                break;
                            }
                        case 11:
                            {
                                myBaudrate = 460800;
                                break;
                            }
                        case 12:
                            {
                                myBaudrate = 921600;
                                break;
                            }

                        default:
                            {
                                myBaudrate = 115200;
                                break;
                            }

                    }

                    // The index order here does not follow the numeric order of
                    // System.IO.Ports.Parity. Stored index 0 means Even and 2 means None, and
                    // unknown indexes fall back to None.
                    switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdParity"))
                    {
                        case 0:
                            {
                                myParity = Parity.Even;
                                break;
                            }
                        case 1:
                            {
                                myParity = Parity.Mark;
                                break;
                            }
                        case 2:
                            {
                                myParity = Parity.None;
                                break;
                            }
                        case 3:
                            {
                                myParity = Parity.Odd;
                                break;
                            }
                        case 4:
                            {
                                myParity = Parity.Space;
                                break;
                            }
                        default:
                            {
                                myParity = Parity.None;
                                break;
                            }
                    }
                    // The data bits are the stored index plus five. Index 0 gives 5 and index 3
                    // gives 8, and anything else defaults to 8.
                    switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits"))
                    {
                        case 0:
                            {
                                myDatabits = 5;
                                break;
                            }
                        case 1:
                            {
                                myDatabits = 6;
                                break;
                            }
                        case 2:
                            {
                                myDatabits = 7;
                                break;
                            }
                        case 3:
                            {
                                myDatabits = 8;
                                break;
                            }

                        default:
                            {
                                myDatabits = 8;
                                break;
                            }
                    }

                    // Index 0, 1 and 2 map to One, OnePointFive and Two. StopBits.None cannot be
                    // chosen, and unknown indexes fall back to One.
                    switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits"))
                    {
                        case 0:
                            {
                                myStopbits = StopBits.One;
                                break;
                            }
                        case 1:
                            {
                                myStopbits = StopBits.OnePointFive;
                                break;
                            }
                        case 2:
                            {
                                myStopbits = StopBits.Two;
                                break;
                            }
                        default:
                            {
                                myStopbits = StopBits.One;
                                break;
                            }
                    }

                    try
                    {
                        // A blank port name skips opening the port and leaves timer_CallerId
                        // stopped, so caller ID stays silent without an error.
                        myPortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CallerIdPortName");
                        if (myPortName.Trim() != "")
                        {
                            // A new SerialPort is created on every call, using the parameters
                            // chosen above, and is stored in serialPort1.
                            serialPort1 = new SerialPort(myPortName, myBaudrate, myParity, myDatabits, myStopbits);
                            if (serialPort1.IsOpen == false)
                            {
                                serialPort1.Open();
                            }
                            // The timer starts only after Open succeeded, because an exception
                            // from Open jumps to the catch blocks and skips this line.
                            timer_CallerId.Start();
                        }
                    }
                    catch (UnauthorizedAccessException e)
                    {

                        // Access-denied failures, such as a port already in use, are reported with
                        // this form as owner. Any other failure is reported without an owner. In
                        // both cases the form stays open without caller ID.
                        XtraMessageBox.Show(this, e.Message);
                    }
                    catch (Exception e0)
                    {

                        XtraMessageBox.Show(e0.Message);

                    }
                }
                else
                {
                    string msg;
                    int dev;
                    // CIDR_GetInfo returning false is treated as a failure to load the library.
                    // The user is told, the form is closed, and no callback is registered.
                    if (CIDR.CIDR_GetInfo(out msg, out dev) == false)
                    {
                        XtraMessageBox.Show(this, "Failed to load POS_CIDR.DLL!");
                        this.Close();
                        return;
                    }

                    // The delegate is kept in the callback_pin field so it stays reachable for as
                    // long as the form holds it. A delegate handed to native code must not be
                    // collected while that code can still call it.
                    callback_pin = new CIDR.Callback(CIDR_Event);
                    GC.KeepAlive(callback_pin);
                    CIDR.CIDR_RegisterEvent(callback_pin, 5);

                }
            }
        }

        /// <summary>
        /// Handles one caller-ID message for a given line. It flags the line's button, matches the
        /// number against customer phone fields, shows the caller in textEdit_CustomerCallerId and
        /// inserts a log row. It is public because the CIDR library calls it through callback_pin.
        /// </summary>
        public void CIDR_Event(int line, string msg)
        {
            if (line == 0)
            {
                return;
            }

            // Only messages whose first character is C or c are handled. The number is the text
            // between that first character and the first comma. For example, "C5551234567,x" gives
            // TelNo "5551234567".
            if (msg.Substring(0, 1).ToUpper() == "C")
            {
                // The message is expected to contain a comma after the number, because the
                // substring length is taken from this index.
                int index = msg.IndexOf(",");
                var TelNo = msg.Substring(1, index - 1);
                panelControl_CallerId.Visible = true;
                // Removes carriage returns and line feeds from the MySTR field. The message being
                // handled here is not affected.
                MySTR = MySTR.Replace("\r", "").Replace("\n", "");
               
                {
                    var numb = line;
                    var TelLog = new CallerIdLogDATA();
                    {
                        DateTime dt = DateTime.Now;
                        var todayShamsi = m_CommonDA.MiladiToShamsi(dt);
                        switch (numb)
                        {
                            case 1:
                                {
                                    Line1NumbersOfCallerId = numb;
                                    simpleButton_Line1.Appearance.BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                            case 2:
                                {
                                    Line2NumbersOfCallerId = numb;
                                    simpleButton_Line2.Appearance.BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                            case 3:
                                {
                                    Line3NumbersOfCallerId = numb;
                                    simpleButton_Line3.Appearance.BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                            case 4:
                                {
                                    Line4NumbersOfCallerId = numb;
                                    simpleButton_Line4.Appearance.BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                            case 5:
                                {
                                    Line5NumbersOfCallerId = numb;
                                    simpleButton_Line5.Appearance.BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                            case 6:
                                {
                                    Line6NumbersOfCallerId = numb;
                                    simpleButton_Line6.Appearance.BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                            case 7:
                                {
                                    Line7NumbersOfCallerId = numb;
                                    simpleButton_Line7.Appearance.BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                            case 8:
                                {
                                    Line8NumbersOfCallerId = numb;
                                    simpleButton_Line8.Appearance.BackColor = System.Drawing.Color.Yellow;
                                    break;
                                }
                        }

                        var MobileNo = "";

                        PhoneNumber = TelNo;
                        // Matching uses only the last seven characters of the number, or the whole
                        // number if it is shorter. For example, "5551234567" becomes "1234567",
                        // which ignores any area or country prefix the phone system adds.
                        MobileNo = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7));
                        // Single quotes are doubled because the suffix is placed directly inside a
                        // SQL string literal below.
                        var SafeMobileNo = MobileNo.Replace("'", "''");

                        // The leading % makes each LIKE a suffix match. Any customer whose
                        // OfficeTel, OfficeMobile or FaxNo ends with those seven characters counts
                        // as a match.
                        var tel_list = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + SafeMobileNo + "' OR OfficeMobile Like '%" + SafeMobileNo + "' OR FaxNo Like '%" + SafeMobileNo + "'");
                        // When several customers match, only the first row returned is used, and
                        // its full record is reloaded by CustomerId.
                        if (tel_list.Count > 0)
                        {
                            TelCustomer = m_CustomerDA.GetByIdByDapper(tel_list[0].CustomerId);
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;


                            // A known caller gets a beep, their name, address and customer code in
                            // the panel, and a visible accept button.
                            SystemSounds.Beep.Play();
                            simpleButton_CallerIdAccept.Visible = true;
                            panelControl_CallerId.Visible = true;

                            // The log row keeps the full number received, not the seven-character
                            // suffix. It also records the line, user, matched customer and host
                            // name.
                            TelLog.LineNumber = numb;
                            // The call date is taken from today's Shamsi date converted back to a
                            // Gregorian date, rather than from DateTime.Now directly.
                            TelLog.CallDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                            TelLog.CallTime = m_CommonDA.CurrentTimeLong();
                            TelLog.UserId = HomePageForm.CurrentUser_Data.UserId;
                            TelLog.CustomerId = TelCustomer.CustomerId;
                            TelLog.TelConnect = PhoneNumber;
                            TelLog.TheCustomer = TelCustomer;
                            TelLog.TheUser = HomePageForm.CurrentUser_Data;
                            TelLog.PcName = Dns.GetHostName().Trim().ToLower();
                            // The new log id becomes the active log id. The switch below also
                            // stores it per line, so a later accept on a given line can find its
                            // customer and log entry.
                            _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(TelLog);


                            switch (numb)
                            {
                                case 1:
                                    {
                                        Line1CustomerId = TelCustomer.CustomerId;
                                        Line1CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    }
                                case 2:
                                    {
                                        Line2CustomerId = TelCustomer.CustomerId;
                                        Line2CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    }
                                case 3:
                                    {
                                        Line3CustomerId = TelCustomer.CustomerId;
                                        Line3CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    }
                                case 4:
                                    {
                                        Line4CustomerId = TelCustomer.CustomerId;
                                        Line4CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    }
                                case 5:
                                    {
                                        Line5CustomerId = TelCustomer.CustomerId;
                                        Line5CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    }
                                case 6:
                                    {
                                        Line6CustomerId = TelCustomer.CustomerId;
                                        Line6CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    }
                                case 7:
                                    {
                                        Line7CustomerId = TelCustomer.CustomerId;
                                        Line7CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    }
                                case 8:
                                    {
                                        Line8CustomerId = TelCustomer.CustomerId;
                                        Line8CallerIdLodId = _ActiveCallerIdLodId;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            // With no match, the panel shows the raw number and hides the accept
                            // button, because there is no customer to accept.
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                            SystemSounds.Beep.Play();
                            simpleButton_CallerIdAccept.Visible = false;
                            panelControl_CallerId.Visible = true;

                            TelLog.LineNumber = numb;
                            TelLog.CallDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                            TelLog.CallTime = m_CommonDA.CurrentTimeLong();
                            TelLog.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // An unknown caller is logged with CustomerId 0 and no customer
                            // object.
                            TelLog.CustomerId = 0;
                            TelLog.TelConnect = PhoneNumber;
                            TelLog.TheUser = HomePageForm.CurrentUser_Data;
                            TelLog.PcName = Dns.GetHostName().Trim().ToLower();
                            // The inserted id is not kept here, so _ActiveCallerIdLodId and the
                            // per-line log ids keep the values from the last known caller.
                            m_CallerIdLogDA.Insert(TelLog);

                        }
                    }
                }
            }
        }

        #endregion "Call Id Function"
    }
}
