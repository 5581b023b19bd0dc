/*
 * Copies invoice item rows into OldSpeedInvoiceItemDATA lists and deletes rows from
 * OldSpeedInvoiceItem. One method reads the live SpeedInvoiceItem rows of an invoice through a
 * command the caller supplies. Another reads the OldSpeedInvoiceItem rows through its own Dapper
 * connection. The delete runs on the caller's command. The two methods that take a SqlCommand
 * clear and overwrite its text and parameters, and they use whatever open connection and
 * transaction it already carries. Several such calls can therefore run in sequence inside one
 * caller-managed transaction.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using Dapper;
namespace Welvevik.MODEL.DA

{
    public class OldSpeedInvoiceItemDA
    {
        /// <summary>
        /// Read once from SplashForm.ConStr when the object is built. Only FillOldSpeedInvoiceList
        /// uses it; the other methods work on the caller's connection.
        /// </summary>
        string _ConSTR;
        public OldSpeedInvoiceItemDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// The command must already have an open connection. Each matching row becomes one item,
        /// and no rows gives an empty list. The SELECT has no item id or OldSpeedInvoiceId column,
        /// so those properties keep whatever the DATA constructor gives them, and the caller must
        /// set them. A read error is shown to the user and rethrown, so a caller-managed
        /// transaction can still be rolled back.
        /// </summary>
        public List<OldSpeedInvoiceItemDATA> FillOldSpeedInvoiceItemListFromSpeedInvoiceItem(int SpeedInvoiceId,SqlCommand theCommand)
        {

            List<OldSpeedInvoiceItemDATA> OldSpeedInvoiceItemList = new List<OldSpeedInvoiceItemDATA>();
            theCommand.CommandType = CommandType.Text;

            // ISNULL turns a NULL MasrafkonandehPrice into 0.0, so that column always arrives
            // non-null. KitchenId and OtherKitchen are read here but are not part of the
            // OldSpeedInvoiceItem query below.
            theCommand.CommandText = "SELECT    AnbarId, ProductId, ProductCode, BaseUOMId, UOMId, FewInUOM, Few, Price, TotalPrice, Description, PurchasePrice, AvePurchasePrice,  IsSaleWithDiscount, SubTotalPrice, DiscountPercent, DiscountValue, FirstTime, EndTime, KitchenId, OtherKitchen, Maliat, Avarez,Vazn,FewBox,ISNULL(MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice  FROM         dbo.SpeedInvoiceItem  where SpeedInvoiceId=@SpeedInvoiceId ";
            // The command is shared with the caller's other statements. Clearing drops their
            // parameters so only @SpeedInvoiceId is sent.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                try
                {
                    while (dr.Read())
                    {
                        OldSpeedInvoiceItemDATA OldSpeedInvoiceItemData = new OldSpeedInvoiceItemDATA();
                        // Ordinals are looked up by column name, so the SELECT's column order can
                        // change freely. A column missing from the SELECT makes GetOrdinal throw,
                        // and that exception is caught and rethrown below.
                        int ANBARID = dr.GetOrdinal("AnbarId");
                        int PRODUCTID = dr.GetOrdinal("ProductId");
                        int PRODUCTCODE = dr.GetOrdinal("ProductCode");
                        int BASEUOMID = dr.GetOrdinal("BaseUOMId");
                        int UOMID = dr.GetOrdinal("UOMId");
                        int FEWINUOM = dr.GetOrdinal("FewInUOM");
                        int FEW = dr.GetOrdinal("Few");
                        int PRICE = dr.GetOrdinal("Price");
                        int TOTALPRICE = dr.GetOrdinal("TotalPrice");
                        int DESCRIPTION = dr.GetOrdinal("Description");
                        int PURCHASEPRICE = dr.GetOrdinal("PurchasePrice");
                        int AVEPURCHASEPRICE = dr.GetOrdinal("AvePurchasePrice"); 
                        int IsSaleWithDiscount = dr.GetOrdinal("IsSaleWithDiscount");
                        int SUBTOTALPRICE = dr.GetOrdinal("SubTotalPrice");
                        int DISCOUNTPERCENT = dr.GetOrdinal("DiscountPercent");
                        int DISCOUNTVALUE = dr.GetOrdinal("DiscountValue");
                        int FirstTime = dr.GetOrdinal("FirstTime");
                        int EndTime = dr.GetOrdinal("EndTime");
                        int KitchenId = dr.GetOrdinal("KitchenId");
                        int OtherKitchen = dr.GetOrdinal("OtherKitchen");
                        int Maliat = dr.GetOrdinal("Maliat");
                        int Avarez = dr.GetOrdinal("Avarez");
                        int Vazn = dr.GetOrdinal("Vazn");
                        int FewBox = dr.GetOrdinal("FewBox");
                        int MasrafkonandehPrice = dr.GetOrdinal("MasrafkonandehPrice");
                        // Each property is assigned only when its column is not NULL; otherwise it
                        // keeps the DATA class default. Convert accepts any compatible SQL numeric
                        // type, for example smallint into Int32.
                        if (!dr.IsDBNull(ANBARID)) { OldSpeedInvoiceItemData.AnbarId = Convert.ToInt32(dr[ANBARID]); }
                        if (!dr.IsDBNull(PRODUCTID)) { OldSpeedInvoiceItemData.ProductId = Convert.ToInt32(dr[PRODUCTID]); }
                        if (!dr.IsDBNull(PRODUCTCODE)) { OldSpeedInvoiceItemData.ProductCode = Convert.ToString(dr[PRODUCTCODE]); }
                        if (!dr.IsDBNull(BASEUOMID)) { OldSpeedInvoiceItemData.BaseUOMId = Convert.ToInt32(dr[BASEUOMID]); }
                        if (!dr.IsDBNull(UOMID)) { OldSpeedInvoiceItemData.UOMId = Convert.ToInt32(dr[UOMID]); }
                        if (!dr.IsDBNull(FEWINUOM)) { OldSpeedInvoiceItemData.FewInUOM = Convert.ToDecimal(dr[FEWINUOM]); }
                        if (!dr.IsDBNull(FEW)) { OldSpeedInvoiceItemData.Few = Convert.ToDecimal(dr[FEW]); }
                        if (!dr.IsDBNull(PRICE)) { OldSpeedInvoiceItemData.Price = Convert.ToDecimal(dr[PRICE]); }
                        if (!dr.IsDBNull(TOTALPRICE)) { OldSpeedInvoiceItemData.TotalPrice = Convert.ToDecimal(dr[TOTALPRICE]); }
                        if (!dr.IsDBNull(DESCRIPTION)) { OldSpeedInvoiceItemData.Description = Convert.ToString(dr[DESCRIPTION]); }
                        if (!dr.IsDBNull(PURCHASEPRICE)) { OldSpeedInvoiceItemData.PurchasePrice = Convert.ToDecimal(dr[PURCHASEPRICE]); }
                        if (!dr.IsDBNull(AVEPURCHASEPRICE)) { OldSpeedInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(dr[AVEPURCHASEPRICE]); }
                        if (!dr.IsDBNull(IsSaleWithDiscount)) { OldSpeedInvoiceItemData.IsSaleWithDiscount = Convert.ToBoolean(dr[IsSaleWithDiscount]); }
                        if (!dr.IsDBNull(SUBTOTALPRICE)) { OldSpeedInvoiceItemData.SubTotalPrice = Convert.ToDecimal(dr[SUBTOTALPRICE]); }
                        if (!dr.IsDBNull(DISCOUNTPERCENT)) { OldSpeedInvoiceItemData.DiscountPercent = Convert.ToDecimal(dr[DISCOUNTPERCENT]); }
                        if (!dr.IsDBNull(DISCOUNTVALUE)) { OldSpeedInvoiceItemData.DiscountValue = Convert.ToDecimal(dr[DISCOUNTVALUE]); }
                        if (!dr.IsDBNull(FirstTime)) { OldSpeedInvoiceItemData.FirstTime = Convert.ToString(dr[FirstTime]); }
                        if (!dr.IsDBNull(EndTime)) { OldSpeedInvoiceItemData.EndTime = Convert.ToString(dr[EndTime]); }
                        if (!dr.IsDBNull(KitchenId)) { OldSpeedInvoiceItemData.KitchenId = Convert.ToInt32(dr[KitchenId]); }
                        if (!dr.IsDBNull(OtherKitchen)) { OldSpeedInvoiceItemData.OtherKitchen = Convert.ToInt32(dr[OtherKitchen]); }
                        if (!dr.IsDBNull(Maliat)) { OldSpeedInvoiceItemData.Maliat = Convert.ToDecimal(dr[Maliat]); }
                        if (!dr.IsDBNull(Avarez)) { OldSpeedInvoiceItemData.Avarez = Convert.ToDecimal(dr[Avarez]); }
                        if (!dr.IsDBNull(Vazn)) { OldSpeedInvoiceItemData.Vazn = Convert.ToDecimal(dr[Vazn]); }
                        if (!dr.IsDBNull(FewBox)) { OldSpeedInvoiceItemData.FewBox = Convert.ToInt32(dr[FewBox]); }
                        if (!dr.IsDBNull(MasrafkonandehPrice)) { OldSpeedInvoiceItemData.MasrafkonandehPrice = Convert.ToDecimal(dr[MasrafkonandehPrice]); }
                        OldSpeedInvoiceItemList.Add(OldSpeedInvoiceItemData);
                    }
                }
                catch (Exception Ex)
                {
                    // A bare throw keeps the original stack trace. The using block still disposes
                    // the reader, which frees the caller's connection for its next command.
                    DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    throw;
                }
            }
            return OldSpeedInvoiceItemList;
        }

        /// <summary>
        /// Opens its own connection, so it does not join any transaction the caller may hold. On
        /// failure the error is shown and an empty list is returned, so the caller cannot tell an
        /// error from an invoice with no items.
        /// </summary>
        public List<OldSpeedInvoiceItemDATA> FillOldSpeedInvoiceList(long OldSpeedInvoiceId)
        {
            AnbarDA anbarDA = new AnbarDA();
            ProductDA productDA = new ProductDA();
            UOMDA uomDA = new UOMDA();
            Pro_UOMDA proUomDA = new Pro_UOMDA();
            CommonDA CommonDA = new CommonDA();


            List<OldSpeedInvoiceItemDATA> SpeedInvoiceItemList = new List<OldSpeedInvoiceItemDATA>();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    var query = "SELECT     OldSpeedInvoiceItemId, OldSpeedInvoiceId, AnbarId, ProductId, ProductCode,  BaseUOMId, UOMId, FewInUOM, Few, Price, TotalPrice, Description, AvePurchasePrice,  IsSaleWithDiscount, PurchasePrice, SubTotalPrice, DiscountPercent, DiscountValue, FirstTime, EndTime, Maliat, Avarez,Vazn,FewBox ,ISNULL(MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice  FROM         dbo.OldSpeedInvoiceItem  where OldSpeedInvoiceId=@OldSpeedInvoiceId ";
                    // Dapper opens and closes the connection itself and maps result columns to
                    // properties by name. Unlike the SpeedInvoiceItem query, this one also fills
                    // OldSpeedInvoiceItemId and OldSpeedInvoiceId.
                    SpeedInvoiceItemList = con.Query<OldSpeedInvoiceItemDATA>(query, new { @OldSpeedInvoiceId = OldSpeedInvoiceId }, commandType: CommandType.Text).ToList();
                };
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return SpeedInvoiceItemList;
        }

        /// <summary>
        /// Removes every item row of the given invoice on the caller's command and connection.
        /// Exceptions reach the caller untouched, and the affected row count is not returned.
        /// </summary>
        public void Delete(Int64 OldSpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from OldSpeedInvoiceItem  where OldSpeedInvoiceId=@OldSpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@OldSpeedInvoiceId", OldSpeedInvoiceId);
            theCommand.ExecuteNonQuery();
        }
    }
}
