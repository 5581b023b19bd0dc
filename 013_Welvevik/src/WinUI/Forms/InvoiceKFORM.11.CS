using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using CustomerDTO = Welvevik.MODEL.DTO.CustomerDTO;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {

        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm frm = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myDarsad = frm.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
                    view.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        view.FocusedRowHandle = i;
                        view.SelectRow(i);

                        int valProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        
                        decimal oldFew = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        
                        bool myTarazoee = false;
                        int myUOMForTarazoee = 0;
                        m_ProductDA.GetTarazoeeWeightUnitById(valProductId, out myTarazoee, out myUOMForTarazoee);
                        decimal myNewFew = oldFew - ((oldFew * myDarsad) / 100);

                        if (!myTarazoee || (myTarazoee && (myUOMForTarazoee == 1)))
                        {
                            myNewFew = (long)myNewFew;
                        }

                        CallFewChanged(i, myNewFew);
                    }
                }
            }
        }

        private void repositoryItemTextEdit_PhiForoshInKharidInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm frm = new GetInvoiceItemFromUserForoshTxtFileForm();
            
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                {
                    this.RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    this.RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

                this.myJustDelAllRow();

                for (int i = 0; i < frm.myList.Count; i++)
                {
                    int myAnbarId = Convert.ToInt32(frm.myList[i].AnbarId);
                    int myProductId = Convert.ToInt32(frm.myList[i].ProductId);
                    decimal mySumFew = Convert.ToDecimal(frm.myList[i].SumFew);
                    decimal myPrice = Convert.ToDecimal(frm.myList[i].Price);
                    decimal myDiscountValue = Convert.ToDecimal(frm.myList[i].DiscountValue);
                    decimal myMaliat = Convert.ToDecimal(frm.myList[i].Maliat);
                    decimal myAvarez = Convert.ToDecimal(frm.myList[i].Avarez);

                    if (myAnbarId > 0 && myProductId > 0)
                    {
                        Product_AnbarDATA p_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                        this.insertProductIntoGridview(p_AnbarData, p_AnbarData.TheProduct.UOMId, 1, p_AnbarData.TheProduct.ProductCode, true, true, mySumFew, false, 0, true, myPrice, p_AnbarData.TheProduct.SalePrice, null);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") > 0) continue;
                        ProductForm frmProducte = new ProductForm(frm.myList[i].ProductCode, frm.myList[i].SumFew, true);
                        frmProducte.ShowDialog();

                        if (frmProducte._AnbarIdForTextFile > 0 && frmProducte._ProductIdForTextFile > 0)
                        {
                            myAnbarId = frmProducte._AnbarIdForTextFile;
                            myProductId = frmProducte._ProductIdForTextFile;

                            Product_AnbarDATA otherp_anbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                            this.insertProductIntoGridview(otherp_anbarData, otherp_anbarData.TheProduct.UOMId, 1, otherp_anbarData.TheProduct.ProductCode, true, true, mySumFew, false, 0, true, myPrice, otherp_anbarData.TheProduct.SalePrice, null);
                        }
                    }
                }

                SelectActiveRowAndColumn();
            }
        }

        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM frm = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                {
                    this.RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    this.RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

                this.myJustDelAllRow();

                for (int i = 0; i < frm.myList.Count; i++)
                {
                    int myAnbarId = Convert.ToInt32(frm.myList[i].AnbarId);
                    int myProductId = Convert.ToInt32(frm.myList[i].ProductId);
                    decimal myFew = Convert.ToDecimal(frm.myList[i].Few);
                    int myFewBox = Convert.ToInt32(frm.myList[i].FewBox);
                    decimal myPrice = Convert.ToDecimal(frm.myList[i].Price);
                    int myUnitId = Convert.ToInt32(frm.myList[i].UOMId);

                    if (myAnbarId > 0 && myProductId > 0)
                    {
                        Product_AnbarDATA p_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                        this.insertProductIntoGridview(p_AnbarData, p_AnbarData.TheProduct.UOMId, 1, p_AnbarData.TheProduct.ProductCode, true, true, myFew, true, myFewBox, true, myPrice, p_AnbarData.TheProduct.SalePrice, null);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") > 0) continue;
                        ProductForm frmProducte = new ProductForm(frm.myList[i].ProductCode, frm.myList[i].Few, true);
                        frmProducte.ShowDialog();

                        if (frmProducte._AnbarIdForTextFile > 0 && frmProducte._ProductIdForTextFile > 0)
                        {
                            myAnbarId = frmProducte._AnbarIdForTextFile;
                            myProductId = frmProducte._ProductIdForTextFile;

                            Product_AnbarDATA otherp_anbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                            this.insertProductIntoGridview(otherp_anbarData, otherp_anbarData.TheProduct.UOMId, 1, otherp_anbarData.TheProduct.ProductCode, true, true, myFew, true, myFewBox, true, myPrice, otherp_anbarData.TheProduct.SalePrice, null);
                        }
                    }
                }

                SelectActiveRowAndColumn();
            }
        }

        private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            view.ClearColumnsFilter();
            view.ApplyFindFilter(String.Empty);
            view.FindFilterText = String.Empty;

            int i = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            if (i < 0 || i + 1 >= view.DataRowCount)
                return;

            List<InvoiceKItemGrid_DapperDATA> list = (view.GridControl.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
            InvoiceKItemGrid_DapperDATA row = view.GetRow(i) as InvoiceKItemGrid_DapperDATA;
            list.Insert(i + 2, row);
            list.RemoveAt(i);
            my_InvoiceDATA.TheInvoiceKItemGridByDapper = list;

            view.GridControl.DataSource = list;
            view.GridControl.ForceInitialize();

            view.FocusedRowHandle = i + 1;
            view.SelectRow(view.FocusedRowHandle);
        }

        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            view.ClearColumnsFilter();
            view.ApplyFindFilter(String.Empty);
            view.FindFilterText = String.Empty;

            int i = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            if (i <= 0)
                return;

            List<InvoiceKItemGrid_DapperDATA> list = (view.GridControl.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
            InvoiceKItemGrid_DapperDATA row = view.GetRow(i) as InvoiceKItemGrid_DapperDATA;
            list.Insert(i - 1, row);
            list.RemoveAt(i + 1);
            my_InvoiceDATA.TheInvoiceKItemGridByDapper = list;

            view.GridControl.DataSource = list;
            view.GridControl.ForceInitialize();

            view.FocusedRowHandle = i - 1;
            view.SelectRow(view.FocusedRowHandle);
        }

        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }
        }

        private void checkEdit_VasetehSatriForAllRow_CheckedChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null) return;
            this.lookUpEdit_VasetehSatriForAllRow.Visible = this.checkEdit_VasetehSatriForAllRow.Checked;
            this.simpleButton_VasetehSatriForAllRow.Visible = this.checkEdit_VasetehSatriForAllRow.Checked;
            this.labelControl_VasetehSatriCodeForAllRow.Visible = this.checkEdit_VasetehSatriForAllRow.Checked;
            this.textEdit_VasetehSatriCodeForAllRow.Visible = this.checkEdit_VasetehSatriForAllRow.Checked;
            this.simpleButton_VasetehSatriCodeForAllRow.Visible = this.checkEdit_VasetehSatriForAllRow.Checked;
            this.simpleButton_VasetehSatriForAllRowAccept.Visible = this.checkEdit_VasetehSatriForAllRow.Checked;

            if (this.checkEdit_VasetehSatriForAllRow.Checked)
            {
                List<CustomerSimpleDTO> list = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                this.lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = list;
                this.lookUpEdit_VasetehSatriForAllRow.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_VasetehSatriForAllRow.Properties.ValueMember = "CustomerId";

                CustomerSimpleDTO row = new CustomerSimpleDTO();
                row.CustomerId = 0;
                row.CustomerCode = "";
                row.CustomerName = "واسطه ندارد";
                list.Insert(0, row);

                if (my_InvoiceDATA.theCustomer.VasetehCode > 0)
                {
                    CustomerData temp_c = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.theCustomer.VasetehCode);
                    if (temp_c != null)
                        this.lookUpEdit_VasetehSatriForAllRow.EditValue = temp_c.CustomerId;
                    else
                        this.lookUpEdit_VasetehSatriForAllRow.EditValue = list[0].CustomerId;
                }
                else
                    this.lookUpEdit_VasetehSatriForAllRow.EditValue = list[0].CustomerId;
            }
            else
            {
                this.lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = null;

            }
        }

        private void lookUpEdit_VasetehSatriForAllRow_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.lookUpEdit_VasetehSatriForAllRow.EditValue) > 0)
            {
                CustomerData temp_c = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_VasetehSatriForAllRow.EditValue));
                this.textEdit_VasetehSatriCodeForAllRow.EditValue = temp_c.CustomerCode;
            }
            else
                this.textEdit_VasetehSatriCodeForAllRow.EditValue = "";
        }

        private void simpleButton_VasetehSatriForAllRowAccept_Click(object sender, EventArgs e)
        {
            gridView1.ClearColumnsFilter();
            
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                object valProductId = gridView1.GetRowCellValue(i, "ProductId");
                
                if (valProductId != null)
                {
                    int myProductId = Convert.ToInt32(valProductId);
                    decimal valVasetehPercent = m_ProductDA.GetVasetehPercentById(myProductId);
                    
                    gridView1.SetRowCellValue(i, "VasetehId", Convert.ToInt32(this.lookUpEdit_VasetehSatriForAllRow.EditValue));
                    gridView1.SetRowCellValue(i, "Vaseteh", Convert.ToInt32(this.lookUpEdit_VasetehSatriForAllRow.EditValue));

                    if (Convert.ToInt32(this.lookUpEdit_VasetehSatriForAllRow.EditValue) > 0)
                    {
                        gridView1.SetRowCellValue(i, "SahmVaseteh", valVasetehPercent);
                        decimal myPorsant = (Convert.ToDecimal(gridView1.GetRowCellValue(i, "TotalPrice")) * valVasetehPercent) / 100;
                        gridView1.SetRowCellValue(i, "Porsant", myPorsant);
                    }
                    else
                    {
                        gridView1.SetRowCellValue(i, "SahmVaseteh", 0);
                        gridView1.SetRowCellValue(i, "Porsant", 0);
                    }
                }
            }
        }

        private void lookUpEdit_VasetehSatriForAllRow_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit item = sender as DevExpress.XtraEditors.LookUpEdit;
            if (item != null)
            {
                item.Properties.PopulateColumns();
                if (item.Properties.Columns.Count > 0)
                {
                    item.Properties.Columns["CustomerId"].Visible = false;
                    item.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }

        private void simpleButton_VasetehSatriForAllRow_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_VasetehSatriForAllRow.Enabled)
                VasetehSatriForAllRowButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
        }

        private void simpleButton_VasetehSatriCodeForAllRow_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_VasetehSatriForAllRow.Enabled)
                VasetehSatriForAllRowButtonClick("CustomerCode", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
        }

        private void textEdit_VasetehSatriCodeForAllRow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.textEdit_VasetehSatriCodeForAllRow.Text.Trim() == "") return;

                IList<CustomerDTO> list = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(this.textEdit_VasetehSatriCodeForAllRow.EditValue).Replace("'", "''") + "' AND (Vaseteh=1)");

                if (list.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nواسطه با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                CustomerData myCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(list[0].CustomerId));
                if (myCustomerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.lookUpEdit_VasetehSatriForAllRow.EditValue = myCustomerData.CustomerId;
            }
        }

        private void lookUpEdit_VasetehSatriForAllRow_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #region private void VasetehSatriForAllRowButtonClick

        private void VasetehSatriForAllRowButtonClick(String fullname, String myCaptionForm, String myCriteria)
        {
            VasetehListForm frm = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> list = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                this.lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = list;
                this.lookUpEdit_VasetehSatriForAllRow.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_VasetehSatriForAllRow.Properties.ValueMember = "CustomerId";

                if (list.Count > 0 && frm.myCustomerData.CustomerId > 0)
                {
                    this.lookUpEdit_VasetehSatriForAllRow.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    this.lookUpEdit_VasetehSatriForAllRow.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> list = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                this.lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = list;
                this.lookUpEdit_VasetehSatriForAllRow.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_VasetehSatriForAllRow.Properties.ValueMember = "CustomerId";

                if (list.Count > 0)
                {
                    this.lookUpEdit_VasetehSatriForAllRow.EditValue = list[0].CustomerId;
                }
                else
                {
                    this.lookUpEdit_VasetehSatriForAllRow.EditValue = null;
                }
            }
        }

        #endregion

    }
}
