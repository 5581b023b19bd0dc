/*
 * Copies product categories and goods from an older database, whose name is passed to the
 * constructor, into this program's product tables. InsertProductMainSub drives the whole copy. It
 * reads the Cat table through FindAllProductMainSub and the goods list through FindAllProduct. It
 * then inserts one main group per distinct Group and one subgroup per Cat row, and writes each new
 * id back into the in-memory Cat rows. RetProductSubGroupId later reads those stored ids so that
 * each imported good is attached to the subgroup created from its old category.
 */
using Welvevik.MODEL.DTO;
using System.Data.SqlClient;
using System.Data;
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class MarjanProductDA
    {
        /// <summary>
        /// Built once in the constructor; each query in this class opens and disposes its own
        /// connection with it.
        /// </summary>
        string _ConSTR;

        public MarjanProductDA(string _MarjanDBName)
        {
            // Points at the local named instance with Windows authentication; only the database
            // name changes, and it is concatenated straight into the string.
            _ConSTR = @"Data Source=.\SERVERWELVEVIK;Initial Catalog=" + _MarjanDBName + ";Integrated Security=SSPI;";
        }

        /// <summary>
        /// Returns the Cat rows with a non-empty Desc, sorted by Group then Desc, plus two zero
        /// columns that InsertProductMainSub overwrites with the ids it creates. The sort by Group
        /// is needed because the main-group pass gives a new id only to a run of adjacent rows that
        /// share a Group.
        /// </summary>
        private DataSet FindAllProductMainSub()
        {

            DataSet dataS = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" SELECT     ID, [Group], [Desc], 0 AS ProductMainGroupId, 0 AS ProductSubGroupId
    FROM         Cat
    WHERE     ([Desc] <> '')
    ORDER BY [Group], [Desc] ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter sqlData = new SqlDataAdapter(theCommand))
                        {
                            sqlData.SelectCommand = theCommand;
                            // Zero means no command timeout, so a large table is read however long
                            // it takes.
                            sqlData.SelectCommand.CommandTimeout = 0;
                            sqlData.Fill(dataS, "Cat");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown and the DataSet is returned as it stands;
                        // InsertProductMainSub stops if the Cat table is absent.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return dataS;

        }


        /// <summary>
        /// Returns one row per good, joined to its stock amount and its category, and keeps only
        /// goods with ID above 2. The inner joins drop any good that has no AmCatch row or no Cat
        /// row. This query has no Desc filter, unlike the category query, so a good can belong to a
        /// Cat row that FindAllProductMainSub skipped.
        /// </summary>
        private DataSet FindAllProduct()
        {

            DataSet dataS = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" SELECT     TOP (100) PERCENT dbo.Goods.ID, dbo.Goods.Cat, 0 AS ProductSubGroupId, 
           ISNULL(dbo.Cat.[Group], '') AS ProductMainGroupName, 
           ISNULL(dbo.Cat.[Desc], '') AS ProductSubGroupName, 
           dbo.Goods.Code AS ProductCode, dbo.Goods.[Desc] AS ProductName, dbo.Goods.Price1 AS salePriceAfterDiscount, dbo.Goods.Price4 AS SalePrice, 
           dbo.Goods.AVeraGe AS AvePurchasePrice, dbo.AmCatch.Amount AS Exist,dbo.Goods.DelType
FROM      dbo.Goods INNER JOIN
           dbo.AmCatch ON dbo.Goods.ID = dbo.AmCatch.ID INNER JOIN
           dbo.Cat ON dbo.Goods.Cat = dbo.Cat.ID
WHERE     (dbo.Goods.ID > 2)";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter sqlData = new SqlDataAdapter(theCommand))
                        {
                            sqlData.SelectCommand = theCommand;
                            sqlData.SelectCommand.CommandTimeout = 0;
                            sqlData.Fill(dataS, "Goods");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return dataS;

        }

        /// <summary>
        /// Scans the in-memory Cat table for the row whose ID equals cat and returns the subgroup
        /// id that InsertProductMainSub stored there. It returns 0 when no row matches, for example
        /// for a good whose category has an empty Desc and was left out of the Cat query. It gives
        /// a real id only after the subgroup pass has filled ProductSubGroupId.
        /// </summary>
        private int RetProductSubGroupId(int cat, DataSet ds)
        {
            int recId = 0;
            for (int z = 0; z < ds.Tables["Cat"].Rows.Count; z++)
            {
                if (Convert.ToInt32(ds.Tables["Cat"].Rows[z]["ID"]) == cat)
                {
                    recId = Convert.ToInt32(ds.Tables["Cat"].Rows[z]["ProductSubGroupId"]);
                    break;
                }
            }
            return recId;

        }

        /// <summary>
        /// Both source queries run before any insert, and if either one returns no table, nothing
        /// is inserted. After that, three passes run in a fixed order: main groups, then subgroups
        /// that need the main group ids, then goods that need the subgroup ids.
        /// </summary>
        public void InsertProductMainSub()
        {

            ProductMainGroupDA mgDA = new ProductMainGroupDA();
            ProductSubGroupDA sgDA = new ProductSubGroupDA();
            DataSet dsMainSub = FindAllProductMainSub();
            if (!dsMainSub.Tables.Contains("Cat"))
            {
                return;
            }
            DataSet dsGoods = FindAllProduct();
            if (!dsGoods.Tables.Contains("Goods"))
            {
                return;
            }
            for (int i = 0; i < dsMainSub.Tables["Cat"].Rows.Count; i++)
            {
                // Rows that already received an id from an earlier run of the same Group are
                // skipped. Example: with Groups A, A, B, at i=0 group A is inserted and rows 0 and
                // 1 get its id; at i=1 the id is non-zero, so nothing happens; at i=2 group B is
                // inserted.
                if (Convert.ToInt32(dsMainSub.Tables["Cat"].Rows[i]["ProductMainGroupId"]) == 0)
                {
                    ProductMainGroupDATA item = new ProductMainGroupDATA();
                    item.ProductMainGroupName = Convert.ToString(dsMainSub.Tables["Cat"].Rows[i]["Group"]);
                    item.ProductMainGroupCode = mgDA.RetMaxProductMainGroupCodeByDapper();
                    int id = mgDA.InsertByDapper(item);
                    dsMainSub.Tables["Cat"].Rows[i]["ProductMainGroupId"] = id;
                    // Copies the new id forward and stops at the first row with a different Group,
                    // which depends on the ORDER BY [Group] in the category query.
                    for (int j = i + 1; j < dsMainSub.Tables["Cat"].Rows.Count; j++)
                    {
                        if (Convert.ToString(dsMainSub.Tables["Cat"].Rows[i]["Group"]) == Convert.ToString(dsMainSub.Tables["Cat"].Rows[j]["Group"]))
                        {
                            dsMainSub.Tables["Cat"].Rows[j]["ProductMainGroupId"] = id;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            // Each Cat row becomes its own subgroup under the main group id set above, and its new
            // id is stored back in the row for RetProductSubGroupId.
            for (int i = 0; i < dsMainSub.Tables["Cat"].Rows.Count; i++)
            {
                ProductSubGroupDATA item = new ProductSubGroupDATA();
                item.ProductSubGroupName = Convert.ToString(dsMainSub.Tables["Cat"].Rows[i]["Desc"]);
                item.ProductSubGroupCode = sgDA.RetMaxProductSubGroupCodeByDapper();
                item.ProductMainGroupId = Convert.ToInt32(dsMainSub.Tables["Cat"].Rows[i]["ProductMainGroupId"]);
                int id = sgDA.InsertByDapper(item);
                dsMainSub.Tables["Cat"].Rows[i]["ProductSubGroupId"] = id;

            }

            Product_AnbarDA anbarDA = new Product_AnbarDA();
            SarfaslDA sarfaslDA = new SarfaslDA();
            CommonDA comDA = new CommonDA();
            // The account ids are looked up once by fixed codes and reused for every product;
            // hazine fills both the HazinehZayeat and the Masrafi field.
            int forosh = sarfaslDA.GetSarfaslByCode("9010001").SarfaslId;
            int kharid = sarfaslDA.GetSarfaslByCode("8010001").SarfaslId;
            int barForosh = sarfaslDA.GetSarfaslByCode("9020001").SarfaslId;
            int barKharid = sarfaslDA.GetSarfaslByCode("8020001").SarfaslId;
            int hazine = sarfaslDA.GetSarfaslByCode("6010006").SarfaslId;


            for (int i = 0; i < dsGoods.Tables["Goods"].Rows.Count; i++)
            {
                Product_AnbarDATA pItem = new Product_AnbarDATA();
                ProductData thePrData = new ProductData();
                // FirstDate is today's date converted to a Shamsi string and back to a Gregorian
                // value, and it is computed again for each good.
                string nowSh = comDA.MiladiToShamsi(DateTime.Now);
                pItem.FirstDate = comDA.ShamsiToMiladi(nowSh);
                // Every imported good goes to AnbarId 1 with UOMId 1.
                pItem.AnbarId = 1;
                thePrData.AnbarId = 1;

                int cat = Convert.ToInt32(dsGoods.Tables["Goods"].Rows[i]["Cat"]);
                thePrData.ProductSubGroupId = RetProductSubGroupId(cat, dsMainSub);//همان کد گروه در سیستم جدید است
                thePrData.theProductSubGroup = sgDA.GetByIdByDapper(thePrData.ProductSubGroupId);
                thePrData.UOMId = 1;
                thePrData.IsActive = true;
                // A true DelType marks the product inactive, but the product is still imported.
                if (Convert.ToBoolean(dsGoods.Tables["Goods"].Rows[i]["DelType"]))
                {
                    thePrData.IsActive = false;
                }
                thePrData.Model = "";
                thePrData.P_Country = "";
                thePrData.Description = "";
                thePrData.ProductFanniCode = "";
                thePrData.BarcodeForScale = "";
                thePrData.Makan = "";
                thePrData.ProductSize = "";
                thePrData.ProductColor = "";
                thePrData.TaminkonandehBarcode = "";
                thePrData.Taminkonandehcode = "";
                thePrData.SarfaslIdForForosh = forosh;
                thePrData.SarfaslIdForKharid = kharid;
                thePrData.SarfaslIdForBarForosh = barForosh;
                thePrData.SarfaslIdForBarKharid = barKharid;
                thePrData.SarfaslIdForHazinehZayeat = hazine;
                thePrData.SarfaslIdForMasrafi = hazine;

                thePrData.ProductCode = Convert.ToString(dsGoods.Tables["Goods"].Rows[i]["ProductCode"]);
                thePrData.ProductName = Convert.ToString(dsGoods.Tables["Goods"].Rows[i]["ProductName"]);

                // A negative stock amount is imported as 0 in both FirstExist and Exist.
                pItem.FirstExist = Convert.ToDecimal(dsGoods.Tables["Goods"].Rows[i]["Exist"]);
                pItem.Exist = Convert.ToDecimal(dsGoods.Tables["Goods"].Rows[i]["Exist"]);
                if (pItem.FirstExist< 0){pItem.FirstExist = 0;}
                if (pItem.Exist < 0) {pItem.Exist =0;}

                // The old average cost fills the purchase price, the average price and the first
                // purchase price alike.
                thePrData.PurchasePrice = Convert.ToDecimal(dsGoods.Tables["Goods"].Rows[i]["AvePurchasePrice"]);
                thePrData.AvePurchasePrice = Convert.ToDecimal(dsGoods.Tables["Goods"].Rows[i]["AvePurchasePrice"]);
                thePrData.FirstPurchasePrice = Convert.ToDecimal(dsGoods.Tables["Goods"].Rows[i]["AvePurchasePrice"]);
                thePrData.SalePrice = Convert.ToDecimal(dsGoods.Tables["Goods"].Rows[i]["SalePrice"]);
                decimal dis = Convert.ToDecimal(dsGoods.Tables["Goods"].Rows[i]["salePriceAfterDiscount"]);
                decimal per = 0;
                decimal sP = thePrData.SalePrice;
                decimal sPAD = dis;
                // The percent discount is derived from the two old prices only when both are
                // positive and the discounted price is lower. Example: SalePrice 200 and
                // salePriceAfterDiscount 150 give (200-150)/200*100 = 25. In every other case the
                // percent is 0, but SalePriceWithDiscount still receives the raw discounted price.
                if (sP > 0 && sPAD > 0 && sPAD < sP)
                {
                    per = (sP - sPAD) / sP * 100;
                }
                else
                {
                    per = 0;
                }
                thePrData.PercentDiscount = per;
                thePrData.SalePriceWithDiscount = dis;
                pItem.TheProduct = thePrData;

                // One Insert1 call per good; the product and its stock record travel together
                // through pItem.TheProduct.
                anbarDA.Insert1(pItem);
            }
        }



    }
}
