/*
 * Sets up how the kiosk invoice grid looks and behaves, and paints two tab pages with colors
 * stored for the current machine. SetGridInvoiceForm first clears sorting. It then hides the
 * bookkeeping and pricing-detail columns, makes the displayed value columns read-only, and lets a
 * flag decide whether the user may move or resize the main columns. Last, it sets the row
 * indicator width from a stored setting. PrepareColors looks up red, green and blue components
 * keyed by the local host name and builds one background color for each tab page. Both methods
 * work on state held by the form: the grid view and the two data-access fields.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Applies the fixed column layout to gridView1 by looking columns up by field name, so
        /// every name used here must already exist in the view when this runs. Because each setting
        /// is assigned outright rather than toggled, calling the method again gives the same
        /// layout.
        /// </summary>
        void SetGridInvoiceForm()
        {
            // Removes any sort the grid holds, so rows appear in data-source order instead of an
            // order a user or earlier layout chose.
            gridView1.ClearSorting();
            // Each hidden column follows the same three-step pattern: Visible=false takes it off
            // the grid, AllowShowHide=false keeps it out of the column chooser so a user cannot
            // bring it back, and AllowFilter=false removes it from filtering. The columns stay in
            // the data source, so code can still read their values.
            gridView1.Columns["SpeedInvoiceItemId"].Visible = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Product_AnbarId"].Visible = false;
            gridView1.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // The same hide-and-lock pattern continues for the cost, timing and technical-code
            // columns.
            gridView1.Columns["PhiTolidKonandeh"].Visible = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductFanniCode"].Visible = false;
            gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["FirstTime"].Visible = false;
            gridView1.Columns["FirstTime"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["FirstTime"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["EndTime"].Visible = false;
            gridView1.Columns["EndTime"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["EndTime"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["TimeWork"].Visible = false;
            gridView1.Columns["TimeWork"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TimeWork"].OptionsFilter.AllowFilter = false;

            // Discount and tax-related columns are hidden the same way, so the kiosk grid shows no
            // per-row discount or levy breakdown.
            gridView1.Columns["DiscountPercent"].Visible = false;
            gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["DiscountValue"].Visible = false;
            gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Maliat"].Visible = false;
            gridView1.Columns["Maliat"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Maliat"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Avarez"].Visible = false;
            gridView1.Columns["Avarez"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Avarez"].OptionsFilter.AllowFilter = false;

            // SubTotalPrice is hidden as well, which leaves TotalPrice as the only total shown in
            // the grid.
            gridView1.Columns["SubTotalPrice"].Visible = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SubTotalPrice"].OptionsFilter.AllowFilter = false;

            // These four columns can be neither edited nor focused, so keyboard navigation skips
            // them. FewInUOM, BaseUOMName and TotalBeforMaliatAvarez are hidden further down, so
            // of these four only TotalPrice stays on screen.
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

            // Group names, purchase prices, the receipt id and weight are hidden. AvePurchasePrice
            // receives the same settings it already got above, which leaves its state unchanged.
            gridView1.Columns["ProductMainGroupName"].Visible = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductMainGroupName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductSubGroupName"].Visible = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductSubGroupName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["GhabzId"].Visible = false;
            gridView1.Columns["GhabzId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["GhabzId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Vazn"].Visible = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;

            // MultiSearchProductName is hidden and locked like the others, so it does not appear
            // as a visible grid column.
            gridView1.Columns["MultiSearchProductName"].Visible = false;
            gridView1.Columns["MultiSearchProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["MultiSearchProductName"].OptionsFilter.AllowFilter = false;

            // This last group hides the unit and code columns. It includes the three columns made
            // read-only earlier, so after this block they are both read-only and hidden.
            gridView1.Columns["UOMId"].Visible = false;
            gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMName"].Visible = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductCode"].Visible = false;
            gridView1.Columns["ProductCode"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductCode"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["FewInUOM"].Visible = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].Visible = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["FewBox"].Visible = false;
            gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Description"].Visible = false;
            gridView1.Columns["Description"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Description"].OptionsFilter.AllowFilter = false;

            // Centers the header text of ProductName, Few, Price, TotalPrice and the MinusRow,
            // PlusRow and DelRow columns. These are the only columns named here that are not
            // hidden.
            gridView1.Columns["ProductName"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["Few"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["Price"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["TotalPrice"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["MinusRow"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["PlusRow"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns["DelRow"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // ProductName, Few, Price and TotalPrice are locked against editing and focus, so cell
            // edits cannot change a row's name, quantity or price. TotalPrice gets these settings
            // a second time with the same values.
            gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Few"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Few"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Few"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Price"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            // When CanChangeKioskFormSetting is false, the seven visible columns cannot be dragged
            // to a new position or resized. The else branch sets both options back to true, so a
            // later call after the flag changes really reverses the lock instead of keeping an
            // earlier false.
            if (CanChangeKioskFormSetting == false)
            {
                gridView1.Columns["ProductName"].OptionsColumn.AllowMove = false;
                gridView1.Columns["ProductName"].OptionsColumn.AllowSize = false;
                gridView1.Columns["Few"].OptionsColumn.AllowMove = false;
                gridView1.Columns["Few"].OptionsColumn.AllowSize = false;
                gridView1.Columns["Price"].OptionsColumn.AllowMove = false;
                gridView1.Columns["Price"].OptionsColumn.AllowSize = false;
                gridView1.Columns["TotalPrice"].OptionsColumn.AllowMove = false;
                gridView1.Columns["TotalPrice"].OptionsColumn.AllowSize = false;
                gridView1.Columns["MinusRow"].OptionsColumn.AllowMove = false;
                gridView1.Columns["MinusRow"].OptionsColumn.AllowSize = false;
                gridView1.Columns["PlusRow"].OptionsColumn.AllowMove = false;
                gridView1.Columns["PlusRow"].OptionsColumn.AllowSize = false;
                gridView1.Columns["DelRow"].OptionsColumn.AllowMove = false;
                gridView1.Columns["DelRow"].OptionsColumn.AllowSize = false;
            }
            else
            {
                gridView1.Columns["ProductName"].OptionsColumn.AllowMove = true;
                gridView1.Columns["ProductName"].OptionsColumn.AllowSize = true;
                gridView1.Columns["Few"].OptionsColumn.AllowMove = true;
                gridView1.Columns["Few"].OptionsColumn.AllowSize = true;
                gridView1.Columns["Price"].OptionsColumn.AllowMove = true;
                gridView1.Columns["Price"].OptionsColumn.AllowSize = true;
                gridView1.Columns["TotalPrice"].OptionsColumn.AllowMove = true;
                gridView1.Columns["TotalPrice"].OptionsColumn.AllowSize = true;
                gridView1.Columns["MinusRow"].OptionsColumn.AllowMove = true;
                gridView1.Columns["MinusRow"].OptionsColumn.AllowSize = true;
                gridView1.Columns["PlusRow"].OptionsColumn.AllowMove = true;
                gridView1.Columns["PlusRow"].OptionsColumn.AllowSize = true;
                gridView1.Columns["DelRow"].OptionsColumn.AllowMove = true;
                gridView1.Columns["DelRow"].OptionsColumn.AllowSize = true;
            }

            // The value returned by GetIdByName for the "myGridIndicatorWidth" name is used
            // directly as the width of the row indicator panel. For example, a stored 40 gives a
            // 40-pixel indicator column.
            int Id = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            this.gridView1.IndicatorWidth = Id;
        }
        /// <summary>
        /// Gives the two tab pages background colors that can differ per workstation. Each color
        /// component is stored as a separate entry and read back as an integer.
        /// </summary>
        void PrepareColors()
        {
            // The host name is trimmed and lower-cased before each lookup, so stored entries must
            // use that normalized form of the machine name. Dns.GetHostName is called again for
            // every component, and each call returns the same local name.
            int R_pageCategory = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorR");
            int G_pageCategory = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorG");
            int B_pageCategory = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorB");
            // Color.FromArgb with three arguments builds an opaque color, with alpha fixed at 255.
            // For example, R=240, G=240, B=255 becomes ARGB 255,240,240,255. Any component outside
            // 0 to 255 makes FromArgb throw an ArgumentException, so the stored values must stay
            // in that range.
            xtraTabPage_Category.BackColor = Color.FromArgb(R_pageCategory, G_pageCategory, B_pageCategory);

            // The Sarbarg page repeats the same three lookups with its own setting names, so each
            // page's color can be changed on its own.
            int R_pageSarbarg = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorR");
            int G_pageSarbarg = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorG");
            int B_pageSarbarg = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorB");
            xtraTabPage_Sarbarg.BackColor = Color.FromArgb(R_pageSarbarg, G_pageSarbarg, B_pageSarbarg);
        }
    }
}
