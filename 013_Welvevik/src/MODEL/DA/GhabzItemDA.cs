/*
 * Stores and loads GhabzItem rows, the item lines of a Ghabz, in SQL Server. Insert, Update and
 * Delete run on an SqlCommand the caller supplies, so the caller owns the open connection and any
 * transaction. FindDTO and FillGhabzList open their own connection from the stored connection
 * string. Update replaces a Ghabz's items by deleting them all and then calling Insert once per
 * item. FillGhabzList reads the raw rows first, then fills each item's related Anbar, Product and
 * UOM objects through the other DA classes.
 */
#region USING

using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using System.Data;

#endregion USING
namespace Welvevik.MODEL.DA
{
    public class GhabzItemDA
    {

        #region FIELD
        /// <summary>
        /// Holds the connection string, copied from SplashForm.ConStr when the instance is built.
        /// Reassigning SplashForm.ConStr later does not change an instance that already exists.
        /// </summary>
        private string _ConSTR;
        #endregion FIELD

        #region CONSTRUCTOR
        public GhabzItemDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }
        #endregion CONSTRUCTOR




        #region MEMBERS
        /// <summary>
        /// Needs a command whose connection is already open, and ItemData.GhabzId must already be
        /// set. The method overwrites the command's type, text and parameters, so anything set on
        /// it before is lost. Rows affected are not checked, and nothing is returned.
        /// </summary>
        public void Insert(GhabzItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToGhabzItem";
            // Clearing matters because Update reuses one command for the delete and for every
            // insert. Without it, @GhabzId and the other names would be added again and the call
            // would fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhabzId", ItemData.GhabzId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@Price", ItemData.Price);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", ItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@DiscountPercent", ItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", ItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@Maliat", ItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", ItemData.Avarez);
            theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Criteria is appended straight after the fixed SELECT, so it must begin with a space or a
        /// full clause such as " WHERE ..." or " ORDER BY ...". An empty string returns every
        /// joined row. Any error is shown in a message box and swallowed, and the caller gets
        /// whatever rows were read before the failure, possibly none.
        /// </summary>
        public IList<GhabzItemDTO> FindDTO(string Criteria)
        {
            IList<GhabzItemDTO> theGhabzList = new List<GhabzItemDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Every join is INNER. An item is left out if its Anbar, Product, UOM, or its
                    // product's sub group or main group has no matching row. Product links to
                    // ProductMainGroup only through ProductSubGroup.
                    theCommand.CommandText = "SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.GhabzItem.ProductCode,   dbo.Product.ProductName, dbo.GhabzItem.Few, dbo.UOM.UOMName, dbo.GhabzItem.Price, dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description   FROM         dbo.GhabzItem INNER JOIN  dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.GhabzItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.GhabzItem.UOMId = dbo.UOM.UOMId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {

                            while (theReader.Read())
                            {
                                GhabzItemDTO Data = new GhabzItemDTO();
                                
                                // ToString on a DBNull column yields an empty string, so null text
                                // columns come back as "" rather than null.
                                Data.AnbarName = theReader["AnbarName"].ToString();
                                Data.ProductMainGroupName = theReader["ProductMainGroupName"].ToString();
                                Data.ProductSubGroupName = theReader["ProductSubGroupName"].ToString();
                                Data.ProductCode = theReader["ProductCode"].ToString();
                                Data.ProductName = theReader["ProductName"].ToString();
                                // Convert.ToDecimal throws InvalidCastException on DBNull. A null
                                // Few, Price or TotalPrice therefore ends the read at that row,
                                // and the catch below returns the rows gathered so far.
                                Data.Few = Convert.ToDecimal(theReader["Few"]);
                                Data.UOMName = theReader["UOMName"].ToString();
                                Data.Price = Convert.ToDecimal(theReader["Price"]);
                                Data.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                Data.Description = theReader["Description"].ToString();

                                theGhabzList.Add(Data);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return theGhabzList;

        }

        /// <summary>
        /// Calls the stored procedure for one GhabzId and maps every returned column into a
        /// GhabzItemDATA. A null column leaves the object's default value in place. Unlike FindDTO,
        /// errors are shown and then rethrown, so the caller never receives a partial list.
        /// </summary>
        public IList<GhabzItemDATA> FillGhabzList(long Ghabz_ID)
        {
            IList<GhabzItemDATA> theGhabzItemList = new List<GhabzItemDATA>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_GhabzItem_GetByGhabzId";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@GhabzId", Ghabz_ID);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {

                            while (theReader.Read())
                            {
                                GhabzItemDATA Data = new GhabzItemDATA();

                                // Ordinals are looked up on every row. If the procedure does not
                                // return one of these names, GetOrdinal throws
                                // IndexOutOfRangeException, which the catch shows and rethrows.
                                int _GhabzItemId = theReader.GetOrdinal("GhabzItemId");
                                int _GhabzId = theReader.GetOrdinal("GhabzId");
                                int _AnbarId = theReader.GetOrdinal("AnbarId");
                                int _ProductId = theReader.GetOrdinal("ProductId");
                                int _ProductCode = theReader.GetOrdinal("ProductCode");
                                int _BaseUOMId = theReader.GetOrdinal("BaseUOMId");
                                int _UOMId = theReader.GetOrdinal("UOMId");
                                int _FewInUOM = theReader.GetOrdinal("FewInUOM");
                                int _Few = theReader.GetOrdinal("Few");
                                int _Price = theReader.GetOrdinal("Price");
                                int _SubTotalPrice = theReader.GetOrdinal("SubTotalPrice");
                                int _DiscountPercent = theReader.GetOrdinal("DiscountPercent");
                                int _DiscountValue = theReader.GetOrdinal("DiscountValue");
                                int _Maliat = theReader.GetOrdinal("Maliat");
                                int _Avarez = theReader.GetOrdinal("Avarez");
                                int _TotalPrice = theReader.GetOrdinal("TotalPrice");
                                int _Description = theReader.GetOrdinal("Description");

                                // GhabzId is preset from the argument, so a null GhabzId column
                                // still leaves the requested id on the item.
                                Data.GhabzId = Ghabz_ID;

                                if (!theReader.IsDBNull(_GhabzItemId))
                                {
                                    Data.GhabzItemId = Convert.ToInt64(theReader[_GhabzItemId]);
                                }
                                if (!theReader.IsDBNull(_GhabzId))
                                {
                                    Data.GhabzId = Convert.ToInt64(theReader[_GhabzId]);
                                }
                                if (!theReader.IsDBNull(_AnbarId))
                                {
                                    Data.AnbarId = Convert.ToInt32(theReader[_AnbarId]);
                                }
                                if (!theReader.IsDBNull(_ProductId))
                                {
                                    Data.ProductId = Convert.ToInt32(theReader[_ProductId]);
                                }
                                if (!theReader.IsDBNull(_ProductCode))
                                {
                                    Data.ProductCode = Convert.ToString(theReader[_ProductCode]);
                                }
                                if (!theReader.IsDBNull(_BaseUOMId))
                                {
                                    Data.BaseUOMId = Convert.ToInt32(theReader[_BaseUOMId]);
                                }
                                if (!theReader.IsDBNull(_UOMId))
                                {
                                    Data.UOMId = Convert.ToInt32(theReader[_UOMId]);
                                }
                                if (!theReader.IsDBNull(_FewInUOM))
                                {
                                    Data.FewInUOM = Convert.ToDecimal(theReader[_FewInUOM]);
                                }
                                if (!theReader.IsDBNull(_Few))
                                {
                                    Data.Few = Convert.ToDecimal(theReader[_Few]);
                                }
                                if (!theReader.IsDBNull(_Price))
                                {
                                    Data.Price = Convert.ToDecimal(theReader[_Price]);
                                }
                                if (!theReader.IsDBNull(_SubTotalPrice))
                                {
                                    Data.SubTotalPrice = Convert.ToDecimal(theReader[_SubTotalPrice]);
                                }
                                if (!theReader.IsDBNull(_DiscountPercent))
                                {
                                    Data.DiscountPercent = Convert.ToDecimal(theReader[_DiscountPercent]);
                                }
                                if (!theReader.IsDBNull(_DiscountValue))
                                {
                                    Data.DiscountValue = Convert.ToDecimal(theReader[_DiscountValue]);
                                }
                                if (!theReader.IsDBNull(_Maliat))
                                {
                                    Data.Maliat = Convert.ToDecimal(theReader[_Maliat]);
                                }
                                if (!theReader.IsDBNull(_Avarez))
                                {
                                    Data.Avarez = Convert.ToDecimal(theReader[_Avarez]);
                                }
                                if (!theReader.IsDBNull(_TotalPrice))
                                {
                                    Data.TotalPrice = Convert.ToDecimal(theReader[_TotalPrice]);
                                }
                                if (!theReader.IsDBNull(_Description))
                                {
                                    Data.Description = Convert.ToString(theReader[_Description]);
                                }

                                theGhabzItemList.Add(Data);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            // These lookups run after the reader and connection are disposed, so no reader is open
            // while they query. Each item costs four GetByIdByDapper calls; for example, 10 items
            // make 40 calls. The UOM lookup runs twice even when BaseUOMId equals UOMId.
            ProductDA theProdDA = new ProductDA();
            AnbarDA theAnbarDA = new AnbarDA();
            UOMDA theUomDA = new UOMDA();

            for (int j = 0; j < theGhabzItemList.Count; j++)
            {
                // The ids passed here are whatever the read left, including the defaults for null
                // columns.
                theGhabzItemList[j].TheAnbar = theAnbarDA.GetByIdByDapper(theGhabzItemList[j].AnbarId);
                theGhabzItemList[j].TheProduct = theProdDA.GetByIdByDapper(theGhabzItemList[j].ProductId);
                theGhabzItemList[j].TheBaseUom = theUomDA.GetByIdByDapper(theGhabzItemList[j].BaseUOMId);
                theGhabzItemList[j].TheUom = theUomDA.GetByIdByDapper(theGhabzItemList[j].UOMId);
            }
            return theGhabzItemList;

        }
        /// <summary>
        /// Replaces the whole item set of Ghabz_Data: every stored item for its GhabzId is deleted,
        /// then each item in TheGhabzItem is inserted. An empty TheGhabzItem leaves the Ghabz with
        /// no items. The delete and inserts share the caller's command. If an insert throws after
        /// the delete, the caller's transaction, if there is one, decides whether the delete
        /// stands.
        /// </summary>
        public void Update(GhabzDATA Ghabz_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // The delete text and parameter repeat Delete's exactly. Delete is not called here, so
            // a change to one must be copied to the other.
            theCommand.CommandText = "delete from GhabzItem  where GhabzId=@GhabzId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhabzId", Ghabz_Data.GhabzId);
            theCommand.ExecuteNonQuery();

            // Count is read on each pass, so Ghabz_Data.TheGhabzItem must not change while the
            // loop runs.
            for (int k = 0; k < Ghabz_Data.TheGhabzItem.Count; k++)
            {
                // Copies the parent id onto each item before inserting, so items built before the
                // Ghabz id was known still point to the right parent.
                Ghabz_Data.TheGhabzItem[k].GhabzId = Ghabz_Data.GhabzId;
                Insert(Ghabz_Data.TheGhabzItem[k], theCommand);
            }
        }
        /// <summary>
        /// Removes every item row of one Ghabz using the caller's open command. Deleting zero rows
        /// raises no error, and the row count is not returned.
        /// </summary>
        public void Delete(long Ghabz_ID, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from GhabzItem  where GhabzId=@GhabzId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhabzId", Ghabz_ID);
            theCommand.ExecuteNonQuery();
        }
        #endregion MEMBERS








    }
}
