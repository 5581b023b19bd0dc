/*
 * Configures the invoice editing form from software settings, per-machine defaults, the licence
 * kit string and the current user's permission flags, and keeps customer-dependent controls in
 * step with the chosen customer. PrepareForm and SetGridInvoiceForm hide or lock buttons, labels
 * and grid columns. loadProductMenu rebuilds the docked product menu's category tabs and fonts for
 * this host. lookUpEdit_Customer_EditValueChanged copies the picked customer into
 * my_PreInvoiceDATA and enables the grid, date and description only while a valid customer is set.
 * PrepareForm disables them when no customer is chosen. On close, the grid, window and dock
 * layouts are saved unless _RestoreFormClick is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Drawing;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Puts keyboard focus in the item grid at the cell where entry should continue, then
        /// reopens the cell editor there.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            gridView1.GridControl.Focus();
            // Starting from the new-item row gives MovePrev a known base: one step back from it
            // lands on the last data row.
            gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
            gridView1.SelectRow(gridView1.FocusedRowHandle);
            // When FewOneAtInvoice is true, the branch below is skipped and only the first visible
            // column is focused on the new-item row.
            if (FewOneAtInvoice == false)
            {
                // The data source is read as a sequence of InvoiceAItemGrid_DapperDATA. Its count
                // only decides whether there is an existing row to step back to.
                if ((gridView1.GridControl.DataSource as System.Collections.Generic.IEnumerable<InvoiceAItemGrid_DapperDATA>).ToList().Count > 0)
                {
                    if (gridView1.Columns["Few"].Visible)
                    {
                        // With rows present and Few shown, focus moves to the Few cell of the last
                        // entered row. For example, with three items it is the third row's Few
                        // cell.
                        gridView1.MovePrev();
                        gridView1.FocusedColumn = gridView1.Columns["Few"];
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        if (gridView1.VisibleColumns.Count > 0)
                        {
                            gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (gridView1.VisibleColumns.Count > 0)
                    {
                        gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                    }
                }
            }
            else if (gridView1.VisibleColumns.Count > 0)
            {
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
            }
            // Hiding and then showing the editor forces it to open in the newly focused cell, not
            // in whatever cell was being edited before.
            gridView1.HideEditor();
            gridView1.ShowEditor();
        }
        /// <summary>
        /// Sets column visibility and editability for the invoice item grid from settings, the kit
        /// string and the current user's flags. It expects every named column to exist in
        /// gridView1.Columns.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Internal id and cost columns are hidden, and AllowShowHide and AllowFilter are
            // turned off, so users cannot bring them back from the column chooser or the filter.
            gridView1.Columns["PreInvoiceItemId"].Visible = false;
            gridView1.Columns["PreInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PreInvoiceItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice") == true)
            {
                string str = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                // A caption that is blank after trimming falls back to the built-in default, so
                // the column header is never empty.
                if (str.Trim() == "")
                {
                    str = "تعداد";
                }
                gridView1.Columns["Few"].Caption = str;
            }
            // ProductFanniCode stays visible only when the kit string contains that name as a
            // substring.
            if ((SplashForm._Kit.IndexOf("ProductFanniCode") < 0))
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // The balance controls are shown to supervisors and to users allowed to see a customer
            // balance. PrepareForm applies the same rule to the same three controls.
            if ((HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }
            // Both discount columns are locked together. A supervisor, or a user with
            // ChangeRowDiscount, keeps both editable.
            if ((HomePageForm.CurrentUser_Data.SuperVisor == false) && (HomePageForm.CurrentUser_Data.ChangeRowDiscount == false))
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
            }
            if ((HomePageForm.CurrentUser_Data.EditPriceInFK == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            }
            // Derived and lookup columns are made read-only and unfocusable, so tabbing through a
            // row skips them.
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
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
            // GetIdByName is used here to read an integer setting. The same width goes to the main
            // grid and to both product lookup views so their row indicators match.
            int myIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myIndicatorWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = myIndicatorWidth;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = myIndicatorWidth;
        }
        #region DockPanel
        /// <summary>
        /// Shows or hides the docked product menu for this computer and, when shown, styles it and
        /// fills one tab per active menu category.
        /// </summary>
        private void loadProductMenu()
        {
            // Forcing the dock manager to initialise first makes the dock panel and splitter ready
            // to take visibility and position values.
            dockManager1.ForceInitialize();
            // Per-machine settings are keyed by the host name, trimmed and lower-cased. The same
            // key is used for every lookup in this method and in the category query.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            else
            {
                string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
                // Only "AutoHide" gives auto-hide. "Visible", an empty value or any unknown value
                // shows the panel.
                switch (s)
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
                int x = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceAForm_productMenu_SplitterPosition");
                // A stored position of zero or less is ignored, and the splitter keeps its
                // designer position.
                if (x > 0)
                {
                    splitContainerControl_ProductMenu.SplitterPosition = x;
                }
                // Any exception while building fonts or tabs is swallowed, so whatever was applied
                // before the failure remains and the form still opens.
                try
                {
                    int FontSizeCategory = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                    string FontNameCategory = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                    string FontStyleCategory = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                    // A blank font name resets all three values to Tahoma, Bold, 12, even when a
                    // size or style was stored.
                    if (FontNameCategory.ToString().Trim() == "")
                    {
                        FontNameCategory = "Tahoma";
                        FontStyleCategory = "Bold";
                        FontSizeCategory = 12;
                    }
                    if (FontSizeCategory <= 0)
                        FontSizeCategory = 12;
                    // Style words are matched as lower-case substrings in this order. "bold" sets
                    // Bold, and a later "regular" resets to Regular and drops Bold. Italic,
                    // strikeout and underline are OR-ed onto the result. For example, "Bold
                    // Italic" gives Bold|Italic, while "Bold Regular Underline" gives Underline.
                    FontStyle newFontStyleCategory = FontStyle.Regular;
                    if (FontStyleCategory.ToLower().IndexOf("bold") >= 0)
                    {
                        newFontStyleCategory = FontStyle.Bold;
                    }
                    if (FontStyleCategory.ToLower().IndexOf("regular") >= 0)
                    {
                        newFontStyleCategory = FontStyle.Regular;
                    }
                    if (FontStyleCategory.ToLower().IndexOf("italic") >= 0)
                    {
                        newFontStyleCategory = newFontStyleCategory | FontStyle.Italic;
                    }
                    if (FontStyleCategory.ToLower().IndexOf("strikeout") >= 0)
                    {
                        newFontStyleCategory = newFontStyleCategory | FontStyle.Strikeout;
                    }
                    if (FontStyleCategory.ToLower().IndexOf("underline") >= 0)
                    {
                        newFontStyleCategory = newFontStyleCategory | FontStyle.Underline;
                    }
                    Font FontCategory = new System.Drawing.Font(FontNameCategory, FontSizeCategory, newFontStyleCategory);
                    xtraTabControl_Category.AppearancePage.Header.Font = FontCategory;
                    // The header font for xtraTabControl_Sarbarg is parsed with the same defaults
                    // and style rules as the category font above.
                    int FontSizeSarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                    string FontNameSarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                    string FontStyleSarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                    if (FontNameSarbarg.ToString().Trim() == "")
                    {
                        FontNameSarbarg = "Tahoma";
                        FontStyleSarbarg = "Bold";
                        FontSizeSarbarg = 12;
                    }
                    if (FontSizeSarbarg <= 0)
                        FontSizeSarbarg = 12;
                    FontStyle newFontStyleSarbarg = FontStyle.Regular;
                    if (FontStyleSarbarg.ToLower().IndexOf("bold") >= 0)
                    {
                        newFontStyleSarbarg = FontStyle.Bold;
                    }
                    if (FontStyleSarbarg.ToLower().IndexOf("regular") >= 0)
                    {
                        newFontStyleSarbarg = FontStyle.Regular;
                    }
                    if (FontStyleSarbarg.ToLower().IndexOf("italic") >= 0)
                    {
                        newFontStyleSarbarg = newFontStyleSarbarg | FontStyle.Italic;
                    }
                    if (FontStyleSarbarg.ToLower().IndexOf("strikeout") >= 0)
                    {
                        newFontStyleSarbarg = newFontStyleSarbarg | FontStyle.Strikeout;
                    }
                    if (FontStyleSarbarg.ToLower().IndexOf("underline") >= 0)
                    {
                        newFontStyleSarbarg = newFontStyleSarbarg | FontStyle.Underline;
                    }
                    // FontCategory is reused to hold the second font. The first font has already
                    // been assigned to the category tab headers.
                    FontCategory = new System.Drawing.Font(FontNameSarbarg, FontSizeSarbarg, newFontStyleSarbarg);
                    xtraTabControl_Sarbarg.AppearancePage.Header.Font = FontCategory;
                    PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
                    // Single quotes in the host name are doubled, which keeps the value inside the
                    // SQL string literal. Only active categories for this PC are returned, sorted
                    // by CategoryOrder.
                    System.Collections.Generic.IList<PPC_ProductMenuCategoryDTO> categoryList
                        = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(
                            " Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                    // The tabs are rebuilt from scratch each call. Each page's Name holds the
                    // category id as a string, and its Text holds the category name.
                    xtraTabControl_Category.TabPages.Clear();
                    for (int i = 0; i < categoryList.Count; i++)
                    {
                        DevExpress.XtraTab.XtraTabPage xtraTabPage = new DevExpress.XtraTab.XtraTabPage();
                        xtraTabPage.Text = categoryList[i].CategoryName;
                        xtraTabPage.Name = categoryList[i].PPC_ProductMenuCategoryId.ToString();
                        xtraTabPage.AutoScroll = true;
                        xtraTabControl_Category.TabPages.Add(xtraTabPage);
                    }
                    xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                    // With exactly one category there is nothing to choose between, so the whole
                    // tab control is hidden.
                    if (xtraTabControl_Category.TabPages.Count == 1)
                    {
                        xtraTabControl_Category.Visible = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion
        /// <summary>
        /// Hides toolbar buttons that do not apply to the current TAG_CODE, licence kit or mode,
        /// and applies the starting enabled state for the customer-dependent inputs.
        /// </summary>
        private void PrepareForm()
        {
            switch (HomePageForm.TAG_CODE)
            {
                // For codes 10, 11, 12, 20, 21 and 22, the Excel import, barcode list print and
                // text-file import buttons are hidden and disabled. Codes 23 and 29 lose only the
                // barcode print. Any other code keeps all three.
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    barButtonItem_GetProductCodeFromTextFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;
                    break;
                case "23":
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
            }
            if ((HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }
            // Only an exact empty string falls back to the default text here. Unlike the Few
            // caption, whitespace is not trimmed first.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }
            // Converting a pre-invoice is offered only in new mode.
            if (NewMode == false)
            {
                barButtonItem_PreInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PreInvoiceToInvoice.Enabled = false;
            }
            // With no customer selected, item entry, date and description stay disabled until
            // lookUpEdit_Customer_EditValueChanged enables them.
            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                textEdit_InvoiceDescription.Enabled = false;
            }
            // The MazadKasri button stays available only when the kit string contains that name.
            if ((SplashForm._Kit.IndexOf("MazadKasri") < 0))
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }
        }
        /// <summary>
        /// Detaches the report page-painting handler and saves the grid, window and dock layouts
        /// for the next opening.
        /// </summary>
        private void InvoiceAForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // PagePainting is a static event, so the handler would otherwise keep a reference to
            // this closed form and keep being called.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // When _RestoreFormClick is set, nothing is saved, so the stored layouts are left as
            // they are.
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception ex)
            {
                // A failed save is reported to the user, but the form still closes.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Customises the customer drop-down columns each time it opens.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            if (_LookUpEdit != null)
            {
                // PopulateColumns rebuilds the columns from the data source, so the hidden id and
                // the caption are applied again after every rebuild. The code expects CustomerId
                // and CustomerName columns whenever any columns exist.
                _LookUpEdit.Properties.PopulateColumns();
                if (_LookUpEdit.Properties.Columns.Count > 0)
                {
                    _LookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    _LookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }
        /// <summary>
        /// Keeps the pre-invoice's customer, the customer detail fields and the input controls in
        /// step with the selected customer.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // When the count option is off, the label text is cleared but its visibility is
                // left unchanged.
                if (FewInvoiceOfCustomerInInvoiceForm == true)
                {
                    string PersianText1 = "تعداد فاکتور فروش طرف حساب : ";
                    string PersianText2 = m_InvoiceDA.RETFewInvoiceOfCustomer(myInvoiceType, Convert.ToInt32(lookUpEdit_Customer.EditValue)).ToString();
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = PersianText1 + PersianText2;
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                }
                else
                {
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
                }
                // The customer is re-read by id, so a customer deleted since the list was loaded
                // is detected here.
                Welvevik.MODEL.DATA.CustomerData mycustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                // A missing customer clears the pre-invoice's customer, disables input and shows a
                // message. The method then returns before any detail fields are filled.
                if (mycustomer == null)
                {
                    my_PreInvoiceDATA.CustomerId = 0;
                    my_PreInvoiceDATA.theCustomer = null;
                    gridControl1.Enabled = false;
                    dateEdit_InvoiceDate.Enabled = false;
                    textEdit_InvoiceDescription.Enabled = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                my_PreInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_PreInvoiceDATA.theCustomer = mycustomer;
                // The balance sign selects the label and the box shows the magnitude. For example,
                // -1500 displays 1500 with the negative-side label, 2000 displays 2000 with the
                // positive-side label, and 0 clears the label.
                decimal mymandeh = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (mymandeh == 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }
                if (mymandeh > 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }
                if (mymandeh < 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }
                textEdit_CustomerMandeh.EditValue = Math.Abs(mymandeh);
                textEdit_CustomerCode.EditValue = mycustomer.CustomerCode;
                textEdit_Address.Text = mycustomer.Address;
                textEdit_OfficeTel.Text = mycustomer.OfficeTel;
                textEdit_OfficeMobile.Text = mycustomer.OfficeMobile;
                // Input is enabled only after the customer has been stored in my_PreInvoiceDATA.
                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                textEdit_InvoiceDescription.Enabled = true;
            }
            else
            {
                // Clearing the selection clears the pre-invoice's customer and disables item entry
                // again, as PrepareForm does on start.
                my_PreInvoiceDATA.theCustomer = null;
                my_PreInvoiceDATA.CustomerId = 0;
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                textEdit_InvoiceDescription.Enabled = false;
            }
        }
    }
}
