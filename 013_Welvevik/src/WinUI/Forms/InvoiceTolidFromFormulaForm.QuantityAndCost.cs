/*
 * Builds the quantities and cost of a production invoice from a product's formula. Choosing a
 * product loads its formula, store, stock, ingredient rows (gridView1) and overhead cost rows
 * (gridView_Hazineh). Each ingredient's NewFew is the formula's Few times the quantity produced in
 * textEdit_TedadTolidi, and its TotalPrice is NewFew times a price taken from the formula, the
 * average purchase price or the last purchase price. MohasebehPriceTamamShodeh turns these into a
 * unit and total finished cost. The file also formats and prints the grids, picks products, saves
 * layouts on close and checks stock before saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using DevExpress.Dashboard;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;
using System.Globalization;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidFromFormulaForm : WinUI.Forms.MySimpleBasedSizableForm
    {
        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection takes the else branch, which empties both grids and recomputes the
            // cost.
            if (lookUpEdit_Product.EditValue != null)
            {
                // Old rows are removed before the new formula is bound, so rows from a previous
                // product never mix in.
                myJustDelAllRow();
                // 'T' is passed as the formula kind here and in the picker and lookup list below,
                // so all three work on the same set of formulas.
                my_TolidFormulaDATA = m_TolidFormulaDA.GetTolidFormulaSimpleByProductIdByDapper(Convert.ToInt32(lookUpEdit_Product.EditValue), 'T');
                textEdit_AnbarName.EditValue = my_TolidFormulaDATA.TheAnbar.AnbarName;
                textEdit_MainName.EditValue = my_TolidFormulaDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                textEdit_SubName.EditValue = my_TolidFormulaDATA.TheProduct.theProductSubGroup.ProductSubGroupName;
                ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_TolidFormulaDATA.AnbarId, Convert.ToInt32(lookUpEdit_Product.EditValue));
                textEdit_UOMName.EditValue = my_TolidFormulaDATA.TheUOM.UOMName;
                // Stock and purchase price are written with the invariant culture so the number
                // always has a dot before FixedMyNumber_Dot formats it.
                textEdit_Exist.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData_Current.Exist.ToString(CultureInfo.InvariantCulture));
                textEdit_PurchasePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData_Current.TheProduct.PurchasePrice.ToString(CultureInfo.InvariantCulture));
                this.gridView_Hazineh.ViewCaption = "جدول هزینه های فرمول کالای " + ProAnbarData_Current.TheProduct.ProductName;
                gridControl1.DataSource = my_TolidFormulaDATA.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
                // ForceInitialize creates the rows and columns now, so the loop below and the
                // column settings further down find them.
                gridControl1.ForceInitialize();
                // DataRowCount and row handles cover only rows passing the filter, so the filter
                // is cleared first to reach every ingredient; the other loops here do the same.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    TolidFormulaItemFromFormulaGrid_DapperDATA myFormulaFrom = gridView1.GetRow(i) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                    // A slash is accepted as the decimal mark: "2/5" is read as 2.5.
                    decimal myTedadTolidi = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
                    decimal Few = myFormulaFrom.Few * myTedadTolidi;
                    gridView1.SetRowCellValue(i, "NewFew", Few);
                    decimal Price = myFormulaFrom.Price;
                    // Only index 1 looks up the last purchase price before the invoice date; any
                    // other index keeps the price stored with the formula row.
                    if (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex == 1)
                    {
                        Price = m_InvoiceDA.RetLastPurchasePriceForInvoice(myFormulaFrom.ProductId, dateEdit_InvoiceDate.Text);
                    }
                    gridView1.SetRowCellValue(i, "Price", Price);
                    gridView1.SetRowCellValue(i, "TotalPrice", Few * Price);
                }
                textEdit_Comment.EditValue = my_TolidFormulaDATA.Comment;

                myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
                // The overheads are filtered by the formula's id, joined into the WHERE text as a
                // number.
                myTolidFormula_HazinehSarfaslList = m_TolidFormula_HazinehSarfaslDA.FindDTO(" WHERE (dbo.TolidFormula_HazinehSarfasl.TolidFormulaId = " + my_TolidFormulaDATA.TolidFormulaId + ") ");
                gridControl_Hazineh.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
                gridControl_Hazineh.ForceInitialize();
                // The id and index columns are hidden, and users can neither show nor filter them;
                // this needs the columns created by ForceInitialize above.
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
                MohasebehPriceTamamShodeh();
            }
            else
            {
                myJustDelAllRow();
                myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();
                gridControl_Hazineh.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
                gridControl_Hazineh.ForceInitialize();
                MohasebehPriceTamamShodeh();
            }
        }

        private void textEdit_TedadTolidi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '.', digits and backspace (char 8) get through; char.IsNumber also lets through
            // digits of other scripts.
            if (!(e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
                e.Handled = true;
        }

        private void textEdit_TedadTolidi_EditValueChanged(object sender, EventArgs e)
        {
            // An empty quantity becomes 1, and a zero one becomes 1 below, so the division in
            // MohasebehPriceTamamShodeh does not meet zero from here.
            if (Convert.ToString(textEdit_TedadTolidi.EditValue) == "")
                textEdit_TedadTolidi.EditValue = 1;

            try
            {
                // Text that cannot be parsed throws, and the catch shows the message instead of
                // rescaling.
                if (Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')) == 0)
                    textEdit_TedadTolidi.EditValue = 1;
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    // Rows are rescaled from the stored formula amount, not the last NewFew, so
                    // repeated edits do not compound: Few 2.5 with quantity 4 gives NewFew 10, and
                    // price 30 gives TotalPrice 300.
                    decimal fewInFormula = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
                    decimal Few = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')) * fewInFormula;
                    gridView1.SetRowCellValue(i, "NewFew", Few);
                    decimal Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                    decimal Total = Few * Price;
                    gridView1.SetRowCellValue(i, "TotalPrice", Total);
                }
                MohasebehPriceTamamShodeh();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Unit cost is the summed ingredient TotalPrice divided by the quantity, plus all
        /// overheads; the total cost multiplies that by the quantity. Ingredients 1200, quantity 3
        /// and overheads 50 give 1200 / 3 + 50 = 450 per unit and 450 × 3 = 1350 in all, so the
        /// overheads count once per unit.
        /// </summary>
        private void MohasebehPriceTamamShodeh()
        {

            decimal AllHazinehValue = getTotalOfColumn(gridView_Hazineh, "HazinehValue");
            // TotalPrice is summed from the bound items of gridControl1, while the overheads are
            // read through the grid view.
            decimal PriceTamamShodeh = (gridControl1.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice)
                                   /
                            Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'))
                            + AllHazinehValue;


            textEdit_TamamShodeh.EditValue = PriceTamamShodeh;
            textEdit_TamamShodehKol.EditValue =  PriceTamamShodeh* Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
        }

        private decimal getTotalOfColumn(GridView view, string fieldName)
        {
            // Null and empty cells are skipped, and an empty grid gives 0.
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
           
            // The chosen pricing mode is stored as the setting "PhiMavadAvvaliyehInTolid".
            m_SoftwareSettingDA.UpdateId("PhiMavadAvvaliyehInTolid", comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex);

            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                object myCurRow = gridView1.GetRowCellValue(i, "ProductId");
                if (myCurRow != null)
                {
                    int Product_Id = Convert.ToInt32(myCurRow);
                    ProductData PD = m_ProductDA.GetByIdByDapper(Product_Id);
                    // Index 0 uses the product's average purchase price; any other index uses the
                    // last purchase price before the invoice date.
                    if (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex == 0)
                    {
                        gridView1.SetRowCellValue(i, "Price", PD.AvePurchasePrice);
                    }
                    else
                    {
                        decimal Price = m_InvoiceDA.RetLastPurchasePriceForInvoice(Product_Id, dateEdit_InvoiceDate.Text);
                        gridView1.SetRowCellValue(i, "Price", Price);
                    }
                    // TotalPrice is rebuilt from the new price and the current NewFew. The cost
                    // boxes are not refreshed here; they change through the calculate button, a
                    // quantity edit or a product change.
                    decimal Total = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price")) * Convert.ToDecimal(gridView1.GetRowCellValue(i, "NewFew"));
                    gridView1.SetRowCellValue(i, "TotalPrice", Total);
                }
            }
        }

        private void simpleButton_CalculateTamamShodeh_Click(object sender, EventArgs e)
        {
            MohasebehPriceTamamShodeh();
        }

       
        private void groupControl_Hazineha_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The pressed button is identified by its Tag; only tag 0 (print) does anything, and
            // other tags fall through.
            int GroupControlCustomButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            GridView gv_currentGridView;
            switch (GroupControlCustomButtonTag)
            {
                case 0: // Print Button
                    {                        
                        gv_currentGridView = gridView_Hazineh;
                        gv_currentGridView.ShowRibbonPrintPreview();
                        break;
                    }

            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows with no data-source index are left with their default text.
            if (e.ListSourceRowIndex == int.MinValue)
                return;

            string FieldName = e.Column.FieldName;

            switch (FieldName)
            {
                case "Few":
                case "NewFew":
                case "FewInUOM":
                case "Price":
                case "TotalPrice":
                    if (e.Value != null)
                    {
                        // The quantity and money columns all get the same number formatting from
                        // FixedMyNumber_Dot.
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                    }
                    break;
            }
        }

        private void gridView_Hazineh_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The overhead value and code cells are drawn as vertical text, right-aligned and
            // centred across the cell; other columns draw normally.
            if (e.Column.FieldName == "HazinehValue" || e.Column.FieldName == "HazinehSarfaslCode")
            {
                var printProperties = new StringFormat();
                printProperties.FormatFlags = StringFormatFlags.DirectionVertical;

                printProperties.Alignment = StringAlignment.Far;

                printProperties.LineAlignment = StringAlignment.Center;

                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, printProperties);
                printProperties.Dispose();
                // Handled stops the grid's default drawing so the text is not drawn twice; the
                // StringFormat is disposed first, as it is made for each cell.
                e.Handled = true;
            }
        }

        private void gridView_Hazineh_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue)
                return;

            string FieldName = e.Column.FieldName;

            switch (FieldName)
            {
                case "HazinehValue":
                    if (e.Value != null)
                    {
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                    }
                    break;
            }
        }



        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through; any other key is swallowed and opens the formula picker, so
            // the product cannot be typed.
            if (e.KeyChar == (char)Keys.Enter)
                return;

            e.Handled = true;
            ProductButtonClick();
        }

        private void simpleButton_Product_Click(object sender, EventArgs e)
        {
            // A disabled lookup means the product cannot change, so the button does nothing.
            if (lookUpEdit_Product.Enabled == false)
                return;
            ProductButtonClick();
        }

        /// <summary>
        /// The lookup's product list is reloaded after the picker closes, on OK or cancel. On OK
        /// the chosen formula's product is selected, or the first product if none came back; on
        /// cancel the first product is selected. An empty list sets null. Each new EditValue goes
        /// through lookUpEdit_Product_EditValueChanged, which reloads the grids.
        /// </summary>
        private void ProductButtonClick()
        {
            WinUI.List.TolidFormulaList Li = new WinUI.List.TolidFormulaList(true, "T");
            if (Li.ShowDialog() == DialogResult.OK)
            {
                TolidFormulaDATA myTolidFormula = Li.myTolidFormula;
                DataSet My_Ds = new DataSet();
                My_Ds = m_TolidFormulaDA.FindAllFormulaId('T');
                lookUpEdit_Product.Properties.DataSource = My_Ds.Tables["TolidFormula"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (My_Ds.Tables["TolidFormula"].Rows.Count > 0)
                {
                    if (myTolidFormula != null)
                        lookUpEdit_Product.EditValue = myTolidFormula.ProductId;
                    else
                        lookUpEdit_Product.EditValue = My_Ds.Tables["TolidFormula"].Rows[0]["ProductId"];
                }
                else
                    lookUpEdit_Product.EditValue = null;
            }
            else
            {
                DataSet My_Ds = new DataSet();
                My_Ds = m_TolidFormulaDA.FindAllFormulaId('T');
                lookUpEdit_Product.Properties.DataSource = My_Ds.Tables["TolidFormula"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (My_Ds.Tables["TolidFormula"].Rows.Count > 0)
                {                    
                    lookUpEdit_Product.EditValue = My_Ds.Tables["TolidFormula"].Rows[0]["ProductId"];
                }
                else
                    lookUpEdit_Product.EditValue = null;
            }

        }

        private void InvoiceTolidFromFormulaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // A restore leaves the saved layouts untouched.
            if (_RestoreFormClick)
                return;

            try
            {
                #region gridControl.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName)
                // Both grid layouts, the window position and size, and the dock layout are saved;
                // any error is shown and the form still closes.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                gridControl_Hazineh.MainView.SaveLayoutToXml(SavedHazinehGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
                #endregion
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void InvoiceTolidFromFormulaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region exit Message
            // A restore or a forced close skips the question; outside NewMode the form closes
            // without asking.
            if (_RestoreFormClick)
                return;
            if (myLockForm.forceclose)
                return;
            if (NewMode)
            {
                // Answering No sets Cancel and keeps the form open.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
            #endregion
        }

        #region زمانی که کاربر خواست تعدادی از کالا ها را در فاکتور به غیر از انبار مبدا وارد انبارهای دیگر کند
        /// <summary>
        /// Returns false as soon as one store and product in the grid needs more than stock plus
        /// what this invoice already holds. The check runs only when this machine's "NegativeSale"
        /// setting is off, looked up by the trimmed, lower-case host name; otherwise it returns
        /// true.
        /// </summary>
        bool ControlMojodiKala()
        {
            bool Ok = true;
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
            {
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    int Product_Id = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    int myanbarid = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                    decimal prv = m_Product_AnbarDA.GetExistByAnbarIdProductId(myanbarid, Product_Id);
                    string Model = m_ProductDA.GetModelOfProductId(Product_Id);
                    // Products whose model equals the marker string "#*Not_Article*#" are not
                    // checked.
                    if (Model != "#*Not_Article*#")
                    {
                        decimal FewOfExistInDatabase = FewOfExistProductInDatabase(my_Invoice_TolidDATA.Invoice_TolidId, myanbarid, Product_Id);

                        decimal FewOfCurrentInInvoice = FewOfCurrentProductInInvoice(myanbarid, Product_Id);

                        // Stock 5, already saved in this invoice 3, needed 10: 10 > 5 + 3, so the
                        // check fails.
                        if (FewOfCurrentInInvoice > (FewOfExistInDatabase + prv))
                        {
                            Ok = false;
                            break;
                        }

                    }
                }
            }
            return Ok;
        }
        /// <summary>
        /// The invoice's saved lines for this store and product are summed as Few × FewInUOM and
        /// added to stock, so quantities this invoice already holds count as available when it is
        /// edited.
        /// </summary>
        decimal FewOfExistProductInDatabase(int Invoice_TolidId, int Anbar_Id, int Product_Id)
        {
            decimal result = 0;
            IList<Invoice_TolidItemDATA> myInvoice_TolidItemList = m_Invoice_TolidItemDA.FillInvoiceTolidList(Invoice_TolidId);
            for (int i = 0; i < myInvoice_TolidItemList.Count; i++)
            {
                if (myInvoice_TolidItemList[i].AnbarId == Anbar_Id && myInvoice_TolidItemList[i].ProductId == Product_Id)
                {
                    result += myInvoice_TolidItemList[i].Few * myInvoice_TolidItemList[i].FewInUOM;
                }
            }
            return result;
        }
        decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal result = 0;
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                int _Product_Id = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));

                if (Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId")) == Anbar_Id && _Product_Id == Product_Id)
                {
                    // All grid rows with the same store and product are summed, so duplicate lines
                    // are checked together against stock. NewFew is what the invoice takes (the
                    // formula's Few times the quantity produced).
                    result += Convert.ToDecimal(gridView1.GetRowCellValue(i, "NewFew")) * Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                }
            }
            return result;
        }
        #endregion




    }
}
