using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    public partial class TolidFormulaForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == Int32.MinValue)
                return;
            string FieldName = e.Column.FieldName;
            switch (FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo aGridHitInfo = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position));
            if (!aGridHitInfo.InDataRow)
                return;
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                if (e.KeyCode == Keys.N)
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
        }

        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
            if (e.KeyCode == Keys.F3)
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;
                string ProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                RefreshpopupGridByProductCode(ProductCode);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }

            string PartialProductName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if (e.KeyCode == Keys.F3)
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            if (e.KeyCode == Keys.Return)
            {
                if (PartialProductName == "")
                    return;
                RefreshpopupGridByPartialProductName(PartialProductName);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        private Welvevik.WinUI.Forms.stiDataSet.TolidFormulT_DataSet GetTolidFomulT_GridDtos(int TolidFormulaId)
        {
            Welvevik.WinUI.Forms.stiDataSet.TolidFormulT_DataSet aTransferTolid_GridDtos = new Welvevik.WinUI.Forms.stiDataSet.TolidFormulT_DataSet();
            //***************************_جدول فرمول تولید_
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Welvevik.WinUI.Forms.SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand aSqlCommand = new System.Data.SqlClient.SqlCommand())
                {
                    aSqlCommand.Connection = con;
                    aSqlCommand.CommandType = System.Data.CommandType.Text;
                    aSqlCommand.CommandText =
                        @"SELECT     dbo.TolidFormula.TolidFormulaId, 
 dbo.Anbar.AnbarName, 
 dbo.ProductMainGroup.ProductMainGroupName,
dbo.ProductSubGroup.ProductSubGroupName,
dbo.TolidFormula.ProductCode,
dbo.Product.ProductFanniCode,
dbo.Product.ProductName, 
   dbo.UOM.UOMName,
dbo.TolidFormula.Comment,  
 dbo.Users.UserName, 
0 AS SumHazinehValue 
FROM         dbo.TolidFormula INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";

                    aSqlCommand.Parameters.Clear();
                    aSqlCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        con.Open();
                        using (System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(aSqlCommand))
                        {
                            dataAdapter.SelectCommand = aSqlCommand;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(aTransferTolid_GridDtos, "اطلاعات فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message,
                                                    "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error
                                                   , MessageBoxDefaultButton.Button1);
                    }
                }
            }
            //***************************_محاسبه مجموع هزینه در فرمول تولید_
            decimal SumHazinehValue = m_TolidFormula_HazinehSarfaslDA.GetSumHazinehValue(TolidFormulaId);
            if (aTransferTolid_GridDtos.Tables.Contains("اطلاعات فرمول") && aTransferTolid_GridDtos.Tables["اطلاعات فرمول"].Rows.Count > 0)
                aTransferTolid_GridDtos.Tables["اطلاعات فرمول"].Rows[0]["SumHazinehValue"] = SumHazinehValue;
            //***************************_جدول اقلام فرمول تولید_
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Welvevik.WinUI.Forms.SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand aSqlCommand = new System.Data.SqlClient.SqlCommand())
                {
                    aSqlCommand.Connection = con;
                    aSqlCommand.CommandType = System.Data.CommandType.Text;
                    aSqlCommand.CommandText =
                        @" SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
 dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
dbo.TolidFormulaItem.Few, dbo.UOM.UOMName,  
UOM_1.UOMName AS BaseUOMName,
dbo.TolidFormulaItem.FewInUOM,   
 dbo.TolidFormulaItem.Description  
FROM         dbo.TolidFormulaItem INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";
                    aSqlCommand.Parameters.Clear();
                    aSqlCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        con.Open();
                        using (System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(aSqlCommand))
                        {
                            dataAdapter.SelectCommand = aSqlCommand;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(aTransferTolid_GridDtos, "اطلاعات اقلام فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message,
                                                    "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error
                                                   , MessageBoxDefaultButton.Button1);
                    }
                }
            }
            //***************************_جدول هزینه فرمول تولید_
            using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Welvevik.WinUI.Forms.SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand aSqlCommand = new System.Data.SqlClient.SqlCommand())
                {
                    aSqlCommand.Connection = con;
                    aSqlCommand.CommandType = System.Data.CommandType.Text;
                    aSqlCommand.CommandText =
                        @"SELECT     dbo.TolidFormula_HazinehSarfasl.TolidFormulaId, 
 dbo.TolidFormula_HazinehSarfasl.TolidFormula_HazinehSarfaslId,
 dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode,  
 dbo.Sarfasl.SarfaslName AS HazinehSarfaslName,
dbo.TolidFormula_HazinehSarfasl.HazinehValue 
FROM         dbo.TolidFormula_HazinehSarfasl INNER JOIN
                      dbo.Sarfasl ON dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId
WHERE     (dbo.TolidFormula_HazinehSarfasl.TolidFormulaId = @TolidFormulaId) ";
                    aSqlCommand.Parameters.Clear();
                    aSqlCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        con.Open();
                        using (System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(aSqlCommand))
                        {
                            dataAdapter.SelectCommand = aSqlCommand;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(aTransferTolid_GridDtos, "اطلاعات هزینه فرمول تولید");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message,
                                                    "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error
                                                   , MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return aTransferTolid_GridDtos;
        }
    }
}
