/*
 * Reads and writes the item rows of stock counts in the AnbarGardaniItem table. Delete and Insert
 * run on a SqlCommand handed in by the caller, so the caller owns the connection, its open state
 * and any transaction, and one command can serve a delete followed by a series of inserts. The
 * read methods open their own connection from the string captured at construction.
 * FillAnbarGardaniListByDapper loads one count's rows and attaches each row's Product_Anbar
 * record, FindDTO returns a flat joined view filtered by caller-supplied SQL, and
 * SumExistProductInAnbarGardaniItemTable returns a row count. The read methods show failures in a
 * DevExpress message box instead of throwing them.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class AnbarGardaniItemDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so a later change to
        /// SplashForm.ConStr does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;

        public AnbarGardaniItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Removes every item row of one count through the caller's command, so it commits or rolls
        /// back with whatever transaction the caller set on that command. No matching rows is not
        /// an error.
        /// </summary>
        public void Delete(int AnbarGardaniId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From AnbarGardaniItem Where  AnbarGardaniId=@AnbarGardaniId ";
            // The command may still hold parameters from an earlier statement run on it, so the
            // collection is reset before this statement's single parameter is added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes one item row through the caller's command. AnbarGardaniItemId is not in the
        /// column list, so this code does not supply the key. AddWithValue infers each parameter's
        /// SQL type from the .NET value of the property.
        /// </summary>
        public void Insert(AnbarGardaniItemDATA AnbarGardaniItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into AnbarGardaniItem  " +
                "(AnbarGardaniId,AnbarId,ProductId,ProductCode,ProductFanniCode,Exist,Shomaresh)   " +
                "values                             " +
                "(@AnbarGardaniId,@AnbarId,@ProductId,@ProductCode,@ProductFanniCode,@Exist,@Shomaresh ) ";
            // Cleared so that parameters left by an earlier Delete or Insert on the same command
            // are not sent with this statement.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniItemData.AnbarGardaniId);
            theCommand.Parameters.AddWithValue("@AnbarId", AnbarGardaniItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", AnbarGardaniItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", AnbarGardaniItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@ProductFanniCode", AnbarGardaniItemData.ProductFanniCode);
            theCommand.Parameters.AddWithValue("@Exist", AnbarGardaniItemData.Exist);
            theCommand.Parameters.AddWithValue("@Shomaresh", AnbarGardaniItemData.Shomaresh);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Makes one query for the count's rows, then one Product_Anbar lookup per row by AnbarId
        /// and ProductId, so a count of N items costs 1 + N queries. Dapper maps the selected
        /// columns onto the AnbarGardaniItemDATA properties of the same name.
        /// </summary>
        public List<AnbarGardaniItemDATA> FillAnbarGardaniListByDapper(int anbarGardaniId)
        {

            Product_AnbarDA theProduct_AnbarDA = new Product_AnbarDA();
            List<AnbarGardaniItemDATA> theAnbarGardaniList = new List<AnbarGardaniItemDATA>();
            try
            {
                // This connection is disposed before the per-row lookups start.
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT     AnbarGardaniItemId,AnbarGardaniId, AnbarId,  ProductId, ProductCode, ProductFanniCode, Exist, Shomaresh" +
                        "  FROM         dbo.AnbarGardaniItem  " +
                        "WHERE     (AnbarGardaniId = @AnbarGardaniId)";
                    theAnbarGardaniList = connection.Query<AnbarGardaniItemDATA>(sqlCommand
                        , new { AnbarGardaniId = anbarGardaniId }, commandType: CommandType.Text).ToList();
                }

                // Fills TheProduct_Anbar in place on each loaded row, in list order.
                for (int i = 0; i < theAnbarGardaniList.Count; i++)
                {
                    theAnbarGardaniList[i].TheProduct_Anbar = theProduct_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarGardaniList[i].AnbarId, theAnbarGardaniList[i].ProductId);
                }
            }
            catch (Exception ex)
            {
                // On failure the list comes back as it stands: empty if the main query failed, or
                // fully loaded with only the rows before the failing lookup carrying
                // TheProduct_Anbar.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            
            return theAnbarGardaniList;
        }
        /// <summary>
        /// Criteria is appended verbatim after the last join, so it must carry its own keyword. For
        /// example " WHERE dbo.AnbarGardaniItem.AnbarGardaniId = 5" returns only the items of count
        /// 5, and an empty string returns all items.
        /// </summary>
        public IList<AnbarGardaniItemDTO> FindDTO(string Criteria)
        {
            IList<AnbarGardaniItemDTO> myList = new List<AnbarGardaniItemDTO>();

            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    // The inner joins drop any item whose AnbarId and ProductId pair has no
                    // Product_Anbar row, and any item whose product, sub group, main group or
                    // warehouse row is missing.
                    command.CommandText = "SELECT     dbo.AnbarGardaniItem.AnbarGardaniId, dbo.Anbar.AnbarName, " +
                        "dbo.ProductMainGroup.ProductMainGroupName,   " +
                        "dbo.ProductSubGroup.ProductSubGroupName, dbo.AnbarGardaniItem.ProductCode, " +
                        "dbo.AnbarGardaniItem.ProductFanniCode,    " +
                        "dbo.Product.ProductName, dbo.AnbarGardaniItem.Exist, dbo.AnbarGardaniItem.Shomaresh   " +
                        "FROM         dbo.AnbarGardaniItem " +
                        "INNER JOIN   dbo.Product_Anbar ON dbo.AnbarGardaniItem.AnbarId = dbo.Product_Anbar.AnbarId AND    " +
                        "dbo.AnbarGardaniItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                        "INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                        "INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                        "INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    // The base text ends with a space, so a Criteria without a leading space still
                    // forms valid SQL.
                    command.CommandText = command.CommandText + Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                AnbarGardaniItemDTO myDTOData = new AnbarGardaniItemDTO();
                                int indexAnbarGardaniId = reader.GetOrdinal("AnbarGardaniId");
                                int indexAnbarName = reader.GetOrdinal("AnbarName");
                                int indexProductMainGroupName = reader.GetOrdinal("ProductMainGroupName");
                                int indexProductSubGroupName = reader.GetOrdinal("ProductSubGroupName");
                                int indexProductCode = reader.GetOrdinal("ProductCode");
                                int indexProductFanniCode = reader.GetOrdinal("ProductFanniCode");
                                int indexProductName = reader.GetOrdinal("ProductName");
                                int indexExist = reader.GetOrdinal("Exist");
                                int indexShomaresh = reader.GetOrdinal("Shomaresh");

                                // A column is copied only when it is not DBNull. A null leaves
                                // that DTO property at its default value.
                                if (!reader.IsDBNull(indexAnbarGardaniId))
                                {
                                    myDTOData.AnbarGardaniId = Convert.ToInt32(reader[indexAnbarGardaniId]);
                                }
                                if (!reader.IsDBNull(indexAnbarName))
                                {
                                    myDTOData.AnbarName = Convert.ToString(reader[indexAnbarName]);
                                }
                                if (!reader.IsDBNull(indexProductMainGroupName))
                                {
                                    myDTOData.ProductMainGroupName = Convert.ToString(reader[indexProductMainGroupName]);
                                }
                                if (!reader.IsDBNull(indexProductSubGroupName))
                                {
                                    myDTOData.ProductSubGroupName = Convert.ToString(reader[indexProductSubGroupName]);
                                }
                                if (!reader.IsDBNull(indexProductCode))
                                {
                                    myDTOData.ProductCode = Convert.ToString(reader[indexProductCode]);
                                }
                                if (!reader.IsDBNull(indexProductFanniCode))
                                {
                                    myDTOData.ProductFanniCode = Convert.ToString(reader[indexProductFanniCode]);
                                }
                                if (!reader.IsDBNull(indexProductName))
                                {
                                    myDTOData.ProductName = Convert.ToString(reader[indexProductName]);
                                }
                                if (!reader.IsDBNull(indexExist))
                                {
                                    myDTOData.Exist = Convert.ToDecimal(reader[indexExist]);
                                }
                                if (!reader.IsDBNull(indexShomaresh))
                                {
                                    myDTOData.Shomaresh = Convert.ToDecimal(reader[indexShomaresh]);
                                }
                                myList.Add(myDTOData);
                            }
                        }
                    }
                    catch (Exception exRecord)
                    {
                        // Emptying the list on failure means the caller gets either every row or
                        // none, never a part.
                        myList.Clear();
                        XtraMessageBox.Show(exRecord.Message);
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Returns COUNT(*) of item rows for the warehouse and product pair. It does not sum Exist.
        /// For example, a product listed in three counts of warehouse 2 gives 3.
        /// </summary>
        public int SumExistProductInAnbarGardaniItemTable(int _AnbarId, int _ProductId)
        {
            int result = 0;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    command.CommandText = "SELECT     COUNT(*) AS Few " +
                        "  FROM         dbo.AnbarGardaniItem " +
                        "  WHERE     (AnbarId = @AnbarId) AND (ProductId = @ProductId)";

                    command.Parameters.Clear();
                    // Parameters are matched by name, so the order in which they are added does
                    // not matter.
                    command.Parameters.AddWithValue("@ProductId", _ProductId);
                    command.Parameters.AddWithValue("@AnbarId", _AnbarId);

                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                if (reader["Few"].ToString() != "")
                                {
                                    result = Convert.ToInt32(reader["Few"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the result is 0, the same value returned when there are no
                        // rows.
                        result = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return result;
        }

    }
}
