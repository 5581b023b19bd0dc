/*
 * Inventory queries and maintenance for product stock per storage location, reached through
 * ADO.NET and Dapper. MandehOneProductInOneDate builds a running balance from kardex movements up
 * to a date. PreParedForBastaneJadavelProduct_Anbar calls it once per location and product pair to
 * sort out pairs with a negative balance, or a positive balance with a zero next-year price. The
 * two ReturnRepeated methods group rows that share a product code and look up each row's names
 * through ProductDA. Most methods open and dispose their own connection, and they report failures
 * in a message box instead of throwing.
 */
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Returns the balance of one product in one location as of _MyDate. Movements are loaded
        /// and an opening row from GetFirstExist is placed first. Each later row then gets Mandeh =
        /// previous Mandeh + Varedeh - Sadereh, and the last row's Mandeh is returned. Example:
        /// opening 10, then movements (5 in, 0 out) and (0 in, 3 out), give 15 and then 12, so 12
        /// is returned.
        /// </summary>
        public decimal MandehOneProductInOneDate(int _AnbarId, int _ProductId, DateTime _MyDate)
        {
            // The typed DataSet supplies the table named below with a Mandeh column. The query
            // never selects Mandeh, yet the code writes to it on every row.
            ProductKardexTedadi_DataSet ds = new ProductKardexTedadi_DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT    InvoiceDate, TimeUser,  Varedeh ,  Sadereh  ";
                    // The kit string picks which kardex view is read. Both views must expose
                    // InvoiceDate, TimeUser, Varedeh and Sadereh.
                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {
                        cmd.CommandText += " FROM         dbo.ProductKardexAllArea ";
                    }
                    else
                    {
                        cmd.CommandText += " FROM         dbo.ProductKardexAll ";
                    }

                    cmd.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + _AnbarId + ") AND (ProductId=" + _ProductId + ") ";
                    // The date is formatted as yyyy/MM/dd with no time part. Every movement on
                    // _MyDate itself is included through <=.
                    cmd.CommandText += " AND InvoiceDate<=('" + _MyDate.ToString("yyyy/MM/dd") + "')";
                    // The order gives each intermediate Mandeh its place in time. The returned
                    // last value equals opening + all Varedeh - all Sadereh, so it does not depend
                    // on this order.
                    cmd.CommandText += " ORDER BY InvoiceDate, TimeUser";


                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the fill wait with no limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a failure the method still goes on with whatever rows were loaded.
                        // If none were loaded, the result is the opening value alone.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // The opening value is placed at index 0. The loop starts at 1, so this row's Mandeh
            // seeds the sum and is never recomputed.
            decimal _First = GetFirstExist(_AnbarId, _ProductId);
            System.Data.DataRow rh = ds.Tables["اطلاعات فاکتور"].NewRow();
            rh["Varedeh"] = _First;
            rh["Sadereh"] = 0.0m;
            rh["Mandeh"] = _First;


            ds.Tables["اطلاعات فاکتور"].Rows.InsertAt(rh, 0);

            // No movement rows leaves only the opening row, whose Mandeh (_First) is returned.
            for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
            {
                ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"])
                                                               + Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"])
                                                               - Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"]);
            }

            int CountOfRows = ds.Tables["اطلاعات فاکتور"].Rows.Count;
            return Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[CountOfRows - 1]["Mandeh"]);
        }
        
        /// <summary>
        /// Checks every location and product pair before closing tables. It returns true only if no
        /// pair has a negative balance at _EndDate and no pair has a positive balance with a
        /// next-year price of 0. Offending pairs are reported through the two out lists, which
        /// start empty and are non-null on every return.
        /// </summary>
        public bool PreParedForBastaneJadavelProduct_Anbar(DateTime _EndDate, out List<ProductSimpleOfBastaneHesabDTO> myNegativeExist_ProductList,
                                                                              out List<ProductSimpleOfBastaneHesabDTO> myPriceForNextYearIsZero_ProductList)
        {
            bool b = true;
            ProductDA _ProductDA = new ProductDA();
            myNegativeExist_ProductList = new List<ProductSimpleOfBastaneHesabDTO>();
            myPriceForNextYearIsZero_ProductList = new List<ProductSimpleOfBastaneHesabDTO>();

            // Products whose Model equals the marker string are left out of the check.
            List<ProductPriceForNextYearDTO> myProductPriceForNextYearOrPreParedForBastaneJadavelList = FindProductPriceForNextYearOrPreParedForBastaneJadavelList(" where (dbo.Product.Model <> '#*Not_Article*#') ");
            for (int i = 0; i < myProductPriceForNextYearOrPreParedForBastaneJadavelList.Count; i++)
            {
                int myAnbarId = myProductPriceForNextYearOrPreParedForBastaneJadavelList[i].AnbarId;
                int myProductId = myProductPriceForNextYearOrPreParedForBastaneJadavelList[i].ProductId;
                // Each pair costs its own kardex query plus a price lookup, so the run time grows
                // with the number of pairs.
                decimal HesabMojoodiOneProduct = this.MandehOneProductInOneDate(myAnbarId, myProductId, _EndDate);
                decimal myProductPriceForNextYear = _ProductDA.GetPriceForNextYear(myProductId);

                // A balance of exactly 0 is never reported, whatever its price.
                if (HesabMojoodiOneProduct >= 0)
                {
                    // A positive balance needs a next-year price. A zero price marks the pair even
                    // if the lookup below returns no rows to add.
                    if (HesabMojoodiOneProduct > 0 && myProductPriceForNextYear == 0)
                    {
                        b = false;
                        string myCriteria = " where (dbo.Product_Anbar.AnbarId=" + myAnbarId + ") AND (dbo.Product_Anbar.ProductId=" + myProductId + ")";
                        List<ProductSimpleOfBastaneHesabDTO> listOfEachProduct_Anbar = _ProductDA.FindPriceForNextYearIsZeroOrNegativeExistList(myCriteria);

                        for (int j = 0; j < listOfEachProduct_Anbar.Count; j++)
                        {
                            // The computed balance and price are copied onto each returned row so
                            // the caller can show them without querying again.
                            listOfEachProduct_Anbar[j].FirstExistForNextYear = HesabMojoodiOneProduct;
                            listOfEachProduct_Anbar[j].PriceForNextYear = myProductPriceForNextYear;

                            myPriceForNextYearIsZero_ProductList.Add(listOfEachProduct_Anbar[j]);
                        }
                    }
                }
                else
                {
                    // Any negative balance fails the check, whatever the price.
                    b = false;
                    string myCriteria = " where (dbo.Product_Anbar.AnbarId=" + myAnbarId + ") AND (dbo.Product_Anbar.ProductId=" + myProductId + ")";
                    List<ProductSimpleOfBastaneHesabDTO> listOfEachProduct_Anbar = _ProductDA.FindPriceForNextYearIsZeroOrNegativeExistList(myCriteria);

                    for (int j = 0; j < listOfEachProduct_Anbar.Count; j++)
                    {
                        listOfEachProduct_Anbar[j].FirstExistForNextYear = HesabMojoodiOneProduct;
                        listOfEachProduct_Anbar[j].PriceForNextYear = myProductPriceForNextYear;

                        myNegativeExist_ProductList.Add(listOfEachProduct_Anbar[j]);
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// Empties dbo.Product and then dbo.Product_Anbar inside one transaction. Either both
        /// tables end up empty or neither changes. Returns true only after the commit succeeds.
        /// </summary>
        public bool TrunCateDataBeforInsertBirilian()
        {
            bool b = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " Truncate Table dbo.Product ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlTransaction tran = cn.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    // The second command must join the same transaction. If it did
                                    // not, it could not run on this connection while the
                                    // transaction is open, and the rollback would not cover it.
                                    cmd2.Transaction = tran;
                                    cmd2.Connection = cn;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText = " Truncate Table dbo.Product_Anbar ";
                                    cmd2.ExecuteNonQuery();
                                }
                                tran.Commit();
                                b = true;
                            }
                            catch (Exception ex)
                            {
                                // Rolling back here restores dbo.Product if the second truncate
                                // fails, because TRUNCATE is transactional in SQL Server.
                                tran.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer handler catches failures to open the connection or start the
                        // transaction. No rollback is needed there.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return b;
        }

        /// <summary>
        /// Loads every ProductId and ProductCode from dbo.Product, sorted by code. The table is
        /// named Product_Anbar, and ReturnRepeatedProductCode reads it by that exact name.
        /// </summary>
        private DataSet GetAllProductCode()
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT ProductId, ProductCode  FROM         dbo.Product " +
                                      " ORDER BY ProductCode ";

                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Product_Anbar");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Finds product codes used by more than one product in dbo.Product. Each group is returned
        /// as consecutive entries with the same Flag, and codes used only once are dropped. Each
        /// kept entry carries the product's name and its group names from GetByIdByDapper.
        /// </summary>
        public IList<ProductCodeInnerTekrariDTO> ReturnRepeatedProductCode()
        {
            ProductDA _ProductDA = new ProductDA();
            IList<ProductCodeInnerTekrariDTO> DataList = new List<ProductCodeInnerTekrariDTO>();
            DataSet ds = GetAllProductCode();
            int _ProductId = 0;
            int _ProductId_Next = 0;
            string _ProductCode = "";
            string _ProductCode_Next = "";

            string _ProductMainGroupName = "";
            string _ProductSubGroupName = "";
            string _ProductName = "";
            // Flag rises by one for every outer row, including rows whose code turns out to be
            // unique. Group flags are distinct but can skip numbers.
            int myFlag = -1;

            for (int j = 0; j < ds.Tables["Product_Anbar"].Rows.Count; j++)
            {
                myFlag = myFlag + 1;

                _ProductId = Convert.ToInt32(ds.Tables["Product_Anbar"].Rows[j]["ProductId"]);
                _ProductCode = Convert.ToString(ds.Tables["Product_Anbar"].Rows[j]["ProductCode"]);

                ProductCodeInnerTekrariDTO MyData = new ProductCodeInnerTekrariDTO();

                MyData.ProductId = _ProductId;
                MyData.ProductCode = _ProductCode;

                // A product lookup runs for every outer row, even one that is removed again when
                // no duplicate follows.
                ProductData myProductData = _ProductDA.GetByIdByDapper(MyData.ProductId);
                _ProductMainGroupName = myProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                _ProductSubGroupName = myProductData.theProductSubGroup.ProductSubGroupName;
                _ProductName = myProductData.ProductName;

                MyData.ProductMainGroupName = _ProductMainGroupName;
                MyData.ProductSubGroupName = _ProductSubGroupName;
                MyData.ProductName = _ProductName;
                MyData.Flag = myFlag;

                DataList.Add(MyData);

                bool tag = false;
                // The inner scan checks every later row, not only neighbours. Grouping relies on
                // == between the codes, which is exact and case-sensitive in C#.
                for (int k = j + 1; k < ds.Tables["Product_Anbar"].Rows.Count; k++)
                {
                    _ProductId_Next = Convert.ToInt32(ds.Tables["Product_Anbar"].Rows[k]["ProductId"]);
                    _ProductCode_Next = Convert.ToString(ds.Tables["Product_Anbar"].Rows[k]["ProductCode"]);

                    if (_ProductCode == _ProductCode_Next)
                    {
                        tag = true;
                        ProductCodeInnerTekrariDTO MyData2 = new ProductCodeInnerTekrariDTO();

                        MyData2.ProductId = _ProductId_Next;
                        MyData2.ProductCode = _ProductCode_Next;

                        ProductData myProductData2 = _ProductDA.GetByIdByDapper(MyData2.ProductId);
                        _ProductMainGroupName = myProductData2.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        _ProductSubGroupName = myProductData2.theProductSubGroup.ProductSubGroupName;
                        _ProductName = myProductData2.ProductName;

                        MyData2.ProductMainGroupName = _ProductMainGroupName;
                        MyData2.ProductSubGroupName = _ProductSubGroupName;
                        MyData2.ProductName = _ProductName;
                        MyData2.Flag = myFlag;

                        DataList.Add(MyData2);
                        // Each matched row is removed so the outer loop does not start a second
                        // group for it. k is stepped back because the next row shifts into index
                        // k. Example: codes A,A,B,C,C give groups A (flag 0) and C (flag 2), and B
                        // is dropped.
                        ds.Tables["Product_Anbar"].Rows.RemoveAt(k);
                        k = k - 1;
                    }
                }
                if (tag == false)
                {
                    // With no match, the entry added for row j is the last one in the list, so
                    // removing it drops the unique code.
                    DataList.RemoveAt(DataList.Count - 1);
                }
            }
            return DataList;
        }

        /// <summary>
        /// Like GetAllProductCode, but reads ProductId and ProductCode from dbo.ProductCodes. It
        /// uses the same table name, Product_Anbar, which ReturnRepeatedProductCodeInSayerCodeha
        /// reads.
        /// </summary>
        private DataSet GetAllProductCodeInSayerCodeha()
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT ProductId, ProductCode  " +
                                      " FROM         dbo.ProductCodes " +
                                      " ORDER BY ProductCode ";

                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Product_Anbar");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Applies the same grouping as ReturnRepeatedProductCode to the rows of dbo.ProductCodes:
        /// entries share a Flag per repeated code, and unique codes are dropped. Product names
        /// still come from GetByIdByDapper by ProductId.
        /// </summary>
        public IList<ProductCodeInnerTekrariDTO> ReturnRepeatedProductCodeInSayerCodeha()
        {
            ProductDA _ProductDA = new ProductDA();
            IList<ProductCodeInnerTekrariDTO> DataList = new List<ProductCodeInnerTekrariDTO>();
            DataSet ds = GetAllProductCodeInSayerCodeha();
            int _ProductId = 0;
            int _ProductId_Next = 0;
            string _ProductCode = "";
            string _ProductCode_Next = "";

            string _ProductMainGroupName = "";
            string _ProductSubGroupName = "";
            string _ProductName = "";
            int myFlag = -1;

            for (int j = 0; j < ds.Tables["Product_Anbar"].Rows.Count; j++)
            {
                myFlag = myFlag + 1;

                _ProductId = Convert.ToInt32(ds.Tables["Product_Anbar"].Rows[j]["ProductId"]);
                _ProductCode = Convert.ToString(ds.Tables["Product_Anbar"].Rows[j]["ProductCode"]);

                ProductCodeInnerTekrariDTO MyData = new ProductCodeInnerTekrariDTO();

                MyData.ProductId = _ProductId;
                MyData.ProductCode = _ProductCode;

                ProductData myProductData = _ProductDA.GetByIdByDapper(MyData.ProductId);
                _ProductMainGroupName = myProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                _ProductSubGroupName = myProductData.theProductSubGroup.ProductSubGroupName;
                _ProductName = myProductData.ProductName;

                MyData.ProductMainGroupName = _ProductMainGroupName;
                MyData.ProductSubGroupName = _ProductSubGroupName;
                MyData.ProductName = _ProductName;
                MyData.Flag = myFlag;

                DataList.Add(MyData);

                bool tag = false;
                for (int k = j + 1; k < ds.Tables["Product_Anbar"].Rows.Count; k++)
                {
                    _ProductId_Next = Convert.ToInt32(ds.Tables["Product_Anbar"].Rows[k]["ProductId"]);
                    _ProductCode_Next = Convert.ToString(ds.Tables["Product_Anbar"].Rows[k]["ProductCode"]);

                    if (_ProductCode == _ProductCode_Next)
                    {
                        tag = true;
                        ProductCodeInnerTekrariDTO MyData2 = new ProductCodeInnerTekrariDTO();

                        MyData2.ProductId = _ProductId_Next;
                        MyData2.ProductCode = _ProductCode_Next;

                        ProductData myProductData2 = _ProductDA.GetByIdByDapper(MyData2.ProductId);
                        _ProductMainGroupName = myProductData2.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        _ProductSubGroupName = myProductData2.theProductSubGroup.ProductSubGroupName;
                        _ProductName = myProductData2.ProductName;

                        MyData2.ProductMainGroupName = _ProductMainGroupName;
                        MyData2.ProductSubGroupName = _ProductSubGroupName;
                        MyData2.ProductName = _ProductName;
                        MyData2.Flag = myFlag;

                        DataList.Add(MyData2);
                        ds.Tables["Product_Anbar"].Rows.RemoveAt(k);
                        k = k - 1;
                    }
                }
                if (tag == false)
                {
                    DataList.RemoveAt(DataList.Count - 1);
                }
            }
            return DataList;
        }
        /// <summary>
        /// Returns the location and product pairs whose stored Exist is below zero, leaving out
        /// products with the marker Model. Rows are ordered by AnbarId and then ProductId. This
        /// reads the stored Exist column, not a balance rebuilt from the kardex.
        /// </summary>
        public DataSet FindAllProductNegativeExist()
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Product_Anbar.Exist  " +
                                      " FROM         dbo.Product_Anbar INNER JOIN        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  " +
                                      " WHERE     (dbo.Product_Anbar.Exist < 0) AND (dbo.Product.Model <> '#*Not_Article*#')  " +
                                      " ORDER BY dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId ";

                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Product_Anbar");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Lists product ids in one location whose Exist is non-zero, so negative stock counts too.
        /// The location id is passed as a Dapper parameter. On failure a message is shown and an
        /// empty list is returned.
        /// </summary>
        public List<int> GetExistedProductIdListByAnbarId(int AnbarId)
        {
            List<int> IntIdList = new List<int>();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sQuery = @"SELECT ProductId  FROM         dbo.Product_Anbar  WHERE     (AnbarId = @AnbarId) AND (Exist <> 0)";
                    IntIdList = conn.Query<int>(sQuery, new { AnbarId = AnbarId }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                           MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return IntIdList;
        }

        /// <summary>
        /// Queries the database named by the given connection string rather than _ConSTR. Criteria
        /// is appended verbatim after the join, so it must be empty or start with a clause such as
        /// WHERE.
        /// </summary>
        public List<ProductSimpleDTO> FindAllProductSimpleByDapper(string mybranchConnectionString, string Criteria)
        {
            List<ProductSimpleDTO> List = new List<ProductSimpleDTO>();

            try
            {
                using (IDbConnection conn = new SqlConnection(mybranchConnectionString))
                {
                    string sQuery = @" SELECT  dbo.Product_Anbar.AnbarId,dbo.Product_Anbar.ProductId, dbo.Product.ProductCode, dbo.Product.ProductName " +
                                     " FROM         dbo.Product_Anbar INNER JOIN " +
                                     " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " + Criteria;

                    List = conn.Query<ProductSimpleDTO>(sQuery, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                           MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Clearing makes the failure result an empty list, not a partial one.
                List.Clear();
            }

            return List;
        }
        /// <summary>
        /// Sets the reorder point and the min and max values for one location and product pair in
        /// the given database. Returns an empty string on success or the exception message on
        /// failure, and shows nothing itself. An update that matches no row also returns an empty
        /// string, because the affected count is not checked.
        /// </summary>
        public string UpdateBranchProductControliSpecification(string mybranchConnectionString, BranchProductSpecificationDATA myData)
        {
            string myRetVal = "";
            try
            {
                using (IDbConnection conn = new SqlConnection(mybranchConnectionString))
                {
                    string sQuery = @"update dbo.Product_Anbar set ReorderPoint=@ReorderPoint,MinValue=@MinValue, MaxValue=@MaxValue " +
                                     " where AnbarId=@AnbarId AND ProductId=@ProductId ";

                    conn.Execute(sQuery, new
                    {
                        ReorderPoint = myData.ReorderPoint,
                        MinValue = myData.MinValue,
                        MaxValue = myData.MaxValue,
                        AnbarId = myData.AnbarId,
                        ProductId = myData.ProductId,
                    }, commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                myRetVal = ex.Message;
            }

            return myRetVal;
        }
    }
}
