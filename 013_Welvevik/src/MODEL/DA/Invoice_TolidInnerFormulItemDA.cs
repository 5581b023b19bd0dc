/*
 * Stores, deletes and loads the item lines that belong to one inner formula row of a production
 * invoice, keyed by Invoice_TolidInnerFormulId. Insert and Delete run on a command passed in by
 * the caller, the one Invoice_TolidInnerFormulDA.Insert hands over after it obtains the parent id.
 * The list reader uses this instance's own command and connection with a stored procedure. It then
 * resolves each line's Anbar, product and display unit through separate lookups, taking the unit
 * and FewInUOM from the product's unit conversion when one is found.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class Invoice_TolidInnerFormulItemDA
    {

        /// <summary>
        /// Used only by FillTolidFormulItemInFormulaList; Insert and Delete work on the command
        /// passed to them instead.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public Invoice_TolidInnerFormulItemDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }


 
        /// <summary>
        /// Writes one item line, whose Invoice_TolidInnerFormulId must already hold the parent's
        /// identity. All ten columns are bound from the data object as given, and the caller's
        /// command must have an open connection.
        /// </summary>
        public void Insert(Invoice_TolidInnerFormulItemDATA Invoice_TolidInnerFormulItem_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Insert Into Invoice_TolidInnerFormulItem  " +
                " (Invoice_TolidInnerFormulId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,AvePurchasePrice,Description) " +
                "values (@Invoice_TolidInnerFormulId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId,@UOMId,@FewInUOM,@Few,@AvePurchasePrice,@Description)";
            
            // Clearing drops the parameters that the parent formula insert, or an earlier item,
            // left on the shared command.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("Invoice_TolidInnerFormulId", Invoice_TolidInnerFormulItem_Data.Invoice_TolidInnerFormulId);
            theCommand.Parameters.AddWithValue("AnbarId", Invoice_TolidInnerFormulItem_Data.AnbarId);
            theCommand.Parameters.AddWithValue("ProductId", Invoice_TolidInnerFormulItem_Data.ProductId);
            theCommand.Parameters.AddWithValue("ProductCode", Invoice_TolidInnerFormulItem_Data.ProductCode);
            theCommand.Parameters.AddWithValue("BaseUOMId", Invoice_TolidInnerFormulItem_Data.BaseUOMId);
            theCommand.Parameters.AddWithValue("UOMId", Invoice_TolidInnerFormulItem_Data.UOMId);
            theCommand.Parameters.AddWithValue("FewInUOM", Invoice_TolidInnerFormulItem_Data.FewInUOM);
            theCommand.Parameters.AddWithValue("Few", Invoice_TolidInnerFormulItem_Data.Few);
            theCommand.Parameters.AddWithValue("AvePurchasePrice", Invoice_TolidInnerFormulItem_Data.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("Description", Invoice_TolidInnerFormulItem_Data.Description);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every item line of one formula row on the caller's command.
        /// </summary>
        public void Delete(int Invoice_TolidInnerFormulId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete from Invoice_TolidInnerFormulItem   where Invoice_TolidInnerFormulId=@Invoice_TolidInnerFormulId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("Invoice_TolidInnerFormulId", Invoice_TolidInnerFormulId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads the item lines of one formula row through a stored procedure. The parent id is not
        /// read from the result; it is copied from the argument onto each line.
        /// </summary>
        public IList<Invoice_TolidInnerFormulItemDATA> FillTolidFormulItemInFormulaList(int Invoice_TolidInnerFormulId)
        {
            AnbarDA ThedaAnbar = new AnbarDA();
            ProductDA Thedaproduct = new ProductDA();
            UOMDA TheUOMDa = new UOMDA();
            ProductDA Theproductdaproduct = new ProductDA();
            Pro_UOMDA TheProUOMDA = new Pro_UOMDA();
            IList<Invoice_TolidInnerFormulItemDATA> TheList = new List<Invoice_TolidInnerFormulItemDATA>();
            m_sqlcommand.CommandType = System.Data.CommandType.StoredProcedure;
            m_sqlcommand.CommandText = "sp_Inv_Invoice_TolidInnerFormulItemList_GetByInvoice_TolidInnerFormulId";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Invoice_TolidInnerFormulId", Invoice_TolidInnerFormulId);
            m_sqlconn.Open();
            SqlDataReader dr = null;
            try
            {
            dr = m_sqlcommand.ExecuteReader();
            while (dr.Read())
            {

                Invoice_TolidInnerFormulItemDATA theOrderItem = new Invoice_TolidInnerFormulItemDATA();
               
                int AnbarId_Index = dr.GetOrdinal("AnbarId");
                int ProductId_Index = dr.GetOrdinal("ProductId");
                int ProductCode_Index = dr.GetOrdinal("ProductCode");
                int BaseUOMId_Index = dr.GetOrdinal("BaseUOMId");
                int UOMId_Index = dr.GetOrdinal("UOMId");
                int FewInUOM_Index = dr.GetOrdinal("FewInUOM");
                int Few_Index = dr.GetOrdinal("Few");
                int AvePurchasePrice_Index = dr.GetOrdinal("AvePurchasePrice");
                int Description_Index = dr.GetOrdinal("Description");

                theOrderItem.Invoice_TolidInnerFormulId = Invoice_TolidInnerFormulId;

                if (!dr.IsDBNull(AnbarId_Index))
                {
                    theOrderItem.AnbarId = Convert.ToInt32(dr[AnbarId_Index]);
                }
                // Anbar and product lookups run for every line, even when the id column was NULL,
                // using the id as it stands.
                theOrderItem.TheAnbar = ThedaAnbar.GetByIdByDapper(theOrderItem.AnbarId);
                if (!dr.IsDBNull(ProductId_Index))
                {
                    theOrderItem.ProductId = Convert.ToInt32(dr[ProductId_Index]);
                }
                theOrderItem.TheProduct = Thedaproduct.GetByIdByDapper(theOrderItem.ProductId);
                if (!dr.IsDBNull(ProductCode_Index))
                {
                    theOrderItem.ProductCode = Convert.ToString(dr[ProductCode_Index]);
                }
                if (!dr.IsDBNull(BaseUOMId_Index))
                {
                    theOrderItem.BaseUOMId = Convert.ToInt32(dr[BaseUOMId_Index]);
                }
                // When the line has a unit, the conversion record for this product and unit
                // decides the display unit. A returned UOMId of 0 keeps the line's own unit with
                // FewInUOM 1. Otherwise FewInUOM takes the conversion factor and TheUOM becomes
                // the product's own unit, so a factor of 12 gives FewInUOM 12.
                if (!dr.IsDBNull(UOMId_Index))
                {                   
                    theOrderItem.UOMId = Convert.ToInt32(dr[UOMId_Index]);
                    // Each line with a unit costs one more lookup for the conversion record, and
                    // the else branch fetches the product a second time.
                    Pro_UOMDATA TheProuomData = TheProUOMDA.GetByProductId_UOMId(theOrderItem.ProductId, theOrderItem.UOMId);
                    if (TheProuomData.UOMId == 0)
                    {
                        theOrderItem.FewInUOM = 1;
                        theOrderItem.TheUOM = TheUOMDa.GetByIdByDapper(theOrderItem.UOMId);
                    }
                    else
                    {
                         theOrderItem.FewInUOM = TheProuomData.ConvertionFactor;
                        ProductData TheItem = Theproductdaproduct.GetByIdByDapper(theOrderItem.ProductId);
                        theOrderItem.TheUOM = TheUOMDa.GetByIdByDapper(TheItem.UOMId);
                    }                   
                }
                // A non-NULL FewInUOM column overrides the value chosen above, so the derived
                // factor survives only when the stored column is NULL; a stored 6 replaces a
                // derived 12.
                if (!dr.IsDBNull(FewInUOM_Index))
                {
                    theOrderItem.FewInUOM = Convert.ToDecimal(dr[FewInUOM_Index]);
                }
                if (!dr.IsDBNull(AvePurchasePrice_Index))
                {
                    theOrderItem.AvePurchasePrice = Convert.ToDecimal(dr[AvePurchasePrice_Index]);
                }
                if (!dr.IsDBNull(Few_Index))
                {
                    theOrderItem.Few = Convert.ToDecimal(dr[Few_Index]);
                }
                if (!dr.IsDBNull(Description_Index))
                {
                    theOrderItem.Description = Convert.ToString(dr[Description_Index]);
                }          
              
                TheList.Add(theOrderItem);

            }
            
            }
            finally
            {
                // There is no catch, so errors propagate. Finally closes the reader before the
                // connection, which leaves this instance's connection closed and ready for the
                // next call.
                if (dr != null) dr.Close();
                m_sqlconn.Close();
            }

         
            return TheList;
        }

    }

}
