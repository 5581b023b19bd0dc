/*
 * Handles key presses in the product-code cell editor of the invoice grid: Insert opens a code
 * search, F5 calls ChangeSpecification, Delete is marked handled, and Enter resolves the typed or
 * scanned code into invoice rows. On Enter, the row must not already hold a product and
 * DontShowSearchProduct must be set. The code is then routed by the form's barcode settings, its
 * length and its first two characters. One set of routes loads a whole scale receipt into the grid
 * through one of the InsertProductsInGridXFrom methods and sets the matching _HasTajmi flag. The
 * other routes look the code up in products, then secondary product codes, then unit-of-measure
 * barcodes, with a beep, a quick-define offer or a not-found message when all three miss. The
 * flags are cleared at the start of each Enter and read at the end, where a single row goes in
 * through insertProductIntoGridview only when no receipt was loaded.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceRForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Runs on every KeyDown of the product-code editor. The Insert, Delete and F5 checks come
		/// before the sender cast, so they act even when the sender is not a TextEdit; only the
		/// Enter path needs the editor's value. Each check compares the key code to a different
		/// key, so a press matches at most one of them.
		/// </summary>
		private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			//ترکیب کلید های
			if (e.KeyCode == Keys.Insert)
			{
				// Insert opens the list search but does not return; the Enter check below then
				// does nothing for this key.
				SearchByAllProductCodeList();
			}

			if (e.KeyCode == Keys.Delete)
			{
				// Delete is marked handled and nothing else is done with it here.
				e.Handled = true;
			}

			if (e.KeyCode == Keys.F5)
			{
				// Like Insert, F5 does not end the handler.
				ChangeSpecification();
			}


			TextEdit textEdit = sender as TextEdit;

			// Only a TextEdit sender carries the typed code; any other sender ends the handler
			// here.
			if (textEdit == null)
				return;

			if (e.KeyCode == Keys.Return)
			{
				// Convert.ToString turns a null EditValue into an empty string, so both an empty
				// and a null cell end the handler before any lookup.
				if (Convert.ToString(textEdit.EditValue) == "")
					return;

				var ias = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
				// A focused row that already holds a product (ProductId above zero) is left alone,
				// so Enter on a filled row never replaces its product. A row with no product, or
				// no row object of this type, goes on to the lookup.
				if (ias != null && ias.ProductId > 0)
					return;

				// Without DontShowSearchProduct, Enter has no further effect in this handler.
				if (DontShowSearchProduct)
				{
					// Enter is marked handled before any lookup, so this holds on every exit path
					// below, including the early returns.
					e.Handled = true;
					// The edited text goes through SafeFarsiStr once; this result, and substrings
					// taken from it, are the only codes every branch below uses.
					string ProductCode = SafeFarsiStr(Convert.ToString(textEdit.EditValue));

					// These start as new objects rather than null. The unit check before the final
					// insert reads UnitPrData.UOMId, and on routes that never query units it reads
					// this fresh object instead of a null reference.
					Product_AnbarDATA NewAnbarProduct = new Product_AnbarDATA();
					ProductData PrData = new ProductData();
					Pro_UOMDATA UnitPrData = new Pro_UOMDATA();

					// The receipt flags are cleared on every Enter because the final guard reads
					// them; a flag left set by an earlier scan would otherwise block the
					// single-product insert for this one.
					_HasTajmiDIGI = false;
					_HasTajmiDIBAL = false;
					_HasTajmiLSG = false;
					_HasTajmiDIGI_MizanNet = false;
					_HasTajmiRadin = false;
					_HazGhabzJamFlagCode = false;
					// BarcodeFlag becomes true only on the weight-prefix route, when the full
					// scanned code rather than its five-character part matched a product. It is
					// passed on to insertProductIntoGridview.
					bool BarcodeFlag = false;

					// Without a barcode reader the code goes straight to the plain lookup near the
					// end, with no length or prefix parsing.
					if (UseBarCodeReader)
					{
						if (!_HazGhabzJamFlagCode)
						{
							// Only codes of twelve or more characters are checked for scale
							// prefixes; the prefix and five-character substrings below need seven
							// characters, which this length covers. Shorter codes take the plain
							// lookup.
							if (ProductCode.Length >= 12)
							{
								// With UseDijiBarCode off, long codes skip every scale check and
								// are looked up whole.
								if (UseDijiBarCode)
								{
									// The first two characters mark a weight-label barcode. For a
									// 13-character code whose first two characters equal
									// VaznFlagCode or FewFlagCode, Substring(2, 5) takes positions
									// 2 to 6 as the product code; the remaining characters are not
									// parsed here.
									if ((ProductCode.Substring(0, 2) == VaznFlagCode) || (ProductCode.Substring(0, 2) == FewFlagCode)) //بارکد با ترازو
									{
										// First try on this route: a product whose code equals
										// those five characters.
										PrData = m_ProductDA.GetSimpleByCode(ProductCode.Substring(2, 5));

										//بارکدهای ترازویی می تواند 12 رقم باشد
										if (PrData == null)
										{
											// If the five-character part matches nothing, the
											// whole label text is tried as an ordinary product
											// code before the secondary tables.
											PrData = m_ProductDA.GetSimpleByCode(ProductCode);//کنترل میشود آیا کالایی با این بارکد طولانی وجود دارد یا خیر

											//کالایی با بارکد طولانی موجود نیست
											if (PrData == null)
											{
												// Next, a secondary product code equal to the five
												// characters; a record with ProductId zero counts as
												// no match.
												ProductCodeDATA u10 = m_ProductCodeDA.GetByCode(ProductCode.Substring(2, 5));

												if (u10 == null || u10.ProductId == 0)
												{
													// Last, a unit-of-measure barcode equal to the full
													// scanned code; a record with Pro_UOMId zero counts
													// as no match.
													UnitPrData = m_Pro_UOMDA.GetByCode(ProductCode);//کنترل میشود آیا واحد با این بارکد طولانی وجود دارد یا خیر

													if (UnitPrData == null || UnitPrData.Pro_UOMId == 0)
													{
														// The beep is a per-computer setting keyed by the
														// trimmed, lower-cased host name. Any error while
														// setting or playing the sound file from the startup
														// folder is swallowed, so the not-found handling
														// still runs.
														if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
														{
															try
															{
																Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
																Player.Play();
															}
															catch (Exception ex)
															{
															}
														}

														//New Product
														if (SplashForm._Kit.IndexOf("SubServer") <= 0)
														{
															// Offering to define the code needs the NewProduct1
															// or SuperVisor right on the current user and the
															// ShowNewProductInInvoice setting; failing either
															// falls through to the not-found message.
															if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
															{
																if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
																{
																	// Whatever the user answers, this branch returns
																	// after the question, so no row is inserted on this
																	// key press.
																	if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
																	{
																		// On this route the quick-define form is seeded with
																		// the five-character product code, not the full
																		// label.
																		ProductQuikeDefineForm frm = new ProductQuikeDefineForm(ProductCode.Substring(2, 5));
																		if (frm.ShowDialog() == DialogResult.OK)
																		{
																			if (frm.Product_AnbarId > 0)
																			{
																				// After a product is saved in the quick-define form,
																				// the grid's product list is reloaded, by invoice id
																				// when an existing invoice is being edited; the
																				// handler still returns without inserting.
																				NewAnbarProduct = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
																				if (NewMode)
																				{
																					RefreshNewModeProductListInRepositoryProductId();
																				}
																				else
																				{
																					RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
																				}
																			}
																		}
																	}
																	return;
																}
															}

															// Reached when the user lacks the right or the
															// setting is off.
															XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
															return;
														}
														// Reached when "SubServer" appears in the kit string
														// after its first character.
														XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
														return;
													}
													else
													{
														// A unit barcode resolves through its product: the
														// product's AnbarId is fetched first, then the
														// product row for that AnbarId and ProductId pair.
														int TempAnbarIdId = m_ProductDA.GetAnbarIdByProductId(UnitPrData.ProductId);
														NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TempAnbarIdId, UnitPrData.ProductId);
													}
												}
												else
												{
													// A secondary code carries its own AnbarId and
													// ProductId, which pick the product row directly.
													NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(u10.AnbarId, u10.ProductId);
													// The loaded product takes the five-character code
													// that matched in place of its own code before it
													// goes to the grid.
													NewAnbarProduct.TheProduct.ProductCode = ProductCode.Substring(2, 5);
												}
											}
											else
											{
												// The full label text is itself a product code, so
												// the scan is flagged as a plain barcode.
												BarcodeFlag = true;
												NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
											}
										}
										else
										{
											// The five-character part matched a product directly;
											// BarcodeFlag stays false.
											NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
										}
									}
									else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
									{
										//HandScale
										if (UseTajmiOfDIGI && !UseTajmiOfRadin && ProductCode.Substring(0, 2) != DIBALJamFlagCode && ProductCode.Substring(0, 2) != LSGJamFlagCode)//ترازوی دستی
										{
											bool HasFoundMzanNetPrefixCode = false;
											// FindDTO("") loads the scale list, and the loop stops
											// at the first scale whose ScaleID text equals the
											// first two characters. The comparison is on strings,
											// so an id whose text is not exactly two characters
											// long can never match.
											IList<ScaleDTO> DigiScaleList = m_MizanNetScaleDA.FindDTO("");
											for (int ii = 0; ii < DigiScaleList.Count; ii++)
											{
												if (ProductCode.Substring(0, 2) == Convert.ToString(DigiScaleList[ii].ScaleID))
												{
													HasFoundMzanNetPrefixCode = true;
													break;
												}
											}

											//ماشین حسابی
											if (HasFoundMzanNetPrefixCode)
											{
												// The first two characters give the scale number and
												// the next five the receipt number, both parsed as
												// integers into form fields.
												_ScaleNO_MizanNet = Convert.ToInt32(ProductCode.Substring(0, 2));
												_RecieptNO_MizanNet = Convert.ToInt32(ProductCode.Substring(2, 5));
												try
												{
													MizanNetTotalDATA vTempMizanNetTotalDATA;
													// A null result means the receipt is not in the
													// scale sales table; an exception from the lookup or
													// the insert is shown as its message and ends the
													// handler.
													vTempMizanNetTotalDATA = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);

													if (vTempMizanNetTotalDATA != null)
													{
														if (vTempMizanNetTotalDATA.TheMizanNetDetail.Count > 0)
														{
															// A receipt with detail lines is added from the
															// focused row, and the flag set after it stops the
															// single-product insert from also running.
															InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, vTempMizanNetTotalDATA);
															_HasTajmiDIGI_MizanNet = true;
														}
														else
														{
															// A receipt found with no detail lines ends the
															// handler without a message.
															return;
														}
													}
													else
													{
														XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
														return;
													}
												}
												catch (Exception ex)
												{
													XtraMessageBox.Show(ex.Message);
													return;
												}
											}

											//بارکد کالا
											else
											{
												// The prefix matched no scale, so the full code goes
												// through the usual order: product code, then
												// secondary code, then unit barcode.
												PrData = m_ProductDA.GetSimpleByCode(ProductCode);//کنترل میشود آیا کالایی با این بارکد طولانی وجود دارد یا خیر

												//کالایی با بارکد طولانی موجود نیست
												if (PrData == null)
												{
													// A secondary-code record with ProductId zero is
													// treated the same as none.
													ProductCodeDATA u10 = m_ProductCodeDA.GetByCode(ProductCode);
													if (u10 == null || u10.ProductId == 0)
													{
														UnitPrData = m_Pro_UOMDA.GetByCode(ProductCode);//کنترل میشود آیا واحد با این بارکد طولانی وجود دارد یا خیر

														if (UnitPrData == null || UnitPrData.Pro_UOMId == 0)
														{
															// Same per-computer beep as on the weight-label
															// route; sound errors are ignored.
															if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
															{
																try
																{
																	Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
																	Player.Play();
																}
																catch (Exception ex)
																{
																}
															}

															//New Product
															if (SplashForm._Kit.IndexOf("SubServer") <= 0)
															{
																if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
																{
																	if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
																	{
																		if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
																		{
																			// Here, as on every route except the weight-label
																			// one, the quick-define form receives the full code.
																			ProductQuikeDefineForm frm = new ProductQuikeDefineForm(ProductCode);
																			if (frm.ShowDialog() == DialogResult.OK)
																			{
																				if (frm.Product_AnbarId > 0)
																				{
																					NewAnbarProduct = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
																					if (NewMode)
																					{
																						RefreshNewModeProductListInRepositoryProductId();
																					}
																					else
																					{
																						RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
																					}
																				}
																			}
																		}
																		return;
																	}
																}

																XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
																return;
															}
															XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
															return;
														}
														else
														{
															// Unit barcode match: the product's AnbarId is
															// looked up before its product row.
															int TempAnbarIdId = m_ProductDA.GetAnbarIdByProductId(UnitPrData.ProductId);
															NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TempAnbarIdId, UnitPrData.ProductId);
														}
													}
													else
													{
														// The loaded product keeps the full scanned code as
														// its code for the new row.
														NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(u10.AnbarId, u10.ProductId);
														NewAnbarProduct.TheProduct.ProductCode = ProductCode;
													}
												}
												else
												{
													NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
												}
											}
										}

										//RadinScale
										else if (!UseTajmiOfDIGI && UseTajmiOfRadin && ProductCode.Substring(0, 2) != DIBALJamFlagCode && ProductCode.Substring(0, 2) != LSGJamFlagCode && ProductCode.Length >= 15)
										{
											bool HasFoundRadinScaleCode = false;
											// The loop stops at the first Radin scale whose
											// Workstation_number text equals those two characters.
											List<RadinScaleDTO> RadinScaleDTOList = m_RadinScaleDA.FindDTO("");
											for (int ii = 0; ii < RadinScaleDTOList.Count; ii++)
											{
												if (ProductCode.Substring(13, 2) == Convert.ToString(RadinScaleDTOList[ii].Workstation_number))
												{
													HasFoundRadinScaleCode = true;
													break;
												}
											}

											//ماشین حسابی
											if (HasFoundRadinScaleCode)
											{
												ReceiptHeaderDA vReceiptHeaderDA = new ReceiptHeaderDA();

												// Characters 0 to 6 give the serial number, 7 to 10
												// the receipt number and 13 to 14 the workstation;
												// characters 11 and 12 are not read. For a
												// 15-character code these are the first seven, the
												// next four and the last two characters.
												_Serial_noInRadin = Convert.ToInt32(ProductCode.Substring(0, 7));
												_Receipt_noInRadin = Convert.ToInt32(ProductCode.Substring(7, 4));
												_Workstation_number = Convert.ToInt32(ProductCode.Substring(13, 2));
												try
												{
													ReceiptHeaderDATA vReceiptHeaderDATA;
													// The header is looked up by all three numbers; null
													// means not found, and any exception is shown as a
													// message and ends the handler.
													vReceiptHeaderDATA = vReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);

													if (vReceiptHeaderDATA != null)
													{
														if (vReceiptHeaderDATA.TheReceiptDetail.Count > 0)
														{
															// As on the DIGI route, a receipt with lines is
															// inserted from the focused row and its flag blocks
															// the single insert; one with no lines ends
															// silently.
															InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, vReceiptHeaderDATA);
															_HasTajmiRadin = true;
														}
														else
														{
															return;
														}
													}
													else
													{
														XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
														return;
													}
												}
												catch (Exception ex)
												{
													XtraMessageBox.Show(ex.Message);
													return;
												}
											}
											else
											{
												// When no workstation matches, this warning is shown
												// and the handler does not return; the same code
												// then goes through the plain product lookup.
												XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);

												//بارکد کالا
												PrData = m_ProductDA.GetSimpleByCode(ProductCode);//کنترل میشود آیا کالایی با این بارکد طولانی وجود دارد یا خیر

												//کالایی با بارکد طولانی موجود نیست
												if (PrData == null)
												{
													// Secondary codes are searched only after the
													// product table misses.
													ProductCodeDATA u10 = m_ProductCodeDA.GetByCode(ProductCode);
													if (u10 == null || u10.ProductId == 0)
													{
														UnitPrData = m_Pro_UOMDA.GetByCode(ProductCode);//کنترل میشود آیا واحد با این بارکد طولانی وجود دارد یا خیر

														if (UnitPrData == null || UnitPrData.Pro_UOMId == 0)
														{
															if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
															{
																try
																{
																	Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
																	Player.Play();
																}
																catch (Exception ex)
																{
																}
															}

															//New Product
															if (SplashForm._Kit.IndexOf("SubServer") <= 0)
															{
																// The same rights and setting decide whether the
																// quick-define offer appears.
																if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
																{
																	if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
																	{
																		if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
																		{
																			ProductQuikeDefineForm frm = new ProductQuikeDefineForm(ProductCode);
																			if (frm.ShowDialog() == DialogResult.OK)
																			{
																				if (frm.Product_AnbarId > 0)
																				{
																					NewAnbarProduct = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
																					if (NewMode)
																					{
																						RefreshNewModeProductListInRepositoryProductId();
																					}
																					else
																					{
																						RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
																					}
																				}
																			}
																		}
																		return;
																	}
																}

																XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
																return;
															}
															XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
															return;
														}
														else
														{
															int TempAnbarIdId = m_ProductDA.GetAnbarIdByProductId(UnitPrData.ProductId);
															NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TempAnbarIdId, UnitPrData.ProductId);
														}
													}
													else
													{
														// The full scanned code is kept on the loaded
														// product for the row.
														NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(u10.AnbarId, u10.ProductId);
														NewAnbarProduct.TheProduct.ProductCode = ProductCode;
													}
												}
												else
												{
													NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
												}
											}
										}

										//DibalScale                                                                    
										else if (ProductCode.Substring(0, 2) == DIBALJamFlagCode)//ترازوی دیبال
										{
											// The DIBAL receipt load needs "dibal" anywhere in the
											// kit string; without it a message is shown and the
											// handler ends.
											if (SplashForm._Kit.IndexOf("dibal") >= 0)
											{
												// MiladiToShamsi converts the current date, and its
												// first two characters are dropped; the rest is
												// passed as the date argument of the sales lookup.
												string _Date = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);
												try
												{
													// Dibal layout: the receipt is characters 11 to 14
													// and the scale is 15 to 17, so at least 18
													// characters are needed. A shorter code throws here,
													// caught below.
													_RecieptNO = Convert.ToInt32(ProductCode.Substring(11, 4));
													_ScaleNO = Convert.ToInt32(ProductCode.Substring(15, 3));
													IList<DibalScaleSalesDATA> MyDibalScaleSalesDATAList;
													MyDibalScaleSalesDATAList = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, _Date);

													// Any matching sales lines are inserted from the
													// focused row and the DIBAL flag is set; an empty
													// list shows a message and ends the handler.
													if (MyDibalScaleSalesDATAList.Count > 0)
													{
														InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, MyDibalScaleSalesDATAList);
														_HasTajmiDIBAL = true;
													}
													else
													{
														XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
														return;
													}
												}
												catch (Exception ex)
												{
													// A parse error from a short or non-numeric code, or
													// a lookup error, is shown as its message and ends
													// the handler.
													XtraMessageBox.Show(ex.Message);
													return;
												}
											}
											else
											{
												XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت آلفا سامانه خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
												return;
											}
										}

										//LSGScale                                                               
										else if (ProductCode.Substring(0, 2) == LSGJamFlagCode)//ترازوی LSG
										{
											// LSG needs "SadrLSG" in the kit string. The whole
											// code is the lookup key, so no positions are parsed
											// on this route.
											if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
											{
												IList<SADR_DetailDATA> MyLSGScaleSalesDATAList = m_SADR_DetailDA.GetByTotalBarcode(ProductCode);

												if (MyLSGScaleSalesDATAList.Count > 0)
												{
													// Lines found are inserted from the focused row and
													// the LSG flag is set; none found shows a message
													// and ends the handler.
													InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, MyLSGScaleSalesDATAList);
													_HasTajmiLSG = true;
												}
												else
												{
													XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که نرم افزار واسط بر روی کامپیوتر سرور در حال اجرا باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
													return;
												}
											}
											else
											{
												XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت آلفا سامانه خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
												return;
											}
										}

										else
										{
											// Reached when a receipt option is on but no scale
											// branch applied, for example with both DIGI and Radin
											// enabled; the full code takes the plain lookup.
											PrData = m_ProductDA.GetSimpleByCode(ProductCode);//کنترل میشود آیا کالایی با این بارکد طولانی وجود دارد یا خیر

											//کالایی با بارکد طولانی موجود نیست
											if (PrData == null)
											{
												ProductCodeDATA u10 = m_ProductCodeDA.GetByCode(ProductCode);

												if (u10 == null || u10.ProductId == 0)
												{
													// Unit barcodes are the last table searched before
													// the code counts as unknown.
													UnitPrData = m_Pro_UOMDA.GetByCode(ProductCode);//کنترل میشود آیا واحد با این بارکد طولانی وجود دارد یا خیر

													if (UnitPrData == null || UnitPrData.Pro_UOMId == 0)
													{
														if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
														{
															try
															{
																Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
																Player.Play();
															}
															catch (Exception ex)
															{
															}
														}

														//New Product
														if (SplashForm._Kit.IndexOf("SubServer") <= 0)
														{
															if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
															{
																if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
																{
																	if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
																	{
																		ProductQuikeDefineForm frm = new ProductQuikeDefineForm(ProductCode);
																		if (frm.ShowDialog() == DialogResult.OK)
																		{
																			if (frm.Product_AnbarId > 0)
																			{
																				NewAnbarProduct = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
																				if (NewMode)
																				{
																					RefreshNewModeProductListInRepositoryProductId();
																				}
																				else
																				{
																					RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
																				}
																			}
																		}
																	}
																	return;
																}
															}

															XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
															return;
														}
														XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
														return;
													}
													else
													{
														// A unit match sets UnitPrData, which later supplies
														// the row's unit, coefficient and price.
														int TempAnbarIdId = m_ProductDA.GetAnbarIdByProductId(UnitPrData.ProductId);
														NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TempAnbarIdId, UnitPrData.ProductId);
													}
												}
												else
												{
													NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(u10.AnbarId, u10.ProductId);
													NewAnbarProduct.TheProduct.ProductCode = ProductCode;
												}
											}
											else
											{
												// A direct product match leaves UnitPrData as the
												// fresh object, so the product's own unit is used.
												NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
											}
										}
									}
									else
									{
										// Reached when UseDijiBarCode is on, the prefix is not a
										// weight flag, and every receipt option is off.
										PrData = m_ProductDA.GetSimpleByCode(ProductCode);//کنترل میشود آیا کالایی با این بارکد طولانی وجود دارد یا خیر

										//کالایی با بارکد طولانی موجود نیست
										if (PrData == null)
										{
											ProductCodeDATA u10 = m_ProductCodeDA.GetByCode(ProductCode);

											if (u10 == null || u10.ProductId == 0)
											{
												UnitPrData = m_Pro_UOMDA.GetByCode(ProductCode);//کنترل میشود آیا واحد با این بارکد طولانی وجود دارد یا خیر

												if (UnitPrData == null || UnitPrData.Pro_UOMId == 0)
												{
													if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
													{
														try
														{
															Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
															Player.Play();
														}
														catch (Exception ex)
														{
														}
													}

													//New Product
													if (SplashForm._Kit.IndexOf("SubServer") <= 0)
													{
														if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
														{
															if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
															{
																if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
																{
																	ProductQuikeDefineForm frm = new ProductQuikeDefineForm(ProductCode);
																	if (frm.ShowDialog() == DialogResult.OK)
																	{
																		if (frm.Product_AnbarId > 0)
																		{
																			NewAnbarProduct = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
																			if (NewMode)
																			{
																				RefreshNewModeProductListInRepositoryProductId();
																			}
																			else
																			{
																				RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
																			}
																		}
																	}
																}
																return;
															}
														}

														XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
														return;
													}
													XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
													return;
												}
												else
												{
													int TempAnbarIdId = m_ProductDA.GetAnbarIdByProductId(UnitPrData.ProductId);
													NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TempAnbarIdId, UnitPrData.ProductId);
												}
											}
											else
											{
												// Secondary-code match: the product row comes from
												// the record's AnbarId and ProductId.
												NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(u10.AnbarId, u10.ProductId);
												NewAnbarProduct.TheProduct.ProductCode = ProductCode;
											}
										}
										else
										{
											NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
										}
									}
								}
								else
								{
									// With UseDijiBarCode off, a long code is used whole.
									PrData = m_ProductDA.GetSimpleByCode(ProductCode);//کنترل میشود آیا کالایی با این بارکد طولانی وجود دارد یا خیر

									//کالایی با بارکد طولانی موجود نیست
									if (PrData == null)
									{
										ProductCodeDATA u10 = m_ProductCodeDA.GetByCode(ProductCode);

										if (u10 == null || u10.ProductId == 0)
										{
											UnitPrData = m_Pro_UOMDA.GetByCode(ProductCode);//کنترل میشود آیا واحد با این بارکد طولانی وجود دارد یا خیر

											if (UnitPrData == null || UnitPrData.Pro_UOMId == 0)
											{
												if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
												{
													try
													{
														Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
														Player.Play();
													}
													catch (Exception ex)
													{
													}
												}

												//New Product
												if (SplashForm._Kit.IndexOf("SubServer") <= 0)
												{
													if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
													{
														if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
														{
															if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
															{
																ProductQuikeDefineForm frm = new ProductQuikeDefineForm(ProductCode);
																if (frm.ShowDialog() == DialogResult.OK)
																{
																	if (frm.Product_AnbarId > 0)
																	{
																		NewAnbarProduct = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
																		if (NewMode)
																		{
																			RefreshNewModeProductListInRepositoryProductId();
																		}
																		else
																		{
																			RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
																		}
																	}
																}
															}
															return;
														}
													}

													XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
													return;
												}
												XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
												return;
											}
											else
											{
												int TempAnbarIdId = m_ProductDA.GetAnbarIdByProductId(UnitPrData.ProductId);
												NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TempAnbarIdId, UnitPrData.ProductId);
											}
										}
										else
										{
											// The full code replaces the product's own code on the
											// loaded object.
											NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(u10.AnbarId, u10.ProductId);
											NewAnbarProduct.TheProduct.ProductCode = ProductCode;
										}
									}
									else
									{
										NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
									}
								}
							}
							else
							{
								// Codes under twelve characters skip all scale parsing.
								PrData = m_ProductDA.GetSimpleByCode(ProductCode);//کنترل میشود آیا کالایی با این بارکد طولانی وجود دارد یا خیر

								//کالایی با بارکد طولانی موجود نیست
								if (PrData == null)
								{
									ProductCodeDATA u10 = m_ProductCodeDA.GetByCode(ProductCode);

									if (u10 == null || u10.ProductId == 0)
									{
										UnitPrData = m_Pro_UOMDA.GetByCode(ProductCode);//کنترل میشود آیا واحد با این بارکد طولانی وجود دارد یا خیر

										if (UnitPrData == null || UnitPrData.Pro_UOMId == 0)
										{
											if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
											{
												try
												{
													Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
													Player.Play();
												}
												catch (Exception ex)
												{
												}
											}

											//New Product
											if (SplashForm._Kit.IndexOf("SubServer") <= 0)
											{
												if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
												{
													if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
													{
														if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
														{
															ProductQuikeDefineForm frm = new ProductQuikeDefineForm(ProductCode);
															if (frm.ShowDialog() == DialogResult.OK)
															{
																if (frm.Product_AnbarId > 0)
																{
																	NewAnbarProduct = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
																	if (NewMode)
																	{
																		RefreshNewModeProductListInRepositoryProductId();
																	}
																	else
																	{
																		RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
																	}
																}
															}
														}
														return;
													}
												}

												XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
												return;
											}

											XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
											return;
										}
										else
										{
											int TempAnbarIdId = m_ProductDA.GetAnbarIdByProductId(UnitPrData.ProductId);
											NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TempAnbarIdId, UnitPrData.ProductId);
										}
									}
									else
									{
										NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(u10.AnbarId, u10.ProductId);
										NewAnbarProduct.TheProduct.ProductCode = ProductCode;
									}
								}
								else
								{
									NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
								}
							}
						}
					}
					else
					{
						// This route creates m_ProductCodeDA when it is null before using it; the
						// other routes call it as it is.
						PrData = m_ProductDA.GetSimpleByCode(ProductCode);//کنترل میشود آیا کالایی با این بارکد طولانی وجود دارد یا خیر

						//کالایی با بارکد طولانی موجود نیست
						if (PrData == null)
						{
							if (m_ProductCodeDA == null)
							{
								m_ProductCodeDA = new ProductCodeDA();
							}
							ProductCodeDATA u10 = m_ProductCodeDA.GetByCode(ProductCode);

							if (u10 == null || u10.ProductId == 0)
							{
								UnitPrData = m_Pro_UOMDA.GetByCode(ProductCode);//کنترل میشود آیا واحد با این بارکد طولانی وجود دارد یا خیر

								if (UnitPrData == null || UnitPrData.Pro_UOMId == 0)
								{
									if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
									{
										try
										{
											Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
											Player.Play();
										}
										catch (Exception ex)
										{
										}
									}

									//New Product
									if (SplashForm._Kit.IndexOf("SubServer") <= 0)
									{
										if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
										{
											if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
											{
												if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
												{
													ProductQuikeDefineForm frm = new ProductQuikeDefineForm(ProductCode);
													if (frm.ShowDialog() == DialogResult.OK)
													{
														if (frm.Product_AnbarId > 0)
														{
															NewAnbarProduct = m_Product_AnbarDA.GetByIdByDapper(frm.Product_AnbarId);
															if (NewMode)
															{
																RefreshNewModeProductListInRepositoryProductId();
															}
															else
															{
																RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
															}
														}
													}
												}
												return;
											}
										}

										XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
										return;
									}
									XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									return;
								}
								else
								{
									// As elsewhere, a unit match goes through the product's
									// AnbarId.
									int TempAnbarIdId = m_ProductDA.GetAnbarIdByProductId(UnitPrData.ProductId);
									NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TempAnbarIdId, UnitPrData.ProductId);
								}
							}
							else
							{
								NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(u10.AnbarId, u10.ProductId);
								NewAnbarProduct.TheProduct.ProductCode = ProductCode;
							}
						}
						else
						{
							// A direct product match uses the product's own AnbarId and ProductId.
							NewAnbarProduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(PrData.AnbarId, PrData.ProductId);
						}
					}

					// Single-product insert. It runs only when no combined receipt was loaded into
					// the grid on this key press. A receipt that was found but has no detail lines
					// returns before this point.
					if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
					{
						// The default unit is the product's own UOMId with coefficient 1 and no
						// price override.
						int TempUnitId = NewAnbarProduct.TheProduct.UOMId;
						decimal TempCoe = 1.0M;
						decimal TempPP = 0.0M;
						bool TempP = false;
						// A matched unit barcode replaces these defaults. For example, a unit with
						// ConvertionFactor 12 and SalePrice 50000 gives TempUnitId from that unit,
						// TempCoe 12, TempP true and TempPP 50000; a product or secondary-code
						// match keeps coefficient 1, false and 0.
						if (UnitPrData.UOMId > 0)
						{
							TempUnitId = UnitPrData.UOMId;
							TempCoe = UnitPrData.ConvertionFactor;
							TempP = true;
							TempPP = UnitPrData.SalePrice;
						}

						// The row is built from the loaded product, the chosen unit and
						// coefficient, the scanned code, BarcodeFlag and the price override; the
						// remaining arguments are fixed values here.
						insertProductIntoGridview(NewAnbarProduct, TempUnitId, TempCoe, ProductCode, BarcodeFlag, false, 0.0M, false, 0, TempP, TempPP, 0);

						// Focus moves through SelectActiveRowAndColumn only after the row is
						// inserted.
						SelectActiveRowAndColumn();
					}
				}
			}
		}
	}
}
