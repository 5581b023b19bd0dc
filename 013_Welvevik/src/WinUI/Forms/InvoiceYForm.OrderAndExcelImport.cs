/*
 * Fills the invoice grid from a saved product order or from products read from an Excel file, and
 * reprices existing rows when the customer changes. Both import handlers first stop while the grid
 * is sorted or grouped, offering to clear that; after a confirmed dialog they remove the current
 * rows with myJustDelAllRow, bind an array built from the new item list to gridControl1, and store
 * the same list in my_InvoiceDATA.TheInvoiceYItemGridByDapper. The Excel path builds its rows on a
 * worker thread, looking up each product in the database, then binds them back on the UI thread.
 * Repricing walks every data row, picks a unit price from the customer and product settings, and
 * rounds each stage of the row total to a whole number.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceYForm : MySimpleBasedSizableForm
	{
		private void barButtonItem_RestoreFromProductOrder_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridView gridView = gridView1;
			gridView.GridControl.Focus();
			// Clearing the sort only prepares the grid: the handler returns afterwards, so the
			// user must click again to import.
			if (gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				gridView.ClearSorting();
				XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
				return;
			}
			if (gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				gridView.ClearGrouping();
				XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
				return;
			}
			// Reached when the user declined to clear the sort; nothing is imported.
			if (gridView.SortedColumns.Count > 0)
			{
				return;
			}
			if (gridView.GroupedColumns.Count <= 0)
			{
				// The order list is opened for the customer currently picked in the lookup.
				ProductOrderList obj = new ProductOrderList('K', "Y", Convert.ToInt32(lookUpEdit_Customer.EditValue));
				if (obj.ShowDialog() == DialogResult.OK)
				{
					// The customer is checked before any row is deleted, so an unknown customer
					// leaves the invoice unchanged.
					CustomerData byIdByDapper = m_CustomerDA.GetByIdByDapper(obj.ProductOrderCustomerId);
					if (byIdByDapper == null)
					{
						XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
						return;
					}
					my_InvoiceDATA.theCustomer = byIdByDapper;
					myJustDelAllRow();
					lookUpEdit_Customer.EditValue = obj.ProductOrderCustomerId;
					for (int i = 0; i < obj.TheInvoiceYItemGridByDapper.Count; i++)
					{
						InvoiceYItemGrid_DapperDATA invoiceYItemGrid_DapperDATA = obj.TheInvoiceYItemGridByDapper[i];
						// Rows with no VasetehId keep the SahmVaseteh and Porsant values that came
						// with the order.
						if (invoiceYItemGrid_DapperDATA.VasetehId <= 0)
						{
							continue;
						}
						ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(invoiceYItemGrid_DapperDATA.ProductId);
						// A single missing product stops the whole import at this point.
						if (productInRowInvoiceF == null)
						{
							XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							return;
						}
						obj.TheInvoiceYItemGridByDapper[i].SahmVaseteh = productInRowInvoiceF.VasetehPercent;
						// The commission is the product's percent of the row total and is not
						// rounded, e.g. 5 × 200000 / 100 = 10000.
						decimal porsant = productInRowInvoiceF.VasetehPercent * invoiceYItemGrid_DapperDATA.TotalPrice / 100m;
						obj.TheInvoiceYItemGridByDapper[i].Porsant = porsant;
					}
					my_InvoiceDATA.TheInvoiceYItemGridByDapper = obj.TheInvoiceYItemGridByDapper;
					// The grid is bound to an array made from the list, while the invoice keeps
					// the list itself.
					gridControl1.DataSource = obj.TheInvoiceYItemGridByDapper.ToArray();
					gridControl1.ForceInitialize();
					buttonEdit_InvoiceDescription.EditValue = obj.ProductOrderDescription;
					SelectActiveRowAndColumn();
				}
			}
		}

		/// <summary>
		/// Unlike the order import, this chain shows at most one prompt, and a cleared sort or
		/// grouping still ends the click without importing.
		/// </summary>
		private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, ItemClickEventArgs e)
		{
			GridView gridView = gridView1;
			gridView.GridControl.Focus();
			if (gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				gridView.ClearSorting();
				XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
			}
			else if (gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				gridView.ClearGrouping();
				XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
			}
			else if (gridView.SortedColumns.Count <= 0 && gridView.GroupedColumns.Count <= 0)
			{
				// The import form returns the chosen products with their quantities, prices and
				// tax amounts.
				ImportProductFromExcelForm importProductFromExcelForm = new ImportProductFromExcelForm("F");
				if (importProductFromExcelForm.ShowDialog() == DialogResult.OK)
				{
					List<ProductListWithFewAfterLoadExcellFileDTO> myProductListWithFewAfterLoadExcellFile = importProductFromExcelForm._ProductListWithFewAfterLoadExcellFile;
					// The product list behind the grid's product editor is reloaded before the
					// rows are bound; edit mode passes the current invoice id.
					if (NewMode)
					{
						RefreshNewModeProductListInRepositoryProductId();
					}
					else
					{
						RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
					}
					myJustDelAllRow();
					RefreshGridByExcellFile(myProductListWithFewAfterLoadExcellFile);
				}
			}
		}

		/// <summary>
		/// async void: the row building runs on the thread pool, and the code after the await,
		/// which touches the grid, resumes on the UI thread.
		/// </summary>
		private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
		{
			gridView1.ShowLoadingPanel();
			List<InvoiceYItemGrid_DapperDATA> myTheInvoiceYItemGridByDapper = await System.Threading.Tasks.Task.Run(() => GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile));
			my_InvoiceDATA.TheInvoiceYItemGridByDapper = myTheInvoiceYItemGridByDapper;
			gridControl1.DataSource = myTheInvoiceYItemGridByDapper.ToArray();
			gridControl1.ForceInitialize();
			gridView1.HideLoadingPanel();
			SelectActiveRowAndColumn();
		}

		/// <summary>
		/// Runs off the UI thread and makes two or three database calls per Excel row; it reads no
		/// controls.
		/// </summary>
		private List<InvoiceYItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
		{
			List<InvoiceYItemGrid_DapperDATA> list = new List<InvoiceYItemGrid_DapperDATA>();
			for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
			{
				InvoiceYItemGrid_DapperDATA invoiceYItemGrid_DapperDATA = new InvoiceYItemGrid_DapperDATA();
				invoiceYItemGrid_DapperDATA.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
				invoiceYItemGrid_DapperDATA.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
				invoiceYItemGrid_DapperDATA.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(invoiceYItemGrid_DapperDATA.AnbarId, invoiceYItemGrid_DapperDATA.ProductId);
				ProductData byIdByDapper = m_ProductDA.GetByIdByDapper(invoiceYItemGrid_DapperDATA.ProductId);
				// A zero id means the product is not linked to the warehouse given in the file, so
				// the product's own default warehouse is used and the link is looked up again.
				if (invoiceYItemGrid_DapperDATA.Product_AnbarId == 0)
				{
					invoiceYItemGrid_DapperDATA.AnbarId = byIdByDapper.AnbarId;
					invoiceYItemGrid_DapperDATA.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(invoiceYItemGrid_DapperDATA.AnbarId, invoiceYItemGrid_DapperDATA.ProductId);
				}
				invoiceYItemGrid_DapperDATA.BaseUOMId = byIdByDapper.UOMId;
				invoiceYItemGrid_DapperDATA.UOMId = byIdByDapper.UOMId;
				invoiceYItemGrid_DapperDATA.ProductMainGroupName = byIdByDapper.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
				invoiceYItemGrid_DapperDATA.ProductSubGroupName = byIdByDapper.theProductSubGroup.ProductSubGroupName;
				invoiceYItemGrid_DapperDATA.ProductCode = byIdByDapper.ProductCode;
				invoiceYItemGrid_DapperDATA.ProductFanniCode = byIdByDapper.ProductFanniCode;
				invoiceYItemGrid_DapperDATA.ProductName = byIdByDapper.ProductName;
				invoiceYItemGrid_DapperDATA.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
				// A FewInUOM of 1 puts every imported row in the product's base unit.
				invoiceYItemGrid_DapperDATA.FewInUOM = 1m;
				invoiceYItemGrid_DapperDATA.BaseUOMName = byIdByDapper.theUOM.UOMName;
				invoiceYItemGrid_DapperDATA.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
				invoiceYItemGrid_DapperDATA.SubTotalPrice = invoiceYItemGrid_DapperDATA.Few * invoiceYItemGrid_DapperDATA.Price;
				// N0 formatting and parsing round the subtotal to a whole number, e.g. Few 3 ×
				// Price 12500.4 = 37501.2, stored as 37501.
				invoiceYItemGrid_DapperDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceYItemGrid_DapperDATA.SubTotalPrice));
				invoiceYItemGrid_DapperDATA.DiscountPercent = 0m;
				invoiceYItemGrid_DapperDATA.DiscountValue = 0m;
				// Imported rows carry no discount, so the pre-tax total equals the subtotal.
				invoiceYItemGrid_DapperDATA.TotalBeforMaliatAvarez = invoiceYItemGrid_DapperDATA.SubTotalPrice;
				// Tax and duty are taken as amounts from the file, not computed from the product's
				// percentages.
				invoiceYItemGrid_DapperDATA.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
				invoiceYItemGrid_DapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", invoiceYItemGrid_DapperDATA.Maliat));
				invoiceYItemGrid_DapperDATA.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
				invoiceYItemGrid_DapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceYItemGrid_DapperDATA.Avarez));
				// The total is subtotal plus the rounded tax and duty, e.g. 37501 + 3375 + 0 =
				// 40876.
				invoiceYItemGrid_DapperDATA.TotalPrice = invoiceYItemGrid_DapperDATA.SubTotalPrice + invoiceYItemGrid_DapperDATA.Maliat + invoiceYItemGrid_DapperDATA.Avarez;
				invoiceYItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceYItemGrid_DapperDATA.TotalPrice));
				invoiceYItemGrid_DapperDATA.Description = "";
				invoiceYItemGrid_DapperDATA.Arz = 1m;
				invoiceYItemGrid_DapperDATA.Tool = 1m;
				// With width and length both 1, the area equals the quantity.
				invoiceYItemGrid_DapperDATA.ProductArea = invoiceYItemGrid_DapperDATA.Few;
				invoiceYItemGrid_DapperDATA.PurchasePrice = byIdByDapper.PurchasePrice;
				invoiceYItemGrid_DapperDATA.AvePurchasePrice = byIdByDapper.AvePurchasePrice;
				invoiceYItemGrid_DapperDATA.ProductSerial = "";
				invoiceYItemGrid_DapperDATA.PhiTolidKonandeh = byIdByDapper.PhiTolidKonandeh;
				invoiceYItemGrid_DapperDATA.TolidKonandehSoodPercent = byIdByDapper.TolidKonandehSoodPercent;
				invoiceYItemGrid_DapperDATA.KhordehForoshiSoodPercent = byIdByDapper.KhordehForoshiSoodPercent;
				list.Add(invoiceYItemGrid_DapperDATA);
			}
			return list;
		}

		private void RefreshInvoiceItemPriceByChangeCustomer()
		{
			// Does nothing unless the repricing setting is on and a customer is attached to the
			// invoice.
			if (!ChangeInvoiceYSalePriceByChangingCustomer || my_InvoiceDATA.theCustomer == null)
			{
				return;
			}
			CustomerData theCustomer = my_InvoiceDATA.theCustomer;
			// Filters are cleared so that DataRowCount, and this loop, cover every row and not
			// only the visible ones.
			gridView1.ClearColumnsFilter();
			for (int i = 0; i < gridView1.DataRowCount; i++)
			{
				bool flag = false;
				object rowCellValue = gridView1.GetRowCellValue(i, "AnbarId");
				int productId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
				int num = Convert.ToInt32(rowCellValue);
				Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num, productId);
				decimal num2 = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few"));
				int num3 = Convert.ToInt32(gridView1.GetRowCellValue(i, "UOMId"));
				decimal num4 = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
				decimal num5 = 0m;
				// A sell type other than 1 takes the price from the product's sell-type table, and
				// the flag records that for the discount rule below; a zero price is reported with
				// the row's 1-based number but kept.
				if (theCustomer.SellTypeId != 1)
				{
					num5 = m_Pro_SellTypeDA.GetByProductId_SellTypeId(byAnbarIdProductIdByDapper.ProductId, theCustomer.SellTypeId).Price;
					flag = true;
					if (num5 == 0m)
					{
						XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود\nردیف " + (i + 1));
					}
				}
				else if (byAnbarIdProductIdByDapper.TheProduct.IsSaleWithDiscount && byAnbarIdProductIdByDapper.TheProduct.SalePriceWithDiscount > 0m)
				{
					num5 = byAnbarIdProductIdByDapper.TheProduct.SalePriceWithDiscount;
				}
				else if (theCustomer.PriceByLastKharid)
				{
					num5 = byAnbarIdProductIdByDapper.TheProduct.PurchasePrice;
				}
				else
				{
					num5 = byAnbarIdProductIdByDapper.TheProduct.SalePrice;
				}
				// For a unit other than the base one, sell type 1 uses the unit's own sale price;
				// other sell types scale the base price, e.g. FewInUOM 12 × 1000 = 12000. With no
				// matching unit record the price becomes 0.
				if (num4 != 1m)
				{
					Pro_UOMDATA byProductId_UOMId = m_ProUOMDA.GetByProductId_UOMId(productId, num3);
					if (byProductId_UOMId.UOMId == num3)
					{
						num5 = ((theCustomer.SellTypeId == 1) ? byProductId_UOMId.SalePrice : (num4 * num5));
					}
					else
					{
						num5 = 0m;
					}
				}
				num5 = Convert.ToDecimal(string.Format("{0:N0}", num5));
				gridView1.SetRowCellValue(i, "PurchasePrice", byAnbarIdProductIdByDapper.TheProduct.PurchasePrice);
				gridView1.SetRowCellValue(i, "Price", num5);
				decimal num6 = num2 * num5;
				num6 = Convert.ToDecimal(string.Format("{0:N0}", num6));
				gridView1.SetRowCellValue(i, "SubTotalPrice", num6);
				decimal num7 = 0m;
				decimal num8 = 0m;
				// Sell-type prices get no discount when that setting is on; otherwise, unless line
				// discounts are turned off, the percent comes from the product for its base unit
				// or from the unit record.
				if (NoDiscountAfterChangeCustomerWithSellTypePrice && flag)
				{
					num7 = 0m;
					num8 = 0m;
				}
				else if (!DeactiveSatriTakhfif)
				{
					if (byAnbarIdProductIdByDapper.TheProduct.UOMId == num3)
					{
						num7 = byAnbarIdProductIdByDapper.TheProduct.PercentDiscount;
					}
					else
					{
						Pro_UOMDATA byProductId_UOMId2 = m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductIdByDapper.TheProduct.ProductId, num3);
						num7 = ((byProductId_UOMId2.UOMId != num3) ? 0m : byProductId_UOMId2.PercentDiscount);
					}
				}
				else
				{
					num7 = 0m;
				}
				gridView1.SetRowCellValue(i, "DiscountPercent", num7);
				if (num7 > 0m)
				{
					// A positive percent either applies to the subtotal, e.g. 50000 × 10 / 100 =
					// 5000, or, when the product forces a value, becomes Few × DiscountValue; with
					// a zero percent the discount stays 0.
					num8 = ((!byAnbarIdProductIdByDapper.TheProduct.ForceDiscountByValue) ? (num6 * num7 / 100m) : (num2 * byAnbarIdProductIdByDapper.TheProduct.DiscountValue));
				}
				num8 = Convert.ToDecimal(string.Format("{0:N0}", num8));
				gridView1.SetRowCellValue(i, "DiscountValue", num8);
				decimal num9 = num6 - num8;
				num9 = Convert.ToDecimal(string.Format("{0:N0}", num9));
				gridView1.SetRowCellValue(i, "TotalBeforMaliatAvarez", num9);
				decimal num10 = 0m;
				decimal num11 = 0m;
				// Tax and duty are percentages of the discounted total, e.g. 45000 at 6% and 3%
				// gives 2700 and 1350, so TotalPrice is 49050; other products get neither.
				if (byAnbarIdProductIdByDapper.TheProduct.Include_MaliatAvarez)
				{
					num10 = byAnbarIdProductIdByDapper.TheProduct.Maliat * num9 / 100m;
					num11 = byAnbarIdProductIdByDapper.TheProduct.Avarez * num9 / 100m;
				}
				num10 = Convert.ToDecimal(string.Format("{0:N0}", num10));
				gridView1.SetRowCellValue(i, "Maliat", num10);
				num11 = Convert.ToDecimal(string.Format("{0:N0}", num11));
				gridView1.SetRowCellValue(i, "Avarez", num11);
				decimal num12 = num9 + num10 + num11;
				num12 = Convert.ToDecimal(string.Format("{0:N0}", num12));
				gridView1.SetRowCellValue(i, "TotalPrice", num12);
				// A zero price marks the row with the free-item text, replacing the description; a
				// priced row that contains that text has its whole description cleared.
				if (num5 == 0m)
				{
					gridView1.SetRowCellValue(i, "Description", SafeFarsiStr(_EshantionText));
				}
				else if (Convert.ToString(gridView1.GetRowCellValue(i, "Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
				{
					gridView1.SetRowCellValue(i, "Description", "");
				}
			}
		}

		/// <summary>
		/// Disposes the designer components only when called from Dispose, not from a finalizer,
		/// then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
