/*
 * Event handlers of the order form that keep the product lookup, the item grid, the cost grid and
 * the finished-total field in step. Changing the Anbar or SubGroup lookup reloads the product
 * list, unless the formula check box is on. Choosing a product in formula mode loads that
 * formula's item rows and cost rows and sets the Anbar and group lookups from it. The quantity
 * handler rescales the item rows, and the check box and product handlers both call it. It ends in
 * MohasebehPriceTamamShodeh, which sums both grids through getTotalOfColumn. When the form closes,
 * the grid, dock and bar layouts and the form's position and size are written to XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;


namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        #region Events


        /// <summary>
        /// Reloads the product lookup for the chosen Anbar and SubGroup and selects the first
        /// product returned. The selection is cleared when nothing is returned or when either
        /// lookup is empty. Does nothing while the formula check box is checked. A changed product
        /// value raises lookUpEdit_Product_EditValueChanged, which resets the cost grid and
        /// recalculates the totals.
        /// </summary>
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (checkEdit_HasTolidFormula.Checked == false)
            {
                if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
                {
                    DataSet dt = new DataSet();
                    // The returned DataSet must hold a table named "Product_Anbar"; the lookup
                    // shows its ProductName column and stores ProductId.
                    dt = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    lookUpEdit_Product.Properties.DataSource = dt.Tables["Product_Anbar"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    if (dt.Tables["Product_Anbar"].Rows.Count > 0)
                        lookUpEdit_Product.EditValue = dt.Tables["Product_Anbar"].Rows[0]["ProductId"];
                    else
                        lookUpEdit_Product.EditValue = null;
                    dt = null;
                }
                else
                    lookUpEdit_Product.EditValue = null;
            }
        }

        /// <summary>
        /// Performs the same reload as the SubGroup handler, starting from the Anbar lookup
        /// instead.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
            // While a formula is in use, the product list is not reloaded from the warehouse, so
            // the formula's product stays selected.
            if (checkEdit_HasTolidFormula.Checked == true)
                return;
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet dt = new DataSet();
                dt = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = dt.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (dt.Tables["Product_Anbar"].Rows.Count > 0)
                    lookUpEdit_Product.EditValue = dt.Tables["Product_Anbar"].Rows[0]["ProductId"];
                else
                    lookUpEdit_Product.EditValue = null;
                dt = null;
            }
            else
                lookUpEdit_Product.EditValue = null;
        }

        /// <summary>
        /// Nothing is saved when _RestoreFormClick is true.
        /// </summary>
        private void SefareshChapForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
            {
                return;
            }

            // The first exception from any save step skips the remaining saves and is shown in a
            // message box instead of being thrown.
            try
            {
                // The item grid layout is saved only when HasProductTolidi is checked, to one of
                // two files chosen by the formula box, so each mode keeps its own column
                // arrangement.
                if(checkEdit_HasProductTolidi.Checked == true)
                {
                    if (checkEdit_HasTolidFormula.Checked == true)
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutWithFormulFileName);
                    else
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutNoFormulFileName);
                }
                gridControl_Hazineh.MainView.SaveLayoutToXml(SavedHazinehGridViewLayoutFileName);
                CreateToXML(myFormLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The check state is copied into _mySefareshChapData before either branch runs, so the
        /// data object matches the box whichever way it changes.
        /// </summary>
        private void checkEdit_HasTolidFormula_CheckedChanged(object sender, EventArgs e)
        {
            _mySefareshChapData.HasTolidFormula = checkEdit_HasTolidFormula.Checked;
            if (checkEdit_HasTolidFormula.Checked == true)
            {
                RefreshGridWithFormul();
            }
            else
            {
                // Leaving formula mode makes the cost grid editable again and shows and enables
                // its first three header buttons; indices 0 to 2 must exist.
                this.gridView_Hazineh.OptionsBehavior.ReadOnly = false;
                groupControl_Hazineha.CustomHeaderButtons[0].Properties.Visible = true;
                groupControl_Hazineha.CustomHeaderButtons[1].Properties.Visible = true;
                groupControl_Hazineha.CustomHeaderButtons[2].Properties.Visible = true;

                groupControl_Hazineha.CustomHeaderButtons[0].Properties.Enabled = true;
                groupControl_Hazineha.CustomHeaderButtons[1].Properties.Enabled = true;
                groupControl_Hazineha.CustomHeaderButtons[2].Properties.Enabled = true;
                // NewFew is hidden and also kept out of the column chooser and filtering, so the
                // user cannot bring it back outside formula mode.
                gridView1.Columns["NewFew"].Visible = false;
                gridView1.Columns["NewFew"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["NewFew"].OptionsFilter.AllowFilter = false;

                lookUpEdit_Anbar.Enabled = true;
                simpleButton_Anbar.Enabled = true;
                lookUpEdit_MainGroup.Enabled = true;
                simpleButton_MainGroup.Enabled = true;
                lookUpEdit_SubGroup.Enabled = true;
                simpleButton_SubGroup.Enabled = true;
                // Drops the cost rows that lookUpEdit_Product_EditValueChanged copied from a
                // formula, so they do not stay on an order that no longer uses one.
                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();
                if (checkEdit_HasProductTolidi.Checked == true)
                {
                    RefreshGridWithHasProductTolidi();
                }
            }

            // Recalculates in both branches, because the quantity handler works differently with
            // and without a formula.
            textEdit_TedadTolidi_EditValueChanged(sender, e);
        }

        private void simpleButton_Copy_Click(object sender, EventArgs e)
        {
            // Overwrites whatever the comment line held with the description text.
            memoEdit_SanadCommentLine.EditValue = memoEdit_Description.EditValue;
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Only the five quantity and price columns get their display text from FixedMyNumber,
        /// built from the value's ToString. Null values keep the grid's default text. Calls whose
        /// ListSourceRowIndex is int.MinValue are passed over.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string columnName = e.Column.FieldName;

                if (columnName == "Few" || columnName == "NewFew" || columnName == "FewInUOM" || columnName == "Price" || columnName == "TotalPrice")
                {
                    if (e.Value != null)
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Applies the same FixedMyNumber display formatting to the cost grid's HazinehValue column
        /// only.
        /// </summary>
        private void gridView_Hazineh_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string columnName = e.Column.FieldName;
                if (columnName == "HazinehValue")
                {
                    if (e.Value != null)
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Draws the text of these two columns with the vertical direction flag, far alignment and
        /// centred line alignment. Setting Handled stops the grid's default drawing from painting
        /// over it. The StringFormat is disposed after each cell.
        /// </summary>
        private void gridView_Hazineh_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "HazinehValue" || e.Column.FieldName == "HazinehSarfaslCode")
            {
                StringFormat sf = new StringFormat();
                sf.FormatFlags = StringFormatFlags.DirectionVertical;
                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, sf);
                sf.Dispose();
                e.Handled = true;
            }
        }

        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            // Each product change first clears the error mark and binds an empty list to the cost
            // grid. This ensures no rows from the previous product remain, even when no formula is
            // loaded.
            if (lookUpEdit_Product.EditValue != null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Product, "");
                myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
                gridControl_Hazineh.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
                gridControl_Hazineh.ForceInitialize();
                gridView_Hazineh.ViewCaption = "جدول هزینه های فرمول کالای " + lookUpEdit_Product.Text;

                if (checkEdit_HasTolidFormula.Checked)
                {
                    var theData = m_TolidFormulaDA.GetTolidFormulaSimpleByProductIdByDapper(
                        Convert.ToInt32(lookUpEdit_Product.EditValue), 'T');
                    // The invoice's cost list is replaced, not appended to, by copies of each cost
                    // row of the formula.
                    _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();

                    for (int i = 0; i < theData.TheTolidFormula_HazinehSarfasl.Count; i++)
                    {
                        Invoice_TolidHazinehSarfaslDATA theItem =
                            new Invoice_TolidHazinehSarfaslDATA
                            {
                                HazinehSarfaslId = theData.TheTolidFormula_HazinehSarfasl[i].HazinehSarfaslId,
                                HazinehValue = theData.TheTolidFormula_HazinehSarfasl[i].HazinehValue,
                                TheSarfasl = theData.TheTolidFormula_HazinehSarfasl[i].TheSarfasl
                            };

                        _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Add(theItem);
                    }

                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theData.AnbarId,
                        theData.ProductId);
                    // These assignments raise the Anbar and SubGroup handlers. Because the formula
                    // box is checked, those handlers return at once, so the product list is not
                    // reloaded and this product stays selected.
                    lookUpEdit_Anbar.EditValue = theData.AnbarId;
                    lookUpEdit_MainGroup.EditValue = theData.TheProduct.theProductSubGroup.ProductMainGroupId;
                    lookUpEdit_SubGroup.EditValue = theData.TheProduct.ProductSubGroupId;

                    // The item grid is bound to the formula's item rows; ForceInitialize creates
                    // its columns now so later code can address them.
                    gridControl1.DataSource = theData.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
                    gridControl1.ForceInitialize();
                    myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
                    myTolidFormula_HazinehSarfaslList =
                        m_TolidFormula_HazinehSarfaslDA.FindDTO(
                            " WHERE (dbo.TolidFormula_HazinehSarfasl.TolidFormulaId = " +
                            theData.TolidFormulaId + ") ");
                    gridControl_Hazineh.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
                    gridControl_Hazineh.ForceInitialize();

                    // Each column name must exist in the bound DTO, because Columns[name] yields
                    // null for an unknown name and the property access would throw. The id and
                    // RowIndex columns are hidden and kept out of the chooser and filter.
                    gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].Visible = false;
                    gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
                    gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

                    gridView_Hazineh.Columns["TolidFormulaId"].Visible = false;
                    gridView_Hazineh.Columns["TolidFormulaId"].OptionsColumn.AllowShowHide = false;
                    gridView_Hazineh.Columns["TolidFormulaId"].OptionsFilter.AllowFilter = false;

                    gridView_Hazineh.Columns["HazinehSarfaslId"].Visible = false;
                    gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
                    gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

                    gridView_Hazineh.Columns["RowIndex"].Visible = false;
                    gridView_Hazineh.Columns["RowIndex"].OptionsColumn.AllowShowHide = false;
                    gridView_Hazineh.Columns["RowIndex"].OptionsFilter.AllowFilter = false;

                    gridView_Hazineh.Columns["HazinehSarfaslCode"].Caption = "کد سرفصل هزینه";
                    gridView_Hazineh.Columns["HazinehSarfaslName"].Caption = "نام سرفصل هزینه";
                    gridView_Hazineh.Columns["HazinehValue"].Caption = "مبلغ هزینه";
                }
            }
            else
            {
                // Clearing the product only resets the caption; the cost grid keeps whatever is
                // bound to it.
                gridView_Hazineh.ViewCaption = "جدول هزینه ها";
            }

            // Totals are recalculated whether or not a product is selected.
            textEdit_TedadTolidi_EditValueChanged(sender, e);
        }

        private void textEdit_TedadTolidi_EditValueChanged(object sender, EventArgs e)
        {
            if (checkEdit_HasTolidFormula.Checked == true)
            {

                // An empty or zero quantity becomes 1 before any division in
                // MohasebehPriceTamamShodeh. Assigning it raises this handler again, and that
                // nested call already sees 1.
                if (Convert.ToString(textEdit_TedadTolidi.EditValue) == "")
                    textEdit_TedadTolidi.EditValue = 1;
                if (Convert.ToDecimal(textEdit_TedadTolidi.EditValue) == 0)
                    textEdit_TedadTolidi.EditValue = 1;

                try
                {
                    // Filters are cleared so DataRowCount and the handles 0 to DataRowCount-1
                    // cover every item row, not just the visible ones.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Few is the formula quantity per unit. For example, quantity 5, Few 2 and
                        // Price 300 give NewFew 10 and TotalPrice 3000.
                        decimal zarib1 = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                        decimal valueNewFew = Convert.ToDecimal(textEdit_TedadTolidi.EditValue) * zarib1;
                        gridView1.SetRowCellValue(i, "NewFew", valueNewFew);

                        decimal valuePrice = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                        decimal valueTotalPrice = (valueNewFew * valuePrice);
                        gridView1.SetRowCellValue(i, "TotalPrice", valueTotalPrice);
                        gridView1.UpdateCurrentRow();
                    }

                    MohasebehPriceTamamShodeh();
                }

                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                // Without a formula the rows are not rescaled; the quantity is only normalised and
                // the total recalculated.
                if (Convert.ToString(textEdit_TedadTolidi.EditValue) == "")
                    textEdit_TedadTolidi.EditValue = 1;
                if (Convert.ToDecimal(textEdit_TedadTolidi.EditValue) == 0)
                    textEdit_TedadTolidi.EditValue = 1;

                MohasebehPriceTamamShodeh();
            }
        }

        /// <summary>
        /// The item total is divided by the quantity and the cost total is added once per unit,
        /// then the sum is multiplied back. For example, TotalPrice sum 3000, HazinehValue sum 200
        /// and quantity 5 give 3000/5 + 200 = 800 per unit and 4000 in total. Only the costs are
        /// scaled by the quantity.
        /// </summary>
        private void MohasebehPriceTamamShodeh()
        {
            decimal totalforsatGrid1 = getTotalOfColumn(gridView1, "TotalPrice");
            decimal totalforsatGrid2 = getTotalOfColumn(gridView_Hazineh, "HazinehValue");
            decimal priceOneTamamShodeh = (totalforsatGrid1 / Convert.ToDecimal(textEdit_TedadTolidi.EditValue)) +
                                          (totalforsatGrid2);
            textEdit_TamamShodehKol.EditValue = priceOneTamamShodeh * Convert.ToDecimal(textEdit_TedadTolidi.EditValue);
        }

        /// <summary>
        /// Sums the column over rows 0 to DataRowCount-1, skipping null and empty cells. Rows
        /// hidden by a filter are not counted, and any other non-numeric value makes
        /// Convert.ToDecimal throw. An empty view gives 0.
        /// </summary>
        private decimal getTotalOfColumn(GridView view, string fieldName)
        {
            decimal result = 0;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                object value = view.GetRowCellValue(i, fieldName);
                if (value != null && Convert.ToString(value) != "")
                    result += Convert.ToDecimal(value);
            }

            return result;
        }

        private void comboBoxEdit_PhiMavadAvvaliyeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen index is stored as the "PhiMavadAvvaliyehInTolid" setting before the rows
            // are repriced.
            m_SoftwareSettingDA.UpdateId("PhiMavadAvvaliyehInTolid", comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex);
            // Filters are cleared so that every row is repriced, not only the visible ones.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                object valueProductId = gridView1.GetRowCellValue(i, "ProductId");
                // Rows with no ProductId keep their current Price and TotalPrice.
                if (valueProductId != null)
                {
                    int rowId = Convert.ToInt32(valueProductId);
                    // Index 0 takes the average purchase price, and any other index takes the
                    // purchase price.
                    if (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex == 0)
                    {
                        decimal avePurchasePrice = m_ProductDA.GetAvePurchasePrice(rowId);
                        gridView1.SetRowCellValue(i, "Price", avePurchasePrice);
                    }
                    else
                    {
                        decimal purchasePrice = m_ProductDA.GetPurchasePrice(rowId);
                        gridView1.SetRowCellValue(i, "Price", purchasePrice);
                    }

                    // TotalPrice is rebuilt here from Price times NewFew with a formula, otherwise
                    // Few. The finished total is not recalculated in this handler.
                    decimal valuePrice = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price")) *
                                         Convert.ToDecimal(gridView1.GetRowCellValue(i, checkEdit_HasTolidFormula.Checked ? "NewFew" : "Few"));
                    gridView1.SetRowCellValue(i, "TotalPrice", valuePrice);
                }
            }
        }

        /// <summary>
        /// Recomputes textEdit_TamamShodehKol from the grids as they stand. It does not rescale
        /// NewFew, so it picks up price changes made by the PhiMavadAvvaliyeh handler.
        /// </summary>
        private void simpleButton_CalculateTamamShodeh_Click(object sender, EventArgs e)
        {
            MohasebehPriceTamamShodeh();
        }

        #endregion
    }
}
