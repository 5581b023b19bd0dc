/*
 * Reads and writes ThirdUpMonitorProducts rows, which link a ThirdUpMonitorId to a
 * Product_AnbarId. Insert and Delete run on a SqlCommand supplied by the caller, reusing its open
 * connection and transaction. The list query uses its own connection and then fills each row's
 * TheProduct_Anbar through Product_AnbarDA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
   public class ThirdUpMonitorProductsDA
    {
       private string _ConSTR;
        public ThirdUpMonitorProductsDA()
       {
            _ConSTR = SplashForm.ConStr;
       }




        #region Methode


        /// <summary>
        /// Requires theCommand to already have an open connection, and a transaction if one is
        /// active. Its CommandText and parameters are replaced, and exceptions reach the caller.
        /// </summary>
        public void Insert(ThirdUpMonitorProductsDATA ThirdUpMonitorProductsData,SqlCommand theCommand)
        {
            #region Insert

                theCommand.CommandType=CommandType.Text;

            theCommand.CommandText="Insert Into ThirdUpMonitorProducts  (ThirdUpMonitorId,Product_AnbarId)   values                             (@ThirdUpMonitorId,@Product_AnbarId ) " ;

            // Clearing drops whatever parameters the caller's previous statement left on the
            // shared command.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ThirdUpMonitorId",ThirdUpMonitorProductsData.ThirdUpMonitorId);		
			theCommand.Parameters.AddWithValue("@Product_AnbarId",ThirdUpMonitorProductsData.Product_AnbarId);
            theCommand.ExecuteNonQuery();
            #endregion
        }


        /// <summary>
        /// Removes every product row for the given monitor through the caller's command. Zero
        /// matching rows is not an error.
        /// </summary>
        public void Delete(int ThirdUpMonitorId, SqlCommand theCommand)
        {
            theCommand.CommandType=CommandType.Text;

            theCommand.CommandText="Delete From ThirdUpMonitorProducts Where  ThirdUpMonitorId=@ThirdUpMonitorId " ;

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ThirdUpMonitorId",ThirdUpMonitorId);

            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Returns the product rows for one monitor, each with TheProduct_Anbar loaded. On error,
        /// it returns the list built so far, which is empty if the first query failed.
        /// </summary>
        public List<ThirdUpMonitorProductsDATA> GetThirdUpMonitorProductsListByDapper(int ThirdUpMonitorId)
        {
            Product_AnbarDA product_anbarDA = new Product_AnbarDA();
            List<ThirdUpMonitorProductsDATA> ThirdUpMonitorProductsDataList = new List<ThirdUpMonitorProductsDATA>();

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string Tbl = "SELECT     ThirdUpMonitorProductsId,ThirdUpMonitorId, Product_AnbarId  FROM         dbo.ThirdUpMonitorProducts  WHERE     (ThirdUpMonitorId = @ThirdUpMonitorId)";

                    ThirdUpMonitorProductsDataList = cn.Query<ThirdUpMonitorProductsDATA>(Tbl, new
                    {
                        @ThirdUpMonitorId =ThirdUpMonitorId
                    }, commandType: CommandType.Text).ToList();
                }

                
                // Issues one extra lookup per row, so N products cost N+1 queries.
                for (int i = 0; i < ThirdUpMonitorProductsDataList.Count; i++)
                {
                    ThirdUpMonitorProductsDataList[i].TheProduct_Anbar =
                        product_anbarDA.GetByIdByDapper(ThirdUpMonitorProductsDataList[i].Product_AnbarId);
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return ThirdUpMonitorProductsDataList;
        }


        #endregion
    }
}
