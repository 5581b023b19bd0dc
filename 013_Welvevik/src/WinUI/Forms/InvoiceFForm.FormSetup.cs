/*
 * Sets up the invoice form from per-machine settings, software settings, the current user and the
 * kit string in SplashForm._Kit. Per-machine settings are read by the trimmed, lowercased host
 * name. The kit string is tested by substring, and checkCallerId can append a flag to it, which
 * changes every later test of that string. Caller-id input takes one of two paths: a serial port
 * built from stored indexes and polled by timer_CallerId, or a callback registered with the CIDR
 * library. The other methods set up the product-menu dock and its category tabs, hide or disable
 * toolbar items and header controls, save layouts when the form closes, and shape the columns of
 * two lookup popups.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using SolriVel;
using Newtonsoft.Json;
using Application = System.Windows.Forms.Application;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {


        /// <summary>
        /// Sets up caller-id input. It leaves its results in the fields myBaudrate, myParity,
        /// myDatabits, myStopbits, myPortName, serialPort1, IsTimer and callback_pin, or closes the
        /// form if the library path fails.
        /// </summary>
        private void checkCallerId()
        {
            // The panel is hidden first, and nothing in this method shows it again.
            panelControl_CallerId.Visible = false;
            if (HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
            {
                // The IndexOf guard keeps "#CallerId" from being appended twice when this runs
                // more than once. The append itself makes the kit test just below pass for these
                // three tag codes.
                if (SplashForm._Kit.IndexOf("CallerId") < 0)
                {
                    SplashForm._Kit = SplashForm._Kit + "#CallerId";
                }
            }
            // This is a substring test, so any kit entry that contains "CallerId" enables
            // caller-id.
            if (SplashForm._Kit.IndexOf("CallerId") >= 0)
            {
                // Every per-machine lookup in this file uses the same key: the host name, trimmed
                // and lowercased.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseCallerId"))
                {
                    // The caller-id box is cleared before either input path is chosen.
                    textEdit_CustomerCallerId.EditValue = "";
                    if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL"))
                    {
                        // The stored setting is an index into a fixed list of baud rates, not a
                        // rate itself. For example, index 5 gives 9600. Any index outside 0–12
                        // falls back to 115200.
                        switch (m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate"))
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
                        // Indexes follow the alphabetical order of the Parity names (Even, Mark,
                        // None, Odd, Space), not the enum's numeric values. A plain cast would
                        // give different parity, so keep the explicit mapping. An unknown index
                        // gives None.
                        switch (m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdParity"))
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
                        // Index 0–3 maps to 5–8 data bits, which is the index plus 5. Any other
                        // index gives 8.
                        switch (m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits"))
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
                        // The order One, OnePointFive, Two differs from the StopBits numeric
                        // values, so this also cannot be replaced by a cast. An unknown index
                        // gives One.
                        switch (m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits"))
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
                        // One try block covers reading the port name, building the port and
                        // opening it. An UnauthorizedAccessException is shown with this form as
                        // owner; any other exception is shown without an owner.
                        try
                        {
                            myPortName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                "CallerIdPortName");
                            // A blank port name skips opening the port and starting the timer, so
                            // caller-id stays off with no message.
                            if (myPortName.Trim() != "")
                            {
                                serialPort1 = new SerialPort(myPortName, myBaudrate, myParity, myDatabits,
                                    myStopbits);
                                if (!serialPort1.IsOpen)
                                {
                                    serialPort1.Open();
                                }
                                // The timer starts only after Open returns. If Open throws,
                                // neither the timer nor IsTimer is set.
                                timer_CallerId.Start();
                                IsTimer = true;
                            }
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // The library path reads its port name and baud rate through the out
                        // parameters instead of from the serial settings above.
                        string portName;
                        int baudRate;
                        // If CIDR_GetInfo fails, a message is shown and the whole invoice form is
                        // closed. The return means no callback is registered.
                        if (
                            !Welvevik.MODEL.DATA.CIDR.CIDR_GetInfo(
                                out portName,
                                out baudRate))
                        {
                            XtraMessageBox.Show(this, "Failed to load POS_CIDR.DLL!");
                            Close();
                            return;
                        }
                        // The delegate is stored in the callback_pin field so it stays reachable
                        // as long as the form does. GC.KeepAlive alone only guarantees this up to
                        // that line.
                        callback_pin = new Welvevik.MODEL.DATA.CIDR.Callback(CIDR_Event);
                        GC.KeepAlive(callback_pin);
                        Welvevik.MODEL.DATA.CIDR.CIDR_RegisterEvent(callback_pin, 5);
                    }
                }
            }
        }



        /// <summary>
        /// Shows or hides the product-menu dock panel, restores its splitter position, applies
        /// header fonts to two tab controls, and builds one category tab per active category for
        /// this machine.
        /// </summary>
        private void loadProductMenu()
        {
            // The dock manager is initialized before its panel's visibility is changed below.
            dockManager1.ForceInitialize();
            // When the menu is off for this machine, the panel is hidden and the method stops. The
            // splitter, fonts and tabs are left untouched.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                    "UseMenuInRestInvoice"))
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }

            // The match is exact and case-sensitive. Any value other than "AutoHide", including
            // "Hidden", gives Visible, so the panel can only be hidden through
            // UseMenuInRestInvoice.
            switch (m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "dockPanel_ProductMenuVisibility"))
            {
                case "Visible":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                case "AutoHide":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                    break;
                default:
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;

            }

            // A stored value of zero or less leaves the splitter where the designer placed it.
            int SplitterPosition =
                m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                    "InvoiceFForm_productMenu_SplitterPosition");
            if (SplitterPosition > 0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = SplitterPosition;
            }


            try
            {

                // Font settings here are global software settings, not per machine. An empty font
                // name resets all three values to Tahoma, Bold, 12, even if a size or style is
                // stored. Otherwise a non-positive size becomes 12.
                var t_Size = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                var t_FontName = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                var t_FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                if (t_FontName.ToString().Trim() == "")
                {
                    t_FontName = "Tahoma";
                    t_FontStyle = "Bold";
                    t_Size = 12;
                }
                if (t_Size <= 0)
                    t_Size = 12;
                // Style words are found by substring in the lowercased text. "bold" sets Bold,
                // then "regular" overrides it back to Regular. Italic, Strikeout and Underline are
                // OR-ed on. For example, "Bold Italic" gives Bold|Italic, and "Bold Regular" gives
                // Regular.
                FontStyle fntStyle = FontStyle.Regular;
                if (t_FontStyle.ToLower().IndexOf("bold") >= 0) fntStyle = FontStyle.Bold;
                if (t_FontStyle.ToLower().IndexOf("regular") >= 0) fntStyle = FontStyle.Regular;
                if (t_FontStyle.ToLower().IndexOf("italic") >= 0) fntStyle = fntStyle | FontStyle.Italic;
                if (t_FontStyle.ToLower().IndexOf("strikeout") >= 0) fntStyle = fntStyle | FontStyle.Strikeout;
                if (t_FontStyle.ToLower().IndexOf("underline") >= 0) fntStyle = fntStyle | FontStyle.Underline;
                var t_Font = new Font(t_FontName, t_Size, fntStyle);
                xtraTabControl_Category.AppearancePage.Header.Font = t_Font;


                // The same steps repeat for the Sarbarg tab header with its own keys. Change both
                // blocks together.
                t_Size = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                t_FontName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                t_FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (t_FontName.ToString().Trim() == "")
                {
                    t_FontName = "Tahoma";
                    t_FontStyle = "Bold";
                    t_Size = 12;
                }
                if (t_Size <= 0)
                    t_Size = 12;
                fntStyle = FontStyle.Regular;
                if (t_FontStyle.ToLower().IndexOf("bold") >= 0) fntStyle = FontStyle.Bold;
                if (t_FontStyle.ToLower().IndexOf("regular") >= 0) fntStyle = FontStyle.Regular;
                if (t_FontStyle.ToLower().IndexOf("italic") >= 0) fntStyle = fntStyle | FontStyle.Italic;
                if (t_FontStyle.ToLower().IndexOf("strikeout") >= 0) fntStyle = fntStyle | FontStyle.Strikeout;
                if (t_FontStyle.ToLower().IndexOf("underline") >= 0) fntStyle = fntStyle | FontStyle.Underline;
                t_Font = new Font(t_FontName, t_Size, fntStyle);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = t_Font;


                // Loads the active categories linked to this machine's name, ordered by
                // CategoryOrder. Single quotes in the host name are doubled so they stay inside
                // the SQL string literal.
                PPC_ProductMenuCategoryDA dA = new PPC_ProductMenuCategoryDA();
                IList<PPC_ProductMenuCategoryDTO> fList = dA.FindPcCategoryDTOByDapper(
                    " Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" +
                    System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                // Existing pages are cleared first, so calling this again does not duplicate tabs.
                xtraTabControl_Category.TabPages.Clear();
                for (int i = 0; i < fList.Count; i++)
                {
                    XtraTabPage xtraTabPage = new XtraTabPage();
                    xtraTabPage.Text = fList[i].CategoryName;
                    // The category id is kept only in the page's Name, as a string. The page's
                    // Text holds the category name.
                    xtraTabPage.Name = fList[i].PPC_ProductMenuCategoryId.ToString();
                    xtraTabPage.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(xtraTabPage);
                }

                // With no categories, TabPages[0] throws. The catch below then ends the method,
                // and the single-tab check is skipped.
                xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];

                // With exactly one category, the whole category tab control is hidden.
                if (xtraTabControl_Category.TabPages.Count == 1)
                    xtraTabControl_Category.Visible = false;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Adjusts the toolbar and header controls from TAG_CODE, kit flags, settings, the current
        /// user, and the fields editInvoiceCustomerName, MoreVaseteh, NewMode and my_InvoiceDATA.
        /// Apart from the user lookup and the single-Vaseteh values it loads, it only hides,
        /// disables or locks controls and never re-shows them, so it relies on their designer
        /// defaults.
        /// </summary>
        private void PrepareForm()
        {

            // Tag codes 10, 11, 20 and 21 hide the widest set of items. Codes 12 and 22 hide a
            // smaller set, and 23 and 29 hide only the barcode-list item. Any other code skips all
            // three branches.
            if (HomePageForm.TAG_CODE == "10" || HomePageForm.TAG_CODE == "11" || HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21")

            {
                barButtonItem_PreInvoiceToInvoice.Visibility = BarItemVisibility.Never;
                barButtonItem_PreInvoiceToInvoice.Enabled = false;

                barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                barSubItem_EstelamPrice.Enabled = false;
                barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                barButtonItem_EstelamPriceF.Enabled = false;
                barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                barButtonItem_EstelamPriceK.Enabled = false;
                barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
                barButtonItem_EstelamPriceFCustomer.Enabled = false;
                barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
                barButtonItem_EstelamPriceKCustomer.Enabled = false;
                barButtonItem_PrintBarcode.Visibility = BarItemVisibility.Never;
                barButtonItem_PrintBarcode.Enabled = false;
                barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;

                barButtonItem_SelectVaseteh.Visibility = BarItemVisibility.Never;
                barButtonItem_SelectVaseteh.Enabled = false;
                panelControl_Vaseteh.Visible = false;


                barButtonItem_DefineInOtherAnbar.Visibility = BarItemVisibility.Never;
                barButtonItem_DefineInOtherAnbar.Enabled = false;




                barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
                barSubItem_RestoreFrom.Enabled = false;

                // Header items get only Visibility set. Buttons are also disabled.
                barHeaderItem_FromInvoice.Visibility = BarItemVisibility.Never;

                barButtonItem_RestoreFromInvoiceF.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceF.Enabled = false;
                barButtonItem_RestoreFromInvoiceY.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceY.Enabled = false;
                barButtonItem_RestoreFromInvoiceK.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceK.Enabled = false;
                barButtonItem_RestoreFromInvoiceX.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceX.Enabled = false;
                barButtonItem_RestoreFromInvoiceZ.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceZ.Enabled = false;
                barButtonItem_RestoreFromInvoiceQ.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceQ.Enabled = false;
                barButtonItem_RestoreFromProductOrder.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromProductOrder.Enabled = false;
                barButtonItem_RestoreFromBranchSefarsh.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromBranchSefarsh.Enabled = false;





                barHeaderItem_RestoreFromFile.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromExcellFile.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromExcellFile.Enabled = false;

                barHeaderItem_Memory.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromMemory.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromMemory.Enabled = false;

                barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
                barButtonItem_GetProductCodeFromTextFile.Enabled = false;

                panelControl_VasetehSatriForAllRow.Visible = false;

            }
            else if (HomePageForm.TAG_CODE == "12" || HomePageForm.TAG_CODE == "22")
            {

                barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;
                barButtonItem_DefineInOtherAnbar.Visibility = BarItemVisibility.Never;
                barButtonItem_DefineInOtherAnbar.Enabled = false;
                barButtonItem_RestoreFromProductOrder.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromProductOrder.Enabled = false;
                barHeaderItem_FromInvoice.Visibility = BarItemVisibility.Never;

                barButtonItem_RestoreFromInvoiceF.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceF.Enabled = false;
                barButtonItem_RestoreFromInvoiceY.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceY.Enabled = false;
                barButtonItem_RestoreFromInvoiceK.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceK.Enabled = false;
                barButtonItem_RestoreFromInvoiceX.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceX.Enabled = false;
                barButtonItem_RestoreFromInvoiceZ.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceZ.Enabled = false;
                barButtonItem_RestoreFromInvoiceQ.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceQ.Enabled = false;
                barButtonItem_RestoreFromProductOrder.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromProductOrder.Enabled = false;

                barButtonItem_RestoreFromBranchSefarsh.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromBranchSefarsh.Enabled = false;

                barHeaderItem_RestoreFromFile.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromExcellFile.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromExcellFile.Enabled = false;
                barHeaderItem_Memory.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromMemory.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromMemory.Enabled = false;

                barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
                barButtonItem_GetProductCodeFromTextFile.Enabled = false;

                panelControl_VasetehSatriForAllRow.Visible = false;

            }
            else if (HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
            {

                barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;

            }

            // Both print check boxes are hidden for every tag code.
            checkEdit_PrintInvoice.Visible = false;
            checkEdit_PrintHavaleh.Visible = false;
            // The setting is kept in the SelectUserInInvoice field. When it is on, the lookup
            // lists active users whose Hidden is 0 or null and is preset to the current user. When
            // it is off, the lookup is hidden.
            SelectUserInInvoice = m_SoftwareSettingDA.GetBoolByName("SelectUserInInvoice");
            if (SelectUserInInvoice)
            {
                DataSet ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
                lookUpEdit_User.Properties.DataSource = ds.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                lookUpEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserId;
            }
            else
            {
                lookUpEdit_User.Visible = false;
            }

            // The expense check box and lookup appear only when the kit contains "mhaz".
            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                checkEdit_Mhazineh.Visible = false;
                lookUpEdit_Mhazineh.Visible = false;
            }



            // The customer balance stays visible if the user has that permission or is a
            // supervisor.
            if ((!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // When editInvoiceCustomerName is set, the invoice group, date, number, description,
            // Vaseteh, expense and user controls are locked. The customer lookup is not touched
            // here.
            if (editInvoiceCustomerName)
            {
                groupControl_Invoice.Enabled = false;
                dateEdit_InvoiceDate.ReadOnly = true;
                textEdit_InvoiceNumber.ReadOnly = true;
                buttonEdit_InvoiceDescription.ReadOnly = true;
                checkEdit_Vaseteh.Enabled = false;
                checkEdit_Mhazineh.Enabled = false;
                lookUpEdit_Mhazineh.Enabled = false;
                lookUpEdit_User.Enabled = false;
                checkEdit_VasetehSatriForAllRow.Enabled = false;

            }


            // When MoreVaseteh is set, the single-Vaseteh controls are hidden and the check box is
            // disabled.
            if (MoreVaseteh)
            {
                checkEdit_Vaseteh.Enabled = false;
                lookUpEdit_Vaseteh.Visible = false;
                labelControl_VasetehCode.Visible = false;
                textEdit_VasetehCode.Visible = false;
                labelControl_Porsant.Visible = false;
                textEdit_Porsant.Visible = false;

            }

            // This reads the check box before the single-Vaseteh load further down. Setting
            // Checked = true there does not set any Visible property in this method.
            if (!checkEdit_Vaseteh.Checked)
            {

                lookUpEdit_Vaseteh.Visible = false;
                labelControl_VasetehCode.Visible = false;
                textEdit_VasetehCode.Visible = false;
                labelControl_Porsant.Visible = false;
                textEdit_Porsant.Visible = false;
            }
            // An empty setting falls back to the built-in text.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");


            if (_EshantionText == "") _EshantionText = "اشانتیون";

            if (SplashForm._Kit.IndexOf("PrintingHouse") < 0)
            {

                barButtonItem_LoadFromSefareshChap.Visibility = BarItemVisibility.Never;
                barButtonItem_LoadFromSefareshChap.Enabled = false;


            }

            // Android invoice conversion stays available if either kit flag is present.
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0 && SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {

                barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = BarItemVisibility.Never;
                barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;


            }

            // Converting a pre-invoice is offered only in new mode.
            if (!NewMode)
            {

                barButtonItem_PreInvoiceToInvoice.Visibility = BarItemVisibility.Never;
                barButtonItem_PreInvoiceToInvoice.Enabled = false;

            }

            // With no customer chosen, the grid, date and description are disabled. This method
            // does not re-enable them.
            if (lookUpEdit_Customer.EditValue == null)
            {

                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("MainServer") < 0)
            {
                barButtonItem_RestoreFromBranchSefarsh.Visibility = BarItemVisibility.Never;
                barButtonItem_RestoreFromBranchSefarsh.Enabled = false;


            }
            // Exactly one Vaseteh row is loaded into the single-Vaseteh controls. Zero or several
            // rows leave those controls as they are.
            if ((my_InvoiceDATA.TheInvoiceVaseteh != null) && (my_InvoiceDATA.TheInvoiceVaseteh.Count == 1))
            {

                checkEdit_Vaseteh.Checked = true;
                lookUpEdit_Vaseteh.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                textEdit_Porsant.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].Value_Porsant;

                // The Vaseteh code comes from the customer record with the same id. If no record
                // is found, the code box is left as it is.
                var tt = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId);
                if (tt != null)
                {
                    textEdit_VasetehCode.EditValue = tt.CustomerCode;
                }
            }
            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;

            }
        }

        /// <summary>
        /// Saves the grid, form, dock and popup layouts when the form closes, unless the form was
        /// closed through restore.
        /// </summary>
        private void InvoiceFForm_FormClosed(
          object sender,
          FormClosedEventArgs e)
        {
            // The handler on the static PagePainting event is removed before the early return, so
            // it is detached on both paths.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // When _RestoreFormClick is set, no layout is saved.
            if (this._RestoreFormClick)
                return;
            try
            {
                // Saves happen in order: grid view, form position and size, dock layout, popup
                // grid. An exception at any step skips the remaining saves and shows its message.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
		/// <summary>
		/// Columns are rebuilt from the data source each time the popup opens, then the id is
		/// hidden and the code and name widths are set. With no columns, the method returns before
		/// touching any named column.
		/// </summary>
		private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is LookUpEdit lookUpEdit))
                return;
            lookUpEdit.Properties.PopulateColumns();
            if (lookUpEdit.Properties.Columns.Count <= 0)
                return;
            lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
            lookUpEdit.Properties.Columns["CustomerCode"].Width = 50;
            lookUpEdit.Properties.Columns["CustomerName"].Width = 150;
        }
	    /// <summary>
	    /// Works the same way for the user lookup: the columns are rebuilt, UserId is hidden, and
	    /// UserName gets its caption.
	    /// </summary>
	    private void lookUpEdit_User_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null)
                return;
            lookUpEdit.Properties.PopulateColumns();
            if (lookUpEdit.Properties.Columns.Count <= 0)
                return;
            lookUpEdit.Properties.Columns["UserId"].Visible = false;
            lookUpEdit.Properties.Columns["UserName"].Caption = "نام کاربر";
        }
    }
}
