using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    public partial class HavaleBayneAnabarhaForm : MySimpleBasedSizableForm
    {
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit)) return;
            System.Int32 xRow = this.gridView1.FocusedRowHandle;
            if (xRow == DevExpress.XtraGrid.GridControl.InvalidRowHandle || xRow == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;

                HavaleBayneAnabarItemGrid_DapperDATA xr = this.gridView1.GetRow(xRow) as HavaleBayneAnabarItemGrid_DapperDATA;
                if (xr == null) return;

                ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.gridView1.SetRowCellValue(xRow, "Few", frm.myNewFew);

                    this.gridView1.GridControl.Focus();
                    this.gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    this.gridView1.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                }
                frm.Dispose();
                return;
            }
            object o;
            o = this.gridView1.GetFocusedRowCellValue("ProductId");
            if (o != null && System.Convert.ToString(o) != "")
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    this.gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                else
                    e.Handled = true;

                return;
            }
        }

        private void insertProductIntoGridview(Welvevik.MODEL.DATA.Product_AnbarDATA productAnbarData, string s1, bool GetCodeNoScale, bool usethisFew, System.Decimal thisFew)
        {

            #region کنترل گرید قبل از ایجاد سطر
            this.gridView1.GridControl.Focus();

            if (this.gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (this.gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (this.gridView1.SortedColumns.Count > 0)
            {
                return;
            }
            if (this.gridView1.GroupedColumns.Count > 0)
            {
                return;
            }
            this.gridView1.ClearColumnsFilter();
            this.gridView1.ApplyFindFilter(string.Empty);//برای همه دیده هاست در صورتی که موردی از قبل یافته شده باشد
            this.gridView1.FindFilterText = string.Empty;//برای نما ، مرتبط با دیده ست جاری 
            #endregion

            if (productAnbarData == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nکالای مورد نظر یافت نشد");
                return;
            }
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }

            bool myInsertNew = true;
            if (this.mySumTekrariInOwnRow)
            {
                //دی اکتیو کردن راه خاص فیلتر کردن
                this.gridView1.ClearColumnsFilter();
                for (int x = this.gridView1.DataRowCount - 1; x >= 0; x--)
                {
                    HavaleBayneAnabarItemGrid_DapperDATA row = this.gridView1.GetRow(x) as HavaleBayneAnabarItemGrid_DapperDATA;
                    if (productAnbarData.ProductId == row.ProductId && row.Description.Trim() == "")
                    {
                        if (!usethisFew)
                        {
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == this.VaznFlagCode)
                                    {
                                        System.Decimal d = System.Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                        d = d + row.Few;
                                        row.Few = d;
                                    }
                                    else if (s1.Substring(0, 2) == this.FewFlagCode)
                                    {
                                        System.Decimal d = System.Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        d = d + row.Few;
                                        row.Few = d;
                                    }
                                    else
                                    {
                                        row.Few++;
                                    }
                                }
                                else
                                {
                                    row.Few++;
                                }
                            }
                            else
                            {
                                row.Few++;
                            }
                        }
                        else
                        {
                            row.Few = row.Few + thisFew;
                        }

                        myInsertNew = false;
                        this.myGridItemList[x] = row;
                        this.gridControl1.DataSource = this.myGridItemList.ToArray();
                        this.gridControl1.ForceInitialize();
                        break;
                    }
                }
            }


            if (myInsertNew == true)
            {
                HavaleBayneAnabarItemGrid_DapperDATA row = new HavaleBayneAnabarItemGrid_DapperDATA();
                row.Product_AnbarId = productAnbarData.Product_AnbarId;
                row.AnbarId = _SourceAnbarId;
                row.ProductId = productAnbarData.ProductId;
                row.ProductCode = s1;
                row.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                row.ProductName = productAnbarData.TheProduct.ProductName;
                row.UOMId = productAnbarData.TheProduct.UOMId;
                row.UOMName = productAnbarData.TheProduct.theUOM.UOMName;
                row.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                row.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == this.VaznFlagCode)//یعنی وزن است
                            {
                                System.Decimal d = System.Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                row.Few = d;
                                row.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == this.FewFlagCode)//یعنی تعداد است
                            {
                                System.Decimal d = System.Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                row.Few = d;
                                row.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else
                            {
                                if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                {
                                    row.Few = 1;
                                }
                                else
                                {
                                    row.Few = productAnbarData.Exist;
                                }
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                row.Few = 1;
                            }
                            else
                            {
                                row.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            row.Few = 1;
                        }
                        else
                        {
                            row.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    row.Few = thisFew;
                }

                row.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                row.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;

                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    row.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    row.Description = "";
                }
                this.myGridItemList.Add(row);
                this.gridControl1.DataSource = this.myGridItemList.ToArray();
                this.gridControl1.ForceInitialize();
            }
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                e.Handled = true;
            }
            if(e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                this.ChangeSpecification();
            }
            DevExpress.XtraEditors.TextEdit t = sender as DevExpress.XtraEditors.TextEdit;
            if (t == null) return;
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (System.Convert.ToString(t.EditValue)=="")
                {
                    return;
                }

                HavaleBayneAnabarItemGrid_DapperDATA xr = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;

                if (xr != null)
                {
                    if (xr.ProductId > 0)
                    {
                        return;
                    }
                }

                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    string sFanni = SafeFarsiStr(System.Convert.ToString(t.EditValue));
                    Welvevik.MODEL.DATA.Product_AnbarDATA m_Product_AnbarData = new Product_AnbarDATA();

                    Welvevik.MODEL.DATA.ProductData p = m_ProductDA.GetSimpleByFanniCode(sFanni);
                    if (p == null)
                    {
                        //اگر قم اجباری باشد ، کد دستی به محصول نمی چسبد ، برای همین بررسی کد دستی 
                        Welvevik.MODEL.DATA.ProductCodeDATA pc = m_ProductCodeDA.GetByCode(sFanni);

                        if (pc == null || pc.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        m_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SourceAnbarId, pc.ProductId);
                    }
                    else
                        m_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SourceAnbarId, p.ProductId);

                    if (m_Product_AnbarData != null)
                    {
                        if (m_Product_AnbarData.TheProduct.Model == "#*Not_Article*#")
                        {

                            XtraMessageBox.Show(this, " کالاهای خدماتی قابل انتقال نیستند .", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }


                        System.Int32 mi32Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(System.Convert.ToInt32(lookUpEdit_FromAnbar.EditValue), m_Product_AnbarData.ProductId);

                        if (mi32Product_AnbarId == 0)
                        {
                            if (XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مبدأ تعریف نشده است . \n آیا کالای مورد نظر را در انبار مبدأ تعریف شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Product_AnbarDATA f = new Product_AnbarDATA();
                                f.AnbarId = _SourceAnbarId;
                                f.ProductId = m_Product_AnbarData.ProductId;
                                f.Exist = System.Convert.ToDecimal(0);
                                f.FirstExist = System.Convert.ToDecimal(0);
                                f.Exist2 = System.Convert.ToDecimal(0);
                                f.FirstExist2 = System.Convert.ToDecimal(0);
                                f.MinValue = System.Convert.ToDecimal(0);
                                f.MaxValue = System.Convert.ToDecimal(0);
                                f.ReorderPoint = System.Convert.ToDecimal(0);
                                string t1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                f.FirstDate = m_CommonDA.ShamsiToMiladi(t1);
                                int l32 = m_Product_AnbarDA.Insert(f);
                                m_Product_AnbarData = m_Product_AnbarDA.GetByIdByDapper(l32);
                                if (this.NewMode)
                                {
                                    RefreshNewModeProductListInRepositoryProductId();
                                }
                                else
                                {
                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                                }
                                XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مبدأ تعریف شد \n" +
                                "لطفا دوباره انتخاب نمایید");
                            }
                            return;
                        }
                        else
                        {
                            m_Product_AnbarData = m_Product_AnbarDA.GetByIdByDapper(mi32Product_AnbarId);
                        }

                        System.Int32 mi32Product_AnbarId1 = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(this._DestAnbarId, m_Product_AnbarData.ProductId);
                        if (mi32Product_AnbarId1 == 0)
                        {
                            if (XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مقصد تعریف نشده است . \n آیا کالای مورد نظر را در انبار مقصد تعریف شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Product_AnbarDATA f = new Product_AnbarDATA();
                                f.AnbarId = this._DestAnbarId;
                                f.ProductId = m_Product_AnbarData.ProductId;
                                f.Exist = System.Convert.ToDecimal(0);
                                f.FirstExist = System.Convert.ToDecimal(0);
                                f.Exist2 = System.Convert.ToDecimal(0);
                                f.FirstExist2 = System.Convert.ToDecimal(0);
                                f.MinValue = System.Convert.ToDecimal(0);
                                f.MaxValue = System.Convert.ToDecimal(0);
                                f.ReorderPoint = System.Convert.ToDecimal(0);
                                string t1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                f.FirstDate = m_CommonDA.ShamsiToMiladi(t1);
                                m_Product_AnbarDA.Insert(f);
                                if (this.NewMode)
                                {
                                    RefreshNewModeProductListInRepositoryProductId();
                                }
                                else
                                {
                                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
                                }
                                XtraMessageBox.Show(this, "کالای مورد نظر ، در انبار مقصد تعریف شد \n" +
                                "لطفا دوباره انتخاب نمایید");
                            }
                            return;
                        }


                        insertProductIntoGridview(m_Product_AnbarData, m_Product_AnbarData.TheProduct.ProductCode, false, false, System.Convert.ToDecimal(0));
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit)) return;
            System.Int32 xRow = this.gridView1.FocusedRowHandle;
            if (xRow == DevExpress.XtraGrid.GridControl.InvalidRowHandle || xRow == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }

            if (e.KeyChar == '+')
            {
                e.Handled = true;

                HavaleBayneAnabarItemGrid_DapperDATA xr = this.gridView1.GetRow(xRow) as HavaleBayneAnabarItemGrid_DapperDATA;
                if (xr == null) return;

                ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.gridView1.SetRowCellValue(xRow, "Few", frm.myNewFew);

                    this.gridView1.GridControl.Focus();
                    this.gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    this.gridView1.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                }
                frm.Dispose();
                return;
            }

            if (DontShowSearchProduct)
            {
                object o;
                o = this.gridView1.GetFocusedRowCellValue("ProductId");
                if (o != null && System.Convert.ToString(o) != "")
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        this.gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                    return;
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue) return;
            string s = ((DevExpress.XtraGrid.Columns.GridColumn)e.Column).FieldName;

            switch (s)
            {
                case "Few":
                case "PurchasePrice":
                case "AvePurchasePrice":
                    if (e.Value != null)
                        e.DisplayText = this.m_CommonDA.FixedMyNumber(System.Convert.ToString(e.Value));
                    break;
            }
        }

        private void repositoryItemTextEdit_Few_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && (!System.Char.IsNumber(e.KeyChar)) && e.KeyChar != (System.Char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_InvoiceNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (System.Char.IsNumber(e.KeyChar) ||  e.KeyChar == (System.Char)8)
            {
                //OK
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textEdit_InvoiceNumber_TextChanged(object sender, System.EventArgs e)
        {
            if (this.textEdit_InvoiceNumber.Text.Trim() == "")
            {
                this.textEdit_InvoiceNumber.EditValue = this.m_InvoiceDA.MaxInvoiceNumber('H');
            }
        }
    }
}
