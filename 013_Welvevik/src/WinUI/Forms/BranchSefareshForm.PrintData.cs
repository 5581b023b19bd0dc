/*
 * Builds the data for a branch order printout by loading one order's header and its item lines
 * from SQL Server into two named tables of a typed dataset, then filling two computed columns on
 * each item row. The header query joins the order to its branch. The item query joins each item to
 * its stock, product, product group, warehouse and unit rows. Each item row then gets a
 * quantity-in-base-unit text and a stock figure adjusted by sales and sales returns; the form's
 * Dispose override sits here too.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO.IsolatedStorage;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Both queries filter on myBranchSefareshPrint.BranchSefareshId. A failing query is
        /// reported in a message box and not rethrown, so the returned dataset can lack the rows of
        /// that query.
        /// </summary>
        private stiDataSet.BranchSefaresh_DataSet GetGridDtos(BranchSefareshDATA myBranchSefareshPrint)
        {
            stiDataSet.BranchSefaresh_DataSet aDataSet = new stiDataSet.BranchSefaresh_DataSet();
            SpeedInvoiceDA speedInvoiceDA = new SpeedInvoiceDA();


            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The INNER JOIN drops the header row when the order's BranchSerial has no
                    // matching branch, and ISNULL turns a null description into an empty string.
                    cmd.CommandText = "SELECT     dbo.BranchSefaresh.BranchSefareshId,dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.BranchSefaresh.BranchSefareshNumber,   dbo.BranchSefaresh.BranchSefareshDate,  dbo.BranchSefaresh.BranchSefareshTime,  dbo.BranchSefaresh.UserNameOfBranch,ISNULL(dbo.BranchSefaresh.Description, '') AS Description  FROM         dbo.BranchSefaresh INNER JOIN  dbo.Branches ON dbo.Branches.BranchSerial=dbo.BranchSefaresh.BranchSerial   Where (dbo.BranchSefaresh.BranchSefareshId=@BranchSefareshId) ";
                    
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BranchSefareshId", myBranchSefareshPrint.BranchSefareshId);
                  



                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        try
                        {
                            con.Open();
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // The loop below finds the item table by name, so the table names
                            // passed to Fill must stay the same as the names used there.
                            da.Fill(aDataSet, "اطلاعات سفارش");
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  "
                                , MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1);
                           
                        }
                    }
                }
            }



            // This connection is never opened here; SqlDataAdapter.Fill opens a closed connection
            // for the fill and closes it again afterwards.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    // Every join is INNER, so an item with no Product_Anbar row, or no matching
                    // product, group, warehouse or unit row, is left out of the print. TotalPrice
                    // is returned as TotalPrice plus Maliat plus Avarez. UnitMoadel and RealExist
                    // are returned as constants ('' and 0.0) and overwritten in the loop below.
                    cmd.CommandText = " SELECT     dbo.BranchSefaresh.BranchSefareshId, dbo.BranchSefareshItem.BranchSefareshItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductName, dbo.BranchSefareshItem.Few,  dbo.UOM.UOMName, dbo.BranchSefareshItem.Price, dbo.BranchSefareshItem.TotalPrice+dbo.BranchSefareshItem.Maliat+ dbo.BranchSefareshItem.Avarez AS TotalPrice, dbo.BranchSefareshItem.Description,  dbo.BranchSefareshItem.DiscountPercent, dbo.BranchSefareshItem.DiscountValue, dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez,  dbo.Product.ProductFanniCode, dbo.BranchSefareshItem.FewInUOM, dbo.BranchSefareshItem.SubTotalPrice, UOM_1.UOMName AS BaseUOMName,  '' AS UnitMoadel, dbo.Product_Anbar.Exist , 0.0 AS RealExist , dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId,   dbo.BranchSefareshItem.Vazn, dbo.BranchSefareshItem.FewBox   FROM dbo.BranchSefaresh INNER JOIN   dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN   dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.BranchSefareshItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.BranchSefareshItem.BaseUOMId = UOM_1.UOMId ";

                    cmd.CommandText += " WHERE ( dbo.BranchSefaresh.BranchSefareshId=@BranchSefareshId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BranchSefareshId", myBranchSefareshPrint.BranchSefareshId);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        try
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(aDataSet, "اطلاعات اقلام سفارش");
                        }
                        catch (Exception exp)
                        {
                            // Unlike the header query's handler, this message box has no owner
                            // window and no caption.
                            DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                           
                        }
                    }

                }
            }

            // The loop writes both computed columns into each item row already loaded into the
            // dataset.
            for (int i = 0; i < aDataSet.Tables["اطلاعات اقلام سفارش"].Rows.Count; i++)
            {
                // Few times FewInUOM gives the quantity in the base unit. For example, Few 3 and
                // FewInUOM 12 give 36. That number goes through FixedMyNumber as text, then two
                // spaces and BaseUOMName are appended.
                aDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["UnitMoadel"] =
                    m_CommonDA.FixedMyNumber((Convert.ToDecimal(aDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["Few"]) * Convert.ToDecimal(
                    aDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["FewInUOM"])).ToString()) + "  "
                    + Convert.ToString(aDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["BaseUOMName"]);

                //موجودی واقعی
                int anbarId = Convert.ToInt32(aDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["AnbarId"]);
                int productId = Convert.ToInt32(aDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["ProductId"]);
                decimal Exist = Convert.ToDecimal(aDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["Exist"]);
                // GetSumForoshSD and GetSumBargashtAzForoshSD are called once per item row, each
                // with that row's warehouse and product ids.
                decimal forosh = speedInvoiceDA.GetSumForoshSD(anbarId, productId);
                decimal bargashtAzForosh = speedInvoiceDA.GetSumBargashtAzForoshSD(anbarId, productId);
                // Net sales (sales minus returns) are taken off the stored stock. For example,
                // Exist 100, sales 30 and returns 5 give 100 - (30 - 5) = 75.
                decimal realExist = Exist - (forosh - bargashtAzForosh);
                aDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["RealExist"] = realExist;

            }

            return aDataSet;


        }

 
        
        /// <summary>
        /// The components container is disposed only on an explicit Dispose call, not from a
        /// finalizer, and only when it exists; the base form is disposed in both cases.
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
