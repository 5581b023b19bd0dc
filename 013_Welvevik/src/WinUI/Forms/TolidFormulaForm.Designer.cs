using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    partial class TolidFormulaForm : MySimpleBasedSizableForm
    {
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (
                focusedRowHandle == int.MinValue
                || focusedRowHandle == -2147483646
            )
            {
                return;
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                if (!(this.gridView1.GetRow(focusedRowHandle) is MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA))
                {
                    return;
                }
                ChangeRowFewInvoiceForm changeRowFewInvoiceForm =
                    new ChangeRowFewInvoiceForm();
                if (
                    changeRowFewInvoiceForm.ShowDialog()
                    == DialogResult.OK
                )
                {
                    this.gridView1.SetRowCellValue(
                        focusedRowHandle,
                        "Few",
                        changeRowFewInvoiceForm.myNewFew
                    );
                    DevExpress.XtraGrid.Views.Grid.GridView gridView1 =
                        this.gridView1;
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
                return;
            }
            if (!this.DontShowSearchProduct)
            {
                return;
            }
            object focusedRowCellValue = this.gridView1.GetFocusedRowCellValue(
                "ProductId"
            );
            if (
                focusedRowCellValue == null
                || Convert.ToString(focusedRowCellValue) == ""
            )
            {
                return;
            }
            do
            {
            }
            while (
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        this,
                        "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                    ) != DialogResult.Yes
            );
            this.gridView1.FocusedRowHandle = -2147483647;
        }

        private void repositoryItemTextEdit_ProductCode_KeyDown(
            object sender,
            System.Windows.Forms.KeyEventArgs e
        )
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                this.ChangeSpecification();
            }
            if (!(sender is DevExpress.XtraEditors.TextEdit textEdit))
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                if (
                    System.Convert.ToString(textEdit.EditValue) == string.Empty
                )
                {
                    return;
                }
                if (
                    this.gridView1.GetRow(this.gridView1.FocusedRowHandle)
                        as MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA
                    is MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA tolidFormulaItemGrid_DapperDATA
                    && tolidFormulaItemGrid_DapperDATA.ProductId > 0
                )
                {
                    return;
                }
                if (this.DontShowSearchProduct)
                {
                    e.Handled = true;
                    string str = this.SafeFarsiStr(
                        System.Convert.ToString(textEdit.EditValue)
                    );
                    MODEL.DATA.Product_AnbarDATA data =
                        new MODEL.DATA.Product_AnbarDATA();
                    MODEL.DATA.ProductData simpleByCode =
                        this.m_ProductDA.GetSimpleByCode(str);
                    if (simpleByCode == null)
                    {
                        MODEL.DATA.ProductCodeDATA byCode =
                            this.m_ProductCodeDA.GetByCode(str);
                        if (byCode == null || byCode.ProductId == 0)
                        {
                            XtraMessageBox.Show(
                                this,
                                "کد یافت نشد",
                                "اخطار",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1
                            );
                            return;
                        }
                        data = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                            byCode.AnbarId,
                            byCode.ProductId
                        );
                    }
                    else
                    {
                        data = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(
                            simpleByCode.AnbarId,
                            simpleByCode.ProductId
                        );
                    }
                    if (data != null)
                    {
                        this.insertProductIntoGridview(data, str);
                        this.SelectActiveRowAndColumn();
                    }
                }
            }
        }

        private void repositoryItemTextEdit_ProductCode_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (
                focusedRowHandle == int.MinValue
                || focusedRowHandle == -2147483646
            )
            {
                return;
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                if (!(this.gridView1.GetRow(focusedRowHandle) is MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA))
                {
                    return;
                }
                ChangeRowFewInvoiceForm changeRowFewInvoiceForm =
                    new ChangeRowFewInvoiceForm();
                if (
                    changeRowFewInvoiceForm.ShowDialog()
                    == DialogResult.OK
                )
                {
                    this.gridView1.SetRowCellValue(
                        focusedRowHandle,
                        "Few",
                        changeRowFewInvoiceForm.myNewFew
                    );
                    DevExpress.XtraGrid.Views.Grid.GridView gridView1 =
                        this.gridView1;
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
                return;
            }
            object focusedRowCellValue = this.gridView1.GetFocusedRowCellValue(
                "ProductId"
            );
            if (
                focusedRowCellValue == null
                || Convert.ToString(focusedRowCellValue) == ""
            )
            {
                return;
            }
            do
            {
            }
            while (
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        this,
                        "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                    ) != DialogResult.Yes
            );
            this.gridView1.FocusedRowHandle = -2147483647;
        }

        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(
            object sender,
            System.ComponentModel.CancelEventArgs e
        )
        {
            if (
                !(
                    sender is DevExpress.XtraEditors.LookUpEdit lookUpEdit_UOMName
                )
            )
            {
                return;
            }
            lookUpEdit_UOMName.Properties.PopulateColumns();
            if (
                lookUpEdit_UOMName.Properties.Columns.Count <= 0
            )
            {
                return;
            }
            lookUpEdit_UOMName.Properties.Columns["UOMId"].Visible = false;
            if (SplashForm._Kit.IndexOf("Moaddian") < 0)
            {
                lookUpEdit_UOMName.Properties.Columns[
                    "ShenasehInTAX"
                ].Visible = false;
            }
            lookUpEdit_UOMName.Properties.Columns["UOMName"].Caption =
                "نام واحد";
        }

        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(
            object sender,
            System.ComponentModel.CancelEventArgs e
        )
        {
            if (
                !(
                    sender is DevExpress.XtraEditors.LookUpEdit lookUpEdit_AnbarName
                )
            )
            {
                return;
            }
            lookUpEdit_AnbarName.Properties.PopulateColumns();
            if (
                lookUpEdit_AnbarName.Properties.Columns.Count <= 0
            )
            {
                return;
            }
            lookUpEdit_AnbarName.Properties.Columns["AnbarId"].Visible = false;
            lookUpEdit_AnbarName.Properties.Columns[
                "AnbarAddress"
            ].Visible = false;
            lookUpEdit_AnbarName.Properties.Columns[
                "Description"
            ].Visible = false;
            lookUpEdit_AnbarName.Properties.Columns["AnbarName"].Caption =
                "نام انبار";
        }

        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(
            object sender,
            System.EventArgs e
        )
        {
            if (
                !(
                    sender
                        is DevExpress.XtraEditors.LookUpEdit lookUpEdit_UOMName
                )
            )
            {
                return;
            }
            if (
                this.gridView1.GetRowCellValue(
                        this.gridView1.FocusedRowHandle,
                        this.gridView1.Columns["ProductId"]
                    )
                    is object obj
                && !(obj.ToString() == ""))
            {
                int value = Convert.ToInt32(
                    this.gridView1.GetRowCellValue(
                        this.gridView1.FocusedRowHandle,
                        "ProductId"
                    )
                );
                if (
                    Convert.ToInt32(
                        this.gridView1.GetRowCellValue(
                            this.gridView1.FocusedRowHandle,
                            "BaseUOMId"
                        )
                    ) == Convert.ToInt32(lookUpEdit_UOMName.EditValue)
                )
                {
                    this.gridView1.SetRowCellValue(
                        this.gridView1.FocusedRowHandle,
                        "FewInUOM",
                        1
                    );
                }
                else
                {
                    MODEL.DATA.Pro_UOMDATA byProductIdUOMId =
                        this.m_ProUOMDA.GetByProductId_UOMId(
                            value,
                            Convert.ToInt32(lookUpEdit_UOMName.EditValue)
                        );
                    this.gridView1.SetRowCellValue(
                        this.gridView1.FocusedRowHandle,
                        "FewInUOM",
                        byProductIdUOMId.ConvertionFactor
                    );
                }
                this.gridView1.SetRowCellValue(
                    this.gridView1.FocusedRowHandle,
                    "UOMId",
                    Convert.ToInt32(lookUpEdit_UOMName.EditValue)
                );
            }
        }

        private void gridView1_ValidateRow(
            object sender,
            DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e
        )
        {
            if (
                !(
                    sender
                        is DevExpress.XtraGrid.Views.Grid.GridView
                )
            )
            {
                return;
            }
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (
                (
                    this.gridView1.GetRow(focusedRowHandle)
                    as MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA
                ).Few < 0m
            )
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
            }
        }

        private void gridView1_CustomColumnDisplayText(
            object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e
        )
        {
            if (e.ListSourceRowIndex == int.MinValue)
            {
                return;
            }
            string fieldName = e.Column.FieldName;
            if (
                (fieldName == "Few" || fieldName == "FewInUOM" || fieldName == "Price")
                && e.Value != null
            )
            {
                e.DisplayText = this.m_CommonDA.FixedMyNumber(
                    e.Value.ToString()
                );
            }
        }

        private void repositoryItemTextEdit_Few_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void lookUpEdit_MainGroup_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
        }

        private void simpleButton_MainGroup_Click(object sender, System.EventArgs e)
        {
            if (this.lookUpEdit_MainGroup.Enabled)
            {
                this.ButtonProductMainGroupClick();
            }
        }

        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList productMainGroupList =
                new ProductMainGroupList(true);
            if (productMainGroupList.ShowDialog() == DialogResult.OK)
            {
                DataSet dataSet = this.m_ProductMainGroupDA.FindAllMain();
                this.lookUpEdit_MainGroup.Properties.DataSource =
                    dataSet.Tables["ProductMainGroup"];
                this.lookUpEdit_MainGroup.Properties.DisplayMember =
                    "ProductMainGroupName";
                this.lookUpEdit_MainGroup.Properties.ValueMember =
                    "ProductMainGroupId";
                if (
                    dataSet.Tables["ProductMainGroup"].Rows.Count > 0
                    && productMainGroupList.TheProductMainGroupList != null
                )
                {
                    this.lookUpEdit_MainGroup.EditValue =
                        productMainGroupList.TheProductMainGroupList[
                            0
                        ].ProductMainGroupId;
                }
                else
                {
                    this.lookUpEdit_MainGroup.EditValue = null;
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                DataSet dataSet = this.m_ProductMainGroupDA.FindAllMain();
                this.lookUpEdit_MainGroup.Properties.DataSource =
                    dataSet.Tables["ProductMainGroup"];
                this.lookUpEdit_MainGroup.Properties.DisplayMember =
                    "ProductMainGroupName";
                this.lookUpEdit_MainGroup.Properties.ValueMember =
                    "ProductMainGroupId";
                if (dataSet.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    this.lookUpEdit_MainGroup.EditValue = dataSet.Tables[
                        "ProductMainGroup"
                    ].Rows[
                        0
                    ]["ProductMainGroupId"];
                }
                else
                {
                    this.lookUpEdit_MainGroup.EditValue = null;
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        private void lookUpEdit_SubGroup_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
        }

        private void simpleButton_SubGroup_Click(object sender, System.EventArgs e)
        {
            if (this.lookUpEdit_SubGroup.Enabled)
            {
                this.ProductSubGroupButtonClick();
            }
        }

        private void ProductSubGroupButtonClick()
        {
            if (this.lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            MODEL.DATA.ProductMainGroupDATA byIdByDapper =
                this.m_ProductMainGroupDA.GetByIdByDapper(
                    Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue)
                );
            if (byIdByDapper == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            ProductSubGroupList productSubGroupList =
                new ProductSubGroupList(byIdByDapper, true);
            if (productSubGroupList.ShowDialog() == DialogResult.OK)
            {
                List<MODEL.DapperDTO.ProductSubGroupDTO> productSubGroupDTOS = this.m_ProductSubGroupDA.FindAllSubByDapper(
                    Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue)
                );
                this.lookUpEdit_SubGroup.Properties.DataSource =
                    productSubGroupDTOS;
                this.lookUpEdit_SubGroup.Properties.DisplayMember =
                    "ProductSubGroupName";
                this.lookUpEdit_SubGroup.Properties.ValueMember =
                    "ProductSubGroupId";
                if (
                    productSubGroupDTOS.Count > 0
                    && productSubGroupList.TheProductSubGroupList != null
                )
                {
                    this.lookUpEdit_SubGroup.EditValue =
                        productSubGroupList.TheProductSubGroupList[
                            0
                        ].ProductSubGroupId;
                }
                else
                {
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                List<MODEL.DapperDTO.ProductSubGroupDTO> productSubGroupDTOS = this.m_ProductSubGroupDA.FindAllSubByDapper(
                    Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue)
                );
                this.lookUpEdit_SubGroup.Properties.DataSource =
                    productSubGroupDTOS;
                this.lookUpEdit_SubGroup.Properties.DisplayMember =
                    "ProductSubGroupName";
                this.lookUpEdit_SubGroup.Properties.ValueMember =
                    "ProductSubGroupId";
                if (productSubGroupDTOS.Count > 0)
                {
                    this.lookUpEdit_SubGroup.EditValue = productSubGroupDTOS[
                        0
                    ].ProductSubGroupId;
                }
                else
                {
                    this.lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        private void lookUpEdit_Product_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
        }

        private void simpleButton_Product_Click(object sender, System.EventArgs e)
        {
            if (this.lookUpEdit_SubGroup.Enabled)
            {
                this.ProductButtonClick("");
            }
        }

        private void ProductButtonClick(string mychar)
        {
            ProductsList productsList1 = new ProductsList(
                    true,
                    'K',
                    "ProductName",
                    mychar
                );
            if (productsList1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (
                productsList1.myProductAnbar_DataList == null
                || productsList1.myProductAnbar_DataList.Count == 0
            )
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است");
            }
            else if (productsList1.myProductAnbar_DataList[0] == null)
            {
                this.lookUpEdit_Product.EditValue = null;
                XtraMessageBox.Show(this, "کالا یافت نشد");
            }
            else if (!productsList1.myProductAnbar_DataList[0].TheProduct.IsActive)
            {
                XtraMessageBox.Show(
                    this,
                    "کالای وارد شده غیر فعال می باشد\n"
                        + productsList1.myProductAnbar_DataList[0].TheProduct.ProductName,
                    "اخطار",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1
                );
            }
            else if (
                productsList1.myProductAnbar_DataList[0].TheProduct.Model
                == "#*Not_Article*#"
            )
            {
                XtraMessageBox.Show(
                    "کار خدماتی را نمیتوانید وارد نمایید\n"
                        + productsList1.myProductAnbar_DataList[0].TheProduct.ProductName,
                    "اخطار",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1
                );
            }
            else
            {
                this.lookUpEdit_Product.EditValue =
                    productsList1.myProductAnbar_DataList[0].ProductId;
            }
        }

        private void insertProductIntoGridview(
            MODEL.DATA.Product_AnbarDATA productAnbarData,
            string s1
        )
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = this.gridView1;
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0)
            {
                if (
                    XtraMessageBox.Show(
                        this,
                        "کاربر گرامی  : \n\nجهت درج کالا در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1
                    ) == DialogResult.Yes
                )
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(
                        this,
                        "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید"
                    );
                    return;
                }
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (
                    XtraMessageBox.Show(
                        this,
                        "کاربر گرامی  : \n\nجهت درج کالا در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1
                    ) == DialogResult.Yes
                )
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(
                        this,
                        "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید"
                    );
                    return;
                }
            }
            if (
                gridView1.SortedColumns.Count > 0
                || gridView1.GroupedColumns.Count > 0
            )
            {
                return;
            }
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(
                    this,
                    "کالای وارد شده غیر فعال می باشد\n"
                        + productAnbarData.TheProduct.ProductName,
                    "اخطار",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1
                );
                return;
            }
            bool flag = true;
            this.gridView1.ClearColumnsFilter();
            for (
                int index = this.gridView1.DataRowCount - 1;
                index >= 0;
                index--
            )
            {
                MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA row = this.gridView1.GetRow(
                        index
                    )
                    as MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA;
                int num = productAnbarData.TheProduct.UOMId;
                MODEL.DATA.Pro_UOMDATA byCode = this.m_Pro_UOMDA.GetByCode(
                    s1
                );
                if (productAnbarData.ProductId != byCode.ProductId)
                {
                    byCode = new MODEL.DATA.Pro_UOMDATA();
                }
                if (byCode.Pro_UOMId != 0)
                {
                    num = byCode.UOMId;
                }
                if (
                    productAnbarData.AnbarId != row.AnbarId
                    || productAnbarData.ProductId != row.ProductId
                    || num != row.UOMId
                    || !(row.Description.Trim() == ""))
                {
                    continue;
                }
                row.Few += 1m;
                flag = false;
                this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper[
                    index
                ] = row;
                this.gridControl1.DataSource =
                    this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
                this.gridControl1.ForceInitialize();
                break;
            }
            if (!flag)
            {
                return;
            }
            MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA itemGridDapperDATA =
                new MODEL.DapperDATA.TolidFormulaItemGrid_DapperDATA();
            itemGridDapperDATA.Product_AnbarId =
                productAnbarData.Product_AnbarId;
            itemGridDapperDATA.AnbarId = productAnbarData.AnbarId;
            itemGridDapperDATA.ProductId = productAnbarData.ProductId;
            itemGridDapperDATA.ProductCode = s1;
            itemGridDapperDATA.ProductFanniCode =
                productAnbarData.TheProduct.ProductFanniCode;
            itemGridDapperDATA.ProductName = productAnbarData.TheProduct.ProductName;
            itemGridDapperDATA.BaseUOMId = productAnbarData.TheProduct.UOMId;
            itemGridDapperDATA.UOMId = productAnbarData.TheProduct.UOMId;
            itemGridDapperDATA.BaseUOMName = productAnbarData
                .TheProduct
                .theUOM
                .UOMName;
            itemGridDapperDATA.FewInUOM = 1m;
            itemGridDapperDATA.ProductMainGroupName = productAnbarData
                .TheProduct
                .theProductSubGroup
                .TheProductMainGroup
                .ProductMainGroupName;
            itemGridDapperDATA.ProductSubGroupName = productAnbarData
                .TheProduct
                .theProductSubGroup
                .ProductSubGroupName;
            if (this.FewOneAtInvoice)
            {
                itemGridDapperDATA.Few = 1m;
            }
            else
            {
                itemGridDapperDATA.Few = productAnbarData.Exist;
            }
            if (
                this.m_MyPcDefaultDA.GetBoolByName(
                    System.Net.Dns.GetHostName().Trim().ToLower(),
                    "CommentProductAtInvoice"
                )
            )
            {
                itemGridDapperDATA.Description =
                    productAnbarData.TheProduct.Description;
            }
            else
            {
                itemGridDapperDATA.Description = "";
            }
            this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.Add(
                itemGridDapperDATA
            );
            this.gridControl1.DataSource = this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
            this.gridControl1.ForceInitialize();
        }
    }
}
