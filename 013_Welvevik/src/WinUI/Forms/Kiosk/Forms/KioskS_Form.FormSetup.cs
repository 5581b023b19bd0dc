/*
 * Loads this PC's kiosk settings, then uses them to set up the invoice grid, check the linked
 * card-reader bank account and load the product menu. Per-machine values are looked up under the
 * host name, trimmed and lowercased, and a few come from software-wide settings; they are stored
 * in form fields. GetMySetting also turns stored font name, style text, size and RGB values into
 * Font and Color objects, falling back to fixed Tahoma fonts. SetGridColumnIndex and
 * SetGridInvoiceForm lay out the grid and lock most of it. SetGridInvoiceForm reads
 * CanChangeKioskFormSetting, and PrepareForm reads KioskConnectedPosId, so GetMySetting must run
 * before either of them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using System.Net;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    public partial class KioskS_Form : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Reads every kiosk setting into fields and builds no controls. Each call recomputes the
        /// host-name key, so all per-PC values come from rows stored under that lowercased, trimmed
        /// name.
        /// </summary>
        private void GetMySetting()
        {
            ForFishPrinting = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrinting");
            PrintAfterF11 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAfterF11");
            PrintEachRowOfInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoice");
            // This flag is read from software-wide settings, not the per-PC store, so it is the
            // same on every kiosk machine.
            SetAvarezMaliatInFori = m_SoftwareSettingDA.GetBoolByName("SetAvarezMaliatInFori");
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");

            // PrepareForm reads this id. A value of zero or less makes it refuse to open the
            // kiosk.
            KioskConnectedPosId = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskConnectedPosId");
            fewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
            // SetGridInvoiceForm reads this flag to decide whether the four visible invoice
            // columns can be moved and resized.
            CanChangeKioskFormSetting = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CanChangeKioskFormSetting");

            KioskPOSTimeoutTimerByMinute = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskPOSTimeoutTimerByMinute");
            // Only an exact zero is replaced, with a one-minute timeout. A negative stored value
            // is kept as it is.
            if (KioskPOSTimeoutTimerByMinute == 0)
            {
                KioskPOSTimeoutTimerByMinute = 1;
            }
            // Unlike the POS timeout, the ad time and file path get no fallback, so zero or an
            // empty path are kept as read.
            TimeOfPlayingKioskAdByMinute = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "TimeOfPlayingKioskAdByMinute");
            AdvertiseFileName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskAdFilePath");


            //<<<<<< productDescriptionFont........................
            string productDescriptionFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontName");
            string productDescriptionFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontStyle");
            int productDescriptionFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontSize");

            // Style text is matched by substring, without regard to case. "bold" and "regular"
            // replace the whole style, and the other three words are OR-ed in. Checks run in
            // order, so "Bold Italic" gives Bold|Italic, while "Bold Regular" ends as Regular
            // because the regular check comes after bold. Text with no known word stays Regular.
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            if (productDescriptionFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (productDescriptionFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (productDescriptionFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Italic;
            }
            if (productDescriptionFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (productDescriptionFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Underline;
            }

            // The Tahoma 10 regular default is used unless both a non-blank name and a size above
            // zero were read. Then the parsed style is dropped along with the name and size.
            KioskProductDescriptionFont = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            if (productDescriptionFontName.Trim() != "" && productDescriptionFontSize > 0)
            {
                KioskProductDescriptionFont = new System.Drawing.Font(productDescriptionFontName, (float)productDescriptionFontSize, myFontStyle);
            }
            int productDescriptionFontR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorR");
            int productDescriptionFontG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorG");
            int productDescriptionFontB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorB");
            // Color.FromArgb takes each component in 0..255 and throws ArgumentException outside
            // that range, and these values are passed without clamping. If all three read as 0 the
            // color is black.
            KioskProductDescriptionForeColor = System.Drawing.Color.FromArgb(productDescriptionFontR, productDescriptionFontG, productDescriptionFontB);

            //>>>>>> productDescriptionFont........................



            //<<<<<< KioskCategoryfont........................
            string KioskCategoryfontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontName");
            string KioskCategoryfontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontStyle");
            int KioskCategoryfontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontSize");

            // The style variable is shared between blocks, so it is reset to Regular here.
            // Otherwise flags from the description font would carry into the category font.
            myFontStyle = System.Drawing.FontStyle.Regular;
            if (KioskCategoryfontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (KioskCategoryfontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (KioskCategoryfontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Italic;
            }
            if (KioskCategoryfontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (KioskCategoryfontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Underline;
            }

            // Same fallback rule as the description font: Tahoma 10 regular unless a name and a
            // positive size are both present.
            KioskCategoryfont = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            if (KioskCategoryfontName.Trim() != "" && KioskCategoryfontSize > 0)
            {
                KioskCategoryfont = new System.Drawing.Font(KioskCategoryfontName, (float)KioskCategoryfontSize, myFontStyle);
            }

            // Button sizes are stored as read, with no zero or range check here.
            KioskCategoryButtonWitdh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonWitdh");
            KioskCategoryButtonHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonHeight");

            //>>>>>> KioskCategoryfont........................



            //<<<<<< KioskSarbargfont........................
            string KioskSarbargfontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontName");
            string KioskSarbargfontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontStyle");
            int KioskSarbargfontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontSize");

            // Reset again so the category block's style does not leak into this one.
            myFontStyle = System.Drawing.FontStyle.Regular;
            if (KioskSarbargfontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (KioskSarbargfontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (KioskSarbargfontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Italic;
            }
            if (KioskSarbargfontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (KioskSarbargfontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Underline;
            }

            // Fallback is again Tahoma 10 regular unless a non-blank name and a positive size
            // exist.
            KioskSarbargfont = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
            if (KioskSarbargfontName.Trim() != "" && KioskSarbargfontSize > 0)
            {
                KioskSarbargfont = new System.Drawing.Font(KioskSarbargfontName, (float)KioskSarbargfontSize, myFontStyle);
            }

            KioskSarbargButtonWitdh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonWitdh");
            KioskSarbargButtonHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonHeight");

            //>>>>>> KioskSarbargfont........................


            //<<<<<< My Product item........
            KioskProductItemWitdh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductItemWitdh");
            KioskProductItemHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductItemHeight");

            string productNameFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontName");
            string productNameFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontStyle");
            int productNameFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontSize");

            // This block sets its default before parsing, and its default is Tahoma 14 bold rather
            // than the 10 regular used above. With no valid name and size, the text stays bold
            // even if the stored style says Regular.
            productNameFont = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);

            // Reset so the previous block's style flags are not OR-ed into the product name font.
            myFontStyle = System.Drawing.FontStyle.Regular;
            if (productNameFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (productNameFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (productNameFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Italic;
            }
            if (productNameFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (productNameFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Underline;
            }

            if (productNameFontName.Trim() != "" && productNameFontSize > 0)
            {
                productNameFont = new System.Drawing.Font(productNameFontName, (float)productNameFontSize, myFontStyle);
            }

            int productNameFontR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorR");
            int productNameFontG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorG");
            int productNameFontB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorB");
            // Same 0..255 rule for FromArgb as the description color. This color and
            // productNameFont are read for the product name and sale price together.
            productNameForeColor = System.Drawing.Color.FromArgb(productNameFontR, productNameFontG, productNameFontB);
            //>>>>>> My Product item........

        }
        /// <summary>
        /// Sets the splitter height, then the column layout, either from the saved XML file or from
        /// a fixed default. After that it applies appearance and option settings that run in both
        /// cases, so they override whatever the restored layout held for those same properties.
        /// </summary>
        private void SetGridColumnIndex()
        {
            int KioskInvoiceHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskInvoiceHeight");
            // Zero or a negative value leaves the splitter where the designer put it.
            if (KioskInvoiceHeight > 0)
            {
                splitContainerControl_Kiosk.SplitterPosition = KioskInvoiceHeight;
            }



            // A saved layout file replaces the default order and visibility below completely.
            // Columns are not re-hidden when the file exists.
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                //***********************************
                //Start------ hide show column while restore from saved XML file
                
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

                //-------------------------------------------------
                //End------ hide show column while restore from saved XML file
                //************************************
            }
            else
            {
                // Assigns visible indexes 0 to 13 in this order, then hides ten of them by setting
                // -1. Only ProductName, Few, UnitPrice and TotalPrice stay visible, keeping their
                // relative order, which is name, quantity, unit price and total.
                int index = 0;
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = index++;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = index++;
                gridView1.Columns["ProductCode"].VisibleIndex = index++;
                gridView1.Columns["ProductName"].VisibleIndex = index++;
                gridView1.Columns["Few"].VisibleIndex = index++;
                gridView1.Columns["BaseUOMName"].VisibleIndex = index++;
                gridView1.Columns["UnitPrice"].VisibleIndex = index++;
                gridView1.Columns["SubTotalPrice"].VisibleIndex = index++;
                gridView1.Columns["UnitDiscount"].VisibleIndex = index++;
                gridView1.Columns["TotalDiscount"].VisibleIndex = index++;
                gridView1.Columns["AfterDiscountAmount"].VisibleIndex = index++;
                gridView1.Columns["TaxAmount"].VisibleIndex = index++;
                gridView1.Columns["TotalPrice"].VisibleIndex = index++;
                gridView1.Columns["Description"].VisibleIndex = index++;

                //***********************************
                //Start--- Settings that are not available to user

                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductCode"].VisibleIndex = -1;
                gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
                gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                gridView1.Columns["UnitDiscount"].VisibleIndex = -1;
                gridView1.Columns["TotalDiscount"].VisibleIndex = -1;
                gridView1.Columns["AfterDiscountAmount"].VisibleIndex = -1;
                gridView1.Columns["TaxAmount"].VisibleIndex = -1;
                gridView1.Columns["Description"].VisibleIndex = -1;
                
                //>>>>>>>> Settings that are not available to user
                //*****************************
            }
            // Grouping, sorting and the group panel are turned off after the restore as well, so a
            // saved layout cannot turn them back on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            // The large row height and 18 to 20 point fonts are set in code on every call, so
            // these sizes cannot be changed through the saved layout file.
            gridView1.RowHeight = 60;
            gridView1.Appearance.Row.BackColor = System.Drawing.Color.White;
            gridView1.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 250);
            gridView1.Appearance.Row.Options.UseBackColor = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 18f);
            gridView1.Appearance.Row.Options.UseFont = true;

            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 16f, System.Drawing.FontStyle.Bold);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;


            gridView1.Columns["Few"].AppearanceCell.Font = new System.Drawing.Font("Tahoma", 20f, System.Drawing.FontStyle.Bold);
            gridView1.Columns["TotalPrice"].AppearanceCell.Font = new System.Drawing.Font("Tahoma", 20f, System.Drawing.FontStyle.Bold);
            // Only the first button of btnPlus and btnMinus gets the 20-point bold font. Any
            // further buttons keep their own appearance.
            btnPlus.Buttons[0].Appearance.Font = new System.Drawing.Font("Tahoma", 20f, System.Drawing.FontStyle.Bold);
            btnMinus.Buttons[0].Appearance.Font = new System.Drawing.Font("Tahoma", 20f, System.Drawing.FontStyle.Bold);
            
        }
        /// <summary>
        /// Hides the id and tax-rate columns so they cannot be shown or filtered. It centers the
        /// headers of the four user-visible columns and makes every data column unfocusable and
        /// read-only, so the grid is display-only. Move and resize rights depend on
        /// CanChangeKioskFormSetting, so GetMySetting must have run first.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Clears any sort already on the view, including one that may come from a restored
            // layout, since SetGridColumnIndex stops users from sorting but does not remove an
            // existing sort.
            gridView1.ClearSorting();

            // These three columns are hidden and also cannot be shown again from the column
            // chooser or used as filters.
            gridView1.Columns["SpeedInvoiceItemId"].Visible = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["Product_AnbarId"].Visible = false;
            gridView1.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["TaxRate"].Visible = false;
            gridView1.Columns["TaxRate"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TaxRate"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductName"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["Few"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["UnitPrice"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["TotalPrice"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // AllowEdit, AllowFocus and ReadOnly are all turned off for each column, so a cell can
            // be neither edited nor focused.
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductCode"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["Few"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Few"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Few"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["UnitDiscount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UnitDiscount"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UnitDiscount"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalDiscount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalDiscount"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalDiscount"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TaxAmount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TaxAmount"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TaxAmount"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["AfterDiscountAmount"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["AfterDiscountAmount"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["AfterDiscountAmount"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UnitPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UnitPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            //میزان مجاز برای تغییر هاست در فرم کیوسک صفحه نمایشی فاکتور
            if (CanChangeKioskFormSetting == false)
            {
                // When the setting is false, the four visible columns are locked in place and
                // cannot be resized. Hidden columns are not touched in either branch.
                gridView1.Columns["ProductName"].OptionsColumn.AllowMove = false;
                gridView1.Columns["ProductName"].OptionsColumn.AllowSize = false;

                gridView1.Columns["Few"].OptionsColumn.AllowMove = false;
                gridView1.Columns["Few"].OptionsColumn.AllowSize = false;

                gridView1.Columns["UnitPrice"].OptionsColumn.AllowMove = false;
                gridView1.Columns["UnitPrice"].OptionsColumn.AllowSize = false;

                gridView1.Columns["TotalPrice"].OptionsColumn.AllowMove = false;
                gridView1.Columns["TotalPrice"].OptionsColumn.AllowSize = false;

            }
            else
            {
                gridView1.Columns["ProductName"].OptionsColumn.AllowMove = true;
                gridView1.Columns["ProductName"].OptionsColumn.AllowSize = true;

                gridView1.Columns["Few"].OptionsColumn.AllowMove = true;
                gridView1.Columns["Few"].OptionsColumn.AllowSize = true;

                gridView1.Columns["UnitPrice"].OptionsColumn.AllowMove = true;
                gridView1.Columns["UnitPrice"].OptionsColumn.AllowSize = true;

                gridView1.Columns["TotalPrice"].OptionsColumn.AllowMove = true;
                gridView1.Columns["TotalPrice"].OptionsColumn.AllowSize = true;
            }
            // The indicator width comes from software-wide settings, not per PC.
            // SetGridColumnIndex turns ShowIndicator off, so this width only has an effect where
            // the indicator is shown.
            int myIndWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myIndWidth;

        }
        /// <summary>
        /// Checks the configured POS account through three gates: the id must be positive, the
        /// account must exist, and it must be active and marked online. On any failure it shows a
        /// message, sets _RestoreFormClick, closes the form and returns, so categories load only
        /// when all checks pass.
        /// </summary>
        private void PrepareForm()
        {
            if (KioskConnectedPosId > 0)
            {
                // The lookup result is kept in MyAccount, so the account is available to the rest
                // of the form once the checks below pass.
                MyAccount = m_BankAccountsDA.GetById(Convert.ToInt32(KioskConnectedPosId));
                if (MyAccount == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                    // The flag is set before Close so it already holds when closing begins. Return
                    // then stops the method from going on to load menus for a form that is
                    // closing.
                    _RestoreFormClick = true;
                    this.Close();
                    return;
                }
                else
                {
                    if (MyAccount.IsActive == false)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \nحساب بانکی متصل به کیوسک ، غیر فعال است");
                        _RestoreFormClick = true;
                        this.Close();
                        return;
                    }
                    else if (MyAccount.TheBankAccount_Pos.IsOnline == false)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \nدر مشخصات حساب بانکی متصل به کیوسک ، گزینه آنلاین علامت نخورده است \nلطفا تنظیمات PCPOS را به درستی انجام دهید.");
                        _RestoreFormClick = true;
                        this.Close();
                        return;
                    }
                }
            }
            else
            {
                // A missing or zero id shows the same message as an id with no matching account.
                XtraMessageBox.Show(this, "کاربر گرامی : \nدر قسمت تنظیمات نرم افزار - قسمت کیوسک هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
                _RestoreFormClick = true;
                this.Close();
                return;
            }

            LoadCategoriesFromDB();


        }

        /// <summary>
        /// Loads all active categories in CategoryOrder. For each one it loads its menus in
        /// TabOrder and each menu's items in ButtonNo order, filling the DTOs' child lists in
        /// place. It then hands the whole tree to LoadCategories. It runs one query per category
        /// and one per menu, so load time grows with the size of the menu.
        /// </summary>
        private void LoadCategoriesFromDB()
        {
            // The filter and ordering are passed as SQL clause text, so column names here must
            // match the table the data-access method queries.
            CategoryList = m_PPC_ProductMenuCategoryDA.FindAllCategory(" Where (IsActive=1) ", " Order By CategoryOrder ");
            foreach (PPC_ProductMenuCategorySimpleDTO foodCategoryDTO in CategoryList)
            {
                foodCategoryDTO.Rest_ProductMenues = m_Rest_ProductMenuDA.FindAllRest_ProductMenuByCategoryId(foodCategoryDTO.PPC_ProductMenuCategoryId, " Order By M.TabOrder ");
                foreach (Rest_ProductMenuSimpleDTO foodMenuDTO in foodCategoryDTO.Rest_ProductMenues)
                {
                    // The returned image is discarded. The call is made for menu images keyed by
                    // menu id, before LoadCategories runs.
                    Tools.RestProductMenuImageCache.GetImage(foodMenuDTO.Rest_ProductMenuId, foodMenuDTO.Picture);
                    var list = m_Rest_ProductMenuItemDA.FindAllRest_ProductMenuItemSimpleByRest_ProductMenuId(foodMenuDTO.Rest_ProductMenuId, " Order By R.ButtonNo ");
                    foodMenuDTO.Rest_ProductMenuItems = list;
                    foreach (var foodMenuItemDTO in foodMenuDTO.Rest_ProductMenuItems)
                    {
                        // Item images are keyed by ProductId, not by item id, so items that share
                        // a product share one key.
                        Tools.RestProductMenuItemImageCache.GetImage(foodMenuItemDTO.ProductId, foodMenuItemDTO.Picture);
                    }
                }
            }
            // Runs only after every category, menu and item list has been filled, so
            // LoadCategories gets the complete tree.
            LoadCategories(CategoryList);
        }

    }
}
