using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    partial class ProductForm
    {
       
        #region Methods

        private void OtherKitchenButtonClick()
        {
            List.KitchenList _frm = new List.KitchenList(true);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                DataSet _KitchenDataSet = m_KitchenDA.FindAllKitchen("");

                lookUpEdit_OtherKitchenId.Properties.DataSource = _KitchenDataSet.Tables["Kitchen"]; ;
                lookUpEdit_OtherKitchenId.Properties.DisplayMember = "KitchenName";
                lookUpEdit_OtherKitchenId.Properties.ValueMember = "KitchenId";

                if (_KitchenDataSet.Tables["Kitchen"].Rows.Count > 0)
                    if (_frm.Kitchen_Data != null)
                        lookUpEdit_OtherKitchenId.EditValue = _frm.Kitchen_Data.KitchenId;
                    else
                        lookUpEdit_OtherKitchenId.EditValue = null;
                else
                    lookUpEdit_OtherKitchenId.EditValue = null; 
            }
            else
            {
                DataSet _KitchenDataSet = m_KitchenDA.FindAllKitchen("");

                lookUpEdit_OtherKitchenId.Properties.DataSource = _KitchenDataSet.Tables["Kitchen"]; ;
                lookUpEdit_OtherKitchenId.Properties.DisplayMember = "KitchenName";
                lookUpEdit_OtherKitchenId.Properties.ValueMember = "KitchenId";

                if (_KitchenDataSet.Tables["Kitchen"].Rows.Count > 0)
                    lookUpEdit_OtherKitchenId.EditValue = _KitchenDataSet.Tables["Kitchen"].Rows[0]["KitchenId"];
                else
                    lookUpEdit_OtherKitchenId.EditValue = null;
            }
        }

        private void simpleButton_ProductSize_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_ProductSize.Enabled == true)
                ProductSizeButtonClick();
        }

        private void lookUpEdit_ProductSize_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ProductSizeButtonClick()
        {
            List.ProductSizeList _frm = new List.ProductSizeList(true);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                List<MODEL.DapperDTO.ProductSizeDTO> _ProductSizeDTOs = m_ProductSizeDA.FindDTOByDapper("");
                lookUpEdit_ProductSize.Properties.DataSource = _ProductSizeDTOs;
                lookUpEdit_ProductSize.Properties.DisplayMember = "ProductSizeName";
                lookUpEdit_ProductSize.Properties.ValueMember = "ProductSizeCode";

                if (_ProductSizeDTOs.Count > 0)
                    if (_frm.ProducuSize_Data != null)
                        lookUpEdit_ProductSize.EditValue = _frm.ProducuSize_Data.ProductSizeCode;
                    else
                        lookUpEdit_ProductSize.EditValue = null;
                else
                    lookUpEdit_ProductSize.EditValue = null;

            }
            else
            {
                List<MODEL.DapperDTO.ProductSizeDTO> _ProductSizeDTOs = m_ProductSizeDA.FindDTOByDapper("");
                lookUpEdit_ProductSize.Properties.DataSource = _ProductSizeDTOs;
                lookUpEdit_ProductSize.Properties.DisplayMember = "ProductSizeName";
                lookUpEdit_ProductSize.Properties.ValueMember = "ProductSizeCode";

                if (_ProductSizeDTOs.Count > 0)
                    lookUpEdit_ProductSize.EditValue = _ProductSizeDTOs[0].ProductSizeCode;
                else
                    lookUpEdit_ProductSize.EditValue = null;
            }

        }

        private void simpleButton_ProductColor_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_ProductColor.Enabled == true)
                ProductColorButtonClick();
        }

        private void lookUpEdit_ProductColor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ProductColorButtonClick()
        {
            List.ProductColorList _frm = new List.ProductColorList(true);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                List<MODEL.DapperDTO.ProductColorDTO> _ProductColorDTOs = m_ProductColorDA.FindDTOByDapper("");
                lookUpEdit_ProductColor.Properties.DataSource = _ProductColorDTOs;
                lookUpEdit_ProductColor.Properties.DisplayMember = "ProductColorName";
                lookUpEdit_ProductColor.Properties.ValueMember = "ProductColorCode";

                if (_ProductColorDTOs.Count > 0)
                    if (_frm.ProductColor_Data != null)
                        lookUpEdit_ProductColor.EditValue = _frm.ProductColor_Data.ProductColorCode;
                    else
                        lookUpEdit_ProductColor.EditValue = null;
                else
                    lookUpEdit_ProductColor.EditValue = null;

            }
            else
            {
                List<MODEL.DapperDTO.ProductColorDTO> _ProductColorDTOs = m_ProductColorDA.FindDTOByDapper("");
                lookUpEdit_ProductColor.Properties.DataSource = _ProductColorDTOs;
                lookUpEdit_ProductColor.Properties.DisplayMember = "ProductColorName";
                lookUpEdit_ProductColor.Properties.ValueMember = "ProductColorCode";

                if (_ProductColorDTOs.Count > 0)
                    lookUpEdit_ProductColor.EditValue = _ProductColorDTOs[0].ProductColorCode;
                else
                    lookUpEdit_ProductColor.EditValue = null;
            }
        }


        #endregion

        #region Components

        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit1.Image != null)
            {
                System.IO.MemoryStream _picStream = new System.IO.MemoryStream();
                try
                {
                    pictureEdit1.Image.Save(_picStream, pictureEdit1.Image.RawFormat);
                    byte[] _barr = _picStream.GetBuffer();
                    _picStream.Close();
                    ShowPictureForm _frm = new ShowPictureForm(_barr);
                    _frm.ShowDialog();
                    PictureSizeModeProc();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                }
            }
        }



        private void textEdit_ProductFanniCode_EditValueChanged(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0)
            {
                int _Index = m_SoftwareSettingDA.GetIdByName("ProductFanniCodeLength");
                if (_Index > 0)
                    if (Convert.ToString(textEdit_ProductFanniCode.EditValue).Length == _Index)
                        this.dxErrorProvider1.SetError(textEdit_ProductFanniCode, "");
            }
        }
        private void textEdit_PhiTolidKonandeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }
        private void textEdit_PhiTolidKonandeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_TolidKonandehSoodPercent.Select();
        }
        private void textEdit_TolidKonandehSoodPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }
        private void textEdit_TolidKonandehSoodPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_TolidKonandehSoodPercent.EditValue) > 100)
                    textEdit_TolidKonandehSoodPercent.EditValue = 100;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }
        private void textEdit_TolidKonandehSoodPercent_Validated(object sender, EventArgs e)
        {
            textEdit_TolidKonandehSoodPercent.EditValue = m_CommonDA.FixedMyNumber_Dot((textEdit_TolidKonandehSoodPercent.EditValue ?? 0).ToString());
        }
        private void textEdit_KhordehForoshiSoodPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }
        private void textEdit_KhordehForoshiSoodPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_KhordehForoshiSoodPercent.EditValue) > 100)
                    textEdit_KhordehForoshiSoodPercent.EditValue = 100;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }
        private void textEdit_KhordehForoshiSoodPercent_Validated(object sender, EventArgs e)
        {
            textEdit_KhordehForoshiSoodPercent.EditValue = m_CommonDA.FixedMyNumber_Dot((textEdit_KhordehForoshiSoodPercent.EditValue ?? 0).ToString());
        }
        private void textEdit_TolidKonandehSoodPercent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_KhordehForoshiSoodPercent.Select();
        }
        private void textEdit_KhordehForoshiSoodPercent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_MasrafkonandehPrice.Select();
        }
        private void textEdit_MasrafkonandehPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_TaminkonandehBarcode.Select();
        }
        private void textEdit_TaminkonandehBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_TaminKonandeh.Select();
        }
        private void textEdit_TaminKonandeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_PhiTolidKonandeh.Select();
        }
        private void textEdit_MinValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_MaxValue.Select();
        }

        private void textEdit_MaxValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_ReorderPoint.Select();
        }

        private void textEdit_ReorderPoint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.textEdit_MinValue.Select();
        }
        private void checkEdit_AccessInSite_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region PopUp Menu

        private void barButtonItem_PrintLableOfSubUOM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _Index = gridView_SubUOM.FocusedRowHandle;
            if (_Index != int.MinValue && _Index != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView_SubUOM.IsDataRow(_Index))
            {

                int _Id = Convert.ToInt32(gridView_SubUOM.GetRowCellDisplayText(gridView_SubUOM.FocusedRowHandle, gridView_SubUOM.Columns["Pro_UOMId"]));

                MODEL.DATA.Pro_UOMDATA _Pro_UOMDATA = m_Pro_UOMDA.GetById(_Id);
                if (_Pro_UOMDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                MODEL.DATA.ProductData _ProductData = m_ProductDA.GetByIdByDapper(_Pro_UOMDATA.ProductId);



                if (_ProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                BarcodeLablePrintForm _frm = new BarcodeLablePrintForm(_ProductData, _Pro_UOMDATA);
                _frm.ShowDialog();
            }
        }
        private void gridView_SubUOM_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow && sender is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                popupMenu_SubUOM.ShowPopup(gridControl_SubUOM.PointToScreen(e.Point));
            }
        }

        private void barButtonItem_PrintLabelOfSayerCodeha_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _Index = gridView_SayerCodeha.FocusedRowHandle;
            if (_Index != int.MinValue && _Index != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView_SayerCodeha.IsDataRow(_Index))
            {

                int _Id = Convert.ToInt32(gridView_SayerCodeha.GetRowCellDisplayText(gridView_SayerCodeha.FocusedRowHandle, gridView_SayerCodeha.Columns["ProductCodeId"]));

                MODEL.DATA.ProductCodeDATA _ProductCodeDATA = m_ProductCodeDA.GetById(_Id);
                if (_ProductCodeDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                MODEL.DATA.ProductData _ProductData = m_ProductDA.GetByIdByDapper(_ProductCodeDATA.ProductId);


                if (_ProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                _ProductData.ProductCode = _ProductCodeDATA.ProductCode;

                BarcodeLablePrintForm _frm = new BarcodeLablePrintForm(_ProductData);
                _frm.ShowDialog();
            }
        }
        private void gridView_SayerCodeha_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow && sender is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                popupMenu_SayerCodeha.ShowPopup(gridControl_SayerCodeha.PointToScreen(e.Point));
            }
        }

        #endregion


        #endregion


        #region New
        private void textEdit_SalePrice_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void lookUpEdit_Country_EditValueChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        private void xtraTabPage_Takmili_Paint(object sender, PaintEventArgs e)
        {

        }


        private void lookUpEdit_DefaultPro_UOMId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            DevExpress.XtraEditors.LookUpEdit _frm = sender as DevExpress.XtraEditors.LookUpEdit;
            if (_frm != null)
            {
                _frm.Properties.PopulateColumns();
                if (_frm.Properties.Columns.Count > 0)
                {
                    _frm.Properties.Columns["Pro_UOMId"].Visible = false;
                    _frm.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        

        private void lookUpEdit_UOM2_QueryPopUp_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit _frm = sender as DevExpress.XtraEditors.LookUpEdit;
            if (_frm != null)
            {
                _frm.Properties.PopulateColumns();
                if (_frm.Properties.Columns.Count > 0)
                {
                    _frm.Properties.Columns["UOMId"].Visible = false;
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                        _frm.Properties.Columns["ShenasehInTAX"].Visible = false;
                }

            }
        }

        private void textEdit_MasrafkonandehPrice_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void gridView_OtherPrice_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow && sender is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                popupMenu_OtherPrice.ShowPopup(gridControl_OtherPrice.PointToScreen(e.Point));
            }
        }


        private void barButtonItem_PrintLabelOfOtherPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _Index = gridView_OtherPrice.FocusedRowHandle;
            if (_Index != int.MinValue && _Index != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView_OtherPrice.IsDataRow(_Index))
            {

                int _Id = Convert.ToInt32(gridView_OtherPrice.GetRowCellDisplayText(gridView_OtherPrice.FocusedRowHandle, gridView_OtherPrice.Columns["Pro_SellTypeId"]));

                MODEL.DATA.Pro_SellTypeDATA _Pro_SellTypeDATA = m_Pro_SellTypeDA.GetById(_Id);
                if (_Pro_SellTypeDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                MODEL.DATA.ProductData _ProductData = _Pro_SellTypeDATA.theProduct;

                if (_ProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                _ProductData.SalePrice = _Pro_SellTypeDATA.Price;

                BarcodeLablePrintForm _frm = new BarcodeLablePrintForm(_ProductData);
                _frm.ShowDialog();
            }
        }


        #region Product age group
        private void simpleButton_ProductAgeGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_ProductAgeGroup.Enabled == true)
                ProductAgeGroupButtonClick();
        }
        private void ProductAgeGroupButtonClick()
        {
            List.ProductAgeGroupList _frm = new List.ProductAgeGroupList(true);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                DataSet _ProductAgeGroupDataSet = m_ProductAgeGroupDA.FindAllProductAgeGroup();

                DataRow _DataRow = _ProductAgeGroupDataSet.Tables["ProductAgeGroup"].NewRow();
                _DataRow["ProductAgeGroupId"] = 0;
                _DataRow["ProductAgeGroupName"] = "نامشخص";
                _ProductAgeGroupDataSet.Tables["ProductAgeGroup"].Rows.InsertAt(_DataRow, 0);

                lookUpEdit_ProductAgeGroup.Properties.DataSource = _ProductAgeGroupDataSet.Tables["ProductAgeGroup"]; ;
                lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
                lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";

                if (_frm.ProductAgeGroup_Data != null)
                    lookUpEdit_ProductAgeGroup.EditValue = _frm.ProductAgeGroup_Data.ProductAgeGroupId;
                else
                    lookUpEdit_ProductAgeGroup.EditValue = null;

                _ProductAgeGroupDataSet = null;
            }
            else
            {
                DataSet _ProductAgeGroupDataSet = m_ProductAgeGroupDA.FindAllProductAgeGroup();
                DataRow _DataRow = _ProductAgeGroupDataSet.Tables["ProductAgeGroup"].NewRow();
                _DataRow["ProductAgeGroupId"] = 0;
                _DataRow["ProductAgeGroupName"] = "نامشخص";
                _ProductAgeGroupDataSet.Tables["ProductAgeGroup"].Rows.InsertAt(_DataRow, 0);

                lookUpEdit_ProductAgeGroup.Properties.DataSource = _ProductAgeGroupDataSet.Tables["ProductAgeGroup"]; ;
                lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
                lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";

                lookUpEdit_ProductAgeGroup.EditValue = _ProductAgeGroupDataSet.Tables["ProductAgeGroup"].Rows[0]["ProductAgeGroupId"];
                _ProductAgeGroupDataSet = null;
            }
        }
        private void lookUpEdit_ProductAgeGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit _frm = sender as DevExpress.XtraEditors.LookUpEdit;
            if (_frm != null)
            {
                _frm.Properties.PopulateColumns();
                if (_frm.Properties.Columns.Count > 0)
                {
                    _frm.Properties.Columns["ProductAgeGroupId"].Visible = false;
                    _frm.Properties.Columns["ProductAgeGroupName"].Caption = "نام گروه سنی";
                }
            }
        }
        #endregion


        private void textEdit_BarcodeForScale_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (List.ProductsList.DvDataGridView.RowCount <= 0)
                return;

            NewMode = false;
            List.ProductsList.DvDataGridView.MoveNext();
            int _Index = List.ProductsList.DvDataGridView.FocusedRowHandle;
            if (_Index != int.MinValue && _Index != DevExpress.XtraGrid.GridControl.InvalidRowHandle && List.ProductsList.DvDataGridView.IsDataRow(_Index))
            {
                int _AnbarId = Convert.ToInt32(List.ProductsList.DvDataGridView.GetRowCellDisplayText(List.ProductsList.DvDataGridView.FocusedRowHandle, List.ProductsList.DvDataGridView.Columns["AnbarId"]));                
                int _ProId = Convert.ToInt32(List.ProductsList.DvDataGridView.GetRowCellDisplayText(List.ProductsList.DvDataGridView.FocusedRowHandle, List.ProductsList.DvDataGridView.Columns["ProductId"]));
                MODEL.DATA.Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProId);
                if (_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                {
                    FillForm(_Product_AnbarDATA);
                }
            }
        }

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
