/*
 * Handles caller-ID events and builds the touch product menu for an invoice form partial class. A
 * caller-ID message for a line marks that line's button and matches the caller's number against
 * customer phone fields by its last seven digits. It then shows the customer or an unknown-call
 * note and writes a call log row. The menu has two levels: loadProductMenu fills category tabs
 * named by category id, and choosing a category rebuilds the header tabs (named by menu id) with
 * one button per item (named by button number). A button click combines those two names to find
 * the product and add it to the invoice grid, while PrepareForm hides or disables commands by kit
 * string, user flags and TAG_CODE.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Net;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using System.Media;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using POS_PC_v3;
using Commander;
using VPCPOS;
using SadrPosScale;
using SSP1126.PcPos;
using System.ComponentModel;
using Kiccc.Ing.PcPos;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Filtering;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using System.Runtime.ExceptionServices;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        public void CIDR_Event(int line, string msg)
        {
            if (line != 0 && msg.Substring(0, 1).ToUpper() == "C")
            {
                int IndexOfComma;
                IndexOfComma = msg.IndexOf(",");
                string Caller = msg.Substring(1, IndexOfComma - 1);

                // The panel is shown here already, and again in both branches below.
                panelControl_CallerId.Visible = true;
                // Removes carriage returns and line feeds from the form's shared MySTR text.
                MySTR = MySTR.Replace("\r", "");
                MySTR = MySTR.Replace("\n", "");
                int lineCallerId = line;
                CallerIdLogDATA d = new CallerIdLogDATA();
                // The current time is turned into a Shamsi string here and converted back with
                // ShamsiToMiladi when the log row is filled, so CallDate is whatever that round
                // trip returns for today.
                DateTime now = DateTime.Now;
                String strCallDateTime = m_CommonDA.MiladiToShamsi(now);
                // The LineN fields receive the line number itself, not the phone number.
                switch (lineCallerId)
                {
                    case 1:
                        Line1NumbersOfCallerId = lineCallerId;
                        simpleButton_Line1.Appearance.BackColor = Color.Yellow;
                        break;

                    case 2:
                        Line2NumbersOfCallerId = lineCallerId;
                        simpleButton_Line2.Appearance.BackColor = Color.Yellow;
                        break;

                    case 3:
                        Line3NumbersOfCallerId = lineCallerId;
                        simpleButton_Line3.Appearance.BackColor = Color.Yellow;
                        break;

                    case 4:
                        Line4NumbersOfCallerId = lineCallerId;
                        simpleButton_Line4.Appearance.BackColor = Color.Yellow;
                        break;

                    case 5:
                        Line5NumbersOfCallerId = lineCallerId;
                        simpleButton_Line5.Appearance.BackColor = Color.Yellow;
                        break;

                    case 6:
                        Line6NumbersOfCallerId = lineCallerId;
                        simpleButton_Line6.Appearance.BackColor = Color.Yellow;
                        break;

                    case 7:
                        Line7NumbersOfCallerId = lineCallerId;
                        simpleButton_Line7.Appearance.BackColor = Color.Yellow;
                        break;

                    case 8:
                        Line8NumbersOfCallerId = lineCallerId;
                        simpleButton_Line8.Appearance.BackColor = Color.Yellow;
                        break;

                    default:
                        break;
                }

                string Numbers = "";
                PhoneNumber = Caller;
                // Only the last seven characters are matched, as a suffix, against office phone,
                // mobile and fax. For example, "09121234567" gives "1234567", and a number shorter
                // than seven characters is used whole. Single quotes are doubled because the value
                // is placed inside a quoted SQL literal.
                Numbers = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7)).Replace("'", "''");
                var coll = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + Numbers + "' OR OfficeMobile Like '%" + Numbers + "' OR FaxNo Like '%" + Numbers + "'");


                // When several customers match, the first returned row is used.
                if (coll.Count > 0)
                {
                    // The full customer is loaded by id so that its name, address and code are
                    // available for the display text and the log row.
                    TelCustomer = m_CustomerDA.GetByIdByDapper(coll[0].CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    SystemSounds.Beep.Play();
                    // The accept button appears only when a customer was matched.
                    simpleButton_CallerIdAccept.Visible = true;
                    panelControl_CallerId.Visible = true;



                    // The log row for a matched call holds the line, date, time, current user,
                    // lower-cased host name, customer id and the raw caller number.
                    d.LineNumber = lineCallerId;
                    d.CallDate = m_CommonDA.ShamsiToMiladi(strCallDateTime);
                    d.CallTime = m_CommonDA.CurrentTimeLong();
                    d.UserId = HomePageForm.CurrentUser_Data.UserId;
                    d.CustomerId = TelCustomer.CustomerId;
                    d.TelConnect = PhoneNumber;
                    d.TheCustomer = TelCustomer;
                    d.TheUser = HomePageForm.CurrentUser_Data;
                    d.PcName = Dns.GetHostName().Trim().ToLower();
                    _ActiveCallerIdLodId = m_CallerIdLogDA.Insert(d);
                    switch (lineCallerId)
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
                        default:
                            break;
                    }

                }
                else
                {
                    // For an unknown caller the raw number is shown, the accept button is hidden,
                    // and the log row gets CustomerId 0 and no customer object.
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                    SystemSounds.Beep.Play();
                    simpleButton_CallerIdAccept.Visible = false;
                    panelControl_CallerId.Visible = true;



                    d.LineNumber = lineCallerId;
                    d.CallDate = m_CommonDA.ShamsiToMiladi(strCallDateTime);
                    d.CallTime = m_CommonDA.CurrentTimeLong();
                    d.UserId = HomePageForm.CurrentUser_Data.UserId;
                    d.CustomerId = 0;
                    d.TelConnect = PhoneNumber;
                    d.TheUser = HomePageForm.CurrentUser_Data;
                    d.PcName = Dns.GetHostName().Trim().ToLower();
                    // The id returned by this Insert is not kept, and no per-line customer or log
                    // fields change, so values from an earlier call on the same line remain.
                    m_CallerIdLogDA.Insert(d);
                }
            }
        }

        /// <summary>
        /// Builds the category level of the product menu for this machine. When the
        /// UseMenuInRestInvoice setting is off, it hides the whole dock panel and returns instead.
        /// Panel visibility and splitter position are applied before the try block, so a failure in
        /// those steps is not caught by the message box below.
        /// </summary>
        private void loadProductMenu()
        {
            //*** Menu  Products ***
            dockManager1.ForceInitialize();


            // Per-PC settings are keyed by the host name, trimmed and lower-cased; every lookup in
            // this file uses the same key.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }
            else
            {
                string strDockPanelVisibility = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");

                // Any stored value other than Visible or AutoHide, including an empty one, shows
                // the panel.
                switch (strDockPanelVisibility)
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
            }


            //******* Splitter position **********
            int MenuSplitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceDForm_productMenu_SplitterPosition");
            // A stored position of zero or less keeps the splitter where the designer placed it.
            if (MenuSplitterPosition > 0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = MenuSplitterPosition;
            }
            //******* Splitter position **********

            try
            {
                //******* Font setting for xtraTabControl_Category **********
                int FontSize;
                string FontName;
                string FontStyle;
                Font F;
                //---------- Category -----------
                FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                FontName = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");

                // An empty font name resets all three values, so a stored size or style without a
                // name is ignored and Tahoma, Bold, 12 is used.
                if (FontName.ToString().Trim() == "")
                {
                    FontName = "Tahoma";
                    FontStyle = "Bold";
                    FontSize = 12;
                }
                // A name with a zero or negative size keeps its name and style but gets size 12.
                if (FontSize <= 0)
                    FontSize = 12;

                // Style words are matched as substrings of the lower-cased setting. Bold and
                // Regular replace the whole style, and Regular is checked after Bold, so "Bold
                // Regular" gives Regular. Italic, Strikeout and Underline are added with bitwise
                // OR, so "Bold Italic" gives Bold | Italic.
                System.Drawing.FontStyle Fontstyle1 = System.Drawing.FontStyle.Regular;

                if (FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    Fontstyle1 = System.Drawing.FontStyle.Bold;
                }
                if (FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    Fontstyle1 = System.Drawing.FontStyle.Regular;
                }
                if (FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Italic;
                }
                if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Strikeout;
                }
                if (FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Underline;
                }

                F = new Font(FontName, FontSize, Fontstyle1);


                // This font only affects the category tab headers.
                xtraTabControl_Category.AppearancePage.Header.Font = F;



                //---------- Sarbarg -----------
                FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                // The header tab strip uses the same fallback and style rules as the categories,
                // with its own setting names.
                FontName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");

                if (FontName.ToString().Trim() == "")
                {
                    FontName = "Tahoma";
                    FontStyle = "Bold";
                    FontSize = 12;
                }
                if (FontSize <= 0)
                    FontSize = 12;

                Fontstyle1 = System.Drawing.FontStyle.Regular;
                if (FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    Fontstyle1 = System.Drawing.FontStyle.Bold;
                }
                if (FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    Fontstyle1 = System.Drawing.FontStyle.Regular;
                }
                if (FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Italic;
                }
                if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Strikeout;
                }
                if (FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Underline;
                }
                F = new Font(FontName, FontSize, Fontstyle1);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = F;


                //******* Products **********
                var coll = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower() + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");

                // Categories come from active menu categories linked to this host name, ordered by
                // CategoryOrder. Each tab's Name holds the category id as text. The page-changed
                // handler pastes that id into its query to load the category's menus.
                xtraTabControl_Category.TabPages.Clear();

                for (int i = 0; i < coll.Count; i++)
                {
                    XtraTabPage xtraTabPage1 = new XtraTabPage();
                    xtraTabPage1.Text = coll[i].CategoryName;
                    xtraTabPage1.Name = coll[i].PPC_ProductMenuCategoryId.ToString();
                    xtraTabPage1.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(xtraTabPage1);
                }
                // With no categories, no tab is selected.
                if (xtraTabControl_Category.TabPages.Count > 0)
                {
                    xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                }

                // With exactly one category the category tab control is hidden, while that single
                // page stays selected.
                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }
                //******* Products **********
            }
            catch (Exception ex)
            {
                // Any exception in the font or category steps shows only its message, and the rest
                // of the try block is skipped.
                XtraMessageBox.Show(this, ex.Message);
            }


            //*** Menu  Products ***
        }

        /// <summary>
        /// Adjusts the form's commands and fields before use. Feature names in SplashForm._Kit
        /// decide optional features, the current user's flags decide the kitchen, location and
        /// customer-balance items, and TAG_CODE decides groups of menu items. It also shows the
        /// user's last speed invoice summary and refreshes the temporary panel. A SuperVisor user
        /// passes each of the user-flag checks.
        /// </summary>
        private void PrepareForm()
        {
            // Kit checks search the kit string for a feature name; when the name is absent, the
            // related command is hidden or disabled.
            if (SplashForm._Kit.IndexOf("DiscountCode") < 0)
            {
                layoutControlItem_DiscountCode.Visibility = LayoutVisibility.Never;
                simpleButton_DiscountCode.Enabled = false;
            }

            if ((SplashForm._Kit.IndexOf("MainServer") <= 0) & (SplashForm._Kit.IndexOf("SubServer") <= 0))
            {
                barButtonItem_EstalamFromBranch.Visibility = BarItemVisibility.Never;
                barButtonItem_EstalamFromBranch.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("RFID") < 0)
            {
                labelControl_RFID.Visible = false;
                textEdit_RFID.Visible = false;
                textEdit_RFIDMessage.Visible = false;
            }

            // The kitchen command stays visible for users with the Kitchen flag or the SuperVisor
            // flag.
            if ((!HomePageForm.CurrentUser_Data.Kitchen) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                barButtonItem_Kitchen.Visibility = BarItemVisibility.Never;
            }

            if ((!HomePageForm.CurrentUser_Data.Location) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                barButtonItem_RestLocation.Visibility = BarItemVisibility.Never;
            }

            // TAG_CODE 10, 11, 20 and 21 remove the widest set of items, including reports, price
            // inquiries and barcode printing. Codes 12 and 22 remove the import, barcode-list and
            // product-order items, and 23 and 29 remove only the barcode-list print. Any other
            // code keeps everything, and each removed item is both hidden and disabled.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    barSubItem_Report.Visibility = BarItemVisibility.Never;
                    barSubItem_Report.Enabled = false;
                    barButtonItem_CallerIdReport.Visibility = BarItemVisibility.Never;
                    barButtonItem_CallerIdReport.Enabled = false;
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

                    barButtonItem_DefineInOtherAnbar.Visibility = BarItemVisibility.Never;
                    barButtonItem_DefineInOtherAnbar.Enabled = false;

                    barButtonItem_GetProductListFromExcellFile.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;

                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;

                    barButtonItem_GetInvoiceItemFromProductOrder.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetInvoiceItemFromProductOrder.Enabled = false;

                    break;
                case "12":
                case "22":
                    barButtonItem_GetProductListFromExcellFile.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;

                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;

                    barButtonItem_GetInvoiceItemFromProductOrder.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetInvoiceItemFromProductOrder.Enabled = false;

                    break;

                case "23":
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;

                default:
                    break;
            }

            // The customer balance field and its labels are hidden unless the user has
            // CustomerMandehInInvoice or SuperVisor.
            if ((!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // An empty EshantionText setting falls back to a built-in label.
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }

            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = BarItemVisibility.Never;
                barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
            }

            // Without a selected customer, the grid, the invoice date and the description stay
            // disabled.
            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }

            //-------------------------------------------------
            int LastSpeedInvoiceNumber = 0;
            decimal LastSpeedInvoiceTotalPrice = 0;
            // Reads the number and total price of the current user's last speed invoice, called
            // with the 'D' argument, through out parameters and shows them in the bar.
            m_SpeedInvoiceDA.LastSpeedInvoiceOfUserId(HomePageForm.CurrentUser_Data.UserId, 'D', out LastSpeedInvoiceNumber, out LastSpeedInvoiceTotalPrice);
            barEditItem_LastSpeedInvoiceNumber.EditValue = LastSpeedInvoiceNumber;
            barEditItem_LastSpeedInvoiceTotalPrice.EditValue = LastSpeedInvoiceTotalPrice;

            RefreshPanelMovaghat();

            // The discount percent and amount fields are enabled only when the user's TakhfifKolli
            // flag is false.
            bool CanChangeTakhfif = HomePageForm.CurrentUser_Data.TakhfifKolli;

            textEdit_DiscountDarsad.Enabled = !CanChangeTakhfif;
            textEdit_Discount.Enabled = !CanChangeTakhfif;

            // Without MazadKasri in the kit string, the related command is hidden and disabled.
            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the header tabs for the chosen category, whose id loadProductMenu stored in
        /// e.Page.Name. Each active menu of that category for this host becomes a tab, ordered by
        /// TabOrder. Each tab is filled with one button per active menu item.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Nothing is built when no page is given.
            if (e.Page == null)
            {
                return;
            }
            //***********Sarbarg****************
            var collEx = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower() + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");
            // A missing or zero picture width or height is set to 30 and written back to the
            // per-PC settings, so later calls read 30.
            int ImageWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (ImageWidth == 0)
            {
                ImageWidth = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", ImageWidth);
            }
            int ImageHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (ImageHeight == 0)
            {
                ImageHeight = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", ImageHeight);
            }
            // The image list is emptied and resized before the menu pictures are added. Images are
            // keyed by menu id so the tab loop below can find them by that key.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(ImageWidth, ImageHeight);

            for (int i = 0; i < collEx.Count; i++)
            {
                // Menus without a picture get no image, and their tab shows only text.
                if (collEx[i].Picture != null)
                {
                    MemoryStream ms = new MemoryStream(collEx[i].Picture);
                    imageList_Menu.Images.Add(collEx[i].Rest_ProductMenuId.ToString(), Image.FromStream(ms));
                }
            }

            // Old pages are copied to an array before Clear, and then each page is disposed
            // together with the fonts of its controls. Each menu button below gets its own Font
            // object, and those fonts are released here. The fonts are collected before the page
            // is disposed because disposing the page also disposes its child controls.
            XtraTabPage[] oldPages = new XtraTabPage[xtraTabControl_Sarbarg.TabPages.Count];
            for (int p = 0; p < oldPages.Length; p++)
            {
                oldPages[p] = xtraTabControl_Sarbarg.TabPages[p];
            }
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (XtraTabPage oldPage in oldPages)
            {
                Font[] oldFonts = new Font[oldPage.Controls.Count];
                for (int c = 0; c < oldFonts.Length; c++)
                {
                    oldFonts[c] = oldPage.Controls[c].Font;
                }
                oldPage.Dispose();
                foreach (Font oldFont in oldFonts)
                {
                    oldFont.Dispose();
                }
            }
            // When SarbargWithoutCaption is set, a tab that has a picture shows no text. Tabs
            // without a picture always keep their name.
            bool _WithoutCaption = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");

            for (int i = 0; i < collEx.Count; i++)
            {
                XtraTabPage xtraTabPage1 = new XtraTabPage();

                xtraTabPage1.Text = collEx[i].TabName;
                // The tab's Name holds the menu id; b_Click reads it from the selected tab to find
                // the item.
                xtraTabPage1.Name = collEx[i].Rest_ProductMenuId.ToString();
                xtraTabPage1.AutoScroll = true;
                // The tab background is built from the stored red, green and blue components.
                xtraTabPage1.BackColor = Color.FromArgb(collEx[i].BackColorR, collEx[i].BackColorG, collEx[i].BackColorB);

                if (imageList_Menu.Images[collEx[i].Rest_ProductMenuId.ToString()] != null)
                {
                    xtraTabPage1.ImageIndex = imageList_Menu.Images.IndexOfKey(collEx[i].Rest_ProductMenuId.ToString());
                    if (_WithoutCaption)
                    {
                        xtraTabPage1.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(xtraTabPage1);

                // Active items of this menu, ordered by button number.
                var coll = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + collEx[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                int FontSize;
                string FontName;
                int FontColor;
                string FontStyle;
                int width;
                int height;
                int FewCol;

                // The button font, colour, size and column count are read again for every menu
                // tab. FontColor is a packed ARGB integer that is passed to Color.FromArgb below.
                FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                width = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                height = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                FewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");

                // Left and Top give the position of the next button inside the tab page, starting
                // at the top-left for each tab.
                int Left = 0;
                int Top = 0;

                for (int l = 0; l < coll.Count; l++)
                {
                    // b is a form-level field reassigned for each button. The click handler
                    // identifies the item through the sender's Name, which is the button number.
                    b = new SimpleButton();
                    b.Cursor = System.Windows.Forms.Cursors.Hand;
                    b.Name = coll[l].ButtonNo.ToString();
                    b.Click += new System.EventHandler(b_Click);


                    // These buttons use the same style parsing as the tab headers, but no fallback
                    // is applied here for an empty font name or a non-positive size.
                    System.Drawing.FontStyle Fontstyle1 = System.Drawing.FontStyle.Regular;

                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        Fontstyle1 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        Fontstyle1 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        Fontstyle1 = Fontstyle1 | System.Drawing.FontStyle.Underline;
                    }
                    // Each button gets its own Font, which is disposed when the header tabs are
                    // rebuilt.
                    System.Drawing.Font F = new Font(FontName, FontSize, Fontstyle1);
                    b.Font = F;
                    b.ForeColor = System.Drawing.Color.FromArgb(FontColor);
                    b.Size = new Size(width, height);
                    b.Location = new Point(Left, Top);
                    b.Text = coll[l].ProductMinName;
                    b.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                    // The sale price is looked up per button so the tooltip can show the product
                    // name and the formatted price.
                    decimal SalePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(collEx[i].Rest_ProductMenuId, coll[l].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, "نام کالا : " + coll[l].ProductMinName + Environment.NewLine + "قیمت فروش : " + m_CommonDA.FixedMyNumber(SalePrice.ToString()));
                    xtraTabControl_Sarbarg.TabPages[i].Controls.Add(b);
                    //Width
                    Left += b.Size.Width + 3;

                    //Height
                    int r = 1;
                    // Buttons run left to right with a 3-pixel gap and wrap after every FewCol
                    // buttons. With FewCol 4, button index 3 gives (3+1) mod 4 = 0, so Left resets
                    // to 0 and Top moves down by the height plus 3. With FewCol 0 or less, DivRem
                    // is skipped and r stays 1, so all buttons stay in one row.
                    int Q = FewCol > 0 ? Math.DivRem(l + 1, FewCol, out r) : 0;
                    if (r == 0)
                    {
                        Left = 0;
                        Top += (b.Size.Height + 3);
                    }
                }
            }
            //***********Sarbarg****************
        }

        /// <summary>
        /// Adds the product behind a clicked menu button to the invoice grid. The button's Name
        /// gives the button number, and the selected header tab's Name gives the menu id, which is
        /// 0 when no tab is selected. That pair is looked up as a menu item, and the item's
        /// Product_AnbarID loads the product record.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            int ButtonNo;
            int RestProductMenuId = 0;
            ButtonNo = Convert.ToInt32(((SimpleButton)sender).Name);
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                RestProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }
            Rest_ProductMenuItemDATA ee = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(RestProductMenuId, ButtonNo);

            Product_AnbarDATA d = m_Product_AnbarDA.GetByIdByDapper(ee.Product_AnbarID);

            // When no product record is found, a message is shown and nothing is added.
            if (d == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }


            // Scale handling depends on the kit string containing ComScale together with the
            // UseComScale flag.
            if ((SplashForm._Kit.IndexOf("ComScale") > 0) && UseComScale)
            {
                decimal Weight;
                Weight = 0;
                // The weight is read from the gauge text; text that does not parse leaves it at 0.
                decimal.TryParse(digitalGauge_ComScaleValue.Text, out Weight);
                // A product marked Tarazoee needs a weight above zero; otherwise a message is
                // shown and nothing is added. For such a product the call passes true and the
                // weight, while every other path passes false and 0, with the same quantity 1 and
                // product code.
                if (d.TheProduct.Tarazoee)
                {
                    if (Weight > 0)
                    {
                        insertProductIntoGridview(d, d.TheProduct.UOMId, 1, d.TheProduct.ProductCode, true, true, Weight, false, 0, false, 0, 0);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "وزن کالای ترازویی باید بیشتر از صفر باشد");
                    }
                }
                else
                {
                    insertProductIntoGridview(d, d.TheProduct.UOMId, 1, d.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);
                }
            }
            else
            {
                insertProductIntoGridview(d, d.TheProduct.UOMId, 1, d.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0);
            }
            // Runs on every path that passed the product check, including the rejected zero-weight
            // case.
            SelectActiveRowAndColumn();
        }
    }
}
