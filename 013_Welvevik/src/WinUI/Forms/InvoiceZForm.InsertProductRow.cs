/*
 * Adds products to the item grid of InvoiceZForm, reacts to key presses and lookup changes in grid
 * cells, validates rows, and saves layouts when the form closes. The main path,
 * insertProductIntoGridview, first clears sorting, grouping and filters. It then redirects the
 * item to ZayeatDefaultAnbarId when one is configured, creating a zero-stock Product_Anbar record
 * if needed. Finally it either adds the quantity to a matching row or builds a new
 * InvoiceZItemGrid_DapperDATA row. my_InvoiceDATA.TheInvoiceZItemGridByDapper is the shared list:
 * it is rebuilt from the grid before any change, and after each change the grid is rebound to a
 * new array made from it. The UOM and AnbarName lookup handlers write into the focused row, and
 * the UOM handler recomputes FewInUOM, ProductCode and Price for the chosen unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraExport;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using Welvevik.MODEL.DapperDATA;
using Commander;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// When _RestoreFormClick is set, no layout is saved at all. Otherwise it writes, in order,
        /// the main grid view layout, the form's position and size (through CreateToXML into
        /// mListLayout), the dock layout and the product-code popup grid layout. An exception stops
        /// the remaining saves and is only shown in a message box, so the form still closes.
        /// </summary>
        private void InvoiceZForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);


                CreateToXML(mListLayout, Location.X, Location.Y ,Height , Width );

                dockManager1.SaveLayoutToXml(myDockLayout);


                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

            }
            catch (Exception ec)
            {
                XtraMessageBox.Show(this, ec.Message);
            }
        }

        /// <summary>
        /// s1 is the entered or scanned code. When it has 12 or more characters and UseDijiBarCode
        /// is on without GetCodeNoScale, its first two characters may flag a scale code whose
        /// characters 7 to 11 carry the amount. The use* flags let the caller force Few, FewBox or
        /// Price instead of the values derived here, and My_Serial, when given, becomes the only
        /// serial of a new row.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale = false, bool usethisFew = false, decimal thisFew = 0, bool usethisFewBox = false, int thisFewBox = 0, bool usethisPrice = false, decimal thisPrice = 0, Product_SerialDATA My_Serial = null)
        {
            GridView gv = gridView1;
            gv.GridControl.Focus();
            // The merge search below reads grid row i and writes list index i, which only line up
            // while the grid shows rows in list order. Sorting and grouping therefore block the
            // insert. Answering Yes clears them but still returns, so the product has to be
            // entered again.
            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Sorting or grouping can only still be present here if the user answered No above,
            // and the insert is then dropped without a further message.
            if (gv.SortedColumns.Count > 0)
            {
                return;
            }

            if (gv.GroupedColumns.Count > 0)
            {
                return;
            }


            // Column filters and the find panel are cleared so that DataRowCount covers every row
            // of the list during the merge search.
            gv.ClearColumnsFilter();
            gv.ApplyFindFilter(string.Empty);
            gv.FindFilterText = string.Empty;



            // An inactive product is rejected before any Product_Anbar record is looked up or
            // created.
            if (productAnbarData.TheProduct.IsActive == false)
            {
               XtraMessageBox.Show(this,"کالای وارد شده غیر فعال می باشد\n"  + productAnbarData.TheProduct.ProductName , "اخطار" , MessageBoxButtons.OK , MessageBoxIcon .Exclamation , MessageBoxDefaultButton .Button1  ); 
               return ; 
            }


            // The grid is bound to an array snapshot (see the rebinding below), so the list is
            // rebuilt from what the grid currently holds before rows are merged or added.
            gridView1.RefreshData();
            my_InvoiceDATA.TheInvoiceZItemGridByDapper = (gridView1.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA>).ToList();

            // The caller's AnbarId and ProductId are kept in locals because productAnbarData may
            // be replaced, or come back null, in the redirect below.
            int InsertPlaceAnbarId = productAnbarData.AnbarId;
            int thisProductId = productAnbarData.ProductId ;
            // When ZayeatDefaultAnbarId is configured and greater than zero, every item is placed
            // under that AnbarId, whatever AnbarId the caller's record had. An id with no
            // AnbarDATA behind it aborts the insert.
            if (ZayeatHasDefaultAnbar && ZayeatDefaultAnbarId > 0)
            {
                AnbarDATA jAnbarDATA = m_AnbarDA.GetByIdByDapper(ZayeatDefaultAnbarId);
                if (jAnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای ضایعات مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }

                InsertPlaceAnbarId = ZayeatDefaultAnbarId;

                // The record for the same ProductId under the redirected AnbarId is fetched. If
                // none exists, one with every stock figure at zero is inserted and read back, so
                // that the new row gets a real Product_AnbarId.
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(InsertPlaceAnbarId, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    Product_AnbarDATA p_AnbarData2 = new Product_AnbarDATA();
                    p_AnbarData2.AnbarId = InsertPlaceAnbarId;
                    p_AnbarData2.ProductId = thisProductId;
                    p_AnbarData2.Exist = 0;
                    p_AnbarData2.FirstExist = 0;

                    p_AnbarData2.Exist2 = 0;
                    p_AnbarData2.FirstExist2 = 0;

                    p_AnbarData2.MinValue = 0;
                    p_AnbarData2.MaxValue = 0;
                    p_AnbarData2.ReorderPoint = 0;
                    string sh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    p_AnbarData2.FirstDate = m_CommonDA.ShamsiToMiladi(sh);

                    int NewP_AnbarId = m_Product_AnbarDA.Insert(p_AnbarData2);

                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(NewP_AnbarId);
                    // If the freshly inserted record cannot be read back, the insert is abandoned
                    // with a message naming the AnbarName.
                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + jAnbarDATA.AnbarName + " معرفی نشد");
                        return;
                    }

                    // After the new record exists, the repository product list is reloaded through
                    // the new-mode routine or the edit-mode routine; the edit-mode routine is
                    // keyed by the current InvoiceId.
                    if (NewMode == true)
                    {
                        RefreshNewModeProductListInRepositoryProductId() ;
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                    }

                    AlertInfo info = new AlertInfo("تعریف کالا", "این کالا در انبار " + jAnbarDATA.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, info);

                }

            }



            // NeedToInsert stays true unless an existing row absorbs the quantity. With
            // mySumTekrariInOwnRow off, every entry becomes a new row.
            bool NeedToInsert = true;
            if (mySumTekrariInOwnRow == true)
            {
                gridView1.ClearColumnsFilter();

                // The search runs from the last row upward and stops at the first match, so when
                // several rows match, the one nearest the end receives the quantity.
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    InvoiceZItemGrid_DapperDATA row = gridView1.GetRow(i) as InvoiceZItemGrid_DapperDATA;

                    // thisFinalUOMId is the product's base UOMId unless s1 is the code of a
                    // Pro_UOM of this same product, in which case that unit is used. A Pro_UOM
                    // belonging to another product is replaced by an empty one whose Pro_UOMId is
                    // 0, which leaves the base unit in place.
                    int thisFinalUOMId = productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA xProUOMData = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != xProUOMData.ProductId)
                    {
                        xProUOMData = new Pro_UOMDATA();
                    }
                    if (xProUOMData.Pro_UOMId != 0)
                    {
                        thisFinalUOMId = xProUOMData.UOMId;
                    }


                    // A row matches only when AnbarId, ProductId and UOM agree and its Description
                    // is blank. Rows carrying _EshantionText or a product comment are therefore
                    // never merged into; a new row is added instead.
                    if (InsertPlaceAnbarId == row.AnbarId && productAnbarData.ProductId == row.ProductId && thisFinalUOMId == row.UOMId && row.Description.Trim() == "")
                    {
                        if (usethisFew == false)
                        {
                            // Example: the first two characters equal VaznFlagCode and characters
                            // 7 to 11 of the trimmed code are 01250. Then 1250 / 1000 = 1.25 is
                            // added to Few. The FewFlagCode branch adds 1250 without dividing. Any
                            // other prefix, a code shorter than 12 characters, or GetCodeNoScale
                            // adds 1.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        decimal tempVazn = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                        tempVazn = tempVazn + row.Few;
                                        row.Few = tempVazn;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        decimal tempFew = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        tempFew = tempFew + row.Few;
                                        row.Few = tempFew ;
                                    }
                                    else
                                    {
                                        row.Few = row.Few + 1;
                                    }
                                }
                                else
                                {
                                    row.Few = row.Few + 1;
                                }
                            }
                            else
                            {
                                row.Few = row.Few + 1;
                            }

                        }
                        else
                        {
                            row.Few = row.Few + thisFew;
                        }

                        // ProductArea keeps the row's own Tool and Arz, so TotalPrice follows them
                        // too. Example: Few 3, Tool 2 and Arz 1.5 give ProductArea 9, and at Price
                        // 100 the TotalPrice is 900.
                        row.ProductArea = row.Few * row.Tool * row.Arz;

                        // Each merge adds one to FewBox unless the caller passes its own box
                        // count.
                        if (usethisFewBox == false)
                        {
                            row.FewBox += 1;
                        }
                        else
                        {
                            row.FewBox += thisFewBox;
                        }

                        row.TotalPrice = row.ProductArea * row.Price;

                        // A zero price marks the row with _EshantionText. A priced row that
                        // contains that text loses its whole Description, not just the marker.
                        if (row.Price == 0)
                        {
                            row.Description = _EshantionText;
                        }
                        else
                        {
                            if (row.Description.IndexOf(_EshantionText) >= 0)
                            {
                                row.Description = "";
                            }
                        }
                        // Vazn is recomputed only when "Vazn" occurs in SplashForm._Kit after
                        // position 0. Example: Few 2, FewInUOM 12 and product Vazn 0.5 give 12.
                        if (SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            row.Vazn = row.Few * row.FewInUOM * productAnbarData.TheProduct.Vazn;
                        }

                        NeedToInsert = false;
                        // Writing back at index i relies on grid row i matching list index i,
                        // which holds because sorting, grouping and filters were cleared above.
                        my_InvoiceDATA.TheInvoiceZItemGridByDapper[i] = row;

                        // Moving the row to the end works because i is below the old Count.
                        // Example: in a list of 5 with i = 1, the row is appended at index 5, and
                        // removing index 1 leaves it last at index 4.
                        if (GotoLastRowInSpeedInvoice == true)
                        {
                            my_InvoiceDATA.TheInvoiceZItemGridByDapper.Insert(my_InvoiceDATA.TheInvoiceZItemGridByDapper.Count, row);
                            my_InvoiceDATA.TheInvoiceZItemGridByDapper.RemoveAt(i);
                        }


                        // The grid is rebound to a new array built from the list, and
                        // ForceInitialize makes it take the new source at once.
                        gridControl1.DataSource = my_InvoiceDATA.TheInvoiceZItemGridByDapper.ToArray ();
                        gridControl1.ForceInitialize();

                        break;
                    }
                }
            }


            if (NeedToInsert == true)
            {
                // A new row starts from the product's codes, names, groups and base unit, with the
                // caller's thisUOMId and thisFewInUOM as the entered unit.
                InvoiceZItemGrid_DapperDATA P_InsertInvoiceZItemGrid = new InvoiceZItemGrid_DapperDATA();
                P_InsertInvoiceZItemGrid.AnbarId = InsertPlaceAnbarId;
                P_InsertInvoiceZItemGrid.Product_AnbarId = productAnbarData.Product_AnbarId;
                P_InsertInvoiceZItemGrid.ProductId = productAnbarData.ProductId;
                P_InsertInvoiceZItemGrid.ProductCode = s1;
                P_InsertInvoiceZItemGrid.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                P_InsertInvoiceZItemGrid.ProductName = productAnbarData.TheProduct.ProductName;
                P_InsertInvoiceZItemGrid.BaseUOMId = productAnbarData.TheProduct.UOMId;
                P_InsertInvoiceZItemGrid.UOMId = thisUOMId;
                P_InsertInvoiceZItemGrid.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                P_InsertInvoiceZItemGrid.FewInUOM = thisFewInUOM;

                P_InsertInvoiceZItemGrid.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                P_InsertInvoiceZItemGrid.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // Arz and Tool start at 1, so the new row's ProductArea equals its Few.
                P_InsertInvoiceZItemGrid.Arz = 1;
                P_InsertInvoiceZItemGrid.Tool = 1;

                // Without a forced Few, a scale code supplies the amount as in the merge case and
                // cuts ProductCode to characters 2 to 6. Otherwise Few starts at 1 when the
                // per-machine FewOneAtInvoice setting (keyed by the lower-cased host name) is on
                // or the product's Model is "#*Not_Article*#". In every other case it starts at
                // the record's Exist value.
                if (usethisFew == false)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                // Example: characters 7 to 11 being 01250 give Few 1.25, while
                                // characters 2 to 6 become the row's ProductCode in place of the
                                // full scanned code.
                                decimal tempVazn = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                P_InsertInvoiceZItemGrid.Few = tempVazn;
                                P_InsertInvoiceZItemGrid.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal tempFew = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                P_InsertInvoiceZItemGrid.Few = tempFew;
                                P_InsertInvoiceZItemGrid.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                P_InsertInvoiceZItemGrid.Few = 1;

                            }
                            else
                            {
                                // Exist is read from the record after any redirect, so it is the
                                // Exist of the redirected AnbarId when ZayeatDefaultAnbarId
                                // applies.
                                P_InsertInvoiceZItemGrid.Few = productAnbarData.Exist;
                            }
                        }
                        else if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            P_InsertInvoiceZItemGrid.Few = 1;
                        }
                        else
                        {
                            P_InsertInvoiceZItemGrid.Few = productAnbarData.Exist;
                        }
                    }
                    else if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") == true || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        P_InsertInvoiceZItemGrid.Few = 1;
                    }
                    else
                    {
                        P_InsertInvoiceZItemGrid.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    P_InsertInvoiceZItemGrid.Few = thisFew;
                }


                // ProductArea equals Few here because Tool and Arz are both 1 on a new row.
                P_InsertInvoiceZItemGrid.ProductArea = P_InsertInvoiceZItemGrid.Few;

                // FewBox starts at 1 unless the caller passes its own count.
                if (usethisFewBox == false)
                {
                    P_InsertInvoiceZItemGrid.FewBox = 1;
                }
                else
                {
                    P_InsertInvoiceZItemGrid.FewBox = thisFewBox;
                }

                // Without a forced price, PhiTypeInZayeat picks the price: 0 gives PurchasePrice,
                // 1 gives AvePurchasePrice, 2 gives SalePrice, and any other value falls back to
                // PurchasePrice.
                decimal thisPi = 0;
                if (usethisPrice == false)
                {
                    switch (PhiTypeInZayeat)
                    {
                        case 0: thisPi = productAnbarData.TheProduct.PurchasePrice; break;
                        case 1: thisPi = productAnbarData.TheProduct.AvePurchasePrice; break;
                        case 2: thisPi = productAnbarData.TheProduct.SalePrice; break;
                        default: thisPi = productAnbarData.TheProduct.PurchasePrice; break;
                    }
                }
                else
                {
                    thisPi = thisPrice;
                }
                P_InsertInvoiceZItemGrid.Price = thisPi;
                // PurchasePrice and AvePurchasePrice are copied from the product whichever value
                // became Price.
                P_InsertInvoiceZItemGrid.PurchasePrice = productAnbarData.TheProduct.PurchasePrice ;
                P_InsertInvoiceZItemGrid.AvePurchasePrice= productAnbarData.TheProduct.AvePurchasePrice ;
                // Example: Few 1.25 at Price 80000 gives TotalPrice 100000. Few can stand in for
                // ProductArea here because the two are equal on a new row.
                P_InsertInvoiceZItemGrid.TotalPrice = P_InsertInvoiceZItemGrid.Few * P_InsertInvoiceZItemGrid.Price;

                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    P_InsertInvoiceZItemGrid.Vazn = P_InsertInvoiceZItemGrid.Few * P_InsertInvoiceZItemGrid.FewInUOM * productAnbarData.TheProduct.Vazn;
                }

                // A zero price marks the row with _EshantionText. A priced row takes the product's
                // Description only when the per-machine CommentProductAtInvoice setting is on, and
                // a blank one otherwise.
                if (thisPi == 0)
                {
                    P_InsertInvoiceZItemGrid.Description = _EshantionText;
                }
                else
                {
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                    {
                        P_InsertInvoiceZItemGrid.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        P_InsertInvoiceZItemGrid.Description = "";
                    }
                }


                // With the checkbox off, the product's own SarfaslIdForHazinehZayeat is used. A
                // product whose value is 0 falls back to the SarfaslId looked up by the fixed code
                // below.
                if (checkEdit_SarfaslZayeatMasrafi.Checked == false)
                {
                    if (productAnbarData.TheProduct.SarfaslIdForHazinehZayeat == 0)
                    {
                        SarfaslDATA p_SarfaslData = m_SarfaslDA.GetSarfaslByCode("6010006");
                        P_InsertInvoiceZItemGrid.SarfaslIdForHazinehZayeat = p_SarfaslData.SarfaslId;
                    }
                    else
                    {
                        P_InsertInvoiceZItemGrid.SarfaslIdForHazinehZayeat = productAnbarData.TheProduct.SarfaslIdForHazinehZayeat;
                    }
                }
                else
                {
                    // With the checkbox on, the lookup's value overrides the product's. When the
                    // lookup is empty, the field keeps the new object's default.
                    if (lookUpEdit_Sarfasl.EditValue != null)
                    {
                        P_InsertInvoiceZItemGrid.SarfaslIdForHazinehZayeat = Convert.ToInt32(lookUpEdit_Sarfasl.EditValue);
                    }
                }


                P_InsertInvoiceZItemGrid.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                P_InsertInvoiceZItemGrid.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                P_InsertInvoiceZItemGrid.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;

                // A serial passed by the caller becomes a one-entry serial list on the row, and
                // its ProductSerial text is copied to the row as well. Without one, ProductSerial
                // is set to an empty string.
                if (My_Serial != null)


                {
                    List<Product_SerialInInvoiceGrid_DapperDATA> TheProduct_SerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();

                    Product_SerialInInvoiceGrid_DapperDATA P_Data2 = new Product_SerialInInvoiceGrid_DapperDATA();
                    P_Data2.AnbarId = My_Serial.AnbarId;
                    P_Data2.ProductId = My_Serial.ProductId;
                    P_Data2.ProductSerial = My_Serial.ProductSerial;
                    P_Data2.ShenasehRahgiri = My_Serial.ShenasehRahgiri;
                    P_Data2.Product_SerialId = My_Serial.Product_SerialId;
                    P_Data2.Description = My_Serial.Description;
                    TheProduct_SerialList.Add(P_Data2);


                    P_InsertInvoiceZItemGrid.TheProduct_SerialList = TheProduct_SerialList;

                    P_InsertInvoiceZItemGrid.ProductSerial = My_Serial.ProductSerial;
                }
                else 
                {
                    P_InsertInvoiceZItemGrid.ProductSerial = "";
                }

                // The new row is appended to the end of the list, and the grid is rebound to a
                // fresh array of the whole list.
                my_InvoiceDATA.TheInvoiceZItemGridByDapper.Add(P_InsertInvoiceZItemGrid);

                gridControl1.DataSource = my_InvoiceDATA.TheInvoiceZItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();

            }
        }


        /// <summary>
        /// Handles typing in the ProductCode cell. '+' opens a dialog to change the focused row's
        /// Few. Any other key is allowed only on a row without a product.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }


            // The invalid handle and the auto-filter row carry no item, so keys there are ignored.
            int RowIndex = gridView1.FocusedRowHandle;
            if (RowIndex == GridControl.InvalidRowHandle || RowIndex == GridControl.AutoFilterRowHandle)
            {
                return;
            }




            // '+' is swallowed so it never reaches the code text. The focused row must hold an
            // InvoiceZItemGrid_DapperDATA before the dialog opens.
            if (e.KeyChar == '+')
            {
                e.Handled = true ;

                var row = gridView1.GetRow(RowIndex) as InvoiceZItemGrid_DapperDATA;
                if (row == null)
                {
                    return;
                }

                ChangeRowFewInvoiceForm ChangeForm = new ChangeRowFewInvoiceForm();
                if (ChangeForm.ShowDialog() == DialogResult.OK)
                {
                    // The new Few from the dialog is passed to CallFewChanged for the same row
                    // handle. Focus then moves to the new-item row, ready for the next code.
                    CallFewChanged(RowIndex, ChangeForm.myNewFew);

                    GridView gv = gridView1;
                    gv.GridControl.Focus();
                    gv.FocusedRowHandle = GridControl.NewItemRowHandle ;
                    gv.SelectRow(GridControl.NewItemRowHandle );
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after both OK and cancel.
                ChangeForm.Dispose();

                return ;
            }



            // _KeyPressInInvoice is set for every other key that gets past the checks above,
            // before the product check.
            _KeyPressInInvoice = true;


            // ProductId is null or empty on the new-item row, so only rows that already hold a
            // product reach the question below.
            object FocusedRowProductId = gridView1.GetFocusedRowCellValue("ProductId");
            if (FocusedRowProductId != null)
            {
                // A row that already holds a product does not take a new code. Yes moves focus
                // to the new-item row; No keeps the row and drops the key.
                if (Convert.ToString(FocusedRowProductId) != "")
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                    return ;
                }
            }


        }


        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source each time it opens, so
        /// the hiding and the caption are reapplied on every open.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["UOMId"].Visible = false;

                    // ShenasehInTAX stays visible only when "Moaddian" occurs anywhere in
                    // SplashForm._Kit.
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        editor.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }

                    editor.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        /// <summary>
        /// Blocks an AnbarId change on the focused row in two cases. When editing an invoice
        /// (NewMode false), a row already saved (InvoiceItemId &gt; 0) keeps its AnbarId. When the
        /// ProductSerial kit is present, a row with serials must stay on the AnbarId of its first
        /// serial.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
        {
            LookUpEdit syncEdit = sender as LookUpEdit;
            if (syncEdit == null)
            {
                return;
            }
            InvoiceZItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceZItemGrid_DapperDATA;
            if (row == null)
            {
                return;
            }
            if (NewMode == false && row.InvoiceItemId > 0 && Convert.ToInt32(syncEdit.EditValue) != row.AnbarId)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                e.Cancel = true;
            }

            // The first check does not return, so a saved row with serials can show both messages,
            // and e.Cancel stays true either way.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {

                if (row.TheProduct_SerialList.Count > 0)
                {
                    if (Convert.ToInt32(syncEdit.EditValue) != row.TheProduct_SerialList[0].AnbarId)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبدلیل وجود شماره سریال در انبار دیگر در سطر جاری ، نمی توانید نام انبار را تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Like the UOM popup, the columns are rebuilt on every open, then AnbarId is hidden and
        /// AnbarName gets its caption.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["AnbarId"].Visible = false;

                    editor.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Recomputes the focused row for a newly chosen unit. FewInUOM becomes 1 for the base
        /// unit, otherwise the Pro_UOM ConvertionFactor. ProductCode becomes the product's or the
        /// Pro_UOM's code. Price becomes the last purchase price as of the invoice date, scaled by
        /// the factor.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                object AnbarIdObject = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
                object ProductIdObject = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
                // An empty AnbarId or ProductId cell means the row has no product yet, so nothing
                // is recomputed.
                if (Convert.ToString(AnbarIdObject) == "" || Convert.ToString(ProductIdObject) == "")
                {
                    return;
                }

                int AnbarId = Convert.ToInt32(AnbarIdObject);
                int ProductId = Convert.ToInt32(ProductIdObject);

                // The Product_Anbar record is read again, and a null result is reported as a
                // product deleted by another user.
                Product_AnbarDATA productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                if (productAnbarData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                int BaseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));

                // Example: a box unit with ConvertionFactor 12 gives FewInUOM 12. A unit with no
                // Pro_UOM record for this product falls back to 1.
                decimal FewInUOM = 1;
                if (BaseUOMId == Convert.ToInt32(editor.EditValue))
                {
                    FewInUOM = 1;
                }
                else
                {
                    Pro_UOMDATA p_ProUOMData2 = m_ProUOMDA.GetByProductId_UOMId(ProductId, Convert.ToInt32(editor.EditValue));
                    if (p_ProUOMData2.UOMId == Convert.ToInt32(editor.EditValue))
                    {
                        FewInUOM = p_ProUOMData2.ConvertionFactor;
                    }
                    else
                    {
                        FewInUOM = 1;
                    }
                }
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", FewInUOM);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(editor.EditValue));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMName", Convert.ToInt32(editor.EditValue));

                // TheLastPrice is the last purchase price for the product up to the date text in
                // dateEdit_InvoiceDate.
                decimal TheLastPrice = m_InvoiceDA.RetLastPurchasePriceForInvoice(productAnbarData.ProductId, dateEdit_InvoiceDate.Text.ToString());

                // Example: TheLastPrice 500 in a unit with factor 12 gives Price 6000. The base
                // unit keeps 500. A unit with no Pro_UOM record sets Price to 0. In each case the
                // new price is also passed to CallPriceChanged.
                if (BaseUOMId == Convert.ToInt32(editor.EditValue))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", productAnbarData.TheProduct.ProductCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", TheLastPrice);

                    CallPriceChanged(gridView1.FocusedRowHandle, TheLastPrice);
                }
                else
                {
                    Pro_UOMDATA p_ProUOMData = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, Convert.ToInt32(editor.EditValue));
                    if (p_ProUOMData.UOMId == Convert.ToInt32(editor.EditValue))
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", p_ProUOMData.ProductCode);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", TheLastPrice*p_ProUOMData.ConvertionFactor);

                        CallPriceChanged(gridView1.FocusedRowHandle, TheLastPrice * p_ProUOMData.ConvertionFactor);
                    }
                    else
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                        CallPriceChanged(gridView1.FocusedRowHandle, 0);
                    }

                }

                return;
            }
        }

        /// <summary>
        /// Copies the chosen AnbarId into the focused row's AnbarId cell.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AnbarId", Convert.ToInt32(editor.EditValue));
            }
        }

        /// <summary>
        /// Rejects a row whose TotalPrice or Few is negative. With e.Valid false, the grid shows
        /// the ErrorText and keeps focus on the row until it is corrected.
        /// </summary>
        void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (null == sender as GridView )
            {
                return;
            }

            int RowIndex = gridView1.FocusedRowHandle;
            InvoiceZItemGrid_DapperDATA row = gridView1.GetRow (RowIndex ) as InvoiceZItemGrid_DapperDATA;

            if (row.TotalPrice < 0 || row.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
                return;
            }
        }

    }

}
