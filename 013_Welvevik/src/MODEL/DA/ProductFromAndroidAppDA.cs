/*
 * Deletes and lists rows of ProductFromAndroidApp, each call using its own Dapper connection. Both
 * listing queries join through Product_Anbar, Product, sub group, main group and Anbar, then
 * append caller-supplied SQL text. One query also joins Users and returns display rows; the other
 * returns barcode print rows, each with a print count of 1. On a database error the message is
 * shown and the method returns false or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Data;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.MODEL.DA
{
    public class ProductFromAndroidAppDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the instance is built, so later changes to that value
        /// are not seen by this instance.
        /// </summary>
        string _ConSTR;
        public ProductFromAndroidAppDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns true when the statement ran without an exception, even if no row had that RowId,
        /// because the affected-row count from Execute is ignored.
        /// </summary>
        public bool Delete(long RowId)
        {
            bool Result = false;
            try

            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    var SqlStr = "Delete From dbo.ProductFromAndroidApp " +
                                   "where RowId=@RowId";

                    db.Execute(SqlStr, new { RowId = RowId });

                    Result = true;

                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        /// <summary>
        /// ProductCode comes from ProductFromAndroidApp, not from Product. Rows whose UserId has no
        /// match in Users are dropped by the inner join.
        /// </summary>
        public List<ProductFromAndroidAppDTO> FindDTO(string Criteria)
        {

            List<ProductFromAndroidAppDTO> Result = new List<ProductFromAndroidAppDTO>();
            try

            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlStr = "SELECT   dbo.ProductFromAndroidApp.RowId,  dbo.ProductFromAndroidApp.AnbarId, " +
                                    " dbo.ProductFromAndroidApp.ProductId,  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                    " dbo.ProductSubGroup.ProductSubGroupName,  dbo.Product.ProductName, dbo.ProductFromAndroidApp.ProductCode, " +
                                    " dbo.Product.ProductFanniCode, dbo.ProductFromAndroidApp.InsertDate,  dbo.ProductFromAndroidApp.InsertTime, " +
                                    " dbo.Users.UserName  " +
                                    " FROM dbo.ProductFromAndroidApp INNER JOIN  " +
                                    " dbo.Product_Anbar ON dbo.ProductFromAndroidApp.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                    "    dbo.ProductFromAndroidApp.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                    "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                                    " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                                    " dbo.Users ON dbo.ProductFromAndroidApp.UserId = dbo.Users.UserId ";
                     // Criteria is appended verbatim after the last join. It must continue the
                     // statement, for example with a WHERE or ORDER BY clause written against the
                     // table names above.
                     SqlStr += Criteria;


                    Result =
                     db.Query<ProductFromAndroidAppDTO>(SqlStr).ToList();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        

       /// <summary>
       /// Returns the same kind of rows as FindDTO but without the Users join, so a row with an
       /// unmatched UserId appears here and not there. FewPrint is the constant 1 on every row.
       /// </summary>
       public List<PrintBarcodeListiDapperDTO> GetAllProductList(string Criteria)
        {

            List<PrintBarcodeListiDapperDTO> Result = new List<PrintBarcodeListiDapperDTO>();
            try

            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlStr = "SELECT  dbo.ProductFromAndroidApp.AnbarId, dbo.ProductFromAndroidApp.ProductId," +
                                     " dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                                     " dbo.Product.ProductName, dbo.ProductFromAndroidApp.ProductCode,dbo.Product.ProductFanniCode, 1 AS FewPrint " +
                                     "  FROM dbo.ProductFromAndroidApp INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.ProductFromAndroidApp.AnbarId = dbo.Product_Anbar.AnbarId AND" +
                                     "     dbo.ProductFromAndroidApp.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    
                    // Appended verbatim, like the criteria in FindDTO. The text must be valid SQL
                    // after the Anbar join.
                    SqlStr += Criteria;

                    Result =
                     db.Query<PrintBarcodeListiDapperDTO>(SqlStr).ToList();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

    }
}
