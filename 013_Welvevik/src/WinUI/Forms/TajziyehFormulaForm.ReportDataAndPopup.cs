/*
 * Loads one production formula and its item rows into a typed dataset, and handles the product
 * lookup popup's keys and clicks. GetTolidFomulJ_GridDtos runs two parameterized queries on
 * separate connections, each filling its own named table in the same dataset. An error in either
 * query shows a message box, and the dataset is still returned with whatever did load. The popup
 * handlers move focus between the code box, the name box and the grid, call the RefreshpopupGrid
 * methods on Return, and close the popup through OwnerEdit.ClosePopup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
  public partial class TajziyehFormulaForm:MySimpleBasedSizableForm
    {

        /// <summary>
        /// Builds the dataset from two queries that share the same formula id: first the header
        /// row, then the item rows.
        /// </summary>
        private TolidFormulJ_DataSet GetTolidFomulJ_GridDtos(int TolidFormulaId)
        {
            TolidFormulJ_DataSet m_DataSet = new TolidFormulJ_DataSet();



            using (SqlConnection m_SqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand m_SqlCommand = new SqlCommand())
                {

                    m_SqlCommand.Connection = m_SqlConnection;
                    m_SqlCommand.CommandType = CommandType.Text;
                    // Every join is INNER, so a formula with no matching Product_Anbar, Product,
                    // group, UOM, Users or Anbar row gives an empty header table instead of a
                    // partial row.
                    m_SqlCommand.CommandText = "SELECT     dbo.TolidFormula.TolidFormulaId,  dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,    dbo.UOM.UOMName, dbo.TolidFormula.Comment,   dbo.Users.UserName  FROM dbo.TolidFormula INNER JOIN  dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN  dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId  WHERE (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";


                    m_SqlCommand.Parameters.Clear();
                    // The id is bound as a parameter rather than placed in the SQL text; Clear
                    // runs first, so the command holds only this one parameter.
                    m_SqlCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);


                    try
                    {
                        m_SqlConnection.Open();
                        using (SqlDataAdapter m_SqlDataAdapter = new SqlDataAdapter(m_SqlCommand))
                        {
                            m_SqlDataAdapter.SelectCommand = m_SqlCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            m_SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill adds the rows to the table with this name in the dataset, and
                            // creates that table if the dataset has none by that name.
                            m_SqlDataAdapter.Fill(m_DataSet, "اطلاعات فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }



                }
            }



            // A second connection and command, used the same way as the first, load the item rows.
            using (SqlConnection m_SqlConnection1 = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand m_SqlCommand1 = new SqlCommand())
                {

                    m_SqlCommand1.Connection = m_SqlConnection1;
                    m_SqlCommand1.CommandType = CommandType.Text;
                    // UOM is joined twice: once for the item's own unit, and once through the
                    // alias UOM_1 for BaseUOMId, which is returned as BaseUOMName.
                    m_SqlCommand1.CommandText = " SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few, dbo.UOM.UOMName,   UOM_1.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM,    dbo.TolidFormulaItem.Description   FROM         dbo.TolidFormulaItem INNER JOIN  dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN  dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId  WHERE (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";

                   

                    m_SqlCommand1.Parameters.Clear();
                    m_SqlCommand1.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);


                    try
                    {
                        m_SqlConnection1.Open();
                        using (SqlDataAdapter m_SqlDataAdapter1 = new SqlDataAdapter(m_SqlCommand1))
                        {
                            m_SqlDataAdapter1.SelectCommand = m_SqlCommand1;
                            m_SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                            // Items go into a second named table of the same dataset, so they sit
                            // beside the header table.
                            m_SqlDataAdapter1.Fill(m_DataSet, "اطلاعات اقلام فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }



                }
            }
            // The dataset is returned even when one or both fills failed; in that case the
            // affected tables are empty or missing.
            return m_DataSet;
        }

        /// <summary>
        /// Each key test is a separate if, so more than one branch can act for a single key event.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.N)
                textEdit_ProductCodeInpopupContainerControlProductName.Select();


            if (e.KeyCode == Keys.F3)
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();



            if (e.KeyCode == Keys.Return)
            {
                // A code of only spaces, such as "  ", trims to empty and starts no search.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;



                string partialProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();




                RefreshpopupGridByProductCode(partialProductCode);

                // Focus moves to the grid after the refresh, so arrow keys and Return act on the
                // results.
                gridControl_PopupContainerEdit_ProductCode.Select();


            }
        }


        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // Calls whose ListSourceRowIndex is int.MinValue are skipped, and only the text of
            // rows with a real list index is changed.
            if (e.ListSourceRowIndex != int.MinValue)
            {

                string fieldName = e.Column.FieldName;


                switch (fieldName)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        // For the three numeric columns, the display text is whatever
                        // m_CommonDA.FixedMyNumber returns for the value's string; other columns
                        // keep their default text.
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }


            }
        }

        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {

            // The cursor's screen position is turned into grid client coordinates, so a
            // double-click on a header or on empty space does not close the popup.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position));
            if (!info.InDataRow)
                return;

            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or F3 in the grid closes the popup, the same as the confirm button and a
            // double-click.
            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.F3))
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C and Ctrl+N return focus from the grid to the code or name box, so the user
            // can search again without the mouse.
            if ((e.Control == true))
            {
                if (e.KeyCode == Keys.C)
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();

                if (e.KeyCode == Keys.N)
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();



            }
        }

        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control == true && e.KeyCode == Keys.C))
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();

            // The name is read before the key tests and is not trimmed, so a name of only spaces
            // still runs a search when Return is pressed.
            string partialProductName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);


            if (e.KeyCode == Keys.F3)
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();

            if (e.KeyCode == Keys.Return)
            {
                // Only a truly empty name stops the search.
                if (partialProductName == "")
                    return;


                RefreshpopupGridByPartialProductName(partialProductName);

                gridControl_PopupContainerEdit_ProductCode.Select();


            }
        }


        /// <summary>
        /// Frees the designer's components container, when one exists, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
