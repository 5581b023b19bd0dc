/*
 * Handles scale receipts, row deletion and moves, price editing and closing for the invoice form's
 * item grid, where gridView1 shows a list of InvoiceAItemGrid_DapperDATA. The scale import methods
 * resolve each scale line they accept to a product in a warehouse, by PLU number or by code. For
 * the DIBAL, DIGI and SADR imports, each resolved line goes to insertProductIntoGridview with the
 * scale's amount and price. Every import stops with a message at the first line it cannot resolve,
 * and lines added before that point stay in the grid. The delete and move commands copy the bound
 * list, change the copy, store it in my_PreInvoiceDATA.TheInvoiceAItemGridByDapper and rebind the
 * grid, so the invoice data and the grid keep one list. The price editors send each complete typed
 * price to CallPriceChanged for the focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;


using DevExpress.XtraEditors;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Net;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using Welvevik;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Opens the product edit dialog for the focused grid row. It reads the product fresh from
        /// the database, so changes made by other users are seen, and afterwards reloads the
        /// product list of the row editor.
        /// </summary>
        void ChangeSpecification()
        {
            // Only users with the product edit right, or supervisors, may open the editor. Anyone
            // else returns here without a message.
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            // The editor is also blocked when the kit string contains "SubServer" at any position
            // after its first character.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
                return;

            object My_AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object My_ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // The new-item row or an empty row gives no ids, and Convert.ToInt32 below would fail
            // on an empty string, so such rows are left alone.
            if (Convert.ToString(My_AnbarId) == "" || Convert.ToString(My_ProductId) == "")
                return;

            int AnbarId = Convert.ToInt32(My_AnbarId);
            int ProductId = Convert.ToInt32(My_ProductId);

            // Looks the pair up again rather than using the grid row. A null result means the
            // record has gone since the grid was filled, and the else branch reports that.
            Product_AnbarDATA p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
            if (p != null)
            {
                // A product whose Model holds this marker is edited in ProductKhadamatForm; every
                // other product uses ProductForm. Both open modally with the record and true.
                if (p.TheProduct.Model == "#*Not_Article*#")
                {
                    ProductKhadamatForm myFrom1 = new ProductKhadamatForm(p, true);
                    myFrom1.ShowDialog();
                }
                else
                {
                    ProductForm myFrom = new ProductForm(p, true);
                    myFrom.ShowDialog();
                }

                // Runs after the dialog closes, so names or prices edited in the dialog appear in
                // the row editor's list.
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
        }

        void SearchByAllProductCodeList()
        {
         
        }

      
        /// <summary>
        /// Adds one grid line for each sale read from a SADR scale. The PLU number is mapped to a
        /// product, and the warehouse record for that product is then loaded.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            Product_AnbarDATA p = new Product_AnbarDATA();
            ProductData product = new ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {
                // A PLU number unknown on this computer stops the whole import. Lines added for
                // earlier sales stay in the grid, and SelectActiveRowAndColumn is not reached.
                product = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (product == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(product.AnbarId, product.ProductId);
                if (p == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(p, p.TheProduct.UOMId, 1, p.TheProduct.ProductCode, true, true,
                                            p.TheProduct.WeightUnit == 0 ? salesList[i].Weight : salesList[i].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[i].Uprice);
            }
            // Runs only when every sale was resolved, moving the selection to the grid's active
            // row and column after the inserts.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Adds one grid line for each DIBAL scale record. Records of type 'T' and records whose
        /// ItemCode is 0 carry no product and are skipped.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle,IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA p = new Product_AnbarDATA();

            ProductData product = new ProductData();
            Pro_UOMDATA pro_uom = new Pro_UOMDATA();


            for (int i = 0; i < myList.Count; i++)
            {
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    string ItemCode;
                    // ItemCode is an int, so its text has no leading zeros. The switch below pads
                    // it to five characters.
                    int Size = myList[i].ItemCode; ItemCode = Size.ToString();


                    if (ItemCode.Length == 0)
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                    int k = ItemCode.Length;
                    // Pads short codes with zeros to five digits, for example 42 gives "00042" and
                    // 1234 gives "01234". Codes of five or more digits are left as they are.
                    switch (k)
                    {
                        case 1:
                            {
                                ItemCode = "0000" + ItemCode;
                            }
                            break;
                        case 2:
                            {
                                ItemCode = "000" + ItemCode;
                            }
                            break;
                        case 3:
                            {
                                ItemCode = "00" + ItemCode;
                            }
                            break;
                        case 4:
                            {
                                ItemCode = "0" + ItemCode;
                            }
                            break;
                    }


                    // Resolves the code in three steps: the main product code, then the alternate
                    // codes table, then the unit-of-measure codes. The first step that matches
                    // decides the product.
                    product = m_ProductDA.GetSimpleByCode(ItemCode);
                    if (product == null)
                    {
                        // An alternate code counts as found only when it points at a product, so a
                        // record whose ProductId is 0 falls through to the unit-of-measure lookup.
                        ProductCodeDATA pc = m_ProductCodeDA.GetByCode(ItemCode);
                        if (pc==null  || pc.ProductId==0)
                        {
                            pro_uom = m_Pro_UOMDA.GetByCode(ItemCode);
                            if (pro_uom == null || pro_uom.Pro_UOMId==0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            // A unit-of-measure code carries only a product id, so the warehouse
                            // id is fetched for that product before the warehouse record is
                            // loaded.
                            int AnbarId = m_ProductDA.GetAnbarIdByProductId(pro_uom.ProductId);
                            p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, pro_uom.ProductId);

                        }
                        else
                        {
                            // For a match on an alternate code, the loaded product's code is
                            // replaced with the scanned code, so the grid line shows the code the
                            // scale sent.
                            p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);
                            if (p != null)
                                p.TheProduct.ProductCode = ItemCode;
                        }
                    }
                    else
                        p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(product.AnbarId, product.ProductId);
                       
                    // Catches a product found by code whose warehouse record could not be loaded,
                    // whichever of the three lookups found it.
                    if (p == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                    // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                    insertProductIntoGridview(p, p.TheProduct.UOMId, 1, p.TheProduct.ProductCode, true, true,
                                                myList[i].ItemType == 0 ? Convert.ToDecimal(myList[i].Amount) / 1000 : Convert.ToDecimal(myList[i].Amount), false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[i].UnitPrice);
                }
            }
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Walks the lines of a Radin receipt, looking each Product_id up as a PLU number and then
        /// loading its warehouse record. It stops with a message at the first line that cannot be
        /// resolved.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            Product_AnbarDATA p = new Product_AnbarDATA();
            ProductData product = new ProductData();
            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int PluNo = mylist.TheReceiptDetail[i].Product_id;
                product = m_ProductDA.GetProductByPLUNO(PluNo);
                if (product == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(product.AnbarId, product.ProductId);
                if (p == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

            }
        }


        /// <summary>
        /// Adds one grid line for each detail line of a DIGI MizanNet total. PLU numbers are
        /// resolved the same way as in the SADR import.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA p = new Product_AnbarDATA();
            ProductData product = new ProductData();
            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                int PluNo = mylist.TheMizanNetDetail[i].PluNo;
                product = m_ProductDA.GetProductByPLUNO(PluNo);
                if (product == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                p = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(product.AnbarId, product.ProductId);
                if (p == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(p, p.TheProduct.UOMId, 1, p.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[i].Weight > 0 ? mylist.TheMizanNetDetail[i].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[i].Uprice);
            }
            // Reached only when every detail line was resolved; any earlier return skips this
            // selection step.
            SelectActiveRowAndColumn();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation before a new invoice is closed. Answering No sets e.Cancel and
        /// keeps the form open.
        /// </summary>
        private void InvoiceAForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close started by the restore action, or a forced close of the lock form, skips the
            // question and always lets the form close.
            if (_RestoreFormClick)
                return;

            if (myLockForm.forceclose)
                return;

            // Outside NewMode nothing is asked and the close goes ahead.
            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                    return;
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds the price lookup's columns from its data source each time the popup opens. It
        /// hides the sell type id and shows Price as a whole number with group separators, for
        /// example 12500 as "12,500".
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit li = sender as DevExpress.XtraEditors.LookUpEdit;

            li.Properties.PopulateColumns();

            // The column indexers below are only used when PopulateColumns produced columns.
            if (li.Properties.Columns.Count > 0)
            {
                li.Properties.Columns["Pro_SellTypeId"].Visible = false;

                li.Properties.Columns["Price"].FormatString = "N0";
                li.Properties.Columns["Price"].FormatType = FormatType.Numeric;
            }

        }



        /// <summary>
        /// Sends a changed lookup price to CallPriceChanged for the focused row.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit myEdit = sender as LookUpEdit;

            if (myEdit == null)
                return;

            // An empty value, or text ending in "." such as "12." while the user is still typing,
            // is skipped so Convert.ToDecimal runs only on a complete number.
            if (Convert.ToString(myEdit.EditValue) == "")
                return;
            if (Convert.ToString(myEdit.EditValue).EndsWith("."))
                return;
            decimal theNewPrice = Convert.ToDecimal(myEdit.EditValue);

            CallPriceChanged(gridView1.FocusedRowHandle, theNewPrice);
        }

        /// <summary>
        /// Filters keys typed into the price lookup. It lets through the decimal point, backspace
        /// (char 8) and characters that char.IsNumber accepts, which includes digits of other
        /// scripts. Every other key is swallowed by setting e.Handled.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.LookUpEdit))
                return;

            //اگر عدد وارد شده بود و یا نقطه بود
            if (e.KeyChar != '.')
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts a price typed into the lookup that is not in its list. The price is appended to
        /// the lookup's own data source as an entry with sell type id 0, so it becomes a selectable
        /// value, and is then applied to the focused row.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            LookUpEdit myEdit = sender as LookUpEdit;

            if (myEdit == null)
                return;

            int rowHandle = gridView1.FocusedRowHandle;
            // Acts only on a real data row: int.MinValue, the other listed special handle and any
            // handle that IsDataRow rejects are ignored.
            if (rowHandle != int.MinValue && rowHandle != -2147483646 && gridView1.IsDataRow(rowHandle))
            {
                if (Convert.ToString(e.DisplayValue) == string.Empty)
                    return;

                List<InvoicePriceColumnDTO> PriceList = myEdit.Properties.DataSource as List<InvoicePriceColumnDTO>;

                InvoicePriceColumnDTO theNewPrice = new InvoicePriceColumnDTO();
                theNewPrice.Pro_SellTypeId = 0;
                theNewPrice.SellTypeName = "قیمت جدید";
                theNewPrice.Price = Convert.ToDecimal(e.DisplayValue);

                // Changes the same list object the lookup is bound to, so the new entry appears in
                // the lookup's list.
                PriceList.Add(theNewPrice);

                CallPriceChanged(gridView1.FocusedRowHandle, theNewPrice.Price);
                // Setting Handled tells the editor the new value was dealt with.
                e.Handled = true;
            }
        }

        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit myEdit = sender as TextEdit;

            if (myEdit == null)
                return;

            if (Convert.ToString(myEdit.EditValue) == "")
                return;
            if (Convert.ToString(myEdit.EditValue).EndsWith("."))
                return;
            decimal theNewPrice = Convert.ToDecimal(myEdit.EditValue);

            CallPriceChanged(gridView1.FocusedRowHandle, theNewPrice);
        }

        /// <summary>
        /// Moves focus to the row under the cursor before showing the context menu, so the delete
        /// and move commands act on the row that was right-clicked. The menu opens only when the
        /// click hit a row.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is in grid coordinates, so it is converted to screen coordinates for
                    // ShowPopup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Removes the focused data row from the invoice lines and rebinds the grid.
        /// </summary>
        void myDelOneRow()
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != int.MinValue && rowHandle != -2147483646 && gridView1.IsDataRow(rowHandle))
            {
                // A per-computer setting, looked up by the trimmed lower-case host name, decides
                // whether a confirmation is asked first. The two branches otherwise do the same
                // removal.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this," آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        var list = (gridControl1.DataSource as IEnumerable<InvoiceAItemGrid_DapperDATA>).ToList();
                        // Removes by data source index rather than by row handle, because under
                        // sorting or grouping the visible order differs from the list order.
                        list.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));

                        // The copy becomes the invoice's item list and the grid's data source, so
                        // both keep the same list.
                        my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = list;

                        gridControl1.DataSource = list;
                        gridControl1.ForceInitialize();

                        // Focusing the old handle again puts focus on the row that moved into the
                        // deleted row's place.
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);
                    } 
                }
                else
                {
                    var list = (gridControl1.DataSource as IEnumerable<InvoiceAItemGrid_DapperDATA>).ToList();
                    list.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));

                    my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = list;

                    gridControl1.DataSource = list;
                    gridControl1.ForceInitialize();

                    gridView1.FocusedRowHandle = rowHandle;
                    gridView1.SelectRow(rowHandle);
                }
            }
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Clears every invoice line after the checks pass. When the NotAlowForDelRow setting is
        /// on, a non-supervisor must first enter a password. A cancelled password dialog or a wrong
        /// password ends the method without clearing.
        /// </summary>
        void myDelAllRow()
        {
            bool NextPrg = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor && (m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow")))
            {
                SecurityForDelRowForm myFrm = new SecurityForDelRowForm();
                DialogResult dr = myFrm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    string Ramz = myFrm._Ramz;
                    // The stored password is kept encrypted in the settings, so it is decrypted
                    // and then compared with the typed text as a plain string comparison.
                    string Ramz1 = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (Ramz == Ramz1)
                        NextPrg = true;
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                NextPrg = true;
            }

            if (!NextPrg)
                return;

            // Even after the password check, the user must confirm once more before
            // myJustDelAllRow runs.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                myJustDelAllRow();
        }

        /// <summary>
        /// Moves the focused line to the top of the invoice list. Moves are made on the list order,
        /// so sorting and grouping must be off first.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs  e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();

            // Answering Yes clears the sorting and ends this click; the user has to press the
            // command again to move the row. Answering No leaves the sorting, and the check
            // further down then cancels the move.
            if (view.SortedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

            if (view.GroupedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

            // Reached after a No to either question; the move is not made while the grid is still
            // sorted or grouped.
            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;



            int dataSourceRowHandle = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Index 0 is already the first row, and a negative index means no data row is focused.
            // In both cases nothing moves.
            if (dataSourceRowHandle <= 0)
                return;

            var list = (view.GridControl.DataSource as IEnumerable<InvoiceAItemGrid_DapperDATA>).ToList();

            InvoiceAItemGrid_DapperDATA theRow = view.GetRow(view.FocusedRowHandle) as InvoiceAItemGrid_DapperDATA;

            // Remove then insert at 0, for example with list order A B C and C focused (index 2),
            // gives C A B.
            list.RemoveAt(dataSourceRowHandle);
            list.Insert(0, theRow);

            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = list;
            view.GridControl.DataSource = list;
            view.GridControl.ForceInitialize();

            view.FocusedRowHandle = 0;
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused line to the end of the invoice list, with the same sorting and
        /// grouping checks as the move to the first row.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();

            if (view.SortedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

            if (view.GroupedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }


            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;

            int dataSourceRowHandle = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Returns when no data row is focused or the row is already last, for example index 3
            // of 4 rows.
            if (dataSourceRowHandle < 0 || dataSourceRowHandle + 1 >= view.DataRowCount)
                return;

            var list = (view.GridControl.DataSource as IEnumerable<InvoiceAItemGrid_DapperDATA>).ToList();

            InvoiceAItemGrid_DapperDATA theRow = view.GetRow(view.FocusedRowHandle) as InvoiceAItemGrid_DapperDATA;

            // Inserts at the end first, so the original index is still valid for the removal. For
            // example A B C D with B focused (index 1) becomes A B C D B, then A C D B.
            list.Insert(view.DataRowCount, theRow);
            list.RemoveAt(dataSourceRowHandle);

            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = list;
            view.GridControl.DataSource = list;
            view.GridControl.ForceInitialize();

            // The moved row is now the last one, at index DataRowCount minus 1.
            view.FocusedRowHandle = view.DataRowCount - 1;
            view.SelectRow(view.FocusedRowHandle);
        }
    }
}
