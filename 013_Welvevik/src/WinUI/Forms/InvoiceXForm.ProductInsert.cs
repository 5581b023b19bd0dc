/*
 * Adds a scanned or chosen product to the invoice item grid, and handles editor events for the
 * grid's product code, unit and warehouse columns. insertProductIntoGridview first makes the grid
 * unsorted, ungrouped and unfiltered. It may then move the product to a configured default
 * warehouse, creating the stock record there if it is missing, and checks stock unless negative
 * sale is allowed. Finally it either adds to a matching existing row or builds a new row with
 * price, discount, Maliat and Avarez totals. Both paths write into
 * my_InvoiceDATA.TheInvoiceXItemGridByDapper and rebind gridControl1 to an array copy of that
 * list. The handlers pass row edits to CallFewChanged and CallPriceChanged, and a unit change
 * recomputes FewInUOM and price from the unit's conversion factor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceXForm : MySimpleBasedSizableForm
	{
		#region ⁄„·Ì« 

		#region  ›«ﬂ Ê—Ì √’·Ì 

		#region ··«ﬂ ‘Ì‰ ⁄„·Ì« 
		/// <summary>
		/// s1 is the entered or scanned code. The flags usethisFew, usethisFewBox and usethisPrice
		/// choose between caller-supplied values and values taken from the code or from settings.
		/// My_Serial, when given, attaches one serial to a newly built row.
		/// </summary>
		private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1,
			bool GetCodeNoScale = false, bool usethisFew = false, decimal thisFew = 0, bool usethisFewBox = false,
			int thisFewBox = 0, bool usethisPrice = false, decimal thisPrice = 0,Product_SerialDATA My_Serial = null)
		{
			GridView myView = gridView1;
			((GridView) myView).GridControl.Focus();

			// If the user agrees, sorting is cleared and the method returns without inserting, so
			// the insert has to be repeated.
			if (((GridView) myView).SortedColumns.Count > 0)
			{
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					((GridView) myView).ClearSorting();
					XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
					return;
				}
			}

			// Grouping is handled the same way as sorting: agreeing clears it and ends this call.
			if (((GridView) myView).GroupedColumns.Count > 0)
			{
				if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					myView.ClearGrouping();
					XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
					return;
				}
			}

			// Sorting or grouping can only remain here if the user answered No, and then nothing
			// is inserted and no message is shown.
			if (((GridView) myView).SortedColumns.Count > 0) return;
			if (((GridView) myView).GroupedColumns.Count > 0) return;

			((GridView) myView).ClearColumnsFilter();
			((GridView) myView).ApplyFindFilter(string.Empty);
			((GridView) myView).FindFilterText = string.Empty;

			// An inactive product is rejected before any data is touched.
			if (productAnbarData.TheProduct.IsActive == false)
			{
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return;
			}
			((BaseView) myView).RefreshData();
			// Takes a snapshot of the grid's current data source into the invoice list, so the row
			// index r used further down addresses the same item in this list.
			my_InvoiceDATA.TheInvoiceXItemGridByDapper = (((GridView) myView).GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();

			// The original ids are kept because productAnbarData may be replaced below;
			// MyProductId is also used to build a new stock record.
			int myAnbarId = productAnbarData.AnbarId;
			int MyProductId = productAnbarData.ProductId;

			// With a default warehouse configured and its id above zero, the product is redirected
			// to that warehouse. If that warehouse cannot be loaded, the insert is aborted.
			if (BarKharidHasDefaultAnbar)
			{
				if (BarKharidDefaultAnbarId > 0)
				{
					var myanbar = m_AnbarDA.GetByIdByDapper(BarKharidDefaultAnbarId);
					if (myanbar == null)
					{
						XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای برگشت از خرید مشخص نموده اید ، در سیستم وجود ندارد");
						return;
					}
					else
					{
						myAnbarId = BarKharidDefaultAnbarId;

						// Reloads the stock record for the same product in the default warehouse.
						// A null result means the product has no record there yet.
						productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, productAnbarData.ProductId);

						if (productAnbarData == null)
						{
							// The new stock record starts with every quantity and limit set to
							// zero.
							var myproAnbarData = new Product_AnbarDATA();
							myproAnbarData.AnbarId = myAnbarId;
							myproAnbarData.ProductId = MyProductId;
							myproAnbarData.Exist = decimal.Zero;
							myproAnbarData.FirstExist = decimal.Zero;
							myproAnbarData.Exist2 = decimal.Zero;
							myproAnbarData.FirstExist2 = decimal.Zero;
							myproAnbarData.MinValue = decimal.Zero;
							myproAnbarData.MaxValue = decimal.Zero;
							myproAnbarData.ReorderPoint = decimal.Zero;

							// FirstDate is the current time converted to Shamsi text and back into
							// a DateTime through m_CommonDA.
							string myDt = m_CommonDA.MiladiToShamsi(DateTime.Now);
							myproAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(myDt);
							int myId = m_Product_AnbarDA.Insert(myproAnbarData);

							// The record is re-read by its new id. If that read fails, the insert
							// is aborted.
							productAnbarData = m_Product_AnbarDA.GetByIdByDapper(myId);
							if (productAnbarData == null)
							{
								XtraMessageBox.Show(this, "این کالا در انبار " + myanbar.AnbarName + " معرفی نشد");
								return;
							}
							else
							{
								// The product lookup lists are refreshed so the new stock record
								// shows up. Edit mode passes the current invoice id.
								if (NewMode)
								{
									RefreshNewModeProductListInRepositoryProductId();
								}
								else
								{
									RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
								}
								var myAlert = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + myanbar.AnbarName + " معرفی شد");
								alertControl_Message.Show(this, myAlert);
							}
						}
					}
				}
			}

			// Unless negative sale is allowed, available stock is Exist + SumFewInForiW -
			// SumFewInForiSD. For example, 10 + 2 - 12 = 0 blocks the insert, because anything <=
			// 0 is rejected.
			if (myNegativeSale == false)
			{
				decimal myForiSD =  m_Product_AnbarDA.SumFewInForiSD(myAnbarId, productAnbarData.ProductId);
				decimal myW = m_Product_AnbarDA.SumFewInForiW(myAnbarId, productAnbarData.ProductId);
				decimal myListAmount = m_Product_AnbarDA.GetExistByAnbarIdProductId(myAnbarId, productAnbarData.ProductId);
				var mrow = myListAmount + myW - myForiSD;
				if (mrow <= decimal.Zero)
				{
                    XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
			}


			// mm stays true unless an existing row absorbs the quantity; true means a new row is
			// built below.
			var mm = true;

			#region ≈–« ”ÿ— ⁄„·Ì« ê—«„Ì « Ìê—«„Ì«  »— Õ”» —ÊÌ Â«Ì Â„ ·ÌÕ ‘Êœ...⁄»«— Â«Ì ÊÕœ ‰œ«‘ Â
			// With mySumTekrariInOwnRow on, rows are scanned from last to first, and the quantity
			// is merged into the first match found. A match has the same warehouse, product and
			// unit and a blank Description.
			if (mySumTekrariInOwnRow)
			{
				((GridView) gridView1).ClearColumnsFilter();
				for (int r = ((BaseView) gridView1).DataRowCount - 1; r >= 0; r--)
				{
					var dataRow = ((BaseView) gridView1).GetRow(r) as InvoiceXItemGrid_DapperDATA;

					// Every row scanned must still have its product; one missing product aborts
					// the whole insert.
					var ProductRow = m_ProductDA.GetProductInRowInvoiceF(dataRow.ProductId);
					if (ProductRow == null)
					{
                        XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						return;
					}

					// The unit to match is the product's base unit unless s1 is a unit code of
					// this same product. A code belonging to another product is replaced by an
					// empty Pro_UOMDATA, whose Pro_UOMId of 0 keeps the base unit.
					int myUOMId = productAnbarData.TheProduct.UOMId;
					var uomWithCode = m_Pro_UOMDA.GetByCode(s1);
					if (productAnbarData.ProductId != uomWithCode.ProductId) uomWithCode = new Pro_UOMDATA();
					if (uomWithCode.Pro_UOMId != 0) myUOMId = uomWithCode.UOMId;

					// The trimmed Description must be empty, so rows carrying any note are never
					// merged.
					if (myAnbarId == dataRow.AnbarId && productAnbarData.ProductId == dataRow.ProductId &&
						myUOMId == dataRow.UOMId && dataRow.Description.Trim() == "")
					{
						if (usethisFew == false)
						{
							// A code counts as a scale barcode when it has at least 12 characters,
							// UseDijiBarCode is on and GetCodeNoScale is false. The five
							// characters from index 7 give the amount. With the VaznFlagCode
							// prefix it is divided by 1000, so "01234" adds 1.234; with
							// FewFlagCode it is added as is; any other prefix adds 1.
							if (s1.Length >= 12 && UseDijiBarCode && !GetCodeNoScale)
							{
								if (s1.Substring(0, 2) == VaznFlagCode)
									dataRow.Few += Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
								else if (s1.Substring(0, 2) == FewFlagCode)
									dataRow.Few += Convert.ToDecimal(s1.Trim().Substring(7, 5));
								else
									dataRow.Few += decimal.One;
							}
							else
							{
								dataRow.Few += decimal.One;
							}
						}
						else
						{
							// A caller-supplied amount replaces every barcode-based rule.
							dataRow.Few += thisFew;
						}


						// FewBox grows by one per insert unless the caller supplies thisFewBox.
						if (usethisFewBox == false)
							dataRow.FewBox += 1;
						else
							dataRow.FewBox += thisFewBox;

						// Area is Few * Tool * Arz and the subtotal is area * Price. For example,
						// Few 3, Tool 2, Arz 1.5 and Price 100 give an area of 9 and a subtotal of
						// 900.
						dataRow.ProductArea = dataRow.Few * dataRow.Tool * dataRow.Arz;
						dataRow.SubTotalPrice = dataRow.ProductArea * dataRow.Price;

						// The discount is recomputed only when FewInUOM is 1; otherwise the row
						// keeps its existing DiscountValue. ForceDiscountByValue applies a fixed
						// discount per unit times Few; without it, DiscountPercent of the subtotal
						// is used.
						if (dataRow.FewInUOM == decimal.One)
						{
							if (productAnbarData.TheProduct.ForceDiscountByValue)
								dataRow.DiscountValue = dataRow.Few * productAnbarData.TheProduct.DiscountValue;
							else
								dataRow.DiscountValue = dataRow.SubTotalPrice * dataRow.DiscountPercent / 100;
						}

						dataRow.TotalBeforMaliatAvarez = dataRow.SubTotalPrice - dataRow.DiscountValue;
						var myMaliat = decimal.Zero;
						var myAvarez = decimal.Zero;
						// With Include_MaliatAvarez, the product's percentages apply to the
						// pre-tax total. For example, 800 with Maliat 9 and Avarez 3 gives 72 and
						// 24, and a TotalPrice of 896.
						if (productAnbarData.TheProduct.Include_MaliatAvarez)
						{
							myMaliat = productAnbarData.TheProduct.Maliat * dataRow.TotalBeforMaliatAvarez / 100;
							myAvarez = productAnbarData.TheProduct.Avarez * dataRow.TotalBeforMaliatAvarez / 100;
						}

						dataRow.Maliat = myMaliat;
						dataRow.Avarez = myAvarez;
						dataRow.TotalPrice = dataRow.TotalBeforMaliatAvarez + dataRow.Maliat + dataRow.Avarez;

						// A zero price marks the row with _EshantionText; a nonzero price clears a
						// Description that contains that text.
						if (dataRow.Price == decimal.Zero)
							dataRow.Description = this._EshantionText;
						else if (dataRow.Description.IndexOf(this._EshantionText) >= 0)
							dataRow.Description = "";

						// Porsant is SahmVaseteh percent of the pre-tax total when a VasetehId is
						// set; otherwise both values are zeroed.
						if (dataRow.VasetehId > 0)
						{
							dataRow.Porsant = dataRow.TotalBeforMaliatAvarez * dataRow.SahmVaseteh / 100;
						}
						else
						{
							dataRow.SahmVaseteh = decimal.Zero;
							dataRow.Porsant = decimal.Zero;
						}

						// Vazn is computed only when "Vazn" appears in SplashForm._Kit after its
						// first character.
						if (SplashForm._Kit.IndexOf("Vazn") > 0)
							dataRow.Vazn = dataRow.Few * dataRow.FewInUOM * productAnbarData.TheProduct.Vazn;

						dataRow = CheckMazadKasriColumn(dataRow);
						mm = false;

						#region  ó««ó ó«

						// Writes the row back at index r, which matches the grid row because the
						// grid was left unsorted, ungrouped and unfiltered above.
						my_InvoiceDATA.TheInvoiceXItemGridByDapper[r] = dataRow;

						// The updated row is appended and the original at r is then removed, which
						// moves it to the end. Because r is below the old Count, the removal never
						// hits the appended copy.
						if (GotoLastRowInSpeedInvoice)
						{
							my_InvoiceDATA.TheInvoiceXItemGridByDapper.Insert(my_InvoiceDATA.TheInvoiceXItemGridByDapper.Count, dataRow);
							my_InvoiceDATA.TheInvoiceXItemGridByDapper.RemoveAt(r);

						}

                        // The grid is rebound to a fresh array copy of the list, and
                        // ForceInitialize applies the new source at once.
                        gridControl1.DataSource = my_InvoiceDATA.TheInvoiceXItemGridByDapper.ToArray();
						gridControl1.ForceInitialize();

						#endregion

						// At most one existing row absorbs the quantity.
						break;
					}
				}
			}
			#endregion

			if (mm)
			{
				var myRow = new InvoiceXItemGrid_DapperDATA();
				myRow.AnbarId = myAnbarId;
				myRow.Product_AnbarId = productAnbarData.Product_AnbarId;
				myRow.ProductId = productAnbarData.ProductId;
				// ProductCode starts as the raw code. For scale barcodes it is replaced below by
				// the five characters from index 2.
				myRow.ProductCode = s1;

				myRow.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
				myRow.ProductName = productAnbarData.TheProduct.ProductName;
				myRow.BaseUOMId = productAnbarData.TheProduct.UOMId;
				myRow.UOMId = thisUOMId;
				myRow.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
				myRow.FewInUOM = thisFewInUOM;
				myRow.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
				myRow.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

				// Arz and Tool start at 1, so ProductArea equals Few.
				myRow.Arz = decimal.One;
				myRow.Tool = decimal.One;

				if (usethisFew == false)
				{
					if (s1.Length >= 12 && UseDijiBarCode && !GetCodeNoScale)
					{
						if (s1.Substring(0, 2) == VaznFlagCode)
						{
							myRow.Few = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
							myRow.ProductCode = s1.Trim().Substring(2, 5);
						}
						else if (s1.Substring(0, 2) == FewFlagCode)
						{
							myRow.Few = Convert.ToDecimal(s1.Trim().Substring(7, 5));
							myRow.ProductCode = s1.Trim().Substring(2, 5);
						}
						else
						{
							// With no scale amount, Few is 1 when FewOneAtInvoice is on or Model
							// equals "#*Not_Article*#"; otherwise it is the record's whole Exist
							// quantity.
							if (FewOneAtInvoice || (productAnbarData.TheProduct.Model == "#*Not_Article*#"))
								myRow.Few = decimal.One;
							else
								myRow.Few = productAnbarData.Exist;
						}
					}
					else
					{
						if (FewOneAtInvoice || (productAnbarData.TheProduct.Model == "#*Not_Article*#"))
							myRow.Few = decimal.One;
						else
							myRow.Few = productAnbarData.Exist;
					}
				}
				else
				{
					myRow.Few = thisFew;
				}

				myRow.ProductArea = myRow.Few;

				if (usethisFewBox == false)
					myRow.FewBox = 1;
				else
					myRow.FewBox = thisFewBox;

				var NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");

				decimal myPrice = decimal.Zero;
				if (usethisPrice == false)
				{
					// The PhiTypeInKharid setting picks the price: 1 is purchase price, 2 is
					// average purchase price and 3 is sale price. Any other value leaves 0, and
					// that zero later marks the row with _EshantionText.
					var myPhi = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
					switch (myPhi)
					{
						case 1:
							myPrice = productAnbarData.TheProduct.PurchasePrice;
							break;
						case 2:
							myPrice = productAnbarData.TheProduct.AvePurchasePrice;
							break;
						case 3:
							myPrice = productAnbarData.TheProduct.SalePrice;
							break;
					}

				}
				else
				{
					myPrice = thisPrice;
				}

				myRow.Price = myPrice;
				myRow.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
				myRow.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;

				// CheckMazadKasriColumn runs before the totals are computed from Few and Price.
				myRow = CheckMazadKasriColumn(myRow);
				if (SplashForm._Kit.IndexOf("Vazn") > 0)
					myRow.Vazn = myRow.Few * myRow.FewInUOM * productAnbarData.TheProduct.Vazn;

				// A new row starts with no discount, so its pre-tax total is exactly Few * Price.
				myRow.SubTotalPrice = myRow.Few * myRow.Price;
				myRow.DiscountPercent = decimal.Zero;
				myRow.DiscountValue = decimal.Zero;
				myRow.TotalBeforMaliatAvarez = myRow.SubTotalPrice - myRow.DiscountValue;
				var myMaliat = decimal.Zero;
				var myAvarez = decimal.Zero;
				if (productAnbarData.TheProduct.Include_MaliatAvarez)
				{
					myMaliat = productAnbarData.TheProduct.Maliat * myRow.TotalBeforMaliatAvarez / 100;
					myAvarez = productAnbarData.TheProduct.Avarez * myRow.TotalBeforMaliatAvarez / 100;
				}

				myRow.Maliat = myMaliat;
				myRow.Avarez = myAvarez;

				myRow.TotalPrice = myRow.TotalBeforMaliatAvarez + myRow.Maliat + myRow.Avarez;

				// When the price is nonzero, the Description comes from a per-computer setting
				// keyed by the lowercased host name, which can copy the product's own description.
				if (myPrice == decimal.Zero)
					myRow.Description = _EshantionText;
				else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
					myRow.Description = productAnbarData.TheProduct.Description;
				else
					myRow.Description = "";

				myRow.VasetehId = 0;
				myRow.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
				myRow.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
				myRow.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;

				// A given serial becomes a one-entry serial list, and its number is shown on the
				// row.
				if (My_Serial != null)
				{
					var mySerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
					var mySerial = new Product_SerialInInvoiceGrid_DapperDATA();
					mySerial.AnbarId = My_Serial.AnbarId;
					mySerial.ProductId = My_Serial.ProductId;
					mySerial.ProductSerial = My_Serial.ProductSerial;
					mySerial.ShenasehRahgiri= My_Serial.ShenasehRahgiri;
					mySerial.Product_SerialId = My_Serial.Product_SerialId;
					mySerial.Description = My_Serial.Description;
					mySerialList.Add(mySerial);
					myRow.TheProduct_SerialList = mySerialList;
					myRow.ProductSerial = My_Serial.ProductSerial;
				}
				else
				{
					myRow.ProductSerial = "";
				}

				#region  ó««ó ó«

				// A new row always goes at the end of the list, and then the grid is rebound.
				my_InvoiceDATA.TheInvoiceXItemGridByDapper.Add(myRow);

                gridControl1.DataSource = my_InvoiceDATA.TheInvoiceXItemGridByDapper.ToArray();
				gridControl1.ForceInitialize();
				#endregion
			}
		}

		#endregion

		#region —ÊÌœ«œÂ«Ì ”· Â œ—œ—Ìê

		
		/// <summary>
		/// Pressing '+' opens ChangeRowFewInvoiceForm for the focused row, applies the new amount
		/// through CallFewChanged and then moves focus to the new item row. Any other key sets
		/// _KeyPressInInvoice and warns if the row already holds a product.
		/// </summary>
		private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			var TheEdit = sender as TextEdit;
			if (TheEdit == null) return;

			int myrowHandle = ((GridView) this.gridView1).FocusedRowHandle;

			// Unset handles and the auto filter row are ignored.
			if (myrowHandle == int.MinValue || myrowHandle == GridControl.AutoFilterRowHandle) return;

			if (e.KeyChar == '+')
			{
				// Marking the key handled keeps '+' out of the code text.
				e.Handled = true;
				var GridRow = ((BaseView) gridView1).GetRow(myrowHandle) as InvoiceXItemGrid_DapperDATA;
				if (GridRow == null) return;

				var frm = new ChangeRowFewInvoiceForm();
				if (frm.ShowDialog() == DialogResult.OK)
				{
					CallFewChanged(myrowHandle, frm.myNewFew);

					var myView = this.gridView1;
					((GridView) myView).GridControl.Focus();
					((GridView) myView).FocusedRowHandle = GridControl.NewItemRowHandle;
					((GridView) myView).SelectRow(GridControl.NewItemRowHandle);
				}
				// The dialog is disposed whatever its result.
				frm.Dispose();

				return;
			}

			this._KeyPressInInvoice = true;

			// A non-empty ProductId means the row is already filled. Yes jumps to the new item row
			// and No swallows the key; No is the default button.
			object myValue = ((GridView) gridView1).GetFocusedRowCellValue("ProductId");
			if (myValue != null)
			{
				if (Convert.ToString(myValue) != "")
				{
					if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						((GridView) gridView1).FocusedRowHandle = GridControl.NewItemRowHandle;
					else
						e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Columns are rebuilt each time the popup opens. UOMId is hidden, ShenasehInTAX is hidden
		/// unless _Kit contains "Moaddian", and UOMName gets a caption.
		/// </summary>
		private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
		{
			var TheEdit = sender as LookUpEdit;
			if (TheEdit == null) return;

			TheEdit.Properties.PopulateColumns();
			if (TheEdit.Properties.Columns.Count > 0)
			{
				TheEdit.Properties.Columns["UOMId"].Visible = false;
				if (SplashForm._Kit.IndexOf("Moaddian") < 0)
					TheEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
				TheEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
			}
		}
		/// <summary>
		/// In edit mode, rows already saved (InvoiceItemId &gt; 0) cannot change warehouse. Rows
		/// with serials cannot leave the warehouse of their first serial, and both checks can fire
		/// for one edit.
		/// </summary>
		private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
		{
			var TheEdit = sender as LookUpEdit;
			if (TheEdit == null) return;

			var GridRow = ((BaseView) gridView1).GetRow(((GridView) gridView1).FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;
			if (GridRow == null) return;

			if (NewMode == false)
			{
				if (GridRow.InvoiceItemId > 0)
				{
					if (Convert.ToInt32(TheEdit.EditValue) != GridRow.AnbarId)
					{
						XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}

			if (SplashForm._Kit.IndexOf("ProductSerial") > 0 && GridRow.TheProduct_SerialList.Count > 0)
			{
				if (Convert.ToInt32(TheEdit.EditValue) != GridRow.TheProduct_SerialList[0].AnbarId)
				{
					XtraMessageBox.Show(this, "کاربر گرامی : \n\nبدلیل وجود شماره سریال در انبار دیگر در سطر جاری ، نمی توانید نام انبار را تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
					return;
				}
			}

		}

		/// <summary>
		/// Each time the popup opens, the columns are rebuilt so that only AnbarName shows, with
		/// its own caption.
		/// </summary>
		private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
		{
			var TheEdit = sender as LookUpEdit;
			if (TheEdit == null) return;

			TheEdit.Properties.PopulateColumns();
			if (TheEdit.Properties.Columns.Count > 0)
			{
				TheEdit.Properties.Columns["AnbarId"].Visible = false;
				TheEdit.Properties.Columns["AnbarAddress"].Visible = false;
				TheEdit.Properties.Columns["Description"].Visible = false;
				TheEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
			}
		}

		/// <summary>
		/// The handler first checks that the stock record still exists. FewInUOM is 1 for the base
		/// unit; for any other unit it is the product's conversion factor for that unit, or 1 if no
		/// such unit record exists.
		/// </summary>
		private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
		{
			LookUpEdit TheEdit = sender as LookUpEdit;
			if (TheEdit == null) return;

			int myNewUOMId = Convert.ToInt32(TheEdit.EditValue);
			int myRowHandle = ((GridView) gridView1).FocusedRowHandle;

			var GridRow = ((BaseView) gridView1).GetRow(myRowHandle) as InvoiceXItemGrid_DapperDATA;
			if (GridRow == null) return;

			if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(GridRow.AnbarId, GridRow.ProductId) == 0)
			{
				XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
				return;
			}

			decimal myFewInUOM = decimal.One;
			if (GridRow.BaseUOMId == myNewUOMId)
				myFewInUOM = decimal.One;
			else
			{
				// The lookup counts as found only when the returned UOMId equals the requested
				// one.
				Pro_UOMDATA myET = m_ProUOMDA.GetByProductId_UOMId(GridRow.ProductId, myNewUOMId);
				if (myET.UOMId == myNewUOMId)
					myFewInUOM = myET.ConvertionFactor;
				else
					myFewInUOM = decimal.One;
			}

			((GridView) gridView1).SetRowCellValue(myRowHandle, "FewInUOM", myFewInUOM);

			decimal myPrice = decimal.Zero;
			var pd = m_ProductDA.GetByIdWithoutDetailByDapper(GridRow.ProductId);

			// The base price is chosen by PhiTypeInKharid, as in the insert path.
			var myPhi = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
			switch (myPhi)
			{
				case 1:
					myPrice = pd.PurchasePrice;
					break;
				case 2:
					myPrice = pd.AvePurchasePrice;
					break;
				case 3:
					myPrice = pd.SalePrice;
					break;
			}
			// The base unit restores the product's own code and base price. Another unit with a
			// record takes that unit's code and price * factor, for example 50 * 12 = 600. Without
			// a record the price is set to 0.
			if (GridRow.BaseUOMId == myNewUOMId)
			{
				((GridView) gridView1).SetRowCellValue(myRowHandle, "ProductCode", pd.ProductCode);
				((GridView) gridView1).SetRowCellValue(myRowHandle, "Price", myPrice);
				// CallPriceChanged receives the focused handle and the new price so that the row's
				// dependent values follow.
				CallPriceChanged(((GridView) gridView1).FocusedRowHandle, myPrice);
			}
			else
			{
				Pro_UOMDATA myET = m_ProUOMDA.GetByProductId_UOMId(GridRow.ProductId, myNewUOMId);
				if (myET.UOMId == myNewUOMId)
				{
					((GridView) gridView1).SetRowCellValue(myRowHandle, "ProductCode", myET.ProductCode);
					((GridView) gridView1).SetRowCellValue(myRowHandle, "Price", myPrice * myET.ConvertionFactor);
					CallPriceChanged(((GridView) gridView1).FocusedRowHandle, myPrice * myET.ConvertionFactor);
				}
				else
				{
					((GridView) gridView1).SetRowCellValue(myRowHandle, "Price", 0);
					CallPriceChanged(((GridView) gridView1).FocusedRowHandle, decimal.Zero);
				}
			}
		}
		#endregion

		#endregion

		#endregion
	}
}
