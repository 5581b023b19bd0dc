using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraLayout.Utils;


namespace Welvevik.WinUI.Forms
{
    partial class InvoiceTajziyehFromFormulaForm
    {
        private stiDataSet.InvoiceTolid_J_FromFormul_DataSet GetInvoiceTolid_J_FromFormulGridDtos(int invoice_TolidId)
        {
            stiDataSet.InvoiceTolid_J_FromFormul_DataSet myDS =
                new stiDataSet.InvoiceTolid_J_FromFormul_DataSet();
            int tolidFormulaId;

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @"SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                      dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_Tolid.Comment, 
                      dbo.Users.UserName,dbo.Invoice_Tolid.TolidFormulaId

FROM         dbo.Invoice_Tolid INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId

WHERE     (dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);

                    try
                    {
                        conn.Open();


                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;

                            adapter.Fill(myDS, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    }
                }
            }

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @" SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price, 
                      CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description, dbo.Invoice_TolidItem.BaseUOMId, 
                      dbo.Invoice_TolidItem.UOMId

FROM         dbo.Invoice_TolidItem INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId

WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);

                    try
                    {
                        conn.Open();


                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;

                            adapter.Fill(myDS, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    }
                }
            }

            tolidFormulaId = Convert.ToInt32(myDS.Tables["اطلاعات فاکتور"].Rows[0]["TolidFormulaId"]);

            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @"SELECT     dbo.TolidFormula.TolidFormulaId,  dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,   
                      dbo.UOM.UOMName, dbo.TolidFormula.Comment, 
                      dbo.Users.UserName

FROM         dbo.TolidFormula INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId

WHERE     (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@TolidFormulaId", tolidFormulaId);

                    try
                    {
                        conn.Open();


                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;

                            adapter.Fill(myDS, "اطلاعات فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    }
                }
            }
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @" SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM,  
                      dbo.TolidFormulaItem.Description
FROM         dbo.TolidFormulaItem INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId

WHERE (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@TolidFormulaId", tolidFormulaId);

                    try
                    {
                        conn.Open();


                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            adapter.SelectCommand = command;
                            adapter.SelectCommand.CommandTimeout = 0;

                            adapter.Fill(myDS, "اطلاعات اقلام فرمول");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    }
                }
            }

            return myDS;
        }
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {

            GridSummaryItem gs = e.Info.SummaryItem;
            string str = "";
            switch (gs.SummaryType)
            {
                case SummaryItemType.Average:
                    str = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    str = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    str = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    str = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    str = "جمع = ";
                    break;
            }
            if (e.Info.Value == null) e.Info.Value = "";
            String myVal = e.Info.Value.ToString();

            String myRealValue = myVal;

            if (e.Column.ColumnType == typeof(decimal))
            {
                myRealValue = m_CommonDA.FixedMyNumber(myVal);
            }

            String newVal = string.Format("{0} {1}", str, myRealValue);

            e.Info.DisplayText = newVal;
        }



        #region Windows Form Designer generated code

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
        #endregion
    }
}
