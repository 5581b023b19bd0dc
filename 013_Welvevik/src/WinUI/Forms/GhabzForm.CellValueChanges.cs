/*
 * A partial class that keeps the money columns of each gridView1 row consistent when the user
 * edits DiscountValue, Maliat, Avarez or Price. It also filters keystrokes and fills lookup
 * editors from the data-access fields as each cell editor opens. Toolbar commands here recompute a
 * product's AvePurchasePrice, open sale or purchase price history, clear all rows behind an
 * optional password, and set the GhabzFewPrint option. Every recalculation updates the
 * GhabzItemGrid_DapperDATA row object and then writes the same value through SetRowCellValue. The
 * full recalculation runs in this order: Price, SubTotalPrice, DiscountValue,
 * TotalBeforMaliatAvarez, Maliat and Avarez, then TotalPrice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;

namespace  Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Recomputes the row from the new discount onward, leaving SubTotalPrice as it is. It is
        /// called by the DiscountValue editor and, with 0, by itself. Maliat and Avarez are taken
        /// as percentages of the discounted amount, using the product's own rates.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle,decimal myvalue)
        {

            Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA MyGhabzItem = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA;
            if (MyGhabzItem == null) return;
            MyGhabzItem.DiscountValue = myvalue;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", MyGhabzItem.DiscountValue);
            
            // For example, SubTotalPrice 1000 with discount 100 gives 900.
            MyGhabzItem.TotalBeforMaliatAvarez = MyGhabzItem.SubTotalPrice - MyGhabzItem.DiscountValue;               
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", MyGhabzItem.TotalBeforMaliatAvarez);

            // The product is read again on every call. If it is missing, the message box ends the
            // call after DiscountValue and TotalBeforMaliatAvarez are written, so Maliat, Avarez
            // and TotalPrice keep their old values.
            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA Myprod = m_ProductDA.GetProductInRowInvoiceF(MyGhabzItem.ProductId);
            if(Myprod == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // Both are reset first, so a product without Include_MaliatAvarez ends with 0 in both.
            // With rates 9 and 3 on 900, Maliat is 81 and Avarez is 27.
            MyGhabzItem.Maliat = 0;
            MyGhabzItem.Avarez = 0;
            if (Myprod.Include_MaliatAvarez)
            {                
                MyGhabzItem.Maliat = Myprod.Maliat * MyGhabzItem.TotalBeforMaliatAvarez / 100;
                MyGhabzItem.Avarez = Myprod.Avarez * MyGhabzItem.TotalBeforMaliatAvarez / 100;                
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", MyGhabzItem.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", MyGhabzItem.Avarez);
            
            MyGhabzItem.TotalPrice = MyGhabzItem.TotalBeforMaliatAvarez + MyGhabzItem.Maliat + MyGhabzItem.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", MyGhabzItem.TotalPrice);

            // A discount larger than the line is undone by recursing with 0. The recursion stops
            // there because DiscountValue 0 fails the second test. For example, subtotal 500 with
            // discount 600 gives -100 before Maliat and Avarez, so the row is recomputed from 500
            // and the warning follows.
            if (MyGhabzItem.TotalPrice < 0 && MyGhabzItem.DiscountValue > 0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");
            }
        }
        /// <summary>
        /// Runs on every change in the DiscountValue cell editor. An empty or unparsable text is
        /// ignored, so the row keeps its last computed values until the text parses.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            
            DevExpress.XtraEditors.TextEdit DiscountValue = sender as DevExpress.XtraEditors.TextEdit;
            if (DiscountValue == null) return;
            if (System.Convert.ToString(DiscountValue.EditValue) == "") return;
            decimal myDiscountValue;
            if (!decimal.TryParse(System.Convert.ToString(DiscountValue.EditValue), out myDiscountValue)) return;

            // The in-place editor belongs to the focused row, so its handle identifies the row
            // being edited.
            CallDiscountValueChanged(gridView1.FocusedRowHandle, myDiscountValue);
        }
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Maliat = sender as DevExpress.XtraEditors.TextEdit;
            if (Maliat == null) return;
            if (System.Convert.ToString(Maliat.EditValue) == "") return;
            decimal myMaliat;
            if (!decimal.TryParse(System.Convert.ToString(Maliat.EditValue), out myMaliat)) return;

            CallMaliatChanged(gridView1.FocusedRowHandle, myMaliat);
        }

        /// <summary>
        /// Rebuilds only TotalPrice from the typed Maliat and the row's stored SubTotalPrice,
        /// Avarez and DiscountValue. Nothing is fetched from the product here.
        /// </summary>
        private void CallMaliatChanged(int rowHandle,decimal myvalue)
        {
            Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA MyItem = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA;
            if (MyItem == null) return;

            // For example, SubTotalPrice 1000, Maliat 90, Avarez 30 and DiscountValue 100 give
            // 1020. The sum starts from SubTotalPrice, not from TotalBeforMaliatAvarez.
            MyItem.TotalPrice = MyItem.SubTotalPrice + myvalue + MyItem.Avarez - MyItem.DiscountValue;
            
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", MyItem.TotalPrice);
            
        }
        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Avarez = sender as DevExpress.XtraEditors.TextEdit;
            if (Avarez == null) return;
            if (System.Convert.ToString(Avarez.EditValue) == "") return;
            decimal myAvarez;
            if (!decimal.TryParse(System.Convert.ToString(Avarez.EditValue), out myAvarez)) return;

            CallAvarezChanged(gridView1.FocusedRowHandle, myAvarez);
        }
        /// <summary>
        /// Mirrors CallMaliatChanged: the typed Avarez replaces the stored one in the TotalPrice
        /// sum, and no other column is touched.
        /// </summary>
        private void CallAvarezChanged(int rowHandle,decimal myvalue)
        {
            Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA MyItem = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA;

            MyItem.TotalPrice = MyItem.SubTotalPrice + MyItem.Maliat + myvalue - MyItem.DiscountValue;

            gridView1.SetRowCellValue(rowHandle, "TotalPrice", MyItem.TotalPrice);
        }


        private void repositoryItemTextEdit_DiscountPercent_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Lets through only characters for which char.IsNumber is true, plus backspace (8). A dot
        /// is refused, so a DiscountValue typed here has no fraction part. char.IsNumber also
        /// accepts digits of other scripts.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((char.IsNumber(e.KeyChar)) || e.KeyChar == 8))
                e.Handled = true;
        }
        /// <summary>
        /// Same filter as the DiscountValue cell, except that a dot is allowed.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)) //8=backspace
            {
            }
            else
            {
                e.Handled = true; //Disable other char                
            }
        }
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)) //8=backspace
            {
            }
            else
            {
                e.Handled = true; //Disable other char                
            }
        }
        /// <summary>
        /// Applies a new unit price and recomputes every money column of the row, as well as
        /// Description. It is reached from the Price editor with the focused row's handle.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal Price = myvalue;
            // The limit check runs only when the MaxPriceInvoiceCheck setting is on. A price equal
            // to MaxPriceInvoice passes without the question.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && Price > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
            {
                // The question repeats until Yes for a price the program already wrote into the row
                // (the whole column's change, a unit's price); only a price typed into the open
                // price cell, not yet in the row, is refused by No, which leaves the row as it was.
                while (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    if (gridView1.GetRow(rowHandle) is Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA _oldRow && _oldRow.Price != Price)
                        return;
                }
            }

            // The row is fetched again after the dialog, and Price is stored before any total is
            // derived from it.
            Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA MyGhabzItem = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA;
            MyGhabzItem.Price = Price;

            // For example, Few 3 at Price 200 gives 600.
            MyGhabzItem.SubTotalPrice = MyGhabzItem.Few * MyGhabzItem.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", MyGhabzItem.SubTotalPrice);
            
            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA Myprod = m_ProductDA.GetProductInRowInvoiceF(MyGhabzItem.ProductId);
            if (Myprod == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            
            // The discount is recalculated only when DiscountPercent is above 0. Otherwise the
            // row's current DiscountValue is kept and written back unchanged. With Few 3 and
            // subtotal 600, a 10 percent discount gives 60, while ForceDiscountByValue with a
            // product DiscountValue of 15 gives 45.
            if (MyGhabzItem.DiscountPercent > 0)
            {
                if (Myprod.ForceDiscountByValue)
                {
                    MyGhabzItem.DiscountValue = MyGhabzItem.Few * Myprod.DiscountValue;
                }
                else
                {
                    MyGhabzItem.DiscountValue = (MyGhabzItem.SubTotalPrice * MyGhabzItem.DiscountPercent) / 100;
                }
            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", MyGhabzItem.DiscountValue);
        
            MyGhabzItem.TotalBeforMaliatAvarez = MyGhabzItem.SubTotalPrice - MyGhabzItem.DiscountValue;            
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", MyGhabzItem.TotalBeforMaliatAvarez);
    
            MyGhabzItem.Maliat = 0;
            MyGhabzItem.Avarez = 0;
            // This follows the same rule as in CallDiscountValueChanged, now applied to the
            // recomputed TotalBeforMaliatAvarez.
            if (Myprod.Include_MaliatAvarez)
            {                
                MyGhabzItem.Maliat = Myprod.Maliat*MyGhabzItem.TotalBeforMaliatAvarez/100;
                MyGhabzItem.Avarez = Myprod.Avarez*MyGhabzItem.TotalBeforMaliatAvarez/100;              
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", MyGhabzItem.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", MyGhabzItem.Avarez);

            MyGhabzItem.TotalPrice = MyGhabzItem.TotalBeforMaliatAvarez + MyGhabzItem.Maliat + MyGhabzItem.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", MyGhabzItem.TotalPrice);

            // A zero price puts _EshantionText into Description. A nonzero price clears the whole
            // Description if it contains that text anywhere, and any other Description is left as
            // it is.
            if (MyGhabzItem.Price == 0)
                MyGhabzItem.Description = _EshantionText;
            else if (MyGhabzItem.Description.IndexOf(_EshantionText) >= 0)
                MyGhabzItem.Description = "";

            gridView1.SetRowCellValue(rowHandle, "Description", MyGhabzItem.Description);
        }
        /// <summary>
        /// Mirrors the DiscountValue handler, except for the trailing-dot test that follows.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Price = sender as DevExpress.XtraEditors.TextEdit;
            if (Price == null) return;
            if (System.Convert.ToString(Price.EditValue) == "") return;
            // Text such as "12." is skipped so the row is not recomputed while a fraction is still
            // being typed.
            if (System.Convert.ToString(Price.EditValue).EndsWith(".")) return;
            decimal myPrice;
            if (!decimal.TryParse(System.Convert.ToString(Price.EditValue), out myPrice)) return;
            CallPriceChanged(gridView1.FocusedRowHandle, myPrice);
            // A price refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA _row && _row.Price != myPrice)
                Price.EditValue = _row.Price;
        }                
        /// <summary>
        /// Every key except Enter (13) is swallowed here, so the ProductFanniCode cell takes no
        /// typed characters. This holds whether or not DontShowSearchProduct is set.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) return;
            e.Handled = true; //Disable other char               
            string Mycombo = "ProductFanniCode";
            // The question appears only when search is turned off and the focused row already has
            // a ProductId.
            if (DontShowSearchProduct == true)
            {
                var MyValue = gridView1.GetFocusedRowCellValue("ProductId");
                if ((MyValue != null) && (System.Convert.ToString(MyValue) != ""))
                {
                    // Yes moves focus to the new-item row; No keeps the row. The key is already
                    // dropped above.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        gridView1.FocusedColumn.FieldName = Mycombo;
                    }
                    return;
                }
            }            
        }                        

        /// <summary>
        /// Rebuilds AvePurchasePrice for the product on the focused data row, after a confirmation
        /// that shows the product's name and its current average. The new-item row and the
        /// auto-filter row are excluded.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region بروزرسانی میانگین خرید
            int MyRow = gridView1.FocusedRowHandle;
            if (MyRow != GridControl.InvalidRowHandle && MyRow != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(MyRow))
            {
                var AnbarId = gridView1.GetRowCellValue(MyRow, gridView1.Columns["AnbarId"]);
                var ProductId = gridView1.GetRowCellValue(MyRow, gridView1.Columns["ProductId"]);
                // AnbarId is only tested for null here. ChangeAveForOneProduct takes both AnbarId
                // and ProductId from the loaded ProductData, not from the grid cells.
                if ((AnbarId != null) && (ProductId != null))
                {
                    int myAnbarId = System.Convert.ToInt32(AnbarId);
                    int myProductId = System.Convert.ToInt32(ProductId);
                    Welvevik.MODEL.DATA.ProductData pro = m_ProductDA.GetByIdByDapper(myProductId);
                    if (pro != null)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\nکالای انتخابی شما = " + pro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(pro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {                            
                            // The completion message is shown after ChangeAveForOneProduct
                            // returns, whether or not that method stored a new value.
                            ChangeAveForOneProduct(pro);
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Computes a weighted average purchase price for one product in its AnbarId. It starts
        /// from FirstExist units at FirstPurchasePrice, then adds K invoice rows and subtracts all
        /// other rows, both in value and in Few. The result is stored through
        /// UpdateAvePurchasePrice.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            DataSet _DSeDataSet;
            decimal FewAnbar;
            decimal MyPrice;

            FewAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;
            MyPrice = _Mypro.FirstPurchasePrice * FewAnbar;

            _DSeDataSet = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows the average equals FirstPurchasePrice, or 0 when FirstExist is
            // 0.
            if (_DSeDataSet.Tables["Invoice"].Rows.Count == 0)
            {
                // Setting FewAnbar to 1 with MyPrice 0 avoids a division by zero, and the stored
                // average becomes 0.
                if (FewAnbar == 0)
                {
                    FewAnbar = 1;
                    MyPrice = 0;
                }

                Welvevik.MODEL.DA.Invoice_TolidDA Inv_TolidDA = new Invoice_TolidDA();
                DataSet _DSeDataSet1 = Inv_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet _DSeDataSet2 = Inv_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // When there are no invoice rows, the average is written only if both
                // Invoice_Tolid queries also return no rows. Otherwise nothing is stored.
                if (_DSeDataSet1.Tables["Invoice_Tolid"].Rows.Count == 0 && _DSeDataSet2.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, MyPrice / FewAnbar);
                }

            }
            else
            {
                // Each row's UOMId is looked up for a ConvertionFactor, so that the row's value
                // can be divided by it.
                Welvevik.MODEL.DA.Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();

                
                for (int k = 0; k < _DSeDataSet.Tables["Invoice"].Rows.Count; k++)
                {
                    decimal Price = 0;
                    decimal Few = 0;
                    decimal ConversionFactor = 1;

                    Pro_UOMDATA _Pro_UOMDATA = _Pro_UOMDA.GetByProductId_UOMId(System.Convert.ToInt32(_DSeDataSet.Tables["Invoice"].Rows[k]["ProductId"]), System.Convert.ToInt32(_DSeDataSet.Tables["Invoice"].Rows[k]["UOMId"]));
                    // A Pro_UOMId of 0 is taken to mean no conversion record, so the factor stays
                    // 1.
                    if (_Pro_UOMDATA.Pro_UOMId == 0)
                    {
                        ConversionFactor = 1;
                    }
                    else
                    {
                        ConversionFactor = _Pro_UOMDATA.ConvertionFactor;
                    }

                    // This works out to (Few x price - DiscountValue) / ConversionFactor. For
                    // example, Few 4, price 100, discount 40 and factor 2 give (400 - 40) / 2 =
                    // 180. A row with Few 0 adds no value.
                    Price = System.Convert.ToDecimal(_DSeDataSet.Tables["Invoice"].Rows[k]["Few"]) == 0 ? 0 : System.Convert.ToDecimal(_DSeDataSet.Tables["Invoice"].Rows[k]["Few"]) * (System.Convert.ToDecimal(_DSeDataSet.Tables["Invoice"].Rows[k]["price"]) - System.Convert.ToDecimal(_DSeDataSet.Tables["Invoice"].Rows[k]["DiscountValue"]) / System.Convert.ToDecimal(_DSeDataSet.Tables["Invoice"].Rows[k]["Few"])) / ConversionFactor;
                    Few = System.Convert.ToDecimal(_DSeDataSet.Tables["Invoice"].Rows[k]["Few"]);

                    // Take FirstExist 10 at 50, which is 500. A K row of Few 4, price 100 and
                    // discount 40 adds 360, giving 860 over 14. An F row of Few 2 at 120 then
                    // subtracts 240 and 2, giving 620 over 12, which stores about 51.67.
                    if (_DSeDataSet.Tables["Invoice"].Rows[k]["InvoiceType"].ToString() == "K")
                    {
                        MyPrice = MyPrice + Price;
                        FewAnbar = FewAnbar + Few;
                    }
                    else
                    {
                        MyPrice = MyPrice - Price;
                        FewAnbar = FewAnbar - Few;
                    }
                }
                // A net Few of 0 stores an average of 0 rather than dividing by zero.
                if (FewAnbar == 0)
                {
                    FewAnbar = 1;
                    MyPrice = 0;
                }
                // Both totals are made positive before dividing. For example, -300 over -6 and 300
                // over 6 both store 50.
                MyPrice = System.Math.Abs(MyPrice);
                FewAnbar = System.Math.Abs(FewAnbar);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, MyPrice / FewAnbar);
            }
            _DSeDataSet = null;
        }

        // کلیک بر روی آیتم قیمت گذاری فروش
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a modal price-history report for the focused row's product. The filter covers
            // rows of InvoiceType F or R, and the report is given the sale caption.
            int MyRow = gridView1.FocusedRowHandle;
            if (MyRow != GridControl.InvalidRowHandle && MyRow != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(MyRow))
            {
                Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA MyGhabzItem = gridView1.GetRow(gridView1.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA;
                string MyProductName = m_ProductDA.GetProductNameById(MyGhabzItem.ProductId);
                // The ProductId is joined into the SQL filter text, and the report form receives
                // this text as its WHERE clause.
                string frstrWhere = " Where (dbo.InvoiceItem.ProductId = " + MyGhabzItem.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm LastProductPrice = new Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", MyProductName, frstrWhere);
                LastProductPrice.ShowDialog();
            }
        }
        // کلیک بر روی آیتم قیمت گذاری خرید
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int MyRow = gridView1.FocusedRowHandle;
            if (MyRow != GridControl.InvalidRowHandle && MyRow != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(MyRow))
            {
                Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA MyGhabzItem = gridView1.GetRow(gridView1.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.GhabzItemGrid_DapperDATA;
                string MyProductName = m_ProductDA.GetProductNameById(MyGhabzItem.ProductId);
                // The purchase variant restricts the rows to InvoiceType K.
                string frstrWhere = " Where (dbo.InvoiceItem.ProductId = " + MyGhabzItem.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
                Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm LastProductPrice = new Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", MyProductName, frstrWhere);
                LastProductPrice.ShowDialog();
            }
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }
        /// <summary>
        /// Replaces the row list with an empty one and rebinds the grid to it. The grid is bound to
        /// an array copy of the list, so a change to the list appears only after
        /// gridControl1.DataSource is set again.
        /// </summary>
        private void myJustDelAllRow()
        {

            my_GhabzData.TheGhabzItemGridByDapper = new System.Collections.Generic.List<GhabzItemGrid_DapperDATA>();

            gridControl1.DataSource = my_GhabzData.TheGhabzItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();

            // Focus is placed again after the rebind, because the previous rows and their handles
            // are gone.
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Clears all rows after up to two gates: a password for non-supervisors when
        /// NotAlowForDelRow is on, then a Yes/No confirmation.
        /// </summary>
        private void myDelAllRow()
        {
            bool condition = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {

                // Cancelling the password dialog leaves condition false, so the method returns
                // without showing any message.
                SecurityForDelRowForm sefd = new SecurityForDelRowForm();
                if (sefd.ShowDialog() == DialogResult.OK)
                {
                    string myrrrr = sefd._Ramz;
                    // The typed password must equal the decrypted SecurityForDelRow setting
                    // exactly. The comparison is ordinal and case-sensitive.
                    string SecurityForDelRow = MODEL.DA.EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (myrrrr == SecurityForDelRow)
                    {
                        condition = true;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }                
            }
            else
            {
                condition = true;
            }

            if (!condition)
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }

                // با کلیک بر روی هر سلول اگر هنوز مقدار ویرایش نشده باشد که مشکلی ایجاد نمی کند 
        // اما اگر مقدار وارد شده باشد و بعد از کلیک بر روی سلول دیگر رکورد ذخیره شده و غیر فعال می شود
        // در اینصورت خطایی مانند زیر حادث می گردد - راه حل اینجاست که میزان آیتم مدیفاد را در این حالت از طریق کد بیت وین برنامه نویسی می کنیم
        
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view == null) return;
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;
            }

                        // با کلیک بر روی سلول جاری کمبو باکس ها پر میشوند

            if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                // All four values are read before the column switch, although only some cases use
                // them.
                var _AnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                var _ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                var _UOMId = gridView1.GetFocusedRowCellValue("UOMId");
                var _FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");
                
                var _Lookup = view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
                // Without a ProductId every lookup editor opens empty, so AnbarId, UOMId and Price
                // cannot be chosen before a product is set.
                if (System.Convert.ToString(_ProductId) == "")
                {
                    _Lookup.Properties.DataSource = null;
                    return;
                }                
                switch (view.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        string s = " ";
                        // In that case s adds a condition that leaves AnbarAmaniId_InvoiceTahvil
                        // out of the list. Otherwise s is a single space and the list is not
                        // narrowed.
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                        {
                            s = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                        }

                        var ListAnbarByProductId = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(System.Convert.ToInt32(_ProductId), s);

                        _Lookup.Properties.DataSource = ListAnbarByProductId;
                        _Lookup.Properties.DisplayMember = "AnbarName";
                        _Lookup.Properties.ValueMember = "AnbarId";
                        // The extra row in DropDownRows leaves room for the whole list without a
                        // scrollbar.
                        _Lookup.Properties.DropDownRows = ListAnbarByProductId.Count + 1;
                        break;
                    case "UOMId":
                        var ListUOMByProductId = m_UOMDA.FindAllUOMOfProduct(System.Convert.ToInt32(_ProductId));

                        _Lookup.Properties.DataSource = ListUOMByProductId;
                        _Lookup.Properties.DisplayMember = "UOMName";
                        _Lookup.Properties.ValueMember = "UOMId";
                        _Lookup.Properties.DropDownRows = ListUOMByProductId.Count + 1;
                        break;
                    case "Price":
                        // The first entry is the plain price, SalePrice times FewInUOM, with
                        // Pro_SellTypeId 0. The product's sell-type prices follow it.
                        ProductData Mypd = m_ProductDA.GetSimpleByIdByDapper(System.Convert.ToInt32(_ProductId));
                        Welvevik.MODEL.DapperDTO.InvoicePriceColumnDTO invpricecol = new Welvevik.MODEL.DapperDTO.InvoicePriceColumnDTO();
                        invpricecol.Pro_SellTypeId = 0;
                        invpricecol.SellTypeName = "قیمت معمولی";

                        // Convert.ToDecimal returns 0 for a null FewInUOM cell, so the first entry
                        // then becomes 0.
                        decimal FinalPrice = Mypd.SalePrice * System.Convert.ToDecimal(_FewInUOM);
                        
                        // The product goes through its N0 text, which has no decimal places,
                        // before being read back as a decimal.
                        invpricecol.Price = System.Convert.ToDecimal(string.Format("{0:N0}", FinalPrice));
                        var ListSelTypeByProductId = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(System.Convert.ToInt32(_ProductId));

                        ListSelTypeByProductId.Insert(0, invpricecol);
                        
                        _Lookup.Properties.DataSource = ListSelTypeByProductId;
                        _Lookup.Properties.DisplayMember = "Price";
                        // Price is used both to display and as the value, so choosing an entry
                        // writes that number into the Price cell.
                        _Lookup.Properties.ValueMember = "Price";
                        _Lookup.Properties.DropDownRows = ListSelTypeByProductId.Count + 1;
                        break;
                    default:
                        break;
                }
            }            
        }

        /// <summary>
        /// Asks for confirmation only in NewMode. In that mode No cancels the close, and outside it
        /// the form closes without a question.
        /// </summary>
        private void GhabzForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A restore action or a forced close from myLockForm skips the question completely.
            if (_RestoreFormClick) return;
            if (myLockForm.forceclose) return;
            
            if (NewMode)
            {                                
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// After the printer setting dialog returns OK, the seven print checks are rebuilt from the
        /// stored GhabzFewPrint id.
        /// </summary>
        private void barButtonItem_PrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (new GhabzPrinterSettingForm().ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // All seven checks are cleared first, so exactly one is checked after the
                    // switch.
                    barCheckItem_Print0.Checked = false;
                    barCheckItem_Print1.Checked = false;
                    barCheckItem_Print2.Checked = false;
                    barCheckItem_Print3.Checked = false;
                    barCheckItem_Print4.Checked = false;
                    barCheckItem_Print5.Checked = false;
                    barCheckItem_Print6.Checked = false;

                    switch (m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint"))
                    {
                        case 0:
                            barCheckItem_Print0.Checked = true;
                            break;
                        case 1:
                            barCheckItem_Print1.Checked = true;
                            break;
                        case 2:
                            barCheckItem_Print2.Checked = true;
                            break;
                        case 3:
                            barCheckItem_Print3.Checked = true;
                            break;
                        case 4:
                            barCheckItem_Print4.Checked = true;
                            break;
                        case 5:
                            barCheckItem_Print5.Checked = true;
                            break;
                        case 6:
                            barCheckItem_Print6.Checked = true;
                            break;
                        // Any stored id outside 0 to 6 shows as check 0.
                        default:
                            barCheckItem_Print0.Checked = true;
                            break;
                    }
                }
            }
            catch (Exception er)
            {
                // Any exception from the dialog or the settings read is shown as a message and not
                // passed on.
                DevExpress.XtraEditors.XtraMessageBox.Show(er.Message);
            }
        }

        private void barCheckItem_Print0_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void barCheckItem_Print1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Makes check 1 the only one checked, then stores 1 as GhabzFewPrint.
        /// </summary>
        private void barCheckItem_Print1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem_Print1.Checked = true;
            barCheckItem_Print0.Checked = !barCheckItem_Print1.Checked;            
            barCheckItem_Print2.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print1.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print1.Checked;
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint",1);
        }

        /// <summary>
        /// Makes check 0 the only one checked, then stores 0 as GhabzFewPrint.
        /// </summary>
        private void barCheckItem_Print0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barCheckItem_Print0.Checked = true;
            barCheckItem_Print1.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print2.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print3.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print4.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print5.Checked = !barCheckItem_Print0.Checked;
            barCheckItem_Print6.Checked = !barCheckItem_Print0.Checked;
            m_InvoicePrintSettingDA.UpdateId("GhabzFewPrint",0);
        }

        
    }
}
