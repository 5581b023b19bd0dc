/*
 * Sets up the invoice form's editing surface and keeps it in step with the selected customer.
 * Global settings come from m_SoftwareSettingDA, and per-machine settings come from
 * m_MyPcDefaultDA, keyed by the trimmed, lower-cased host name. The item grid's columns are
 * hidden, locked or renamed by settings, kit features and user rights, and keyboard focus is
 * placed on a grid cell with an editor open. A docked product menu gets one category tab for each
 * active menu category assigned to this machine. Picking a customer links it to my_PreInvoiceDATA
 * and enables the grid, date and description, and clearing it or finding no record disables them
 * again. On close, the grid, window and dock layouts are written to their files unless
 * _RestoreFormClick is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Puts keyboard focus on the item grid and opens an editor so typing can start at once. It
        /// first parks on the new-item row. If FewOneAtInvoice is false, the grid has rows and the
        /// Few column is visible, it steps back to the last data row and focuses Few, so the
        /// quantity of the row just added can be edited. In every other case focus stays on the
        /// new-item row at the first visible column.
        /// </summary>
        void SelectActiveRowAndColumn()
        {
            GridView dgv = gridView1;
            // The grid control takes focus before the focused row, column and editor are changed
            // below.
            dgv.GridControl.Focus();
            dgv.FocusedRowHandle = GridControl.NewItemRowHandle;
            dgv.SelectRow(dgv.FocusedRowHandle);

            if (FewOneAtInvoice == false)
            {
                // Reads the bound list back from the grid, and its row count decides whether there
                // is a previous row to move to.
                IEnumerable<InvoiceBItemGrid_DapperDATA> m = dgv.GridControl.DataSource as IEnumerable<InvoiceBItemGrid_DapperDATA>;

                if (m.ToList().Count > 0)
                {
                    if (dgv.Columns["Few"].Visible == true)
                    {
                        // From the new-item row, MovePrev lands on the last data row, so with
                        // three items the third one is focused.
                        dgv.MovePrev();
                        dgv.FocusedColumn = dgv.Columns["Few"];
                    }

                    else
                    {
                        // The new-item row is the target here because there is no visible Few
                        // column on the last row to edit.
                        dgv.FocusedRowHandle = GridControl.NewItemRowHandle;

                        if (dgv.VisibleColumns.Count > 0)
                        {
                            dgv.FocusedColumn = dgv.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    dgv.FocusedRowHandle = GridControl.NewItemRowHandle;

                    if (dgv.VisibleColumns.Count > 0)
                    {
                        dgv.FocusedColumn = dgv.VisibleColumns[0];
                    }
                }
            }
            else
            {
                // With FewOneAtInvoice set, the row stays the new-item row chosen above and only
                // the column moves.
                if (dgv.VisibleColumns.Count > 0)
                {
                    dgv.FocusedColumn = dgv.VisibleColumns[0];
                }
            }

            // Hiding and then showing the editor reopens it on the newly focused cell rather than
            // on any cell that was open before.
            dgv.HideEditor();
            dgv.ShowEditor();
        }


        /// <summary>
        /// Applies fixed and permission-based column rules to the item grid. Key and cost columns
        /// are hidden and taken out of the column chooser and filter, so users cannot bring them
        /// back. Computed totals, unit and group columns are made read-only and unfocusable, so
        /// keyboard navigation skips them. Each permission check lets a supervisor through,
        /// whatever the specific flag says.
        /// </summary>
        void SetGridInvoiceForm()
        {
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

            // When the renaming setting is on, the Few caption comes from FewInvoiceText, and a
            // blank or whitespace-only text falls back to a fixed default caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice") == true)
            {
                string _RenamedFew = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");

                if (_RenamedFew.Trim() == "")
                {
                    _RenamedFew = "تعداد";
                }

                gridView1.Columns["Few"].Caption = _RenamedFew;
            }

            //ProductFanniCode

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // Reached only when the kit string does not contain ProductFanniCode. The column
                // is then hidden and kept out of the chooser and the filter.
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // The balance controls stay visible when either the user's CustomerMandehInInvoice
            // flag or SuperVisor is true. PrepareForm applies the same rule.
            if (HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // Discount percent and discount value are locked together, so a user without
            // ChangeRowDiscount who is not a supervisor can change neither.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && HomePageForm.CurrentUser_Data.ChangeRowDiscount == false)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;

                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
            }

            // Editing the price needs EditPriceInFK or supervisor rights, and otherwise the cell
            // is neither editable nor focusable.
            if (HomePageForm.CurrentUser_Data.EditPriceInFK == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            }

            // AllowFocus false makes keyboard navigation skip these computed columns, and ReadOnly
            // keeps their values from being changed through the grid.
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

            // One integer setting drives the row indicator width of the item grid and of both
            // product selection popups, so all three match.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = myGridIndicatorWidth;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth= myGridIndicatorWidth;
        }

        /// <summary>
        /// Builds the docked product menu for this machine. If UseMenuInRestInvoice is off for the
        /// host, the panel is hidden and nothing else runs. Otherwise it restores the panel's
        /// visibility and splitter position, applies the configured header fonts to the category
        /// and Sarbarg tab controls, and creates one tab per active category assigned to this PC.
        /// </summary>
        void loadProductMenu()
        {
            // Completes the dock manager's initialisation before the visibility of
            // dockPanel_ProductMenu is set below.
            dockManager1.ForceInitialize();

            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }

            string myPanelVisibility = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");

            // Only AutoHide differs from the default, so Visible, an empty value or any unknown
            // text all show the panel.
            switch (myPanelVisibility)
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

            int myPanelSplitterPosition = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceBForm_productMenu_SplitterPosition");

            // A stored position of zero or less leaves the splitter where the designer put it.
            if (myPanelSplitterPosition > 0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = myPanelSplitterPosition;
            }

            // Any exception from here on, from font creation or the category query, is caught and
            // ends the method, leaving the menu as far as it was built.
            try
            {
                #region  FontCategory
                int myFontSizeCategory = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string myFontNameCategory = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string myFontStyleCategory = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");

                // A blank font name resets the style and size too, so the result is Tahoma, bold,
                // 12 even if a size or style was stored.
                if (myFontNameCategory.ToString().Trim() == "")
                {
                    myFontNameCategory = "Tahoma";
                    myFontStyleCategory = "Bold";
                    myFontSizeCategory = 12;
                }
                // The size is checked on its own, so a named font with a size of zero or less gets
                // 12.
                if (myFontSizeCategory <= 0)
                    myFontSizeCategory = 12;

                // Style words are matched as substrings, in order. Bold replaces the style,
                // regular resets it to plain, and italic, strikeout and underline are added as
                // flags. For example, "Bold Italic" gives Bold|Italic, while "Bold Regular" ends
                // as Regular because the regular check runs after the bold one.
                FontStyle myStyle = FontStyle.Regular;

                if (myFontStyleCategory.ToLower().IndexOf("bold") >= 0)
                {
                    myStyle = FontStyle.Bold;
                }

                if (myFontStyleCategory.ToLower().IndexOf("regular") >= 0)
                {
                    myStyle = FontStyle.Regular;
                }

                if (myFontStyleCategory.ToLower().IndexOf("italic") >= 0)
                {
                    myStyle |= FontStyle.Italic;
                }

                if (myFontStyleCategory.ToLower().IndexOf("strikeout") >= 0)
                {
                    myStyle |= FontStyle.Strikeout;
                }

                if (myFontStyleCategory.ToLower().IndexOf("underline") >= 0)
                {
                    myStyle |= FontStyle.Underline;
                }

                // This font is assigned only to the category tab headers.
                Font MyFontCategory = new Font(myFontNameCategory, myFontSizeCategory, myStyle);
                xtraTabControl_Category.AppearancePage.Header.Font = MyFontCategory;
                #endregion

                #region  Sarbarg

                // The same rules as for the category font apply here, for the Sarbarg tab headers.
                int myFontSizeSarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string myFontNSarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string myFontStyleSarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");

                if (myFontNSarbarg.ToString().Trim() == "")
                {
                    myFontNSarbarg = "Tahoma";
                    myFontStyleSarbarg = "Bold";
                    myFontSizeSarbarg = 12;
                }
                if (myFontSizeSarbarg <= 0)
                    myFontSizeSarbarg = 12;

                // myStyle is reset so that no flag from the category font carries over.
                myStyle = FontStyle.Regular;

                if (myFontStyleSarbarg.ToLower().IndexOf("bold") >= 0)
                {
                    myStyle = FontStyle.Bold;
                }

                if (myFontStyleSarbarg.ToLower().IndexOf("regular") >= 0)
                {
                    myStyle = FontStyle.Regular;
                }

                if (myFontStyleSarbarg.ToLower().IndexOf("italic") >= 0)
                {
                    myStyle |= FontStyle.Italic;
                }

                if (myFontStyleSarbarg.ToLower().IndexOf("strikeout") >= 0)
                {
                    myStyle |= FontStyle.Strikeout;
                }

                if (myFontStyleSarbarg.ToLower().IndexOf("underline") >= 0)
                {
                    myStyle |= FontStyle.Underline;
                }

                // The MyFontCategory variable is reused, while the category headers keep the Font
                // object assigned to them earlier.
                MyFontCategory = new Font(myFontNSarbarg, myFontSizeSarbarg, myStyle);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = MyFontCategory;
                #endregion

                PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
                // Rows are limited to active menu categories linked to this machine's name, with
                // quotes in the name doubled. They are ordered by CategoryOrder, which sets the
                // tab order.
                IList<PPC_ProductMenuCategoryDTO> MyPPC_ProductMenuCategoryDTO = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND " +
                    " ( dbo.PcCategory.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");

                // Existing pages are cleared so each call rebuilds the tabs from the query result.
                xtraTabControl_Category.TabPages.Clear();

                for (int i = 0; i < MyPPC_ProductMenuCategoryDTO.Count; i++)
                {
                    DevExpress.XtraTab.XtraTabPage xtp = new DevExpress.XtraTab.XtraTabPage();
                    xtp.Text = MyPPC_ProductMenuCategoryDTO[i].CategoryName;
                    // The tab Name holds the category id as text, which ties each page to its
                    // category row.
                    xtp.Name = MyPPC_ProductMenuCategoryDTO[i].PPC_ProductMenuCategoryId.ToString();
                    xtp.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(xtp);
                }

                // With no category rows, TabPages[0] throws and the catch ends the method, so the
                // tab control stays empty.
                xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];

                // A single category needs no tab strip, so the control is hidden, and with two or
                // more it stays visible.
                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adjusts the toolbar and editors for the current tag code, user rights, settings, mode
        /// and kit before editing starts. Every toolbar item it removes is both hidden and
        /// disabled.
        /// </summary>
        void PrepareForm()
        {
            // Tag codes 10 to 12 and 20 to 22 lose the Excel import, the text-file import and
            // barcode list printing. Codes 23 and 29 lose only barcode printing, and any other
            // code keeps all three.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    barButtonItem_GetProductListFromExcellFile.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;

                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;

                    break;
                case "23":
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
            }

            #region  CustomerMandehInInvoice
            if (HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }
            #endregion

            #region  EshantionText
            // Only an exactly empty setting falls back to the fixed default text. Unlike the Few
            // caption, there is no trim, so a whitespace value is kept.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }
            #endregion

            #region  Enable Pre.... Menu
            // Converting a pre-invoice is offered only when the form is in new mode.
            if (NewMode == false)
            {
                barButtonItem_PreInvoiceToInvoice.Visibility = BarItemVisibility.Never;
                barButtonItem_PreInvoiceToInvoice.Enabled = false;
            }

            #endregion

            #region lookUpEdit Customer
            // With no customer chosen, the grid, date and description start disabled.
            // lookUpEdit_Customer_EditValueChanged enables them once a customer record is loaded.
            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                textEdit_InvoiceDescription.Enabled = false;
            }
            #endregion

            #region  MazadKasri
            // This toolbar item depends on the kit string, in the same way as the ProductFanniCode
            // column.
            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }
            #endregion

        }

        #region Form Event's
        /// <summary>
        /// The static Stimulsoft page-painting handler is removed first, since a static event
        /// otherwise keeps a reference to this form. This happens even when layout saving is
        /// skipped. When _RestoreFormClick is true nothing else is written, so the layout files
        /// keep their previous contents.
        /// </summary>
        private void InvoiceBForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                // The grid layout, window bounds and dock layout are saved in that order inside
                // one try block. A failure shows its message and skips the saves after it.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        #region lookUpEdit_Customer

        /// <summary>
        /// PopulateColumns regenerates the popup columns from the data source each time the list
        /// opens, so the hidden id column and the name caption are applied again every time. The
        /// count check skips this setup when no columns were generated.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit MyLookUp = sender as LookUpEdit;

            if (MyLookUp != null)
            {
                MyLookUp.Properties.PopulateColumns();
                if (MyLookUp.Properties.Columns.Count > 0)
                {
                    MyLookUp.Properties.Columns["CustomerId"].Visible = false;
                    MyLookUp.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        #endregion

        /// <summary>
        /// Keeps my_PreInvoiceDATA and the customer panel in step with the selected customer. A
        /// non-null value is loaded from the database, and then the invoice is linked, the balance
        /// and contact fields are filled and the grid, date and description are enabled. A null
        /// value unlinks the customer and disables the same controls.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                #region Tedad Factor dar fm form

                // The count of this customer's invoices of myInvoiceType is shown only when
                // FewInvoiceOfCustomerInInvoiceForm is set. Otherwise the label text is cleared,
                // but its visibility is left as it was.
                if (FewInvoiceOfCustomerInInvoiceForm == true)
                {
                    string myText = "تعداد فاکتور فروش طرف حساب : ";
                    string myText1 = m_InvoiceDA.RETFewInvoiceOfCustomer(myInvoiceType, Convert.ToInt32(lookUpEdit_Customer.EditValue)).ToString();

                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = myText + myText1;
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                }
                else
                {
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
                }

                #endregion

                CustomerData myCustomerData =
                    m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));

                // A null record means the customer was removed by another user after the lookup
                // list was filled. The invoice is unlinked before the message so no stale customer
                // stays attached. The grid and the date and description boxes are locked, as for
                // an empty customer.
                if (myCustomerData == null)
                {
                    my_PreInvoiceDATA.CustomerId = 0;
                    my_PreInvoiceDATA.theCustomer = null;

                    gridControl1.Enabled = false;
                    dateEdit_InvoiceDate.Enabled = false;
                    textEdit_InvoiceDescription.Enabled = false;
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    return;
                }

                my_PreInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_PreInvoiceDATA.theCustomer = myCustomerData;

                // The sign of the balance picks the label text: positive gets one label, negative
                // the other, and zero clears it. The box shows the absolute value, so a balance of
                // -1500 is shown as 1500 with the negative-balance label.
                decimal MyCustomerMandeh =
                    m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));

                if (MyCustomerMandeh == 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }

                if (MyCustomerMandeh > 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }

                if (MyCustomerMandeh < 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }

                textEdit_CustomerMandeh.EditValue = Math.Abs(MyCustomerMandeh);

                // Contact fields are copied from the loaded record on every change, replacing
                // whatever was shown for the previous customer.
                textEdit_CustomerCode.EditValue = myCustomerData.CustomerCode;
                textEdit_Address.Text = myCustomerData.Address;
                textEdit_OfficeTel.Text = myCustomerData.OfficeTel;
                textEdit_OfficeMobile.Text = myCustomerData.OfficeMobile;

                // Re-enables the controls that the empty-customer and missing-record paths
                // disable.
                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                textEdit_InvoiceDescription.Enabled = true;
            }
            else
            {
                my_PreInvoiceDATA.theCustomer = null;
                my_PreInvoiceDATA.CustomerId = 0;

                // Only this branch hides the invoice count label. The branch with a selected
                // customer sets its text and shows it again.
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                textEdit_InvoiceDescription.Enabled = false;
            }
        }
    }
}
