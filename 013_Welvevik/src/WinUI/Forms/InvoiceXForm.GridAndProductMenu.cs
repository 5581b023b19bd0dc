/*
 * Sets up the invoice form's item grid and its product-menu dock panel. SetGridInvoiceForm hides,
 * renames or locks grid columns and a few header controls. It decides each column from four
 * inputs: substring tests on SplashForm._Kit, the current user's flags in
 * HomePageForm.CurrentUser_Data, software settings and HomePageForm.TAG_CODE. loadProductMenu
 * reads per-machine settings keyed by the trimmed, lowercased host name to decide whether and how
 * the menu panel shows. It then applies tab fonts from software settings and builds one category
 * tab per active category row for this machine. Every column named here must exist in gridView1,
 * because each indexer result is used directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using System.Management;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Lookup editor whose popup View takes the shared indicator width in SetGridInvoiceForm,
        /// so it must be assigned before that method runs.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        /// <summary>
        /// Reads global software settings by name as strings, bools or ints; used for column
        /// captions, indicator width and menu fonts.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        /// <summary>
        /// Reads per-machine settings; every call in this file passes the trimmed, lowercased host
        /// name as the machine key.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();

        #region عمومی
        /// <summary>
        /// Applies visibility, captions and editability to gridView1 columns. Hidden columns also
        /// get AllowShowHide and AllowFilter turned off, so the user cannot bring them back through
        /// column customization or filter on them. Later steps can override earlier ones for the
        /// same column: TAG_CODE hiding runs after the permission locks.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            #region کلیات جدول
            // Removes any column sort so rows display in the order of the bound list.
            this.gridView1.ClearSorting();
            // Kit checks are substring tests: a feature counts as present when its name occurs
            // anywhere in _Kit.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                // Without the serial feature, rows cannot be expanded into a detail view.
                gridView1.OptionsDetail.EnableMasterViewMode = false;
            }
            // Identifier, order, balance and cost columns are hidden for every user and kit.
            this.gridView1.Columns["InvoiceItemId"].Visible = false; this.gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ProductName"].Visible = false; this.gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ProductId"].Visible = false; this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["BaseUOMId"].Visible = false; this.gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ProductOrderId"].Visible = false; this.gridView1.Columns["ProductOrderId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ProductOrderId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ProductOrderItemId"].Visible = false; this.gridView1.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["OrderNumber"].Visible = false; this.gridView1.Columns["OrderNumber"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["OrderNumber"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["Mazad"].Visible = false; this.gridView1.Columns["Mazad"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["Mazad"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["Kasri"].Visible = false; this.gridView1.Columns["Kasri"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["Kasri"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["MandehOfMazadKasri"].Visible = false; this.gridView1.Columns["MandehOfMazadKasri"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["MandehOfMazadKasri"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["AvePurchasePrice"].Visible = false; this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // The producer price and profit-percent columns are hidden in the same way.
            this.gridView1.Columns["PhiTolidKonandeh"].Visible = false; this.gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["TolidKonandehSoodPercent"].Visible = false; this.gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false; this.gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;

            // Without the area feature, the Arz, Tool and ProductArea columns are all hidden
            // together.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                this.gridView1.Columns["Arz"].Visible = false; this.gridView1.Columns["Arz"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["Arz"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["Tool"].Visible = false; this.gridView1.Columns["Tool"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["Tool"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["ProductArea"].Visible = false; this.gridView1.Columns["ProductArea"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
            }
            // The FewBox column appears only with its feature. When shown, it takes its caption
            // from the FewBoxTitle setting.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                this.gridView1.Columns["FewBox"].Visible = false; this.gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                string titr = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                // A blank or whitespace-only title falls back to the built-in caption.
                if (titr.Trim() == "")
                {
                    titr = "تعداد جعبه";
                }
                gridView1.Columns["FewBox"].Caption = titr;
            }

            // Vazn is made read-only and unfocusable for everyone. The kit check below only
            // decides whether it is shown at all.
            this.gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                this.gridView1.Columns["Vazn"].Visible = false; this.gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }
            // The print checkbox needs either distribution feature and the user's KharidJustNesieh
            // flag. With both, it starts from AutoPrintBarKharid; otherwise it is cleared and
            // hidden, so a hidden box never stays checked.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
            }
            else
            {
                if (HomePageForm.CurrentUser_Data.KharidJustNesieh)
                {
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = AutoPrintBarKharid;
                }
                else
                {
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
                }
            }
            // When RenameFewInvoice is on, the Few column gets the FewInvoiceText caption, or the
            // built-in one if that text is blank.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string titrname = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (titrname.Trim() == "")
                {
                    titrname = "تعداد";
                }
                gridView1.Columns["Few"].Caption = titrname;
            }
            // Both serial columns, the value and its search field, hide together when the serial
            // feature is absent.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                this.gridView1.Columns["ProductSerial"].Visible = false; this.gridView1.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["SearchByProductSerial"].Visible = false; this.gridView1.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;
            }
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                this.gridView1.Columns["ProductFanniCode"].Visible = false; this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // SuperVisor overrides each permission check below. A control is restricted only when
            // the user lacks both the specific flag and supervisor rights.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // Discount percent and value are locked together, and their bar buttons are disabled.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;
            }

            // Only AllowEdit is turned off for Price, so the cell can still take focus but cannot
            // be changed. The bulk price-change button is disabled as well.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFK && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                barButtonItem_PriceValueChange.Enabled = false;
            }

            // The six controls for applying a Vaseteh to all rows are always hidden here, whatever
            // the user's rights.
            lookUpEdit_VasetehSatriForAllRow.Visible = false;
            simpleButton_VasetehSatriForAllRow.Visible = false;
            labelControl_VasetehSatriCodeForAllRow.Visible = false;
            textEdit_VasetehSatriCodeForAllRow.Visible = false;
            simpleButton_VasetehSatriCodeForAllRow.Visible = false;
            simpleButton_VasetehSatriForAllRowAccept.Visible = false;
            // Without the broker-share right, SahmVaseteh and Porsant become read-only and
            // unfocusable.
            if (!HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
            }

            // The computed and descriptive columns from here on are locked and unfocusable for all
            // users, so keyboard navigation skips them.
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

            // The purchase price columns stay hidden whatever the kit or user.
            this.gridView1.Columns["PurchasePrice"].Visible = false; this.gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["AvePurchasePrice"].Visible = false; this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // For TAG_CODE 10, 11, 20 or 21, the warehouse, unit, broker, settlement and discount
            // columns are hidden. This runs after the permission locks, so it hides them whatever
            // the user's rights.
            string tagCode = HomePageForm.TAG_CODE;
            if (tagCode == "10" ||
                 tagCode == "11" ||
                 tagCode == "20" ||
                 tagCode == "21")
            {
                this.gridView1.Columns["AnbarId"].Visible = false; this.gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["FewInUOM"].Visible = false; this.gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["UOMId"].Visible = false; gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false; gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["Porsant"].Visible = false; this.gridView1.Columns["Porsant"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["Porsant"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["SahmVaseteh"].Visible = false; this.gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["VasetehId"].Visible = false; this.gridView1.Columns["VasetehId"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["VasetehId"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["MohlatTasviyeh"].Visible = false; this.gridView1.Columns["MohlatTasviyeh"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["MohlatTasviyeh"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["DiscountPercent"].Visible = false; this.gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["DiscountValue"].Visible = false; this.gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
            }

            // One setting drives the row-indicator width of the main grid, the lookup popup view
            // and the product-code popup view, so all three align.
            int indicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = indicatorWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = indicatorWidth;
            this.gridView_PopupContainerEdit_ProductCode.IndicatorWidth = indicatorWidth;
            #endregion
            // The product-code popup copies the main grid's row and selected-row fonts.
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;

            // Only when editing an existing invoice, focus first moves to handle DataRowCount and
            // then back to 0. With 5 data rows it goes to handle 5, one past the last data row,
            // and then to handle 0, so the first row ends focused.
            if (!NewMode)
            {
                this.gridView1.FocusedRowHandle = gridView1.DataRowCount;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
                this.gridView1.FocusedRowHandle = 0;
                gridView1.SelectRow(gridView1.FocusedRowHandle);

            }
        }
        #endregion


        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PriceValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        /// <summary>
        /// Product-code popup grid view; SetGridInvoiceForm gives it the same indicator width and
        /// row fonts as gridView1.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;

        /// <summary>
        /// Shows or hides the product-menu dock panel from per-machine settings. When the panel is
        /// in use, it sets the category and header tab fonts and fills the category tabs.
        /// Everything after the early return sits in a try block, so a failure shows a message
        /// instead of throwing.
        /// </summary>
        private void loadProductMenu()
        {
            // Completes the dock manager's setup before dockPanel_ProductMenu's visibility is set
            // below.
            dockManager1.ForceInitialize();
            // When this machine has UseMenuInRestInvoice off, the panel is hidden and the method
            // returns without applying fonts or building tabs.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                dockPanel_ProductMenu.Visibility = DockVisibility.Hidden;
                return;
            }
            // Only the exact strings "Visible" and "AutoHide" are recognised. Any other value,
            // including an empty one, shows the panel as Visible.
            string DockPanelVisibility = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            switch (DockPanelVisibility)
            {
                case "Visible":
                    dockPanel_ProductMenu.Visibility = DockVisibility.Visible;
                    break;
                case "AutoHide":
                    dockPanel_ProductMenu.Visibility = DockVisibility.AutoHide;
                    break;
                default:
                    dockPanel_ProductMenu.Visibility = DockVisibility.Visible;
                    break;
            }
            // A saved splitter position is applied only when positive. Zero or a negative value
            // keeps the current position.
            int sp = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceXForm_productMenu_SplitterPosition");
            if (sp > 0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = sp;
            }
            try
            {
                #region تنظیمات منوها
                #region تنظیمات فونت دسته بندی ها
                // Category tab font from software settings. A blank font name resets name, style
                // and size together to Tahoma, Bold, 12, even if a size was stored. With a name
                // set, only a size of zero or less is replaced by 12.
                int fontsize = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string fontname = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string fontstyle = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                if (fontname.ToString().Trim() == "")
                {
                    fontname = "Tahoma";
                    fontstyle = "Bold";
                    fontsize = 12;
                }
                if (fontsize <= 0)
                    fontsize = 12;
                // The style text is matched case-insensitively by substring and in order. "bold"
                // sets Bold, then "regular" resets to Regular and drops Bold; italic, strikeout
                // and underline are OR-ed on top. For example, "Bold Italic" gives Bold|Italic,
                // while "Bold Regular Underline" gives Regular|Underline.
                FontStyle fstyle = FontStyle.Regular;
                if (fontstyle.ToLower().IndexOf("bold") >= 0)
                {
                    fstyle = FontStyle.Bold;
                }
                if (fontstyle.ToLower().IndexOf("regular") >= 0)
                {
                    fstyle = FontStyle.Regular;
                }
                if (fontstyle.ToLower().IndexOf("italic") >= 0)
                {
                    fstyle = fstyle | FontStyle.Italic;
                }
                if (fontstyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fstyle = fstyle | FontStyle.Strikeout;
                }
                if (fontstyle.ToLower().IndexOf("underline") >= 0)
                {
                    fstyle = fstyle | FontStyle.Underline;
                }
                // This Font constructor takes the size in points, so a setting of 12 means 12 pt.
                System.Drawing.Font CategoryFont = new System.Drawing.Font(fontname, fontsize, fstyle);
                xtraTabControl_Category.AppearancePage.Header.Font = CategoryFont;
                #endregion
                #region تنظیمات فونت سربرگها
                // The header tab font follows the same fallback and style-parsing rules as the
                // category font, using its own Sarbarg settings.
                int font_Sarbarg_size = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string font_Sarbarg_name = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string font_Sarbarg_style = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (font_Sarbarg_name.ToString().Trim() == "")
                {
                    font_Sarbarg_name = "Tahoma";
                    font_Sarbarg_style = "Bold";
                    font_Sarbarg_size = 12;
                }
                if (font_Sarbarg_size <= 0)
                    font_Sarbarg_size = 12;
                fstyle = FontStyle.Regular;
                if (font_Sarbarg_style.ToLower().IndexOf("bold") >= 0)
                {
                    fstyle = FontStyle.Bold;
                }
                if (font_Sarbarg_style.ToLower().IndexOf("regular") >= 0)
                {
                    fstyle = FontStyle.Regular;
                }
                if (font_Sarbarg_style.ToLower().IndexOf("italic") >= 0)
                {
                    fstyle = fstyle | FontStyle.Italic;
                }
                if (font_Sarbarg_style.ToLower().IndexOf("strikeout") >= 0)
                {
                    fstyle = fstyle | FontStyle.Strikeout;
                }
                if (font_Sarbarg_style.ToLower().IndexOf("underline") >= 0)
                {
                    fstyle = fstyle | FontStyle.Underline;
                }
                // The CategoryFont variable is reused, but this font is applied only to the header
                // tab control.
                CategoryFont = new System.Drawing.Font(font_Sarbarg_name, font_Sarbarg_size, fstyle);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = CategoryFont;
                #endregion

                // Loads only active categories whose PcName equals this host name, in
                // CategoryOrder order. Single quotes in the host name are doubled so it stays one
                // SQL string literal.
                PPC_ProductMenuCategoryDA PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
                IList<PPC_ProductMenuCategoryDTO> pPC_ProductMenuCategoryDTO =
                    PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(
                        " Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND " +
                        " ( dbo.PcCategory.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') " +
                        "Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                // Existing pages are removed first, so calling this again rebuilds the tabs rather
                // than adding duplicates.
                xtraTabControl_Category.TabPages.Clear();
                for (int i = 0; i < pPC_ProductMenuCategoryDTO.Count; i++)
                {
                    DevExpress.XtraTab.XtraTabPage tabpage = new DevExpress.XtraTab.XtraTabPage();
                    tabpage.Text = pPC_ProductMenuCategoryDTO[i].CategoryName;
                    // Each page's Name carries its category id as text, and its Text shows the
                    // category name.
                    tabpage.Name = pPC_ProductMenuCategoryDTO[i].PPC_ProductMenuCategoryId.ToString();
                    // AutoScroll lets a page scroll when its contents exceed the visible area.
                    tabpage.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(tabpage);
                }
                // The first tab is selected explicitly so the menu opens on the lowest
                // CategoryOrder entry rather than whichever page the control last had focused.
                // With no categories there is no page to select.
                if (xtraTabControl_Category.TabPages.Count > 0)
                    xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                // With exactly one category, the tab strip is hidden. With none, the control stays
                // visible but empty.
                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure while loading fonts or categories shows only the exception message.
                // Tabs or fonts applied before the failure stay as they are.
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
