/*
 * Reads and deletes mobile transfer item lines (AndroidHavalehItem rows). FindDTO returns display
 * rows that join each item to its store, product groups, product and unit names, filtered by
 * caller-supplied SQL text. FillHavalehList loads the raw item rows for one header. It then fills
 * each row's store, product and two unit objects through AnbarDA, ProductDA and UOMDA. Delete
 * works only on a command supplied by the caller, which lets AndroidHavalehDA.Delete include it in
 * its own transaction.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

using Dapper;
using System.Linq;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class AndroidHavalehItemDA
    {
        /// <summary>
        /// Captured from SplashForm.ConStr when the instance is constructed.
        /// </summary>
        string _ConSTR;
        public AndroidHavalehItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns display DTOs made of names rather than ids. An error is shown in a message box
        /// and the rows read so far are returned, so a failure is not thrown to the caller.
        /// </summary>
        public IList<AndroidHavalehItemDTO> FindDTO(string Criteria)
        {
            IList<AndroidHavalehItemDTO> al = new List<AndroidHavalehItemDTO>();
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = sqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The inner joins keep only items whose store/product pair exists in
                    // Product_Anbar and whose product, unit and group rows all exist.
                    theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.AndroidHavalehItem.ProductCode,  dbo.Product.ProductName, dbo.AndroidHavalehItem.Few, dbo.UOM.UOMName  " +
                                             "FROM         dbo.AndroidHavalehItem INNER JOIN  dbo.Product_Anbar ON dbo.AndroidHavalehItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.AndroidHavalehItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.AndroidHavalehItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Criteria is appended as raw SQL after the joins. It has to be a full clause,
                    // such as a WHERE or ORDER BY, or empty.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                AndroidHavalehItemDTO aAndroidHavalehItemDTO = new AndroidHavalehItemDTO();
                                // Ordinals are looked up again on every row. The result is the
                                // same on each pass because the column set does not change.
                                int orAnbarName = reader.GetOrdinal("AnbarName");
                                int orProductMainGroupName = reader.GetOrdinal("ProductMainGroupName");
                                int orProductSubGroupName = reader.GetOrdinal("ProductSubGroupName");
                                int orProductCode = reader.GetOrdinal("ProductCode");
                                int orProductName = reader.GetOrdinal("ProductName");
                                int orFew = reader.GetOrdinal("Few");
                                int orUOMName = reader.GetOrdinal("UOMName");
                                if (!reader.IsDBNull(orAnbarName)) { aAndroidHavalehItemDTO.AnbarName = Convert.ToString(reader[orAnbarName]); }
                                if (!reader.IsDBNull(orProductMainGroupName)) { aAndroidHavalehItemDTO.ProductMainGroupName = Convert.ToString(reader[orProductMainGroupName]); }
                                if (!reader.IsDBNull(orProductSubGroupName)) { aAndroidHavalehItemDTO.ProductSubGroupName = Convert.ToString(reader[orProductSubGroupName]); }
                                if (!reader.IsDBNull(orProductCode)) { aAndroidHavalehItemDTO.ProductCode = Convert.ToString(reader[orProductCode]); }
                                if (!reader.IsDBNull(orProductName)) { aAndroidHavalehItemDTO.ProductName = Convert.ToString(reader[orProductName]); }
                                // Few is read as text here, while FillHavalehList reads it as a
                                // decimal.
                                if (!reader.IsDBNull(orFew)) { aAndroidHavalehItemDTO.Few = Convert.ToString(reader[orFew]); }
                                if (!reader.IsDBNull(orUOMName)) { aAndroidHavalehItemDTO.UOMName = Convert.ToString(reader[orUOMName]); }
                                
                                al.Add(aAndroidHavalehItemDTO);
                             }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return al;



        }


        /// <summary>
        /// Loads every item row of one header, with related objects attached. An empty result
        /// returns an empty list without calling any lookup. A read error is shown and then
        /// rethrown, which is how GetById in AndroidHavalehDA detects the failure and returns null.
        /// </summary>
        public IList<AndroidHavalehItemDATA> FillHavalehList(int HavalehId)
        {
            IList<AndroidHavalehItemDATA> al = new List<AndroidHavalehItemDATA>();
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = sqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The header id is bound as a parameter, so this query takes no caller SQL
                    // text.
                    theCommand.CommandText = "SELECT     HavalehItemId, AnbarId,  ProductId, ProductCode, BaseUOMId, UOMId, FewInUOM, Few  " +
                                             "FROM         dbo.AndroidHavalehItem  where (HavalehId=@HavalehId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@HavalehId", HavalehId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                AndroidHavalehItemDATA aAndroidHavalehItemDATA = new AndroidHavalehItemDATA();
                                int orHavalehItemId = reader.GetOrdinal("HavalehItemId");
                                int orAnbarId = reader.GetOrdinal("AnbarId");
                                int orProductId = reader.GetOrdinal("ProductId");
                                int orProductCode = reader.GetOrdinal("ProductCode");
                                int orBaseUOMId = reader.GetOrdinal("BaseUOMId");
                                int orUOMId = reader.GetOrdinal("UOMId");
                                int orFewInUOM = reader.GetOrdinal("FewInUOM");
                                int orFew = reader.GetOrdinal("Few");
                                // A NULL id column leaves that property at its default value, and
                                // that default is then passed to the lookups below.
                                if (!reader.IsDBNull(orHavalehItemId)) { aAndroidHavalehItemDATA.HavalehItemId = Convert.ToInt32(reader[orHavalehItemId]); }
                                if (!reader.IsDBNull(orAnbarId)) { aAndroidHavalehItemDATA.AnbarId = Convert.ToInt32(reader[orAnbarId]); }
                                if (!reader.IsDBNull(orProductId)) { aAndroidHavalehItemDATA.ProductId = Convert.ToInt32(reader[orProductId]); }
                                if (!reader.IsDBNull(orProductCode)) { aAndroidHavalehItemDATA.ProductCode = Convert.ToString(reader[orProductCode]); }
                                if (!reader.IsDBNull(orBaseUOMId)) { aAndroidHavalehItemDATA.BaseUOMId = Convert.ToInt32(reader[orBaseUOMId]); }
                                if (!reader.IsDBNull(orUOMId)) { aAndroidHavalehItemDATA.UOMId = Convert.ToInt32(reader[orUOMId]); }
                                if (!reader.IsDBNull(orFewInUOM)) { aAndroidHavalehItemDATA.FewInUOM = Convert.ToDecimal(reader[orFewInUOM]); }
                                if (!reader.IsDBNull(orFew)) { aAndroidHavalehItemDATA.Few = Convert.ToDecimal(reader[orFew]); }
                                al.Add(aAndroidHavalehItemDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Rethrowing keeps a partial list from being treated as a complete item
                        // set.
                        throw;
                    }
                }
            }

            // The lookups run only after the reader and connection are closed. Each
            // GetByIdByDapper call is made separately, so a header with n items makes 4n lookup
            // calls.
            AnbarDA aAnbarDA = new AnbarDA();
            ProductDA aProductDA = new ProductDA();
            UOMDA aUOMDA = new UOMDA();
            for (int i = 0; i < al.Count; i++)
            {
                al[i].TheAnbar = aAnbarDA.GetByIdByDapper(al[i].AnbarId);
                al[i].TheProduct = aProductDA.GetByIdByDapper(al[i].ProductId);
                // Base unit and entry unit are loaded separately, even when both ids are the same.
                al[i].TheBaseUOM = aUOMDA.GetByIdByDapper(al[i].BaseUOMId);
                al[i].TheUOM = aUOMDA.GetByIdByDapper(al[i].UOMId);
            }
            return al;
        }


        /// <summary>
        /// Deletes every item of one header through the caller's command. The command must already
        /// have an open connection and, when atomicity is needed, its transaction set; this method
        /// neither opens nor commits.
        /// </summary>
        public void Delete(int HavalehId, SqlCommand theCommand)
        {

            // The command's type, text and parameters are overwritten, so the caller has to set
            // them again before reusing the command.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidHavalehItem where HavalehId=@HavalehId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@HavalehId", HavalehId);
            theCommand.ExecuteNonQuery();
        }
    }
}
