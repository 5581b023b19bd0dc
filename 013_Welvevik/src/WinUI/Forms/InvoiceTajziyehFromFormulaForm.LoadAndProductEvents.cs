/*
 * Handles the load, grid setup, formula selection, recalculation and closing of a form that shows
 * the raw-material lines of a 'J' formula for one product. On load the window bounds and the grid
 * layout saved at the last close are restored, or a default column order is used instead.
 * SetGridInvoiceForm then makes the grid display-only, and UserPermissionInMenuItem hides menu
 * items the user has no rights to. Picking a product binds that formula's items to gridView1, with
 * NewFew = Few × textEdit_TedadTolidi and TotalPrice = NewFew × Price per row. Changing the count
 * or the price-source combo rewrites those cells in place, and on close the layout and bounds are
 * saved back unless _RestoreFormClick is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Registrator;
using DevExpress.Data;
using global::Welvevik.MODEL.DATA;
using global::Welvevik.MODEL.DA;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehFromFormulaForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Layout restore runs before SetGridInvoiceForm, so the hidden and read-only settings
        /// applied there override whatever the saved layout file holds for those columns.
        /// </summary>
        private void InvoiceTajziyehFromFormulaForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            string NowDateDayOfWeak = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + NowDateDayOfWeak;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            // ReadFromXML fills the four values from mListLayout. They are applied only when both
            // height and width come back positive, otherwise the designer size and position stay.
            int x = 0; int y = 0; int height = 0; int width = 0;
            ReadFromXML(mListLayout, out x, out y, out height, out width);
            if (height > 0 && width > 0)
            {
                // Negative saved coordinates are clamped to the screen edge, e.g. x = -8 gives
                // Left = 0, while positive values are used as read.
                Left = (x < 0) ? 0 : x;
                Top = (y < 0) ? 0 : y;
                Height = height;
                Width = width;
            }

            // This file is written by FormClosed, so it exists only after the form has been closed
            // at least once with saving enabled.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // Default layout with no saved file: a VisibleIndex of -1 hides these columns, and
                // the lines below set the order of the shown ones.
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["ProductName"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["NewFew"].VisibleIndex = 4;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 5;
                gridView1.Columns["Price"].VisibleIndex = 6;
                gridView1.Columns["TotalPrice"].VisibleIndex = 7;
                gridView1.Columns["Description"].VisibleIndex = 8;
            }

            SetGridInvoiceForm();
            UserPermissionInMenuItem();

            // The window stays on top only when the ordinal search for "TopMost" in
            // SplashForm._Kit returns a position above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// Supervisors keep every menu item; for other users each item is hidden according to its
        /// own permission flag on HomePageForm.CurrentUser_Data.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting) barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EditProduct) barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;

                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                // The price-inquiry submenu disappears only when all four price flags are false,
                // so a user with only a Customer flag keeps the submenu even though both F and K
                // buttons are hidden.
                if ((!HomePageForm.CurrentUser_Data.EstelamPriceF)
                    && (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                    && (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                    && (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer))
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Hides the three id columns and keeps them out of the column chooser and filter, then
        /// marks every data column read-only and unfocusable. After this, cell values change only
        /// through SetRowCellValue in the handlers below.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            #region Hide && Invisible

            gridView1.Columns["TolidFormulaItemId"].Visible = false;
            gridView1.Columns["TolidFormulaItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidFormulaItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            // With the RenameFewInvoice setting on, the Few column caption comes from
            // FewInvoiceText. A blank or whitespace-only text falls back to the default caption on
            // the next line.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                var isStr = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (isStr.Trim() == "")
                    isStr = "تعداد";
                gridView1.Columns["Few"].Caption = isStr;
            }

            // ProductFanniCode is shown (read-only) only when SplashForm._Kit contains that word;
            // otherwise it is hidden and cannot be re-shown or filtered.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.ReadOnly = true;
            }

            #endregion

            #region AllowEdit

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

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

            gridView1.Columns["NewFew"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["NewFew"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["NewFew"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Price"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["Description"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Description"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Description"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["AnbarId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["AnbarId"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["UOMId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UOMId"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UOMId"].OptionsColumn.ReadOnly = true;

            #endregion
        }

        #region PickList

        /// <summary>
        /// Columns are rebuilt from the current data source each time the popup opens, so the
        /// ProductId hiding and the localized captions are applied again after ProductButtonClick
        /// swaps the DataSource. The Count check skips this when no source is bound.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var m = sender as LookUpEdit;
            if (m != null)
            {
                m.Properties.PopulateColumns();
                if (m.Properties.Columns.Count > 0)
                {
                    m.Properties.Columns["ProductId"].Visible = false;
                    m.Properties.Columns["ProductCode"].Caption = "کد کالا";
                    m.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }
        }

        #endregion

        #region With ProductId & TolidFormula Form

        /// <summary>
        /// A non-null value is read as a ProductId. The grid is cleared, then the 'J' formula for
        /// that product is loaded and its store, group, unit and comment are copied into the header
        /// text boxes. The stock row is fetched for the formula's AnbarId to show Exist and
        /// PurchasePrice. A null value only clears the grid; the header text boxes keep their
        /// earlier values.
        /// </summary>
        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Product.EditValue != null)
            {
                myJustDelAllRow();
                my_TolidFormulaDATA = m_TolidFormulaDA.GetTolidFormulaSimpleByProductIdByDapper(Convert.ToInt32(lookUpEdit_Product.EditValue), 'J');
                textEdit_AnbarName.EditValue = my_TolidFormulaDATA.TheAnbar.AnbarName;

                textEdit_MainName.EditValue = my_TolidFormulaDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                textEdit_SubName.EditValue = my_TolidFormulaDATA.TheProduct.theProductSubGroup.ProductSubGroupName;

                ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_TolidFormulaDATA.AnbarId, Convert.ToInt32(lookUpEdit_Product.EditValue));
                textEdit_UOMName.EditValue = my_TolidFormulaDATA.TheUOM.UOMName;
                textEdit_Exist.EditValue = m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString());
                textEdit_PurchasePrice.EditValue = m_CommonDA.FixedMyNumber(ProAnbarData_Current.TheProduct.PurchasePrice.ToString());

                // The items are bound as an array, and ForceInitialize makes DataRowCount and
                // GetRow usable for the loop right after binding.
                gridControl1.DataSource = my_TolidFormulaDATA.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
                gridControl1.ForceInitialize();

                // Clearing filters first means the row handles 0..DataRowCount-1 cover every item;
                // a filtered-out row would otherwise be skipped and keep stale NewFew and
                // TotalPrice.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    TolidFormulaItemFromFormulaGrid_DapperDATA m = gridView1.GetRow(i) as TolidFormulaItemFromFormulaGrid_DapperDATA;

                    //NewFew
                    decimal tedadTolid = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
                    // The count text has '/' turned into '.' before conversion. For example, Few
                    // 2.5 with textEdit_TedadTolidi "3" gives NewFew 7.5.
                    decimal NewFew = m.Few * tedadTolid;
                    gridView1.SetRowCellValue(i, "NewFew", NewFew);

                    //Price
                    decimal Price = m.Price;
                    // Index 1 of the price combo replaces the item's own Price with the last
                    // purchase price as of dateEdit_InvoiceDate. Any other index keeps the formula
                    // item's Price. For example, NewFew 7.5 at Price 200 gives TotalPrice 1500.
                    if (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex == 1)
                        Price = m_InvoiceDA.RetLastPurchasePriceForInvoice(m.ProductId, dateEdit_InvoiceDate.Text);
                    gridView1.SetRowCellValue(i, "Price", Price);

                    //TotalPrice
                    gridView1.SetRowCellValue(i, "TotalPrice", NewFew * Price);
                }

                textEdit_Comment.EditValue = my_TolidFormulaDATA.Comment;
            }
            else
            {
                myJustDelAllRow();
            }
        }

        /// <summary>
        /// Replaces the item list on my_Invoice_TolidDATA.TheTolidFormula with an empty one and
        /// binds it, which empties the grid. my_TolidFormulaDATA and the header text boxes are not
        /// touched here.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = new List<TolidFormulaItemFromFormulaGrid_DapperDATA>();
            gridControl1.DataSource = my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();
        }

        #endregion

        #region NOT ProductId & TolidFormula Form

        /// <summary>
        /// Lets through only '.', backspace (8) and characters char.IsNumber accepts, which
        /// includes non-Latin Unicode digits; all other keys are swallowed.
        /// </summary>
        private void textEdit_TedadTolidi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty or zero count is reset to 1 before recalculation, so NewFew never becomes zero
        /// for every row just because the box was cleared.
        /// </summary>
        private void textEdit_TedadTolidi_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_TedadTolidi.EditValue) == "")
            {
                textEdit_TedadTolidi.EditValue = 1;
            }
            // Any conversion failure, such as "1.2.3", is shown in a message box. Rows not yet
            // reached by the loop keep their previous values.
            try
            {
                if (Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')) == 0)
                {
                    textEdit_TedadTolidi.EditValue = 1;
                }
                #region Line

                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    // Each row is recomputed from its current grid cells. For example, count 4 and
                    // Few 0.5 give NewFew 2, and with Price 300 that gives TotalPrice 600.
                    decimal Few = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                    decimal tedadTolid = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
                    decimal NewFew = tedadTolid * Few;
                    gridView1.SetRowCellValue(i, "NewFew", NewFew);

                    decimal Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price").ToString().Replace('/', '.'));
                    decimal TotalPrice = NewFew * Price;
                    gridView1.SetRowCellValue(i, "TotalPrice", TotalPrice);
                }
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        #region Global

        /// <summary>
        /// The new index is saved under the PhiMavadAvvaliyehInTolid setting before any row is
        /// repriced. Then every row with a ProductId gets a new Price, fetching the product once
        /// per row.
        /// </summary>
        private void comboBoxEdit_PhiMavadAvvaliyeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("PhiMavadAvvaliyehInTolid", comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex);
            #region Line

            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                var ob = gridView1.GetRowCellValue(i, "ProductId");
                if (ob != null)
                {
                    int ProductId = Convert.ToInt32(ob);
                    ProductData Pro = m_ProductDA.GetByIdByDapper(ProductId);

                    // Index 0 here takes the product's AvePurchasePrice, while the load path in
                    // lookUpEdit_Product_EditValueChanged keeps the formula item's own Price for
                    // that index. Any other index uses the last purchase price by invoice date.
                    if (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex == 0)
                    {
                        gridView1.SetRowCellValue(i, "Price", Pro.AvePurchasePrice);
                    }                                      
                    else
                    {
                        decimal Price = m_InvoiceDA.RetLastPurchasePriceForInvoice(ProductId, dateEdit_InvoiceDate.Text);
                        gridView1.SetRowCellValue(i, "Price", Price);
                    }

                    // Only Price changes here; TotalPrice is rebuilt from the new Price and the
                    // NewFew already in the row.
                    decimal TotalPrice = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price")) * Convert.ToDecimal(gridView1.GetRowCellValue(i, "NewFew"));
                    gridView1.SetRowCellValue(i, "TotalPrice", TotalPrice);
                }

            }

            #endregion
        }

        /// <summary>
        /// Only the shown text of the five numeric columns is passed through FixedMyNumber. The
        /// cell values stay raw decimals, so the arithmetic in the other handlers reads unformatted
        /// numbers.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != GridControl.InvalidRowHandle)
            {
                string ColName = e.Column.FieldName;
                if (ColName == "Few" || ColName == "NewFew" || ColName == "FewInUOM" || ColName == "Price" || ColName == "TotalPrice")
                {
                    if (e.Value != null)
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// Enter passes through unchanged. Every other key is swallowed and opens the formula
        /// picker, so typing never edits the lookup text directly.
        /// </summary>
        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;

            e.Handled = true;
            ProductButtonClick();
        }

        /// <summary>
        /// The button does nothing while the product lookup is disabled, so it cannot change the
        /// product that the lookup itself would not allow.
        /// </summary>
        private void simpleButton_Product_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Product.Enabled)
                ProductButtonClick();
        }

        /// <summary>
        /// Opens TolidFormulaList for 'J' formulas, then reloads the lookup source from
        /// FindAllFormulaId('J') whether the dialog was accepted or not. Setting EditValue to a
        /// different product raises lookUpEdit_Product_EditValueChanged, which reloads the grid.
        /// </summary>
        private void ProductButtonClick()
        {
            TolidFormulaList form = new TolidFormulaList(true, "J");
            if (form.ShowDialog() == DialogResult.OK)
            {
                TolidFormulaDATA tolidFormula = form.myTolidFormula;
                #region 
                DataSet ds = new DataSet();
                ds = m_TolidFormulaDA.FindAllFormulaId('J');

                lookUpEdit_Product.Properties.DataSource = ds.Tables["TolidFormula"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";

                // On OK the picked formula's ProductId is selected, or the first row when the
                // dialog returned no formula. An empty table sets null, which clears the grid.
                if (ds.Tables["TolidFormula"].Rows.Count > 0)
                {
                    if (tolidFormula != null)
                    {
                        lookUpEdit_Product.EditValue = tolidFormula.ProductId;
                    }
                    else
                    {
                        lookUpEdit_Product.EditValue = ds.Tables["TolidFormula"].Rows[0]["ProductId"];
                    }
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                #endregion
            }
            else
            {
                // On cancel the list is still reloaded, and the first formula's product is always
                // selected, replacing any earlier choice.
                DataSet ds = new DataSet();
                ds = m_TolidFormulaDA.FindAllFormulaId('J');

                lookUpEdit_Product.Properties.DataSource = ds.Tables["TolidFormula"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";

                if (ds.Tables["TolidFormula"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = ds.Tables["TolidFormula"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
            }
        }

        #region Close Yourself

        private void InvoiceTajziyehFromFormulaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // With _RestoreFormClick set, neither the grid layout nor the window bounds are
            // written, so the next load uses the earlier saved files or the defaults.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                // These are the same file and layout entry that
                // InvoiceTajziyehFromFormulaForm_Load reads back. A write failure is shown in a
                // message box instead of being thrown during close.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Closing goes ahead without a prompt when _RestoreFormClick or myLockForm.forceclose is
        /// set, or when the form is not in NewMode. In NewMode the user must confirm, Yes being the
        /// default button, and No cancels the close.
        /// </summary>
        private void InvoiceTajziyehFromFormulaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick || myLockForm.forceclose)
            {
                return;
            }

            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion
    }
}
