/*
 * Turns imported product data into invoice grid rows and keeps each row's money columns consistent
 * when its quantity or discount percent changes. The text-file import asks which file type to
 * read, then refreshes the product repository for new or edit mode, calls myJustDelAllRow, and
 * inserts each returned line through insertProductIntoGridview. The toolbar tools set one column
 * to the same value on every data row and hand each row to the per-row recalculation methods.
 * CallFewChanged and CallDiscountPercentChanged rebuild the chain from subtotal through discount,
 * total before tax, Maliat and Avarez, to TotalPrice. They write each result both to the bound row
 * object and to the grid cell, so both stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.Data;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region "List Function"

        #region "قابل استفاده برای حالت های جدید و ویرایش"

        #region "لیست جدید کالاها در ریپازیتری استفاده شده در گرید"
        /// <summary>
        /// Builds one grid row per imported entry, in input order, with no discount and with
        /// quantity, price, Maliat and Avarez taken from the entry. Every entry triggers a
        /// Product_Anbar lookup and a product lookup, so a long import means many database calls.
        /// </summary>
        private List<InvoiceDItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<InvoiceDItemGrid_DapperDATA> TempProductList = new List<InvoiceDItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceDItemGrid_DapperDATA tempData = new InvoiceDItemGrid_DapperDATA();

                tempData.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                tempData.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                // A Product_AnbarId of 0 is treated as "no link between this product and the given
                // Anbar", which the next block handles.
                tempData.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(tempData.AnbarId, tempData.ProductId);
                ProductData my_ProductData = m_ProductDA.GetByIdByDapper(tempData.ProductId);
                // Falls back to the product's own AnbarId and looks the link up again. The row
                // keeps that Anbar even if the second lookup also gives 0.
                if (tempData.Product_AnbarId == 0)
                {
                    tempData.AnbarId = my_ProductData.AnbarId;
                    tempData.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(tempData.AnbarId, tempData.ProductId);
                }
                tempData.BaseUOMId = my_ProductData.UOMId;
                tempData.UOMId = my_ProductData.UOMId;
                tempData.ProductMainGroupName = my_ProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                tempData.ProductSubGroupName = my_ProductData.theProductSubGroup.ProductSubGroupName;
                tempData.ProductCode = my_ProductData.ProductCode;
                tempData.ProductFanniCode = my_ProductData.ProductFanniCode;
                tempData.ProductName = my_ProductData.ProductName;

                tempData.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                // Quantity is in the product's base unit: UOMId and BaseUOMId are both set to the
                // product's UOMId, so one unit counts as one base unit.
                tempData.FewInUOM = 1;
                tempData.BaseUOMName = my_ProductData.theUOM.UOMName;
                // The row price is the entry's SalePrice. PurchasePrice and AvePurchasePrice are
                // copied from the product further down.
                tempData.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                tempData.SubTotalPrice = tempData.Few * tempData.Price;
                // Formatting with N0 and parsing back rounds the amount to a whole number in the
                // current culture, e.g. 3 × 1250.4 = 3751.2 becomes "3,751" and then 3751.
                tempData.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", tempData.SubTotalPrice));

                tempData.DiscountPercent = 0;
                tempData.DiscountValue = 0;
                // The discount is zero, so the total before Maliat and Avarez equals the rounded
                // subtotal.
                tempData.TotalBeforMaliatAvarez = tempData.SubTotalPrice;
                // Maliat and Avarez are the entry's own amounts, rounded the same way. They are
                // not recomputed from the product's percentages as the recalculation methods below
                // do.
                tempData.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                tempData.Maliat = Convert.ToDecimal(String.Format("{0:N0}", tempData.Maliat));
                tempData.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                tempData.Avarez = Convert.ToDecimal(String.Format("{0:N0}", tempData.Avarez));
                // The row total is the sum of the three rounded parts, and it is rounded again.
                tempData.TotalPrice = tempData.SubTotalPrice + tempData.Maliat + tempData.Avarez;
                tempData.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", tempData.TotalPrice));

                tempData.Description = "";
                tempData.PurchasePrice = my_ProductData.PurchasePrice;
                tempData.AvePurchasePrice = my_ProductData.AvePurchasePrice;
                tempData.PhiTolidKonandeh = my_ProductData.PhiTolidKonandeh;
                tempData.TolidKonandehSoodPercent = my_ProductData.TolidKonandehSoodPercent;


                TempProductList.Add(tempData);
            }

            return TempProductList;
        }
        #endregion

        #endregion

        #region \"قابل استفاده فقط برای حالت جدید"
        #endregion

        #region "قابل استفاده فقط برای حالت ویرایش"
		#endregion

		#endregion

		#region "Barnaameh Rooydad"

		#region "ابزارهای اسکن بارکد"
		/// <summary>
		/// Opens the text-file import, but only when the grid is neither sorted nor grouped. If it
		/// is, the user is offered to clear that state and must then click again, because each of
		/// those branches returns.
		/// </summary>
		private void barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridview = this.gridView1;
            gridview.GridControl.Focus();
            // Clearing the sort on Yes still returns without importing. On No the sort stays and
            // nothing happens.
            if (gridview.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridview.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridview.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (gridview.SortedColumns.Count > 0)
            {
                return;
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                return;
            }

            // The chosen file type picks the reader. Any _TxtFileType other than 0 or 1 falls
            // through the switch and does nothing.
            SelectTextFileTypesForm frm = new SelectTextFileTypesForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                switch (frm._TxtFileType)
                {
                    case 0:
                        getTXTFromType_0();
                        break;
                    case 1:
                        getTXTFromType_1();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads invoice lines from the form for this file type and rebuilds the grid rows from
        /// them. Nothing changes if the dialog is not closed with OK.
        /// </summary>
        void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm frm = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The product list behind the grid's product editor is reloaded before any row is
                // inserted. Edit mode passes the current SpeedInvoiceId.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }
                // myJustDelAllRow runs before the loop, so the grid is filled only from this
                // file's lines.
                myJustDelAllRow();

                for (int i = 0; i < frm.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(frm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(frm.myList[i].ProductId);
                    // The quantity for this file type comes from SumFew, and the price is the
                    // line's Price.
                    decimal Few = Convert.ToDecimal(frm.myList[i].SumFew);
                    decimal Price = Convert.ToDecimal(frm.myList[i].Price);
                    decimal DiscountValue = Convert.ToDecimal(frm.myList[i].DiscountValue);
                    decimal Maliat = Convert.ToDecimal(frm.myList[i].Maliat);
                    decimal Avarez = Convert.ToDecimal(frm.myList[i].Avarez);



                    // A line is inserted directly only when both its AnbarId and ProductId are
                    // positive.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // The quantity and price come from the file line, with the box flag false
                        // and box count 0. The type 0 reader passes true and the line's FewBox
                        // instead.
                        insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, Few, false, 0, true, Price, 0);
                    }
                    else if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                    {
                        // Runs only when SplashForm._Kit does not contain "SubServer" after its
                        // first character; IndexOf returns -1 when absent and 0 when it starts the
                        // string. ProductForm is opened with the unmatched product code and
                        // quantity so the user can pick or create the product.
                        ProductForm frmprod = new ProductForm(frm.myList[i].ProductCode, frm.myList[i].SumFew, true);
                        frmprod.ShowDialog();
                        // The line is inserted only if ProductForm reports a positive Anbar and
                        // product id. Otherwise it is skipped with no message.
                        if (frmprod._AnbarIdForTextFile > 0 && frmprod._ProductIdForTextFile > 0)
                        {
                            AnbarId = frmprod._AnbarIdForTextFile;
                            ProductId = frmprod._ProductIdForTextFile;
                            Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                            insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, Few, false, 0, true, Price, 0);
                        }

                    }
                }
                // Runs once after all lines are inserted, including when the file gave no lines.
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Same flow as the type 1 reader, but for the barcode text-file form. Each line also
        /// carries a box count and a unit id.
        /// </summary>
        void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM frm = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }
                myJustDelAllRow();

                for (int i = 0; i < frm.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(frm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(frm.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(frm.myList[i].Few);
                    // FewBox is passed on to insertProductIntoGridview together with the flag
                    // true.
                    int FewBox = Convert.ToInt32(frm.myList[i].FewBox);
                    decimal Price = Convert.ToDecimal(frm.myList[i].Price);
                    int theUOMId = Convert.ToInt32(frm.myList[i].UOMId);
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, Few, true, FewBox, true, Price, 0);
                    }
                    else if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                    {
                        // The line's Few is handed to ProductForm as the quantity when the product
                        // has to be chosen by hand.
                        ProductForm frmprod = new ProductForm(frm.myList[i].ProductCode, frm.myList[i].Few, true);
                        frmprod.ShowDialog();
                        if (frmprod._AnbarIdForTextFile > 0 && frmprod._ProductIdForTextFile > 0)
                        {
                            AnbarId = frmprod._AnbarIdForTextFile;
                            ProductId = frmprod._ProductIdForTextFile;
                            Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                            insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, Few, true, FewBox, true, Price, 0);
                        }

                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        #endregion
        #region "ابزارهای سمت چپ گرید"
        /// <summary>
        /// Sets the quantity of every data row to one entered value after a confirmation. Each row
        /// is then recalculated as if its quantity cell had been edited.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm frm = new GetFloatValueForm("تعداد : ", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                	decimal NewValue = frm.myValue;
                	GridView gridview = gridView1;
					gridview.GridControl.Focus();
					// Column filters are cleared first so that DataRowCount and the handles
					// 0..DataRowCount-1 cover every row, not just the rows that pass a filter.
					this.gridView1.ClearColumnsFilter();
                    for (int i = 0; i < this.gridView1.DataRowCount; i++)
                    {
						// CallFewChanged may show the maximum-quantity question once per row when
						// the new value is above the limit.
						CallFewChanged(i, NewValue);
					}
	                gridview.GridControl.Focus();
	                // Leaves no row focused or selected after the bulk change.
	                gridview.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
	                gridview.SelectRow(DevExpress.XtraGrid.GridControl.InvalidRowHandle);
                }
            }
        }
        /// <summary>
        /// Sets the price of every data row to one entered value, after confirmation and with
        /// filters cleared.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm frm = new GetFloatValueForm("قیمت : ", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                	decimal NewValue = frm.myValue;
                	GridView gridview = gridView1;
					gridview.GridControl.Focus();
					this.gridView1.ClearColumnsFilter();
                    for (int i = 0; i < this.gridView1.DataRowCount; i++)
                    {
						// The cell is written before CallPriceChanged is called with the same
						// value for that row.
						gridView1.SetRowCellValue(i,"Price",NewValue);
						CallPriceChanged(i, NewValue);
					}
	                gridview.GridControl.Focus();
	                gridview.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
	                gridview.SelectRow(DevExpress.XtraGrid.GridControl.InvalidRowHandle);
                }
            }
        }
        /// <summary>
        /// Sets the discount percent of every data row, and each row's discount and totals are
        /// rebuilt through CallDiscountPercentChanged.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm frm = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                	decimal NewValue = frm.myValue;
                	GridView gridview = gridView1;
					gridview.GridControl.Focus();
					this.gridView1.ClearColumnsFilter();
                    for (int i = 0; i < this.gridView1.DataRowCount; i++)
                    {
						gridView1.SetRowCellValue(i,"DiscountPercent",NewValue);
						// Values above 100 are lowered to 100 inside CallDiscountPercentChanged.
						CallDiscountPercentChanged(i, NewValue);
					}
	                gridview.GridControl.Focus();
	                gridview.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
	                gridview.SelectRow(DevExpress.XtraGrid.GridControl.InvalidRowHandle);

                }
            }
        }
        /// <summary>
        /// Sets a fixed discount amount on every data row. It uses the decimal input form, unlike
        /// the percent tools that use the float form.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetDecimalValueForm frm = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                	decimal NewValue = frm.myValue;
                	GridView gridview = gridView1;
					gridview.GridControl.Focus();
					this.gridView1.ClearColumnsFilter();
                    for (int i = 0; i < this.gridView1.DataRowCount; i++)
                    {
						gridView1.SetRowCellValue(i,"DiscountValue",NewValue);
						CallDiscountValueChanged(i, NewValue);
					}
	                gridview.GridControl.Focus();
	                gridview.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
	                gridview.SelectRow(DevExpress.XtraGrid.GridControl.InvalidRowHandle);
                }
            }
        }
        /// <summary>
        /// Lowers every row's quantity by an entered percentage. The product's scale settings
        /// decide whether the result keeps its fraction.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm frm = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
	                decimal DarsadFew = frm.myValue;
	                GridView gridview = gridView1;
					gridview.GridControl.Focus();
					this.gridView1.ClearColumnsFilter();
                    for (int i = 0; i < this.gridView1.DataRowCount; i++)
                    {
						// Each row is focused in turn because its ProductId and Few are read
						// through GetFocusedRowCellValue. The last row stays focused after the
						// loop.
						gridview.FocusedRowHandle = i;
						gridview.SelectRow(i);
						int ProductId=Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
						decimal Few=Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
						bool IsTarazoee=false;
						int UnitTarazoee=0;
						// Fills IsTarazoee and UnitTarazoee for the row's product. They start as
						// false and 0 before the call.
						m_ProductDA.GetTarazoeeWeightUnitById(ProductId,out IsTarazoee,out UnitTarazoee);
						// For example Few 7 with 10 percent gives 7 − 0.7 = 6.3.
						decimal newFewWithDarsad=Few- ( Few * DarsadFew / 100);
						if(!IsTarazoee || (IsTarazoee && UnitTarazoee==1))
						{
							// Non-scale products, and scale products with unit 1, get whole
							// quantities by cutting off the fraction, so 6.3 becomes 6 and 0.9
							// becomes 0.
							newFewWithDarsad=(Decimal)(Int64)(newFewWithDarsad);
						}
						CallFewChanged(i, newFewWithDarsad);
					}
                }
            }
        }
        #endregion
        #region "Function"
        /// <summary>
        /// Applies a new quantity to one row and recomputes the time text, subtotal, discount,
        /// total before tax, Maliat, Avarez, total and the Description marker, in that order. Each
        /// step uses the value written by the step before it.
        /// </summary>
        void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal myNewValue=myvalue;
        	
        	// The limit applies only when the MaxFewInvoiceCheck setting is on and the new
        	// quantity is strictly above MaxFewInvoice. Both settings are read on every call.
        	if(m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && myNewValue>m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
			{
				// The question repeats until Yes for a quantity the program already wrote into the
				// row (a row's + or - key); only a quantity typed into the open quantity cell, not yet
				// in the row, is refused by No, which leaves the row as it was.
				while(XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					if (gridView1.GetRow(rowHandle) is InvoiceDItemGrid_DapperDATA _oldRow && _oldRow.Few != myNewValue)
						return;
				}
			} 
            // A row handle that maps to no data row, such as a group row or an invalid handle,
            // ends the call without changes.
            InvoiceDItemGrid_DapperDATA theData = this.gridView1.GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
            if (theData == null) return;
            theData.Few= myNewValue;
            gridView1.SetRowCellValue(rowHandle, "Few", theData.Few);
			//Mohasebe Zaman Aragh 
			decimal NumberOfHours=1;
            // Runs only when SplashForm._Kit contains "ShahreBazi" after its first character and
            // both time fields are non-empty. Otherwise NumberOfHours stays 1 and the subtotal is
            // just quantity times price.
            if(SplashForm._Kit.IndexOf("ShahreBazi")>0 && theData.FirstTime!="" && theData.EndTime!="")
            {
				// Both times are cut down to hours and minutes, padded to two digits, such as
				// "09:05", so seconds and dates play no part in the difference.
				DateTime dt=Convert.ToDateTime(theData.FirstTime);
				string h=Convert.ToString(dt.Hour);
				if(h.Length==1)h="0"+h;
				string m=Convert.ToString(dt.Minute);
				if(m.Length==1)m="0"+m;
				string FD=h+":"+m;
				
				DateTime dt2=Convert.ToDateTime(theData.EndTime);
				string hh=Convert.ToString(dt2.Hour);
				if(hh.Length==1)hh="0"+hh;
				string mm=Convert.ToString(dt2.Minute);
				if(mm.Length==1)mm="0"+mm;
				string ED=hh+":"+mm;
				
				// For example 09:30 to 11:00 gives 1.5 hours.
				TimeSpan tsFrom = TimeSpan.Parse(FD);        
		        TimeSpan tsTo = TimeSpan.Parse(ED);        
		        TimeSpan diff = tsTo - tsFrom;
				NumberOfHours=Convert.ToDecimal(diff.TotalHours);
				// A negative difference means the end time is past midnight. The end is placed on
				// the next calendar day, so 22:00 to 01:30 gives 3.5 hours.
				if(NumberOfHours<0)
				{
					DateTime dtApp=DateTime.Now;
                	DateTime dtApp2=dtApp.AddDays(1);
					
					DateTime dtTmpFrom=new DateTime(dtApp.Year,dtApp.Month,dtApp.Day,Convert.ToInt32(FD.Substring(0,2)),Convert.ToInt32(FD.Substring(3,2)),0);
					DateTime dtTmpTo=new DateTime(dtApp2.Year,dtApp2.Month,dtApp2.Day,Convert.ToInt32(ED.Substring(0,2)),Convert.ToInt32(ED.Substring(3,2)),0);
					
					TimeSpan diffFD = dtTmpTo.Subtract(dtTmpFrom);
        			NumberOfHours=Convert.ToDecimal(diffFD.TotalHours);
				}
				
				// The time column shows minutes for the whole quantity, e.g. 1.5 hours × quantity
				// 2 gives 60 × 1.5 × 2 = 180 minutes, passed through FixedMyNumber.
				gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber((60*NumberOfHours*theData.Few).ToString())+ " دقیقه ");
			}
			
            // Mohasebe Mablagh Satr Bedoone Takhfif
            theData.SubTotalPrice = NumberOfHours*theData.Few * theData.Price;
            // In the time case the subtotal is hours × quantity × price, e.g. 1.5 × 2 × 100000 =
            // 300000. It is not rounded here.
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", theData.SubTotalPrice);

            // If the product is not found, the call stops after the message. Few, TimeWork and
            // SubTotalPrice are already written, but the discount, tax and total columns keep
            // their old values.
            ProductInRowInvoiceFDATA my_ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(theData.ProductId);
            if (my_ProductInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }


            // Mohasebe Mablagh Takhfief
            if (theData.DiscountPercent > 0)
            {
                // A per-unit fixed discount is used only when the row is in the product's base
                // unit and the product forces discount by value.
                if (theData.UOMId == theData.BaseUOMId)
                {
                    if (my_ProductInRowInvoiceFDATA.ForceDiscountByValue)
                    {
                        // For example quantity 4 with a product DiscountValue of 2500 gives a
                        // discount of 10000, whatever the percent is, as long as it is above 0.
                        theData.DiscountValue = myNewValue * my_ProductInRowInvoiceFDATA.DiscountValue;
                    }
                    else
                    {
                        // For example subtotal 200000 at 5 percent gives 10000. Unlike
                        // CallDiscountPercentChanged, this amount is not rounded to a whole
                        // number.
                        theData.DiscountValue = theData.SubTotalPrice * theData.DiscountPercent / 100;
                    }
                }
                else
                {
                    theData.DiscountValue = theData.SubTotalPrice * theData.DiscountPercent / 100;
                }

            }
            // When DiscountPercent is 0 the existing DiscountValue is kept and written back
            // unchanged, so a fixed amount set earlier survives a quantity change.
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", theData.DiscountValue);

            // Mohasebe tgheer Mablagh Satr
            theData.TotalBeforMaliatAvarez = theData.SubTotalPrice - theData.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", theData.TotalBeforMaliatAvarez);

            // Mohasebe tgheer Maliat
            theData.Maliat = 0;
            theData.Avarez = 0;
            // Maliat and Avarez are reset to 0 first, so a product without Include_MaliatAvarez
            // ends with no tax on the row.
            if (my_ProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                // Both are percentages of the total after discount, e.g. 190000 at Maliat 9 gives
                // 17100.
                theData.Maliat = my_ProductInRowInvoiceFDATA.Maliat * theData.TotalBeforMaliatAvarez / 100;
                theData.Avarez = my_ProductInRowInvoiceFDATA.Avarez * theData.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", theData.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", theData.Avarez);


            // Mohasebe tgheer Mablagh Satr
            theData.TotalPrice = theData.TotalBeforMaliatAvarez + theData.Maliat + theData.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", theData.TotalPrice);


            // A zero price marks the row with _EshantionText. A non-zero price removes it by
            // clearing the whole Description, including any other text it held.
            if (theData.Price == 0)
            {
                theData.Description = _EshantionText;
            }
            else if (theData.Description.IndexOf(_EshantionText) >= 0)
            {
                theData.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", theData.Description);
        }
        /// <summary>
        /// Runs on each change in the quantity cell editor and recalculates the focused row. Empty
        /// text and text ending in a dot are ignored until more is typed.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, System.EventArgs e)
        {
            TextEdit myEditor = sender as TextEdit;
            if (myEditor == null) return;
            if (Convert.ToString(myEditor.EditValue) == "") return;
            // Text such as "2." is a number still being typed, so it waits for the digits after
            // the dot.
            if (Convert.ToString(myEditor.EditValue).EndsWith(".")) return;
            
            // The value is parsed with the current culture. Text that is not a number, such as one
            // with two dots, is skipped like a partial entry.
            decimal myvalue;
            if (!decimal.TryParse(Convert.ToString(myEditor.EditValue), out myvalue)) return;
            CallFewChanged(gridView1.FocusedRowHandle, myvalue);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceDItemGrid_DapperDATA _row && _row.Few != myvalue)
                myEditor.EditValue = _row.Few;
        }
        /// <summary>
        /// Sets one row's discount percent and rebuilds its discount amount, total before tax,
        /// Maliat, Avarez and total. The quantity and subtotal are left as they are.
        /// </summary>
        void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoiceDItemGrid_DapperDATA theData = this.gridView1.GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
            if (theData == null) return;

            ProductInRowInvoiceFDATA my_ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(theData.ProductId);
            // The product is looked up before anything is changed, so a missing product leaves the
            // row as it was.
            if (my_ProductInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            
            theData.DiscountPercent = myvalue;
            // Percents above 100 are stored as 100 and written back to the cell, e.g. 150 becomes
            // 100. Lower values are stored as given.
            if (theData.DiscountPercent > 100)
            {
                theData.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", theData.DiscountPercent);
            }

            theData.DiscountValue = theData.SubTotalPrice * theData.DiscountPercent / 100;
            // The discount is rounded to a whole number through N0 formatting, e.g. subtotal
            // 123456 at 7.5 percent gives 9259.2 and then 9259.
            theData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", theData.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", theData.DiscountValue);

            theData.TotalBeforMaliatAvarez = theData.SubTotalPrice - theData.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", theData.TotalBeforMaliatAvarez);

            theData.Maliat = 0;
            theData.Avarez = 0;
            // The same tax rule as in CallFewChanged: zero unless the product includes Maliat and
            // Avarez, then percentages of the discounted total.
            if (my_ProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                theData.Maliat = my_ProductInRowInvoiceFDATA.Maliat * theData.TotalBeforMaliatAvarez / 100;
                theData.Avarez = my_ProductInRowInvoiceFDATA.Avarez * theData.TotalBeforMaliatAvarez / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", theData.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", theData.Avarez);

            theData.TotalPrice = theData.TotalBeforMaliatAvarez + theData.Maliat + theData.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", theData.TotalPrice);
        }
        /// <summary>
        /// Recalculates the focused row as the discount percent cell is typed in, with the same
        /// guards for empty text, a trailing dot and unparsable text as the quantity editor.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, System.EventArgs e)
        {
            TextEdit myEditor = sender as TextEdit;
            if (myEditor == null) return;
            if (Convert.ToString(myEditor.EditValue) == "") return;
            if (Convert.ToString(myEditor.EditValue).EndsWith(".")) return;
            
            decimal myvalue;
            if (!decimal.TryParse(Convert.ToString(myEditor.EditValue), out myvalue)) return;
            // The typed value is not put back into the editor here, so a value clamped to 100 in
            // the row may still show as typed until the cell is posted.
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, myvalue);
        }

		#endregion

		#endregion
    }


}
