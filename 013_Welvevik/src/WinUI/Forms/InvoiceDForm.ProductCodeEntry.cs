/*
 * Turns a code typed or scanned into the invoice grid's product-code editor into invoice rows. On
 * Enter, the code is either matched to a receipt held by a scale system (RFID MKII, MizanNet,
 * Radin, DIBAL or LSG), whose lines are bulk-inserted by the InsertProductsInGridXFrom… helpers,
 * or resolved to a single product through a fixed lookup chain: product code, then the ProductCode
 * barcode table, then unit-of-measure barcodes. The route depends on form switches
 * (UseBarCodeReader, UseDijiBarCode, the UseTajmiOf… flags), on the code's length and first two
 * characters, and on substrings of SplashForm._Kit. Each scan resets the _HasTajmi… fields, and
 * the receipt routes set them, so the closing step inserts one product only when no receipt route
 * fired. An unknown code can open ProductQuikeDefineForm, which refreshes the product list but
 * inserts nothing on that key press.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using SolriVel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using NewDLL;
using DevExpress.XtraGauges.Core.Model;
namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceDForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// KeyDown handler for the product-code repository editor. Insert, Delete and F5 are
		/// handled first and do not stop processing. All real work happens on Return, where the
		/// code passes a run of guards, is routed to a scale-receipt importer or to the
		/// single-product lookup, and ends in insertProductIntoGridview plus
		/// SelectActiveRowAndColumn when a single product was resolved.
		/// </summary>
		private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			// These three key checks run before the sender check and none of them returns, so the
			// Return logic below is still evaluated (and skipped because the key differs).
			if (e.KeyCode == Keys.Insert)
			{
				SearchByAllProductCodeList();
			}
			if (e.KeyCode == Keys.Delete)
			{
				// Marking Delete as handled keeps the editor itself from acting on the key.
				e.Handled = true;
			}
			if (e.KeyCode == Keys.F5)
			{
				ChangeSpecification();
			}
			TextEdit textEdit_ProductCode = sender as TextEdit;
			// Only a TextEdit sender continues; any other sender ends the handler here.
			if (textEdit_ProductCode == null || textEdit_ProductCode != sender)
			{
				return;
			}
			if (e.KeyCode == Keys.Return)
			{
				// An empty editor value ends the handler without consuming Enter, so the key keeps
				// its normal behaviour.
				if (Convert.ToString(textEdit_ProductCode.EditValue) == "")
				{
					return;
				}
				InvoiceDItemGrid_DapperDATA focusedRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceDItemGrid_DapperDATA;
				// Scanning goes on only when DontShowSearchProduct is true and the focused row is
				// empty (no row object, or ProductId of zero or less). A row that already holds a
				// product keeps Enter's normal handling.
				if ((focusedRow != null && focusedRow.ProductId > 0) || !DontShowSearchProduct)
				{
					return;
				}
				// Enter is consumed only once every guard has passed.
				e.Handled = true;
				
				#region Barcode
				// All lookups and substring parsing below use the value returned by SafeFarsiStr,
				// not the raw editor text.
				string code = SafeFarsiStr(Convert.ToString(textEdit_ProductCode.EditValue));

				// These start as empty instances. productUomTemp is replaced only when the lookup
				// reaches the unit-of-measure table, and the closing step uses its UOMId to decide
				// whether a unit barcode matched.
				Product_AnbarDATA productChosen = new Product_AnbarDATA();
				ProductData productTemp = new ProductData();
				Pro_UOMDATA productUomTemp = new Pro_UOMDATA();

				// Resetting these per scan matters: the closing check treats any true flag as a
				// sign that a receipt route already filled the grid. A stale true would block
				// single-product insertion.
				_HasTajmiDIGI = false;
				_HasTajmiDIBAL = false;
				_HasTajmiLSG = false;
				_HasTajmiDIGI_MizanNet = false;
				_HasTajmiRadin = false;
				this._HazGhabzJamFlagCode = false;
				// Set only in the Digi weight/count branch, when the full scanned code matches a
				// product directly. It is then passed through to insertProductIntoGridview.
				bool isConstantTotalPriceBarcode = false;

				#region Barcode2

				if (UseBarCodeReader)
				{
					if (_HazGhabzJamFlagCode)
					{
						return;
					}

					#region Radin RFID Mkii
					// The RFID MKII import runs before any length or prefix parsing. It needs the
					// setting, a kit string containing "radin" past its first character, and at
					// least one Radin scale of Model 1.
					bool useradinMkii = m_SoftwareSettingDA.GetBoolByName("UseRFIDRadinMKII");

					if(SplashForm._Kit.IndexOf("radin") > 0 && useradinMkii && m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ").Count > 0)
					{
						try
						{
							// GetInvoiceByRFID_MKII returns a list of receipt headers for the
							// scanned code. An empty list inserts nothing and falls through to the
							// normal barcode handling.
							List<RadinScale_MKIIInvoiceHeaderDATA> _ListRadinMKiiInvoice = m_ReceiptHeaderDA.GetInvoiceByRFID_MKII(code);

							if (myRadinMKiiRFIDListUSED == null)
							{
								// Created lazily so earlier entries collected by this form are
								// kept and new ones are appended.
								myRadinMKiiRFIDListUSED = new System.Collections.Generic.List<RadinScale_MKIIInvoiceHeaderDATA>();
							}


							// Each header that has detail lines is inserted at the focused row and
							// remembered in myRadinMKiiRFIDListUSED. A header with no details is
							// skipped silently.
							for (int i = 0; i < _ListRadinMKiiInvoice.Count; i++)
							{
								RadinScale_MKIIInvoiceHeaderDATA _radinMKIiHeaderDATA = _ListRadinMKiiInvoice[i];

								if (_radinMKIiHeaderDATA != null)
								{
									if (_radinMKIiHeaderDATA.TheMKIIInvoiceDetailList.Count > 0)
									{

										InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, _radinMKIiHeaderDATA);
										myRadinMKiiRFIDListUSED.Add(_ListRadinMKiiInvoice[i]);
										this._HasRFIDRadinMKII = true;
									}

								}
								else
								{
									// A null entry stops the loop with a message. Headers
									// processed before it stay inserted in the grid.
									XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
									return;
								}
							}
						}
						catch (Exception exp)
						{
							XtraMessageBox.Show(exp.Message);
							return;
						}
					}

					// Once an RFID MKII receipt has been inserted, the scan ends here and the
					// single-product lookup is skipped.
					if (_HasRFIDRadinMKII)
					{
						return;
					}
					#endregion

					// Codes of 12 characters or more may carry a scale prefix or a packed receipt
					// number. Shorter codes go straight to the plain lookup near the end of this
					// block.
					if (code.Length >= 12)
					{
						if (this.UseDijiBarCode)
						{
							// Substring(0, 2) cannot throw because the length is at least 12. A
							// code whose first two characters equal VaznFlagCode or FewFlagCode is
							// treated as a scale label that carries a 5-character product code.
							if (code.Substring(0, 2) == VaznFlagCode || code.Substring(0, 2) == FewFlagCode)
							{
								// The product code is read from indexes 2–6. For "2212345000017",
								// Substring(2, 5) gives "12345".
								productTemp = m_ProductDA.GetSimpleByCode(code.Substring(2, 5));
								if (productTemp == null)
								{
									// When the 5-character code is unknown, the whole scanned code
									// is tried as a product code. A hit there sets
									// isConstantTotalPriceBarcode (see the else below).
									productTemp = m_ProductDA.GetSimpleByCode(code);
									if (productTemp == null)
									{
										// The ProductCode barcode table is searched with the
										// 5-character part, but the unit-of-measure table on the
										// next step is searched with the full code.
										ProductCodeDATA Barcode = m_ProductCodeDA.GetByCode(code.Substring(2, 5));
										if (Barcode == null || Barcode.ProductId == 0)
										{
											productUomTemp = m_Pro_UOMDA.GetByCode(code);
											if (productUomTemp == null || productUomTemp.Pro_UOMId == 0)
											{
												// The beep is a per-machine setting keyed by the
												// trimmed, lower-cased host name. Playback errors,
												// such as a missing urgent.wav in the startup
												// folder, are swallowed so the not-found flow
												// continues.
												if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
												{
													try
													{
														this.Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
														this.Player.Play();
													}
													catch (Exception)
													{
													}
												}
												// A kit string containing "SubServer" past its first
												// character skips the quick-define offer and shows
												// only the not-found message.
												if (SplashForm._Kit.IndexOf("SubServer") <= 0)
												{
													// The quick-define prompt needs NewProduct1 or
													// SuperVisor rights and the ShowNewProductInInvoice
													// setting. If any of these is missing, the not-found
													// message below is shown instead.
													if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
													{
														if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
														{
															if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
															{
																// The dialog is seeded with the 5-character product
																// part, not the whole label. Every outcome of this
																// prompt returns: a new product only refreshes the
																// repository product list (new or edit mode) and is
																// not inserted by this key press.
																ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(code.Substring(2, 5));
																if (productQuikeDefineForm.ShowDialog() == DialogResult.OK && productQuikeDefineForm.Product_AnbarId > 0)
																{
																	productChosen = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);
																	if (NewMode)
																	{
																		RefreshNewModeProductListInRepositoryProductId();
																		return;
																	}
																	RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
																}
															}
															return;
														}
													}
													// The not-found message appears at two exits: the
													// user lacks rights or the setting is off, or the
													// kit is a SubServer kit.
													XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
													return;
												}
												XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
												return;
											}
											else
											{
												// A unit-of-measure barcode stores only the product,
												// so the warehouse (anbar) is looked up from the
												// product before loading the Product_Anbar record.
												int anbarId = m_ProductDA.GetAnbarIdByProductId(productUomTemp.ProductId);
												productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, (int)productUomTemp.ProductId);
											}
										}
										else
										{
											productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Barcode.AnbarId, (int)Barcode.ProductId);
											// The loaded record's ProductCode is overwritten with
											// the 5-character part that matched the barcode table,
											// so later steps see the scanned code rather than the
											// product's own code.
											productChosen.TheProduct.ProductCode = code.Substring(2, 5);
										}
									}
									else
									{
										isConstantTotalPriceBarcode = true;
										productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
									}
								}
								else
								{
									// A direct match on the 5-character code leaves
									// isConstantTotalPriceBarcode false.
									productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
								}
							}
							else if (UseTajmiOfDIGI || UseTajmiOfDIBAL || UseTajmiOfLSG || UseTajmiOfRadin)
							{
								// The DIGI aggregate route runs only when DIGI is on, Radin is
								// off, and the prefix is neither the DIBAL nor the LSG flag. With
								// DIGI and Radin both on, neither this branch nor the Radin branch
								// runs, so DIBAL/LSG prefixes or the plain lookup decide.
								if (UseTajmiOfDIGI && !UseTajmiOfRadin && code.Substring(0, 2) != DIBALJamFlagCode && code.Substring(0, 2) != LSGJamFlagCode)
								{
									bool flagDIGI_MizanNet = false;

									// The prefix counts as a MizanNet receipt only if it equals
									// the string form of some configured ScaleID. Otherwise the
									// code is looked up as an ordinary product.
									IList<ScaleDTO> listScale = m_MizanNetScaleDA.FindDTO("");
									for (int i = 0; i < listScale.Count; i++)
									{
										if (code.Substring(0, 2) == listScale[i].ScaleID.ToString())
										{
											flagDIGI_MizanNet = true;
											break;
										}
									}

									if (flagDIGI_MizanNet)
									{
										// Scale number is indexes 0–1 and receipt number is
										// indexes 2–6. For "1512345678901", the scale is 15 and
										// the receipt is 12345.
										_ScaleNO_MizanNet = Convert.ToInt32(code.Substring(0, 2));
										_RecieptNO_MizanNet = Convert.ToInt32(code.Substring(2, 5));

										try
										{
											MizanNetTotalDATA _DaTa = m_MizanNetTotalDA.GetByScaleID_RecieptNo(_ScaleNO_MizanNet, _RecieptNO_MizanNet);
											// A receipt that is found but has no detail lines
											// inserts nothing, shows no message and ends the scan.
											if (_DaTa != null)
											{
												if (_DaTa.TheMizanNetDetail.Count > 0)
												{
													// Inserts every detail of the receipt starting at
													// the focused row. The flag then makes the closing
													// step skip single-product insertion.
													InsertProductsInGridXFromDIGIMizanNetRecieption(gridView1.FocusedRowHandle, _DaTa);
													_HasTajmiDIGI_MizanNet = true;
												}
												else
												{
													return;
												}
											}
											else
											{
												XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که سرویس میزان نت اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
												return;
											}
										}
										catch (Exception exp)
										{
											XtraMessageBox.Show(exp.Message);
											return;
										}
									}
									else
									{
										// Same lookup chain as the flag branch, but the product
										// table, barcode table and quick-define dialog all use the
										// full code.
										productTemp = m_ProductDA.GetSimpleByCode(code);
										if (productTemp == null)
										{
											ProductCodeDATA Barcode = m_ProductCodeDA.GetByCode(code);
											if (Barcode == null || Barcode.ProductId == 0)
											{
												productUomTemp = m_Pro_UOMDA.GetByCode(code);
												if (productUomTemp == null || productUomTemp.Pro_UOMId == 0)
												{
													if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
													{
														try
														{
															this.Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
															this.Player.Play();
														}
														catch (Exception)
														{
														}
													}
													if (SplashForm._Kit.IndexOf("SubServer") <= 0)
													{
														if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
														{
															if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
															{
																if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
																{
																	ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(code);
																	if (productQuikeDefineForm.ShowDialog() == DialogResult.OK && productQuikeDefineForm.Product_AnbarId > 0)
																	{
																		productChosen = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);
																		if (NewMode)
																		{
																			RefreshNewModeProductListInRepositoryProductId();
																			return;
																		}
																		RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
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
													int anbarId = m_ProductDA.GetAnbarIdByProductId(productUomTemp.ProductId);
													productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, (int)productUomTemp.ProductId);
												}
											}
											else
											{
												productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Barcode.AnbarId, (int)Barcode.ProductId);
												productChosen.TheProduct.ProductCode = code;
											}
										}
										else
										{
											productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
										}
									}
								}
								else if (!UseTajmiOfDIGI && UseTajmiOfRadin && code.Substring(0, 2) != DIBALJamFlagCode && code.Substring(0, 2) != LSGJamFlagCode && code.Length >= 15)
								{
									// With RADINOfflineJustTotalPrice on, the whole code is handed
									// to InsertToGridxFromRADINOffline and the scan ends without
									// any scale-list matching. This branch needs at least 15
									// characters; shorter codes fall through to the DIBAL, LSG and
									// plain checks.
									if (m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice"))
									{
										InsertToGridxFromRADINOffline(code);

										return;
									}

									bool hasTajmiRadin = false;
									bool hasTajmiRadinMKII = false;
									// Model 0 scales are classic Radin and Model 1 scales are
									// MKII. The workstation number is matched against Model 0
									// first, and MKII is tried only when that finds nothing.
									IList<RadinScaleDTO> listScale = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 0 ");
									IList<RadinScaleDTO> listScaleMKii = m_RadinScaleDA.FindDTO(" Where ISNULL(Model,0)= 1 ");
									for (int i11 = 0; i11 < listScale.Count; ++i11)
									{
										// The two characters at index 13 are the workstation
										// number and must be digits for Convert.ToInt32. They are
										// converted again on each loop pass.
										if (Convert.ToInt32(code.Substring(13, 2)) == listScale[i11].Workstation_number)
										{
											hasTajmiRadin = true;
											break;
										}
									}

									if (hasTajmiRadin == false)
									{
										for (int i11 = 0; i11 < listScaleMKii.Count; ++i11)
										{
											if (Convert.ToInt32(code.Substring(13, 2)) == listScaleMKii[i11].Workstation_number)
											{
												hasTajmiRadinMKII = true;
												break;
											}
										}
									}


									if (hasTajmiRadin)
									{
										// Layout for a 15-character code: serial at indexes 0–6,
										// receipt at 7–10, workstation at 13–14. Indexes 11–12 are
										// not read. For "123456700429905" this gives serial
										// 1234567, receipt 42, workstation 5.
										_Serial_noInRadin = Convert.ToInt32(code.Substring(0, 7));
										_Receipt_noInRadin = Convert.ToInt32(code.Substring(7, 4));
										_Workstation_number = Convert.ToInt32(code.Substring(13, 2));

										try
										{
											// RepeatedRadinInvoiceList is a form field that
											// collects every Radin receipt inserted so far. It is
											// created on first use so earlier entries are not
											// lost.
											if (RepeatedRadinInvoiceList == null)
											{
												RepeatedRadinInvoiceList = new List<RepeatedRadinInvoiceDTO>();
											}

											ReceiptHeaderDATA _DaTa = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no(_Serial_noInRadin, _Receipt_noInRadin, _Workstation_number);
											if (!m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice"))
											{
												// Without DontAllowRepeatedRadinInvoice, the fetched
												// receipt is passed on as returned, and its three
												// numbers are still recorded so the list stays
												// complete if the setting is later enabled.
												InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, _DaTa);
												_HasTajmiRadin = true;

												RepeatedRadinInvoiceDTO _radinInvoice = new RepeatedRadinInvoiceDTO();
												_radinInvoice.Serial_noInRadin = _Serial_noInRadin;
												_radinInvoice.Receipt_noInRadin = _Receipt_noInRadin;
												_radinInvoice.Workstation_number = _Workstation_number;

												RepeatedRadinInvoiceList.Add(_radinInvoice);
											}
											else
											{
												// In restricted mode a receipt must exist, have
												// detail lines, not be marked BeforeScaned, and not
												// already be in RepeatedRadinInvoiceList. Each
												// failed check has its own message and return.
												if (_DaTa != null)
												{
													if (_DaTa.TheReceiptDetail.Count > 0)
													{
														if (_DaTa.BeforeScaned == false)
														{
															bool isRepaet = false;
															// A duplicate must match serial, receipt and
															// workstation together. Entries added by earlier
															// scans count as long as the field still holds them.
															for (int x = 0; x < RepeatedRadinInvoiceList.Count; x++)
															{
																if (_Serial_noInRadin == RepeatedRadinInvoiceList[x].Serial_noInRadin && _Receipt_noInRadin == RepeatedRadinInvoiceList[x].Receipt_noInRadin && _Workstation_number == RepeatedRadinInvoiceList[x].Workstation_number)
																{
																	isRepaet = true;
																	break;
																}
															}

															if (isRepaet == false)
															{
																InsertProductsInGridXFromRadinRecieption(gridView1.FocusedRowHandle, _DaTa);
																_HasTajmiRadin = true;

																RepeatedRadinInvoiceDTO _radinInvoice = new RepeatedRadinInvoiceDTO();
																_radinInvoice.Serial_noInRadin = _Serial_noInRadin;
																_radinInvoice.Receipt_noInRadin = _Receipt_noInRadin;
																_radinInvoice.Workstation_number = _Workstation_number;

																RepeatedRadinInvoiceList.Add(_radinInvoice);
															}
															else
															{
																XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
														}
														else
														{
															XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور قبلا ثبت شده است .\nنمی توانید فاکتور تکراری ثبت نمایید .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
													}
													else
													{
														XtraMessageBox.Show(this, "کاربر گرامی : \n\nاقلام فاکتور خالی است .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
														return;
													}
												}
												else
												{
													XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
													return;
												}
											}
										}
										catch (Exception exp)
										{
											XtraMessageBox.Show(exp.Message);
											return;
										}
									}
									else if (hasTajmiRadinMKII)
									{
										// MKII receipts are found by serial and receipt number
										// only; the workstation already served to pick this
										// branch. Success sets _HasTajmiRadin, the same flag the
										// classic route uses.
										_Serial_noInRadin = Convert.ToInt32(code.Substring(0, 7));
										_Receipt_noInRadin = Convert.ToInt32(code.Substring(7, 4));

										try
										{
											RadinScale_MKIIInvoiceHeaderDATA _DaTa = m_ReceiptHeaderDA.GetByReceipt_no_Serial_no_MKII(_Serial_noInRadin, _Receipt_noInRadin);
											if (_DaTa != null)
											{
												if (_DaTa.TheMKIIInvoiceDetailList.Count > 0)
												{
													InsertProductsInGridXFromRadinMKIIRecieption(gridView1.FocusedRowHandle, _DaTa);
													_HasTajmiRadin = true;
												}
												else
												{
													return;
												}
											}
											else
											{
												XtraMessageBox.Show("کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو کنترل نمایید که نرم افزار واسط اجرا شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
												return;
											}
										}
										catch (Exception exp)
										{
											XtraMessageBox.Show(exp.Message);
											return;
										}
									}
									else
									{
										// When no Radin scale matches the workstation number, a
										// warning is shown and the code then falls through to the
										// ordinary lookup instead of ending the scan.
										XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر لیست ترازوهای تعریف شده رادین ، از مسیر پرونده/ ترازوی رادین ، شماره دستگاه ترازو را کنترل نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);

										productTemp = m_ProductDA.GetSimpleByCode(code);
										if (productTemp == null)
										{
											ProductCodeDATA Barcode = m_ProductCodeDA.GetByCode(code);
											if (Barcode == null || Barcode.ProductId == 0)
											{
												productUomTemp = m_Pro_UOMDA.GetByCode(code);
												if (productUomTemp == null || productUomTemp.Pro_UOMId == 0)
												{
													// This chain reads the beep switch from the
													// SystemBeep field, not from the per-host setting
													// the other chains query.
													if (this.SystemBeep)
													{
														try
														{
															this.Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
															this.Player.Play();
														}
														catch (Exception)
														{
														}
													}
													if (SplashForm._Kit.IndexOf("SubServer") <= 0)
													{
														if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
														{
															if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
															{
																if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
																{
																	ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(code);
																	if (productQuikeDefineForm.ShowDialog() == DialogResult.OK && productQuikeDefineForm.Product_AnbarId > 0)
																	{
																		productChosen = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);
																		if (NewMode)
																		{
																			RefreshNewModeProductListInRepositoryProductId();
																			return;
																		}
																		RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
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
													int anbarId = m_ProductDA.GetAnbarIdByProductId(productUomTemp.ProductId);
													productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, (int)productUomTemp.ProductId);
												}
											}
											else
											{
												productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Barcode.AnbarId, (int)Barcode.ProductId);
												productChosen.TheProduct.ProductCode = code;
											}
										}
										else
										{
											productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
										}
									}
								}
								else if (code.Substring(0, 2) == DIBALJamFlagCode)
								{
									// The DIBAL import needs "dibal" anywhere in the kit string
									// (>= 0, unlike the > 0 checks elsewhere). Otherwise a message
									// is shown and the scan ends.
									if (SplashForm._Kit.IndexOf("dibal") >= 0)
									{
										// The current date, converted by MiladiToShamsi with its
										// first two characters removed, goes to the sales query
										// together with the scale and receipt numbers.
										string Today = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(2);

										try
										{
											// The receipt is read from indexes 11–14 and the scale
											// from 15–17, so the code must have 18 characters. For
											// a code ending "…00420007" this gives receipt 42 and
											// scale 7. Shorter codes make Substring throw inside
											// the try, and the exception text is shown.
											_RecieptNO = Convert.ToInt32(code.Substring(11, 4));
											_ScaleNO = Convert.ToInt32(code.Substring(15, 3));
											IList<DibalScaleSalesDATA> _ListDaTa = m_DibalScaleSalesDA.GetByScalNoANDRecieptNo(_ScaleNO, _RecieptNO, Today);
											if (_ListDaTa.Count > 0)
											{
												InsertProductsInGridXFromDIBALRecieption(gridView1.FocusedRowHandle, _ListDaTa);
												_HasTajmiDIBAL = true;
											}
											else
											{
												XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور در جدول فروش ترازو یافت نشد .\nدقت نمایید که تاریخ کامپیوتر و تاریخ ترازو با هم برابر باشد\nو همچنین شماره ترازو در نرم افزار واسط و ترازو همسان تعریف شده باشد\nسه رقم آخر بارکد انتهایی ترازو ، همان شماره ترازو می باشد\nو چهار رقم قبل از شماره ترازو ، همان شماره رسید می باشد \n\nنکته : تعداد کل ارقام بارکد تجمیع 18 رقم باید باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
												return;
											}
										}
										catch (Exception exp)
										{
											XtraMessageBox.Show(exp.Message);
											return;
										}
									}
									else
									{
										XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی دیبال ، لطفا کیت مربوطه را از شرکت نمونه سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}
								}
								else if (code.Substring(0, 2) == LSGJamFlagCode)
								{
									// The LSG import needs "SadrLSG" in the kit string and
									// searches its detail table by the whole scanned code rather
									// than parsed numbers.
									if (SplashForm._Kit.IndexOf("SadrLSG") >= 0)
									{
										IList<SADR_DetailDATA> _ListDaTa = m_SADR_DetailDA.GetByTotalBarcode(code);
										if (_ListDaTa.Count > 0)
										{
											InsertProductsInGridXFromSADR_LSGScaleRecieption(gridView1.FocusedRowHandle, _ListDaTa);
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
										XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت استفاده از خاصیت تجمیع و آنلاین ترازوی LSG ، لطفا کیت مربوطه را از شرکت نمونه سیستم خریداری نمایید.", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}
								}
								else
								{
									// Reached when an aggregate switch is on but no aggregate
									// route matched the code. It runs the plain lookup chain with
									// the full code.
									productTemp = m_ProductDA.GetSimpleByCode(code);
									if (productTemp == null)
									{
										ProductCodeDATA Barcode = m_ProductCodeDA.GetByCode(code);
										if (Barcode == null || Barcode.ProductId == 0)
										{
											productUomTemp = m_Pro_UOMDA.GetByCode(code);
											if (productUomTemp == null || productUomTemp.Pro_UOMId == 0)
											{
												if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
												{
													try
													{
														this.Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
														this.Player.Play();
													}
													catch (Exception)
													{
													}
												}
												if (SplashForm._Kit.IndexOf("SubServer") <= 0)
												{
													if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
													{
														if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
														{
															if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
															{
																ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(code);
																if (productQuikeDefineForm.ShowDialog() == DialogResult.OK && productQuikeDefineForm.Product_AnbarId > 0)
																{
																	productChosen = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);
																	if (NewMode)
																	{
																		RefreshNewModeProductListInRepositoryProductId();
																		return;
																	}
																	RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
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
												int anbarId = m_ProductDA.GetAnbarIdByProductId(productUomTemp.ProductId);
												productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, (int)productUomTemp.ProductId);
											}
										}
										else
										{
											productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Barcode.AnbarId, (int)Barcode.ProductId);
											productChosen.TheProduct.ProductCode = code;
										}
									}
									else
									{
										productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
									}
								}
							}
							else
							{
								// Digi barcodes are enabled, but the code has neither a
								// weight/count prefix nor any aggregate switch, so the plain
								// lookup chain applies.
								productTemp = m_ProductDA.GetSimpleByCode(code);
								if (productTemp == null)
								{
									ProductCodeDATA Barcode = m_ProductCodeDA.GetByCode(code);
									if (Barcode == null || Barcode.ProductId == 0)
									{
										productUomTemp = m_Pro_UOMDA.GetByCode(code);
										if (productUomTemp == null || productUomTemp.Pro_UOMId == 0)
										{
											if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
											{
												try
												{
													this.Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
													this.Player.Play();
												}
												catch (Exception)
												{
												}
											}
											if (SplashForm._Kit.IndexOf("SubServer") <= 0)
											{
												if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
												{
													if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
													{
														if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
														{
															ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(code);
															if (productQuikeDefineForm.ShowDialog() == DialogResult.OK && productQuikeDefineForm.Product_AnbarId > 0)
															{
																productChosen = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);
																if (NewMode)
																{
																	RefreshNewModeProductListInRepositoryProductId();
																	return;
																}
																RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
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
											int anbarId = m_ProductDA.GetAnbarIdByProductId(productUomTemp.ProductId);
											productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, (int)productUomTemp.ProductId);
										}
									}
									else
									{
										productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Barcode.AnbarId, (int)Barcode.ProductId);
										productChosen.TheProduct.ProductCode = code;
									}
								}
								else
								{
									productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
								}
							}
						}
						else
						{
							// Long codes with UseDijiBarCode off are never parsed. They go
							// straight through the plain lookup chain.
							productTemp = m_ProductDA.GetSimpleByCode(code);
							if (productTemp == null)
							{
								ProductCodeDATA Barcode = m_ProductCodeDA.GetByCode(code);
								if (Barcode == null || Barcode.ProductId == 0)
								{
									productUomTemp = m_Pro_UOMDA.GetByCode(code);
									if (productUomTemp == null || productUomTemp.Pro_UOMId == 0)
									{
										if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
										{
											try
											{
												this.Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
												this.Player.Play();
											}
											catch (Exception)
											{
											}
										}
										if (SplashForm._Kit.IndexOf("SubServer") <= 0)
										{
											if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
											{
												if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
												{
													if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
													{
														ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(code);
														if (productQuikeDefineForm.ShowDialog() == DialogResult.OK && productQuikeDefineForm.Product_AnbarId > 0)
														{
															productChosen = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);
															if (NewMode)
															{
																RefreshNewModeProductListInRepositoryProductId();
																return;
															}
															RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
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
										int anbarId = m_ProductDA.GetAnbarIdByProductId(productUomTemp.ProductId);
										productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, (int)productUomTemp.ProductId);
									}
								}
								else
								{
									productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Barcode.AnbarId, (int)Barcode.ProductId);
									productChosen.TheProduct.ProductCode = code;
								}
							}
							else
							{
								productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
							}
						}
					}
					else
					{
						// Codes under 12 characters in reader mode. The chain is the same, but
						// here the SubServer test comes before the permission test; the resulting
						// messages and returns are the same.
						productTemp = m_ProductDA.GetSimpleByCode(code);
						if (productTemp == null)
						{
							ProductCodeDATA Barcode = m_ProductCodeDA.GetByCode(code);
							if (Barcode == null || Barcode.ProductId == 0)
							{
								productUomTemp = m_Pro_UOMDA.GetByCode(code);
								if (productUomTemp == null || productUomTemp.Pro_UOMId == 0)
								{
									if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
									{
										try
										{
											this.Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
											this.Player.Play();
										}
										catch (Exception)
										{
										}
									}
									if (SplashForm._Kit.IndexOf("SubServer") > 0)
									{
										XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
										return;
									}
									if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
									{
										if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
										{
											if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
											{
												ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(code);
												if (productQuikeDefineForm.ShowDialog() == DialogResult.OK && productQuikeDefineForm.Product_AnbarId > 0)
												{
													productChosen = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);
													if (NewMode)
													{
														RefreshNewModeProductListInRepositoryProductId();
														return;
													}
													RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
												}
											}
											return;
										}
									}
									XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
									return;
								}
								else
								{
									int anbarId = m_ProductDA.GetAnbarIdByProductId(productUomTemp.ProductId);
									productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, (int)productUomTemp.ProductId);
								}
							}
							else
							{
								productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Barcode.AnbarId, (int)Barcode.ProductId);
								productChosen.TheProduct.ProductCode = code;
							}
						}
						else
						{
							productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
						}
					}//else
					#endregion Barcode2
				}//if (UseBarCodeReader)
				#endregion
				else
				{
					// Without UseBarCodeReader, none of the prefix, RFID or scale logic runs; only
					// the plain lookup chain does.
					productTemp = m_ProductDA.GetSimpleByCode(code);
					if (productTemp == null)
					{
						// The barcode-table accessor is created here if it is still null.
						if (m_ProductCodeDA == null)
							m_ProductCodeDA = new ProductCodeDA();

						ProductCodeDATA Barcode = m_ProductCodeDA.GetByCode(code);
						if (Barcode == null || Barcode.ProductId == 0)
						{
							productUomTemp = m_Pro_UOMDA.GetByCode(code);
							if (productUomTemp == null || productUomTemp.Pro_UOMId == 0)
							{
								if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
								{
									try
									{
										this.Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
										this.Player.Play();
									}
									catch (Exception)
									{
									}
								}
								if (SplashForm._Kit.IndexOf("SubServer") <= 0)
								{
									if (HomePageForm.CurrentUser_Data.NewProduct1 || HomePageForm.CurrentUser_Data.SuperVisor)
									{
										if (m_SoftwareSettingDA.GetBoolByName("ShowNewProductInInvoice"))
										{
											if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکد وارد شده در لیست کالاها موجود نمی باشد . \nآیا می خواهید این کد را تعریف نمایید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
											{
												ProductQuikeDefineForm productQuikeDefineForm = new ProductQuikeDefineForm(code);
												if (productQuikeDefineForm.ShowDialog() == DialogResult.OK && productQuikeDefineForm.Product_AnbarId > 0)
												{
													productChosen = m_Product_AnbarDA.GetByIdByDapper(productQuikeDefineForm.Product_AnbarId);
													if (NewMode)
													{
														RefreshNewModeProductListInRepositoryProductId();
														return;
													}
													RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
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
								int anbarId = m_ProductDA.GetAnbarIdByProductId(productUomTemp.ProductId);
								productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, (int)productUomTemp.ProductId);
							}
						}
						else
						{
							productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Barcode.AnbarId, (int)Barcode.ProductId);
							productChosen.TheProduct.ProductCode = code;
						}
					}
					else
					{
						productChosen = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productTemp.AnbarId, (int)productTemp.ProductId);
					}
				}//else

				// Single-product insertion runs only when no receipt route fired. Paths that reach
				// here without a flag have either loaded productChosen or returned earlier.
				if (!_HasTajmiDIGI && !_HasTajmiDIBAL && !_HasTajmiLSG && !_HasTajmiRadin && !_HasTajmiDIGI_MizanNet && !_HazGhabzJamFlagCode)
				{
					// The defaults are the product's own unit, a conversion factor of 1 and a sale
					// price of zero, which insertProductIntoGridview receives when no unit barcode
					// was matched.
					int uomId = productChosen.TheProduct.UOMId;
					decimal conversionFactor = decimal.One;
					decimal salePrice = default(decimal);
					bool isPriorityProductUOM = false;
					// A matched unit-of-measure barcode overrides the unit, conversion factor and
					// sale price and marks the unit as priority. For example, a box barcode with
					// ConvertionFactor 12 sends that unit and 12 instead of the base unit and 1.
					if (productUomTemp.UOMId > 0)
					{
						uomId = productUomTemp.UOMId;
						conversionFactor = productUomTemp.ConvertionFactor;
						isPriorityProductUOM = true;
						salePrice = productUomTemp.SalePrice;
					}

					// Live scale weight is used only when the kit string contains "ComScale" past
					// its first character and UseComScale is on. Otherwise the product is inserted
					// without a weight.
					if (SplashForm._Kit.IndexOf("ComScale") > 0 && this.UseComScale == true)
					{
						decimal ComScaleValue_QTY = default(decimal);
						// TryParse leaves the quantity at zero when the gauge text does not parse,
						// so an unreadable gauge is treated like an empty scale.
						decimal.TryParse(digitalGauge_ComScaleValue.Text, out ComScaleValue_QTY);

						// A Tarazoee product needs a positive gauge weight, which is passed as its
						// quantity. With zero, a message is shown and no row is inserted.
						if (productChosen.TheProduct.Tarazoee == true)
						{
							if (ComScaleValue_QTY > decimal.Zero)
							{
								insertProductIntoGridview(productChosen, uomId, conversionFactor, code, isConstantTotalPriceBarcode, true, ComScaleValue_QTY, false, 0, isPriorityProductUOM, salePrice, 0L);
							}
							else
							{
								XtraMessageBox.Show(this, "کاربر گرامی : \n\nوزن کالای ترازویی باید بیشتر از صفر باشد");
							}
						}
						else
						{
							// Products that are not Tarazoee ignore the gauge and are inserted
							// without a weight even when ComScale is active.
							insertProductIntoGridview(productChosen, uomId, conversionFactor, code, isConstantTotalPriceBarcode, false, decimal.Zero, false, 0, isPriorityProductUOM, salePrice, 0L);
						}
					}
					else
					{
						insertProductIntoGridview(productChosen, uomId, conversionFactor, code, isConstantTotalPriceBarcode, false, decimal.Zero, false, 0, isPriorityProductUOM, salePrice, 0L);
					}
					// Runs after every attempt in this block, including a rejected zero-weight
					// item, so focus returns to the grid's active row and column.
					SelectActiveRowAndColumn();
				}
			}
		}
	}
}
