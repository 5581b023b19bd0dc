/*
 * Reads and writes pre-invoice headers in dbo.PreInvoice, along with their item and adjustment
 * rows, using raw ADO.NET commands and Dapper queries against one SQL Server connection string.
 * Reads return PreInvoiceDATA objects, DTO lists or DataSets. Most methods show a failure to the
 * user in an XtraMessageBox and then return an empty result, null, 0 or a code instead of
 * throwing. Insert, Update and Delete run the header statement and the child-row work of
 * PreInvoiceItemDA, PreInvoiceAdjustmentDA and Product_AnbarDA on one SqlCommand inside one
 * SqlTransaction, so a failure at any step rolls back all of it. Update and UpdateDescrition first
 * reload the row through GetById and compare myTimeStamp bytes, then repeat that check in their
 * WHERE clause. Several finders append a caller-built Criteria string directly onto their SQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using Dapper;
using System.Linq;
using Welvevik.MODEL.DapperDATA;
using System.Collections;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    #region PreInvoiceDA
    /// <summary>
    /// Holds no state apart from the connection string. Every public method except Delete(int,
    /// SqlCommand) opens and disposes its own connection, so instances can be created per call, the
    /// same way this class creates CustomerDA, SanadDA and the other helpers.
    /// </summary>
    public class PreInvoiceDA
    {
        /// <summary>
        /// Connection string copied once from SplashForm.ConStr in the constructor. Assigning a new
        /// value to ConStr later does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR ;

        #region Constructor
        public PreInvoiceDA()
        {
            // SplashForm.ConStr must already hold the working connection string when the instance
            // is created, because every method of this instance uses the value captured here.
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion Constructor

        #region PreInvoiceIsValid-----------------------------
        /// <summary>
        /// Returns true when a PreInvoice row with this id exists. A failed query shows the error
        /// and returns false, so false means either that the row was not found or that the check
        /// could not run.
        /// </summary>
        public bool PreInvoiceIsValid(int PreInvoiceId)
        {
            bool Result = false;
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     PreInvoiceId" +
                                             "  FROM  dbo.PreInvoice" +
                                             "  WHERE     (PreInvoiceId = @PreInvoiceId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                    try
                    {
                        thCon.Open();
                        using (SqlDataReader odr = theCommand.ExecuteReader())
                        {
                            // The return value of Read is ignored; HasRows alone decides, and it
                            // is true as soon as the query produced at least one row.
                            odr.Read();
                            if (odr.HasRows)
                            {
                                Result = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }

            return Result;
        }
        #endregion PreInvoiceIsValid


        #region FindRecord------------------------------------

        /// <summary>
        /// Lists each customer that owns at least one pre-invoice of the given type, once per
        /// customer, as CustomerId plus "FirstName LastName" in a table named "PreInvoice", sorted
        /// by that name. On error the message is shown and an empty DataSet is returned.
        /// </summary>
        public DataSet FindCustomerAmani(Char _PreInvoiceType)
        {
            DataSet Result = new DataSet();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    // DISTINCT folds the many pre-invoices of one customer into a single row.
                    // Under SQL Server's default null concatenation, a NULL FirstName or LastName
                    // makes the whole CustomerName NULL.
                    theCommand.CommandText = " SELECT DISTINCT TOP (100) PERCENT dbo.PreInvoice.CustomerId,"
                                          + "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName"
                                          + "  FROM         dbo.PreInvoice INNER JOIN" +
                                          "  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId" +
                                          "  WHERE     (dbo.PreInvoice.PreInvoiceType = @PreInvoiceType)" +
                                          "  ORDER BY CustomerName";

                    theCommand.Parameters.Clear();
                    // The type char is sent as a one-character string; for example 'A' is sent as
                    // "A".
                    theCommand.Parameters.AddWithValue("@PreInvoiceType", _PreInvoiceType.ToString());


                    try
                    {
                        thCon.Open();
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
                        {
                            theDA.SelectCommand = theCommand;
                            // The connection is already open, so Fill leaves it open and the using
                            // block closes it. A CommandTimeout of 0 removes the time limit for
                            // this query.
                            theDA.SelectCommand.CommandTimeout = 0;
                            theDA.Fill(Result, "PreInvoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Works like FindCustomerAmani but is limited to one CustomerId. The table therefore holds
        /// at most one row: the customer if they have any pre-invoice of that type, otherwise no
        /// row.
        /// </summary>
        public DataSet FindCustomerAmaniOfOneCustomer(Char _PreInvoiceType, int customerId)
        {
            DataSet Result = new DataSet();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT DISTINCT TOP (100) PERCENT dbo.PreInvoice.CustomerId,"
                                          + "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName"
                                          + "  FROM         dbo.PreInvoice INNER JOIN" +
                                          "  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId" +
                                          "  WHERE     (dbo.PreInvoice.PreInvoiceType = @PreInvoiceType)" +
                                          "  AND (dbo.Customer.CustomerId=@CustomerId)" +
                                          " ORDER BY CustomerName";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PreInvoiceType", _PreInvoiceType.ToString());
                    theCommand.Parameters.AddWithValue("@CustomerId", customerId);


                    try
                    {
                        thCon.Open();
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
                        {
                            theDA.SelectCommand = theCommand;
                            theDA.SelectCommand.CommandTimeout = 0;
                            theDA.Fill(Result, "PreInvoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return Result;
        }
        #endregion FindRecord

        #region Dappper 
        /// <summary>
        /// Loads only the header columns of one pre-invoice through Dapper. Returns null both when
        /// no row matches and when the query throws. No message is shown in either case, so callers
        /// cannot tell the two outcomes apart.
        /// </summary>
        public PreInvoiceDATA GetPreInvoiceWithoutDetailById(int PreInvoice_Id)
        {
            PreInvoiceDATA P = new PreInvoiceDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    #region SQL

                    string sQuery = "SELECT     PreInvoiceId, CustomerId, SanadId, StatusId, UserId, PreInvoiceType, PreInvoiceNumber, PreInvoiceDate, SubTotalPrice," +
                         " TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TimeUser, VasetehId,VasetehPorsant, myTimeStamp ,TotalVazn, SumMaliat, SumAvarez, " +
                         " CustomerDiscount, DiscountHajmi, DiscountNaghdi,DiscountHajmiPercent, CustomerDiscountPercent " +
                         " FROM         dbo.PreInvoice " +
                         " where PreInvoiceId=@PreInvoiceId";
                    #endregion

                    // Dapper maps columns to PreInvoiceDATA properties by name, and FirstOrDefault
                    // yields null when the id has no row.
                    P = db.Query<Welvevik.MODEL.DATA.PreInvoiceDATA>(sQuery, new { PreInvoiceId = PreInvoice_Id }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                return null;  // جستجوی ناموفق 
            }
            return P;

        }


        /// <summary>
        /// Loads the header the same way as GetPreInvoiceWithoutDetailById, then fills its related
        /// properties: customer, sanad and vaseteh (each sanad and vaseteh only when its id is
        /// above 0), user, grid items and adjustments. A failure in the header stage returns null
        /// silently. Any exception in the second stage shows the message and also returns null, so
        /// a partly filled object is never returned.
        /// </summary>
        public PreInvoiceDATA GetPreInvoiceSimpleById(int PreInvoice_Id)
        {
            PreInvoiceDATA P = new PreInvoiceDATA();
            PreInvoiceAdjustmentDA PreInvoiceAdjustmentDA = new PreInvoiceAdjustmentDA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    #region SQL

                    string sQuery = "SELECT     PreInvoiceId, CustomerId, SanadId, StatusId, UserId, PreInvoiceType, PreInvoiceNumber, PreInvoiceDate, SubTotalPrice," +
                         " TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TimeUser, VasetehId,VasetehPorsant, myTimeStamp ,TotalVazn, SumMaliat, SumAvarez, " +
                         " CustomerDiscount, DiscountHajmi, DiscountNaghdi,DiscountHajmiPercent, CustomerDiscountPercent " +
                         " FROM         dbo.PreInvoice " +
                         " where PreInvoiceId=@PreInvoiceId";
                    #endregion

                    P = db.Query<Welvevik.MODEL.DATA.PreInvoiceDATA>(sQuery, new { PreInvoiceId = PreInvoice_Id }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                return null;  // جستجوی ناموفق 
            }

            // A missing row stops here, before the related lookups below would have to use a null
            // P.
            if (P == null)
            {
                return null;
            }

            #region FijProperty
            try
            {

                CustomerDA objCustomerDA = new CustomerDA();
                // The customer lookup runs for every header without testing CustomerId first,
                // unlike the SanadId and VasetehId lookups below.
                P.theCustomer = objCustomerDA.GetByIdByDapper(P.CustomerId);

                // Only a positive SanadId is looked up; 0 or below leaves theSanad at its default
                // value.
                if (P.SanadId > 0)
                {
                    SanadDA objSanadDA = new SanadDA();
                    P.theSanad = objSanadDA.GetById(P.SanadId);
                }
                if (P.VasetehId > 0)
                {
                    // VasetehId is resolved through the same customer lookup, so the vaseteh is
                    // read as a Customer row.
                    P.ThePreInvoiceVaseteh = objCustomerDA.GetByIdByDapper(P.VasetehId);
                }

                UserDA UserDA = new UserDA();
                P.theUser = UserDA.GetById(P.UserId);

                // Items are read on a second connection with the same SQL as GetInvoicePItem. When
                // no items match, the list is empty rather than null.
                List<InvoicePItemGrid_DapperDATA> Lst = new List<InvoicePItemGrid_DapperDATA>();
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    #region Sql For Get test name
                    string sQuery = " SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.PreInvoiceItem.AnbarId, dbo.PreInvoiceItem.ProductId, dbo.PreInvoiceItem.BaseUOMId, dbo.PreInvoiceItem.UOMId,  " +
                        " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +
                        " dbo.PreInvoiceItem.Few, dbo.UOM.UOMName AS BaseUOMName, dbo.PreInvoiceItem.FewInUOM, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.DiscountPercent,   " +
                        " dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez,   " +
                        " dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue + dbo.PreInvoiceItem.Maliat + dbo.PreInvoiceItem.Avarez AS TotalPrice,  " +
                        " dbo.PreInvoiceItem.Description, dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice, dbo.Product.Makan " +
                        " FROM         dbo.PreInvoiceItem INNER JOIN  " +
                        "  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                        "  dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                        "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                        "  dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId " +
                        " Where (dbo.PreInvoiceItem.PreInvoiceId=@PreInvoiceId) " +
                        " ORDER BY dbo.PreInvoiceItem.PreInvoiceItemId  ";

                    #endregion

                    Lst = db.Query<InvoicePItemGrid_DapperDATA>(sQuery, new { PreInvoiceId = PreInvoice_Id }).ToList();
                }
                // The grid-shaped item list goes into TheInvoicePItemGridByDapper;
                // ThePreInvoiceItem, which GetById fills, is not set by this method.
                P.TheInvoicePItemGridByDapper = Lst;

                // Adjustments are loaded for every pre-invoice type here, while Insert and Update
                // write them only for type 'P'.
                P.ThePreInvoiceAdjustment = PreInvoiceAdjustmentDA.GetPreInvoiceAdjustmentByPreInvoiceId(PreInvoice_Id);
            }
            catch (Exception ex)
            {

                P = null;
                // P is set to null before the message, so a failure in any related lookup discards
                // the header that was already read.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion FijProperty


            return P;

        }



        /// <summary>
        /// Returns the item lines of one pre-invoice as grid rows, ordered by PreInvoiceItemId,
        /// with product, group and base unit names joined in. Exceptions are not caught here and
        /// pass to the caller.
        /// </summary>
        public List<InvoicePItemGrid_DapperDATA> GetInvoicePItem(int PreInvoiceId)
        {
            List<InvoicePItemGrid_DapperDATA> Lst = new List<InvoicePItemGrid_DapperDATA>();
            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                #region Sql For Get test name
                // Every join is INNER. An item is therefore left out when its (AnbarId, ProductId)
                // pair has no Product_Anbar row, or when its product, subgroup, main group or base
                // UOM row is missing. The computed totals are per line: SubTotalPrice 1000,
                // DiscountValue 100, Maliat 90 and Avarez 0 give TotalBeforMaliatAvarez 900 and
                // TotalPrice 990. The UOM join uses BaseUOMId, so BaseUOMName is the name of the
                // base unit.
                string sQuery = " SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.PreInvoiceItem.AnbarId, dbo.PreInvoiceItem.ProductId, dbo.PreInvoiceItem.BaseUOMId, dbo.PreInvoiceItem.UOMId,  " +
                    " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +
                    " dbo.PreInvoiceItem.Few, dbo.UOM.UOMName AS BaseUOMName, dbo.PreInvoiceItem.FewInUOM, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.DiscountPercent,   " +
                    " dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez,   " +
                    " dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue + dbo.PreInvoiceItem.Maliat + dbo.PreInvoiceItem.Avarez AS TotalPrice,  " +
                    " dbo.PreInvoiceItem.Description,dbo.Product.PurchasePrice,dbo.Product.AvePurchasePrice , dbo.Product.Makan " +
                    " FROM         dbo.PreInvoiceItem INNER JOIN  " +
                    "  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                    "  dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                    "  dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId " +
                    " Where (dbo.PreInvoiceItem.PreInvoiceId=@PreInvoiceId) " +
                    " ORDER BY dbo.PreInvoiceItem.PreInvoiceItemId  ";

                #endregion

                Lst = db.Query<InvoicePItemGrid_DapperDATA>(sQuery, new { PreInvoiceId = PreInvoiceId }).ToList();
            }

            return Lst;
        }

        /// <summary>
        /// Returns the same item lines as GetInvoicePItem, shaped for InvoiceFItemGrid_DapperDATA.
        /// The SELECT omits PreInvoiceItemId, although rows are still ordered by it. It adds
        /// JozPrice from Product.SalePrice, a UnitMoadel text, Vazn, constant Arz and Tool of 1.0,
        /// and ProductArea equal to Few. Exceptions pass to the caller.
        /// </summary>
        public List<InvoiceFItemGrid_DapperDATA> GetInvoiceFItem(int PreInvoiceId)
        {
            List<InvoiceFItemGrid_DapperDATA> Lst = new List<InvoiceFItemGrid_DapperDATA>();
            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                #region Sql For Get test name
                // UnitMoadel is Few × FewInUOM, cast to decimal(18,6), then to float and then to
                // text, which drops the trailing zeros, followed by a space and the base unit
                // name. For example, Few 2.5 with FewInUOM 4 gives 10.000000, which becomes "10"
                // followed by a space and the UOMName.
                string sQuery = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.PreInvoiceItem.AnbarId, dbo.PreInvoiceItem.ProductId, dbo.PreInvoiceItem.BaseUOMId, dbo.PreInvoiceItem.UOMId,  " +
                    " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +
                    " dbo.PreInvoiceItem.Few, dbo.UOM.UOMName AS BaseUOMName, dbo.PreInvoiceItem.FewInUOM, " +
                    " CAST(CAST(CONVERT(decimal(18, 6),dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, " +
                    " dbo.Product.SalePrice AS JozPrice, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.DiscountPercent,   " +
                    " dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez,   " +
                    " dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue + dbo.PreInvoiceItem.Maliat + dbo.PreInvoiceItem.Avarez AS TotalPrice, dbo.PreInvoiceItem.Description, dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice, " +
                    "  1.0 AS Arz ,1.0 AS Tool, dbo.PreInvoiceItem.Few AS ProductArea, dbo.PreInvoiceItem.Vazn " +
                    " FROM         dbo.PreInvoiceItem INNER JOIN  " +
                    "  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                    "  dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                    "  dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId " +
                    " Where (dbo.PreInvoiceItem.PreInvoiceId=@PreInvoiceId) " +
                    " ORDER BY dbo.PreInvoiceItem.PreInvoiceItemId  ";

                #endregion

                Lst = db.Query<InvoiceFItemGrid_DapperDATA>(sQuery, new { PreInvoiceId = PreInvoiceId }).ToList();
            }
            return Lst;
        }

        /// <summary>
        /// Uses the same columns and joins as GetInvoiceFItem except UnitMoadel, mapped to
        /// InvoiceRItemGrid_DapperDATA. Exceptions pass to the caller.
        /// </summary>
        public List<InvoiceRItemGrid_DapperDATA> GetInvoiceRItem(int PreInvoiceId)
        {
            List<InvoiceRItemGrid_DapperDATA> Lst = new List<InvoiceRItemGrid_DapperDATA>();
            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                #region Sql For Get test name
                string sQuery = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.PreInvoiceItem.AnbarId, dbo.PreInvoiceItem.ProductId, dbo.PreInvoiceItem.BaseUOMId, dbo.PreInvoiceItem.UOMId,  " +
                    " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +
                    " dbo.PreInvoiceItem.Few, dbo.UOM.UOMName AS BaseUOMName, dbo.PreInvoiceItem.FewInUOM," +
                     " dbo.Product.SalePrice AS JozPrice, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.DiscountPercent,   " +
                    " dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez,   " +
                    " dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue + dbo.PreInvoiceItem.Maliat + dbo.PreInvoiceItem.Avarez AS TotalPrice, dbo.PreInvoiceItem.Description, dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice, " +
                    "  1.0 AS Arz ,1.0 AS Tool, dbo.PreInvoiceItem.Few AS ProductArea, dbo.PreInvoiceItem.Vazn " +
                    " FROM         dbo.PreInvoiceItem INNER JOIN  " +
                    "  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                    "  dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                    "  dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId " +
                    " Where (dbo.PreInvoiceItem.PreInvoiceId=@PreInvoiceId) " +
                    " ORDER BY dbo.PreInvoiceItem.PreInvoiceItemId  ";

                #endregion

                Lst = db.Query<InvoiceRItemGrid_DapperDATA>(sQuery, new { PreInvoiceId = PreInvoiceId }).ToList();
            }
            return Lst;
        }
        #endregion Dappper

        #region ADO
        /// <summary>
        /// Loads one pre-invoice header with a SqlDataReader. Each non-NULL column is copied into a
        /// new PreInvoiceDATA, so NULL columns keep the object's default values. It then attaches
        /// the customer, sanad, vaseteh, user and item list, the items coming from
        /// PreInvoiceItemDA.FillPreInvoiceList. Returns null when the id does not exist, when the
        /// read fails, or when any related lookup throws. Update and UpdateDescrition rely on this
        /// method for the current myTimeStamp.
        /// </summary>
        public PreInvoiceDATA GetById(int PreInvoice_Id)
        {

            PreInvoiceDATA Result = new PreInvoiceDATA();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     PreInvoiceId, CustomerId, SanadId, StatusId, UserId, PreInvoiceType, PreInvoiceNumber, PreInvoiceDate, SubTotalPrice," +
                         " TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TimeUser, VasetehId,VasetehPorsant, myTimeStamp ,TotalVazn, SumMaliat, SumAvarez, " +
                         " CustomerDiscount, DiscountHajmi, DiscountNaghdi,DiscountHajmiPercent, CustomerDiscountPercent " +
                         " FROM         dbo.PreInvoice " +
                         " where PreInvoiceId=@PreInvoiceId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoice_Id);

                    try
                    {
                        thCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. For an id with no row, GetOrdinal
                            // still succeeds from the result schema, and the first IsDBNull throws
                            // InvalidOperationException. The catch below then sets Result to null.
                            // Because that exception is not a SqlException, no message is shown,
                            // so a missing id returns null silently.
                            theReader.Read();



                            // Ordinals are looked up once by name, so the reads below do not
                            // depend on the column order of the SELECT.
                            Int32 CustomerId = theReader.GetOrdinal("CustomerId");
                            Int32 SanadId = theReader.GetOrdinal("SanadId");
                            Int32 StatusId = theReader.GetOrdinal("StatusId");
                            Int32 UserId = theReader.GetOrdinal("UserId");
                            Int32 PreInvoiceType = theReader.GetOrdinal("PreInvoiceType");
                            Int32 PreInvoiceNumber = theReader.GetOrdinal("PreInvoiceNumber");
                            Int32 PreInvoiceDate = theReader.GetOrdinal("PreInvoiceDate");
                            Int32 SubTotalPrice = theReader.GetOrdinal("SubTotalPrice");
                            Int32 TotalDiscount = theReader.GetOrdinal("TotalDiscount");
                            Int32 TotalCharge = theReader.GetOrdinal("TotalCharge");
                            Int32 TotalPrice = theReader.GetOrdinal("TotalPrice");
                            Int32 TotalProduct = theReader.GetOrdinal("TotalProduct");
                            Int32 Description = theReader.GetOrdinal("Description");
                            Int32 TimeUser = theReader.GetOrdinal("TimeUser");
                            Int32 VasetehId = theReader.GetOrdinal("VasetehId");
                            Int32 VasetehPorsant = theReader.GetOrdinal("VasetehPorsant");
                            Int32 MyTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            Int32 TotalVazn = theReader.GetOrdinal("TotalVazn");
                            Int32 SumMaliat = theReader.GetOrdinal("SumMaliat");
                            Int32 SumAvarez = theReader.GetOrdinal("SumAvarez");
                            Int32 CustomerDiscount = theReader.GetOrdinal("CustomerDiscount");
                            Int32 DiscountHajmi = theReader.GetOrdinal("DiscountHajmi");
                            Int32 DiscountNaghdi = theReader.GetOrdinal("DiscountNaghdi");
                            Int32 DiscountHajmiPercent = theReader.GetOrdinal("DiscountHajmiPercent");
                            Int32 CustomerDiscountPercent = theReader.GetOrdinal("CustomerDiscountPercent");



                            // PreInvoiceId is taken from the argument, not from the reader.
                            Result.PreInvoiceId = PreInvoice_Id;
                            if (!theReader.IsDBNull(CustomerId))
                            {
                                Result.CustomerId = Convert.ToInt32(theReader[CustomerId]);
                            }

                            if (!theReader.IsDBNull(SanadId))
                            {
                                Result.SanadId = Convert.ToInt32(theReader[SanadId]);
                            }

                            if (!theReader.IsDBNull(StatusId))
                            {
                                Result.StatusId = Convert.ToInt32(theReader[StatusId]);
                            }

                            if (!theReader.IsDBNull(UserId))
                            {
                                Result.UserId = Convert.ToInt32(theReader[UserId]);
                            }

                            if (!theReader.IsDBNull(PreInvoiceType))
                            {
                                // Convert.ToChar on a string needs exactly one character. An empty
                                // or longer stored value throws here, and the whole call returns
                                // null.
                                Result.PreInvoiceType = Convert.ToChar(theReader[PreInvoiceType]);
                            }

                            if (!theReader.IsDBNull(PreInvoiceNumber))
                            {
                                Result.PreInvoiceNumber = Convert.ToInt32(theReader[PreInvoiceNumber]);
                            }

                            if (!theReader.IsDBNull(PreInvoiceDate))
                            {
                                Result.PreInvoiceDate = Convert.ToDateTime(theReader[PreInvoiceDate]);
                            }

                            if (!theReader.IsDBNull(SubTotalPrice))
                            {
                                Result.SubTotalPrice = Convert.ToDecimal(theReader[SubTotalPrice]);
                            }

                            if (!theReader.IsDBNull(TotalDiscount))
                            {
                                Result.TotalDiscount = Convert.ToDecimal(theReader[TotalDiscount]);
                            }

                            if (!theReader.IsDBNull(TotalCharge))
                            {
                                Result.TotalCharge = Convert.ToDecimal(theReader[TotalCharge]);
                            }

                            if (!theReader.IsDBNull(TotalPrice))
                            {
                                Result.TotalPrice = Convert.ToDecimal(theReader[TotalPrice]);
                            }

                            if (!theReader.IsDBNull(TotalProduct))
                            {
                                Result.TotalProduct = Convert.ToDecimal(theReader[TotalProduct]);
                            }

                            if (!theReader.IsDBNull(Description))
                            {
                                Result.Description = Convert.ToString(theReader[Description]);
                            }

                            if (!theReader.IsDBNull(TimeUser))
                            {
                                Result.TimeUser = Convert.ToString(theReader[TimeUser]);
                            }

                            if (!theReader.IsDBNull(VasetehId))
                            {
                                Result.VasetehId = Convert.ToInt32(theReader[VasetehId]);
                            }


                            if (!theReader.IsDBNull(VasetehPorsant))
                            {
                                Result.VasetehPorsant = Convert.ToDecimal(theReader[VasetehPorsant]);
                            }

                            if (!theReader.IsDBNull(MyTimeStamp))
                            {
                                // myTimeStamp is kept as the raw byte array. Update and
                                // UpdateDescrition compare it byte by byte with the caller's copy.
                                Result.MyTimeStamp = (byte[])theReader[MyTimeStamp];
                            }

                            if (!theReader.IsDBNull(TotalVazn))
                            {
                                Result.TotalVazn = Convert.ToDecimal(theReader[TotalVazn]);
                            }

                            if (!theReader.IsDBNull(SumMaliat))
                            {
                                Result.SumMaliat = Convert.ToDecimal(theReader[SumMaliat]);
                            }

                            if (!theReader.IsDBNull(SumAvarez))
                            {
                                Result.SumAvarez = Convert.ToDecimal(theReader[SumAvarez]);
                            }


                            if (!theReader.IsDBNull(CustomerDiscount))
                            {
                                Result.CustomerDiscount = Convert.ToDecimal(theReader[CustomerDiscount]);
                            }

                            if (!theReader.IsDBNull(DiscountHajmi))
                            {
                                Result.DiscountHajmi = Convert.ToDecimal(theReader[DiscountHajmi]);
                            }

                            if (!theReader.IsDBNull(DiscountNaghdi))
                            {
                                Result.DiscountNaghdi = Convert.ToDecimal(theReader[DiscountNaghdi]);
                            }

                            if (!theReader.IsDBNull(DiscountHajmiPercent))
                            {
                                Result.DiscountHajmiPercent = Convert.ToDecimal(theReader[DiscountHajmiPercent]);
                            }

                            if (!theReader.IsDBNull(CustomerDiscountPercent))
                            {
                                Result.CustomerDiscountPercent = Convert.ToDecimal(theReader[CustomerDiscountPercent]);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Only a SqlException is shown to the user. Other exceptions, such as
                        // reading a missing row or a failed conversion, return null without a
                        // message.
                        Result = null;
                        if (ex is SqlException)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }// using command
            }// using Connction
            // Related objects are looked up only for a header that was read successfully.
            if (Result == null)
            {
                return null;
            }
            #region FijProperty
            try
            {

                CustomerDA objCustomerDA = new CustomerDA();
                Result.theCustomer = objCustomerDA.GetByIdByDapper(Result.CustomerId);

                if (Result.SanadId > 0)
                {
                    SanadDA objSanadDA = new SanadDA();
                    Result.theSanad = objSanadDA.GetById(Result.SanadId);
                }
                if (Result.VasetehId > 0)
                {
                    Result.ThePreInvoiceVaseteh = objCustomerDA.GetByIdByDapper(Result.VasetehId);
                }

                UserDA objUserDA = new UserDA();
                Result.theUser = objUserDA.GetById(Result.UserId);

                PreInvoiceItemDA PreInvoiceItemDA = new PreInvoiceItemDA();
                // Unlike GetPreInvoiceSimpleById, this method fills ThePreInvoiceItem through
                // PreInvoiceItemDA and does not load adjustments.
                Result.ThePreInvoiceItem = PreInvoiceItemDA.FillPreInvoiceList(PreInvoice_Id);
            }
            catch (Exception ex)
            {

                Result = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion FijProperty


            return Result;
        }
        #endregion ADO

        #region Update----------------------------------------
        /// <summary>
        /// Saves an edited pre-invoice using an optimistic concurrency check and reports the result
        /// in NetWorkCode. The codes are: 0 saved; -1 the row could not be reloaded; 1 the row
        /// changed since the caller read it, or stopped matching between the check and the update;
        /// -2 the database work failed and was rolled back. The header is updated, then its
        /// adjustments and items are deleted and reinserted from the caller's lists, all in one
        /// transaction.
        /// </summary>
        public void Update(PreInvoiceDATA PreInvoice_Data, out int NetWorkCode)
        {
            PreInvoiceItemDA PreInvoiceItemDA = new PreInvoiceItemDA();
            PreInvoiceAdjustmentDA PreInvoiceAdjustmentDA = new PreInvoiceAdjustmentDA();

            NetWorkCode = 0;
            // Reloading through GetById yields the stored myTimeStamp, which the loop below
            // compares with the caller's copy.
            PreInvoiceDATA TmpModel = GetById(PreInvoice_Data.PreInvoiceId);
            if (TmpModel == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored stamp with the caller's stamp byte by byte, over the length of
            // the stored array. The first differing byte means the row was saved after the caller
            // read it, so nothing is written and NetWorkCode becomes 1. For example, two stamps
            // that differ only in their last byte return 1.
            Int32 mintCount = TmpModel.MyTimeStamp.GetLength(0);
            for (Int32 i = 0; i < mintCount; i++)
            {
                string z1 = PreInvoice_Data.MyTimeStamp.GetValue(i).ToString();
                string z2 = TmpModel.MyTimeStamp.GetValue(i).ToString();
                if (z1 != z2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    // SanadId is written as 0 whatever the object holds. PreInvoiceType is not in
                    // the SET list, so this statement never changes the type. The WHERE clause
                    // repeats the stamp check inside the statement, so a save that lands after the
                    // byte loop leaves 0 rows affected.
                    theCommand.CommandText = "Update PreInvoice " +
                         "  set customerId=@CustomerId" +
                         ",SanadId=0 " +
                         ",StatusId=@StatusId " +
                         ",UserId=@UserId" +
                         ",PreInvoiceNumber=@PreInvoiceNumber" +
                         ",PreInvoiceDate=@PreInvoiceDate" +
                         ",SubTotalPrice=@SubTotalPrice" +
                         ",TotalDiscount=@TotalDiscount" +
                         ",TotalCharge=@TotalCharge" +
                         ",TotalPrice=@TotalPrice" +
                         ",TotalProduct=@TotalProduct" +
                         ",Description=@Description" +
                         ",TimeUser=@TimeUser" +
                         ",VasetehId=@VasetehId " +
                         ",VasetehPorsant=@VasetehPorsant " +
                         ",TotalVazn=@TotalVazn " +
                         ",SumMaliat=@SumMaliat " +
                         ",SumAvarez=@SumAvarez " +
                         ",CustomerDiscount=@CustomerDiscount " +
                         ",DiscountHajmi=@DiscountHajmi " +
                         ",DiscountNaghdi=@DiscountNaghdi " +
                         ",DiscountHajmiPercent=@DiscountHajmiPercent " +
                         ",CustomerDiscountPercent=@CustomerDiscountPercent " +
                         ",SumTakhfifSatri=@SumTakhfifSatri " +
                         " where PreInvoiceId=@PreInvoiceId and myTimeStamp=@myTimeStamp";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoice_Data.PreInvoiceId);
                    theCommand.Parameters.AddWithValue("@PreInvoiceNumber", PreInvoice_Data.PreInvoiceNumber);
                    theCommand.Parameters.AddWithValue("@CustomerId", PreInvoice_Data.CustomerId);
                    theCommand.Parameters.AddWithValue("@StatusId", PreInvoice_Data.StatusId);
                    theCommand.Parameters.AddWithValue("@UserId", PreInvoice_Data.UserId);
                    theCommand.Parameters.AddWithValue("@PreInvoiceDate", PreInvoice_Data.PreInvoiceDate);
                    theCommand.Parameters.AddWithValue("@SubTotalPrice", PreInvoice_Data.SubTotalPrice);
                    theCommand.Parameters.AddWithValue("@TotalDiscount", PreInvoice_Data.TotalDiscount);
                    theCommand.Parameters.AddWithValue("@TotalCharge", PreInvoice_Data.TotalCharge);
                    theCommand.Parameters.AddWithValue("@TotalPrice", PreInvoice_Data.TotalPrice);
                    theCommand.Parameters.AddWithValue("@TotalProduct", PreInvoice_Data.TotalProduct);
                    theCommand.Parameters.AddWithValue("@Description", PreInvoice_Data.Description);
                    theCommand.Parameters.AddWithValue("@TimeUser", PreInvoice_Data.TimeUser);
                    theCommand.Parameters.AddWithValue("@VasetehId", PreInvoice_Data.VasetehId);
                    theCommand.Parameters.AddWithValue("@VasetehPorsant", PreInvoice_Data.VasetehPorsant);
                    theCommand.Parameters.AddWithValue("@TotalVazn", PreInvoice_Data.TotalVazn);
                    theCommand.Parameters.AddWithValue("@SumMaliat", PreInvoice_Data.SumMaliat);
                    theCommand.Parameters.AddWithValue("@SumAvarez", PreInvoice_Data.SumAvarez);
                    theCommand.Parameters.AddWithValue("@CustomerDiscount", PreInvoice_Data.CustomerDiscount);
                    theCommand.Parameters.AddWithValue("@DiscountHajmi", PreInvoice_Data.DiscountHajmi);
                    theCommand.Parameters.AddWithValue("@DiscountNaghdi", PreInvoice_Data.DiscountNaghdi);
                    theCommand.Parameters.AddWithValue("@DiscountHajmiPercent", PreInvoice_Data.DiscountHajmiPercent);
                    theCommand.Parameters.AddWithValue("@CustomerDiscountPercent", PreInvoice_Data.CustomerDiscountPercent);
                    theCommand.Parameters.AddWithValue("@SumTakhfifSatri", PreInvoice_Data.SumTakhfifSatri);
                    // The stamp sent is the caller's copy, not the freshly read one, so the WHERE
                    // matches only while the row is still at the version the caller loaded.
                    theCommand.Parameters.AddWithValue("@myTimeStamp", PreInvoice_Data.MyTimeStamp);


                    try
                    {
                        thCon.Open();
                        // The transaction is attached to the shared command, which is then passed
                        // to the adjustment and item helpers. Their statements therefore run on
                        // this connection and roll back together with the header update.
                        using (SqlTransaction myTransaction = thCon.BeginTransaction())
                        {

                            theCommand.Transaction = myTransaction;
                            try
                            {
                                // Zero affected rows means the id or stamp no longer matched when
                                // the statement ran. This is reported as a conflict (1), and the
                                // explicit rollback keeps every row unchanged.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTransaction.Rollback();
                                    return;
                                }
                                // Existing adjustments and items are deleted, then the caller's
                                // lists are inserted again. The item list passed in therefore has
                                // to contain every line of the pre-invoice, not only the changed
                                // ones.
                                PreInvoiceAdjustmentDA.Delete(PreInvoice_Data.PreInvoiceId, theCommand);
                                PreInvoiceItemDA.Delete(PreInvoice_Data.PreInvoiceId, theCommand);
                                for (int i = 0; i < PreInvoice_Data.ThePreInvoiceItem.Count; i++)
                                {
                                    // Each item is given the header's id before insertion. The
                                    // type argument is the literal 'P' for every pre-invoice type.
                                    PreInvoice_Data.ThePreInvoiceItem[i].PreInvoiceId = PreInvoice_Data.PreInvoiceId;
                                    PreInvoiceItemDA.Insert(PreInvoice_Data.ThePreInvoiceItem[i], theCommand, 'P');

                                }

                                // Adjustments are reinserted only for type 'P'. For any other
                                // type, the delete above still removes the stored adjustments and
                                // nothing is written back.
                                if (PreInvoice_Data.PreInvoiceType == 'P')
                                {
                                    for (int i = 0; i < PreInvoice_Data.ThePreInvoiceAdjustment.Count; i++)
                                    {
                                        PreInvoice_Data.ThePreInvoiceAdjustment[i].PreInvoiceId = PreInvoice_Data.PreInvoiceId;
                                        // A helper result of 0 counts as a failed insert. After
                                        // the message, dividing by x, which is 0, throws
                                        // DivideByZeroException. The catch below receives it, so
                                        // the transaction rolls back and NetWorkCode becomes -2.
                                        if (PreInvoiceAdjustmentDA.Insert(PreInvoice_Data.ThePreInvoiceAdjustment[i], theCommand) == 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("اشکال در ثبت عوامل افزاینده/کاهنده", "خطای ثبت", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            int x = 0;
                                            int k = 1 / x;
                                        }
                                    }
                                }

                                // The commit is reached only after the header update, both deletes
                                // and every insert have completed.
                                myTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any exception inside the transaction ends here, including the
                                // forced one above. The transaction is rolled back and the error
                                // is shown.
                                NetWorkCode = -2;
                                myTransaction.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // start; in that case nothing has been written.
                        NetWorkCode = -2;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return;
        }
        #endregion Update


        #region Insert----------------------------------------
        /// <summary>
        /// Creates a pre-invoice in two phases and returns the new PreInvoiceId, or 0 when nothing
        /// was saved. Phase one checks stock for type 'A' before anything is written. Phase two
        /// runs the InsertToPreInvoice procedure, the item inserts, the stock changes and the
        /// adjustment inserts inside one transaction. The method shows its own success and failure
        /// messages.
        /// </summary>
        public int Insert(PreInvoiceDATA PreInvoice_Data)
        {
            int Result = 0;
            Product_AnbarDA Product_AnbarDA = new Product_AnbarDA();

            Pro_UOMDA Pro_UOMDA = new Pro_UOMDA();
            Pro_UOMDATA Pro_UOMDATA = new Pro_UOMDATA();
            CommonDA CommonDA = new CommonDA();
            MyPcDefaultDA MyPcDefaultDA = new MyPcDefaultDA();
            SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
            PreInvoiceAdjustmentDA PreInvoiceAdjustmentDA = new PreInvoiceAdjustmentDA();
            try
            {
                decimal IntegerToBase;
                IntegerToBase = 0;

                // Each item's quantity is converted to base units using the product's factor for
                // the chosen UOM. No Pro_UOM mapping (Pro_UOMId 0) gives a factor of 1; otherwise
                // ConvertionFactor is used. For example, Few 3 in a unit with factor 4 counts as
                // 12 base units.
                for (int i = 0; i < PreInvoice_Data.ThePreInvoiceItem.Count; i++)
                {

                    Pro_UOMDATA = Pro_UOMDA.GetByProductId_UOMId(PreInvoice_Data.ThePreInvoiceItem[i].ProductId, PreInvoice_Data.ThePreInvoiceItem[i].UOMId);
                    if (Pro_UOMDATA.Pro_UOMId == 0)
                    {
                        IntegerToBase = 1;
                    }
                    else
                    {
                        IntegerToBase = Pro_UOMDATA.ConvertionFactor;
                    }


                    // Only type 'A' is checked against stock. 'P', 'B' and any other type pass
                    // through without a check.
                    switch (PreInvoice_Data.PreInvoiceType)
                    {
                        case 'P':
                            {
                                break;
                            }
                        case 'A':
                            {
                                // The check is skipped for an item whose product Model equals
                                // "#*Not_Article*#". It is also skipped for all items when the
                                // "NegativeSale" setting of MyPcDefaultDA is true for this
                                // machine, looked up by its trimmed, lowercased host name.
                                if (PreInvoice_Data.ThePreInvoiceItem[i].theProduct.Model == "#*Not_Article*#" || MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().ToString().Trim().ToLower(), "NegativeSale"))
                                {
                                    break;
                                }
                                decimal Mandeh;

                                // Mandeh is the stock of the product in the item's anbar as of the
                                // pre-invoice date. With Mandeh 10 and the 12 base units above, 10
                                // − 12 = −2 is below zero, so two warnings naming the product are
                                // shown and the insert ends with 0 before anything is written. A
                                // result of exactly 0 is allowed.
                                Mandeh = Product_AnbarDA.MandehOneProductInOneDate(PreInvoice_Data.ThePreInvoiceItem[i].AnbarId, PreInvoice_Data.ThePreInvoiceItem[i].ProductId, PreInvoice_Data.PreInvoiceDate);
                                if ((Mandeh - (PreInvoice_Data.ThePreInvoiceItem[i].Few * IntegerToBase)) < 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی ! \nدر تاریخ وارد شده فاکتور ، موجودی کالا به اندازه کافی نمی باشد \nثبت فاکتور لغو شد \n\nنام کالا = " + PreInvoice_Data.ThePreInvoiceItem[i].theProduct.ProductName, " موجودی منفی", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی ! \n\nدر تاریخ وارد شده فاکتور ، موجودی کالا به اندازه کافی نمی باشد \n\nنام کالا = " + PreInvoice_Data.ThePreInvoiceItem[i].theProduct.ProductName + "\nاز آنجائیکه از فروش منفی استفاده نمی نمائید ، این  اخطار ظاهر می گردد \nموجودی در تاریخ وارد شده فاکتور   " + CommonDA.FixedMyNumber(Mandeh.ToString()) + " " + PreInvoice_Data.ThePreInvoiceItem[i].theUOM.UOMName + "  می باشد .\n\n         ثبت فاکتور لغو شد \n\n", " موجودی منفی", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    return 0;
                                }
                                break;
                            }
                        case 'B':
                            {
                                break;
                            }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception during the checks cancels the insert with 0. One example is a
                // NullReferenceException from an item whose theProduct or theUOM is null.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "  ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }

            // In network mode, the caller's number is replaced by the value MaxPreInvoiceNumber
            // returns for this type. A 0 from it means the lookup failed, and the insert stops.
            // Outside network mode, the caller's PreInvoiceNumber is stored as given.
            if (Welvevik.WinUI.Forms.SplashForm._Network)
            {
                PreInvoice_Data.PreInvoiceNumber = MaxPreInvoiceNumber(PreInvoice_Data.PreInvoiceType);
                if (PreInvoice_Data.PreInvoiceNumber == 0)
                {
                    return 0;
                }
            }


            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    // The header is inserted through the InsertToPreInvoice procedure. Its scalar
                    // result is used as the new PreInvoiceId for the items and adjustments.
                    theCommand.CommandText = "InsertToPreInvoice";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", PreInvoice_Data.CustomerId);
                    theCommand.Parameters.AddWithValue("@SanadId", PreInvoice_Data.SanadId);
                    theCommand.Parameters.AddWithValue("@StatusId", PreInvoice_Data.StatusId);
                    theCommand.Parameters.AddWithValue("@UserId", PreInvoice_Data.UserId);
                    // As elsewhere in this class, the type char is sent as a one-character string.
                    theCommand.Parameters.AddWithValue("@PreInvoiceType", PreInvoice_Data.PreInvoiceType.ToString());
                    theCommand.Parameters.AddWithValue("@PreInvoiceNumber", PreInvoice_Data.PreInvoiceNumber);
                    theCommand.Parameters.AddWithValue("@PreInvoiceDate", PreInvoice_Data.PreInvoiceDate);
                    theCommand.Parameters.AddWithValue("@SubTotalPrice", PreInvoice_Data.SubTotalPrice);
                    theCommand.Parameters.AddWithValue("@TotalDiscount", PreInvoice_Data.TotalDiscount);
                    theCommand.Parameters.AddWithValue("@TotalCharge", PreInvoice_Data.TotalCharge);
                    theCommand.Parameters.AddWithValue("@TotalPrice", PreInvoice_Data.TotalPrice);
                    theCommand.Parameters.AddWithValue("@TotalProduct", PreInvoice_Data.TotalProduct);
                    theCommand.Parameters.AddWithValue("@Description", PreInvoice_Data.Description);
                    theCommand.Parameters.AddWithValue("@TimeUser", PreInvoice_Data.TimeUser);
                    theCommand.Parameters.AddWithValue("@VasetehId", PreInvoice_Data.VasetehId);
                    theCommand.Parameters.AddWithValue("@VasetehPorsant", PreInvoice_Data.VasetehPorsant);
                    theCommand.Parameters.AddWithValue("@TotalVazn", PreInvoice_Data.TotalVazn);
                    theCommand.Parameters.AddWithValue("@SumMaliat", PreInvoice_Data.SumMaliat);
                    theCommand.Parameters.AddWithValue("@SumAvarez", PreInvoice_Data.SumAvarez);
                    theCommand.Parameters.AddWithValue("@CustomerDiscount", PreInvoice_Data.CustomerDiscount);
                    theCommand.Parameters.AddWithValue("@DiscountHajmi", PreInvoice_Data.DiscountHajmi);
                    theCommand.Parameters.AddWithValue("@DiscountNaghdi", PreInvoice_Data.DiscountNaghdi);
                    theCommand.Parameters.AddWithValue("@DiscountHajmiPercent", PreInvoice_Data.DiscountHajmiPercent);
                    theCommand.Parameters.AddWithValue("@CustomerDiscountPercent", PreInvoice_Data.CustomerDiscountPercent);
                    theCommand.Parameters.AddWithValue("@SumTakhfifSatri", PreInvoice_Data.SumTakhfifSatri);

                    try
                    {
                        thCon.Open();
                        using (SqlTransaction myTransaction = thCon.BeginTransaction())
                        {

                            theCommand.Transaction = myTransaction;
                            try
                            {
                                Object tmpValue = theCommand.ExecuteScalar();
                                Result = 0;
                                if (tmpValue != null)
                                {
                                    // A null scalar leaves Result at 0. Otherwise the value is
                                    // converted to int and becomes the id written into every item
                                    // and adjustment.
                                    Result = Convert.ToInt32(tmpValue);
                                }

                                // Fresh helper instances are created for the transactional phase.
                                // The conversion factor is looked up again for each item instead
                                // of being reused from the check phase.
                                PreInvoiceItemDA PreInvoiceItemDA = new PreInvoiceItemDA();
                                ProductDA ProductDA = new ProductDA();
                                Product_AnbarDA = new Product_AnbarDA();
                                Pro_UOMDA = new Pro_UOMDA();
                                Pro_UOMDATA = new Pro_UOMDATA();
                                decimal IntegerToBase;
                                IntegerToBase = 0;

                                for (int i = 0; i < PreInvoice_Data.ThePreInvoiceItem.Count; i++)
                                {
                                    PreInvoice_Data.ThePreInvoiceItem[i].PreInvoiceId = Result;
                                    // Each item is inserted on the shared command, within the
                                    // transaction, and with the header's own type. Update, by
                                    // contrast, passes 'P'.
                                    PreInvoiceItemDA.Insert(PreInvoice_Data.ThePreInvoiceItem[i], theCommand, PreInvoice_Data.PreInvoiceType);

                                    Pro_UOMDATA = Pro_UOMDA.GetByProductId_UOMId(PreInvoice_Data.ThePreInvoiceItem[i].ProductId, PreInvoice_Data.ThePreInvoiceItem[i].UOMId);
                                    if (Pro_UOMDATA.Pro_UOMId == 0)
                                    {
                                        IntegerToBase = 1;
                                    }
                                    else
                                    {
                                        IntegerToBase = Pro_UOMDATA.ConvertionFactor;
                                    }

                                    // Stock is changed after each item row is inserted. Type 'A'
                                    // subtracts Few × factor from Product_Anbar for the item's
                                    // anbar and product, type 'B' adds it, and type 'P' changes
                                    // nothing. A product whose Model equals "#*Not_Article*#" is
                                    // never moved. With Few 3 and factor 4, 12 units are
                                    // subtracted for 'A' or added for 'B'.
                                    switch (PreInvoice_Data.PreInvoiceType)
                                    {
                                        case 'P': // پیش فاکتور
                                            {
                                                break;
                                            }
                                        case 'A':  // امانی پرداختی
                                            {
                                                if (PreInvoice_Data.ThePreInvoiceItem[i].theProduct.Model != "#*Not_Article*#")
                                                {
                                                    Product_AnbarDA.UpdateExistMinus(PreInvoice_Data.ThePreInvoiceItem[i].AnbarId, PreInvoice_Data.ThePreInvoiceItem[i].ProductId, (PreInvoice_Data.ThePreInvoiceItem[i].Few * IntegerToBase), theCommand);
                                                }
                                                break;
                                            }
                                        case 'B':  // امانی دریافتی
                                            {
                                                if (PreInvoice_Data.ThePreInvoiceItem[i].theProduct.Model != "#*Not_Article*#")
                                                {
                                                    Product_AnbarDA.UpdateExistPlus(PreInvoice_Data.ThePreInvoiceItem[i].AnbarId, PreInvoice_Data.ThePreInvoiceItem[i].ProductId, (PreInvoice_Data.ThePreInvoiceItem[i].Few * IntegerToBase), theCommand);
                                                }
                                                break;
                                            }
                                    }

                                }

                                // Adjustments follow the same rule as in Update: only type 'P'
                                // writes them, and a 0 from the helper is turned into a
                                // DivideByZeroException so that the catch rolls everything back.
                                if (PreInvoice_Data.PreInvoiceType == 'P')
                                {
                                    for (int i = 0; i < PreInvoice_Data.ThePreInvoiceAdjustment.Count; i++)
                                    {
                                        PreInvoice_Data.ThePreInvoiceAdjustment[i].PreInvoiceId = Result;
                                        if (PreInvoiceAdjustmentDA.Insert(PreInvoice_Data.ThePreInvoiceAdjustment[i], theCommand) == 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("اشکال در ثبت عوامل افزاینده/کاهنده", "خطای ثبت", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            int x = 0;
                                            int k = 1 / x;
                                        }
                                    }
                                }


                                // The commit happens only after every item, stock change and
                                // adjustment has succeeded, and the success message is shown after
                                // the commit.
                                myTransaction.Commit();
                                DevExpress.XtraEditors.XtraMessageBox.Show("عملیات با موفقیت انجام شد ");
                            }
                            catch (Exception ex)
                            {
                                // Any failure rolls back the header, items, stock changes and
                                // adjustments together, and the method returns 0. The caller's
                                // item and adjustment objects keep the PreInvoiceId values
                                // assigned during the failed attempt.
                                Result = 0;
                                myTransaction.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("عملیات انجام نشد");
                                PreInvoice_Data = null;
                                DevExpress.XtraEditors.XtraMessageBox.Show("عملیات انجام نشد\n" + ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection or the transaction cannot be opened; Result
                        // is still 0 at this point.
                        PreInvoice_Data = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                } // using command
            }// using Connection
            return Result;
        } //--> End Insert
        #endregion Insert

        #region Find-----------------------------------------
        /// <summary>
        /// Runs the header search with a caller-built Criteria and returns one PreInvoiceDTO per
        /// row, with the customer's first and last name, the user name and a text label for the
        /// type. Criteria is appended directly after the Users join, whose text ends in "UserId"
        /// with no trailing space, so it has to start with whitespace. It may hold a WHERE clause,
        /// an ORDER BY clause or both over the joined tables. An empty string returns every
        /// pre-invoice that has a matching customer and user.
        /// </summary>
        public IList<PreInvoiceDTO> FindDTO(string Criteria)
        {
            IList<PreInvoiceDTO> Result = new List<PreInvoiceDTO>();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.PreInvoice.UserId, dbo.PreInvoice.PreInvoiceNumber," +
                        "dbo.PreInvoice.PreInvoiceDate, " +
                         " dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, " +
                         " dbo.Customer.FirstName, dbo.Customer.LastName, " +
                         " dbo.Users.UserName," +
                          "cast(CASE WHEN dbo.PreInvoice.PreInvoiceType = 'P' THEN 'پیش فاکتور' WHEN " +
                          " dbo.PreInvoice.PreInvoiceType = 'A' THEN 'امانی پرداختی' " +
                          " WHEN dbo.PreInvoice.PreInvoiceType = 'B' THEN 'امانی دریافتی' " +
                          "ELSE '' END AS varchar(30))   " +
                          " AS PreInvoiceType ," +
                          "dbo.PreInvoice.Description  " +
                          "  FROM         dbo.PreInvoice INNER JOIN  " +
                          "  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                          "  dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        thCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // A NULL in an int, date or decimal column makes Convert throw
                            // InvalidCastException; the catch then shows the message and returns
                            // the rows read so far. NULL text columns become empty strings through
                            // Convert.ToString.
                            while (theReader.Read())
                            {
                                PreInvoiceDTO theModel = new PreInvoiceDTO();

                                theModel.PreInvoiceId = Convert.ToInt32(theReader["PreInvoiceId"]);
                                theModel.CustomerId = Convert.ToInt32(theReader["CustomerId"]);
                                theModel.UserId = Convert.ToInt32(theReader["UserId"]);
                                theModel.PreInvoiceType = Convert.ToString(theReader["PreInvoiceType"]);
                                theModel.PreInvoiceNumber = Convert.ToInt32(theReader["PreInvoiceNumber"]);
                                theModel.PreInvoiceDate = Convert.ToDateTime(theReader["PreInvoiceDate"]);
                                theModel.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                theModel.TotalProduct = Convert.ToDecimal(theReader["TotalProduct"]);
                                theModel.FirstName = Convert.ToString(theReader["FirstName"]);
                                theModel.LastName = Convert.ToString(theReader["LastName"]);
                                theModel.UserName = Convert.ToString(theReader["UserName"]);
                                theModel.Description = Convert.ToString(theReader["Description"]);

                                Result.Add(theModel);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }// using command
            }// using Connction
            return Result;
        }
        #endregion Find

        #region FindDataSetDTO
        /// <summary>
        /// Fills two tables from the same Criteria. "PreInvoiceDT" gets one row per matching
        /// header, and "PreInvoiceItemDT" gets one row per item of matching pre-invoices. Both
        /// queries include dbo.PreInvoice, so a Criteria that refers only to dbo.PreInvoice columns
        /// works for both. A column that only one query has makes that query fail and show its
        /// error, while the other query still fills its table.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet Result = new DataSet();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    // TotalPrice is returned as the stored TotalPrice plus SumMaliat and
                    // SumAvarez, with each NULL counted as 0. For example, TotalPrice 900,
                    // SumMaliat 81 and SumAvarez NULL give 981. The stored TotalPrice is not
                    // returned under its own name.
                    theCommand.CommandText = " SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.PreInvoice.UserId, dbo.PreInvoice.PreInvoiceNumber," +
                        "dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TimeUser, dbo.PreInvoice.SubTotalPrice, dbo.PreInvoice.SumMaliat, dbo.PreInvoice.SumAvarez, " +
                        "dbo.PreInvoice.TotalPrice + ISNULL(dbo.PreInvoice.SumMaliat, 0) + ISNULL(dbo.PreInvoice.SumAvarez, 0) AS TotalPrice, " +
                         " dbo.PreInvoice.TotalProduct, dbo.Customer.FullName, " +
                         " dbo.Users.UserName," +
                          "cast(CASE WHEN dbo.PreInvoice.PreInvoiceType = 'P' THEN 'پیش فاکتور' WHEN " +
                          " dbo.PreInvoice.PreInvoiceType = 'A' THEN 'امانی پرداختی' " +
                          " WHEN dbo.PreInvoice.PreInvoiceType = 'B' THEN 'امانی دریافتی' " +
                          "ELSE '' END AS varchar(30))   " +
                          " AS PreInvoiceType ," +
                          "dbo.PreInvoice.Description , dbo.PreInvoice.TotalCharge,  dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.SumTakhfifSatri " +
                          " FROM         dbo.PreInvoice INNER JOIN  " +
                          "  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                          "  dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId";


                    // Criteria follows the Users join without a separating space, so it has to
                    // start with whitespace, the same as in FindDTO.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        thCon.Open();
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
                        {
                            theDA.SelectCommand = theCommand;
                            theDA.SelectCommand.CommandTimeout = 0;
                            // Fill creates the "PreInvoiceDT" table from the query's columns.
                            theDA.Fill(Result, "PreInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }// using command
            }// using Connction

            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    // UOM is joined on PreInvoiceItem.UOMId, so UOMName is the unit each line was
                    // entered in, unlike the grid queries, which join on BaseUOMId. Anbar and
                    // Product are reached through Product_Anbar, so a line with no Product_Anbar
                    // row for its anbar and product is left out. The per-line TotalPrice is
                    // SubTotalPrice − DiscountValue + Maliat + Avarez, and a NULL Description is
                    // returned as an empty string.
                    theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.PreInvoice.PreInvoiceId,dbo.PreInvoiceItem.AnbarId,dbo.PreInvoiceItem.ProductId,dbo.Anbar.AnbarName," +
                                                          "dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode,  " +
                                                          "dbo.Product.ProductName, dbo.PreInvoiceItem.Few, dbo.UOM.UOMName, dbo.PreInvoiceItem.Price,  dbo.PreInvoiceItem.SubTotalPrice, " +
                                                          "dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue,  dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez," +
                                                          "(dbo.PreInvoiceItem.SubTotalPrice - dbo.PreInvoiceItem.DiscountValue + dbo.PreInvoiceItem.Maliat + dbo.PreInvoiceItem.Avarez ) AS TotalPrice, " +
                                                          " ISNULL(dbo.PreInvoiceItem.Description,'') AS Description, ISNULL(dbo.PreInvoiceItem.MaxReturnDate,'') AS MaxReturnDate, dbo.Product.Makan  " +
                                                          " FROM        dbo.PreInvoice INNER JOIN  " +

                                                          " dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN  " +
                                                          " dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   " +
                                                          " dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                                                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                                                          " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                                          " dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
                                                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // The same Criteria text is appended here after the ProductMainGroup join, so
                    // a Criteria that works for the header query also has to be valid against
                    // these joined tables.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {

                        // This second connection is never opened in code; Fill opens the closed
                        // connection itself and closes it again afterwards.
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
                        {
                            theDA.SelectCommand = theCommand;
                            theDA.SelectCommand.CommandTimeout = 0;
                            theDA.Fill(Result, "PreInvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }// using command
            }// using Connction
            return Result;
        }
        #endregion FindDataSetDTO

        #region GetPreInvoiceTypeByPreInvoiceId
        /// <summary>
        /// Returns the stored type code of one pre-invoice. The result is 'P' when the row exists
        /// with a NULL type, the stored code when one is set, and ' ' with an error message when
        /// the id does not exist or the query fails.
        /// </summary>
        public Char GetPreInvoiceTypeByPreInvoiceId(int PreInvoiceId)
        {
            Char Result = 'P';
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     PreInvoiceType" +
                                             "  FROM  dbo.PreInvoice" +
                                             "  WHERE     (PreInvoiceId = @PreInvoiceId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                    try
                    {
                        thCon.Open();
                        using (SqlDataReader odr = theCommand.ExecuteReader())
                        {
                            // The result of Read is ignored. For a missing id, IsDBNull throws
                            // because no row is current, which sends the call to the catch and its
                            // ' ' result.
                            odr.Read();

                            Int32 PreInvoiceType = odr.GetOrdinal("PreInvoiceType");

                            if (!odr.IsDBNull(PreInvoiceType))
                            {
                                // Convert.ToChar needs a one-character value; an empty or longer
                                // value throws and also ends as ' '.
                                Result = Convert.ToChar(odr[PreInvoiceType]);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Result = ' ';
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }

            return Result;
        }
        #endregion GetPreInvoiceTypeByPreInvoiceId


        #region Find Max Number------------------------------------
        /// <summary>
        /// Asks the RETURN_MAX_PreInvoiceNumber procedure for a number for the given type. In
        /// network mode, Insert stores the result unchanged as the new PreInvoiceNumber. An empty
        /// scalar text becomes 1. Any exception shows the message and returns 0, the value that
        /// Insert treats as failure.
        /// </summary>
        public int MaxPreInvoiceNumber(char PreInvoice_Type)
        {
            int Result = 0;
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "RETURN_MAX_PreInvoiceNumber";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PreInvoiceType", PreInvoice_Type.ToString());
                    try
                    {
                        thCon.Open();
                        object tmpValue = theCommand.ExecuteScalar();
                        // DBNull.Value.ToString() returns an empty string, so a NULL result from
                        // the procedure takes this branch and yields 1. A null reference, meaning
                        // no result row at all, throws in ToString and ends in the catch with 0.
                        if (tmpValue.ToString() == "")
                        {
                            Result = 1;
                        }
                        else
                        {
                            Result = Convert.ToInt32(tmpValue);
                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }

            return Result;
        }
        #endregion Find

        #region FindPreInvoiceId for detailPreInvoicForm-----------
        /// <summary>
        /// Returns the distinct ids of pre-invoices that match Criteria, in server order unless
        /// Criteria adds an ORDER BY. The base SQL has only dbo.PreInvoice in its FROM clause,
        /// followed by a space. Criteria may therefore filter on PreInvoice columns directly, or
        /// bring its own JOINs ahead of a WHERE. On error, the ids read so far are returned.
        /// </summary>
        public IList<int> FindPreInvoiceId(string Criteria)
        {
            IList<int> Result = new List<int>();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT DISTINCT dbo.PreInvoice.PreInvoiceId" +
                                       "  FROM    dbo.PreInvoice ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        thCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Int32 theModel = 0;

                                theModel = Convert.ToInt32(theReader["PreInvoiceId"]);

                                Result.Add(theModel);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }// using command
            }// using Connction
            return Result;
        }//--> End Find
        #endregion FindPreInvoiceId

        #region FindAllCustomerForPreInvoiceId---------------------
        /// <summary>
        /// Lists customers, once each and sorted by FullName (returned as CustomerName), who have a
        /// pre-invoice of the given type with at least one item whose Few is above 0. Pre-invoices
        /// without items, or whose items all have Few of 0 or less, do not count. Results go into a
        /// table named "PreInvoice"; an error gives an empty DataSet after the message.
        /// </summary>
        public DataSet FindAllCustomerForPreInvoiceId(char _MyInput)
        {
            DataSet Result = new DataSet();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT DISTINCT dbo.PreInvoice.CustomerId, dbo.Customer.FullName AS CustomerName" +
                                             "  FROM         dbo.PreInvoice INNER JOIN" +

                                             "  dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId" +
                                             "  INNER JOIN  dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId" +
                                             "  WHERE     (dbo.PreInvoice.PreInvoiceType = @PreInvoiceType) AND (dbo.PreInvoiceItem.Few > 0)" +
                                             " ORDER BY CustomerName";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PreInvoiceType", _MyInput.ToString());
                    try
                    {
                        thCon.Open();
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
                        {
                            theDA.SelectCommand = theCommand;
                            theDA.SelectCommand.CommandTimeout = 0;
                            theDA.Fill(Result, "PreInvoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return Result;
        }
        #endregion FindAllCustomerForPreInvoiceId

        #region UpdateDescrition------------------------------------
        /// <summary>
        /// Changes only the Description of a pre-invoice, using the same stamp check as Update. The
        /// codes are: 0 saved; -1 the row could not be reloaded or the update threw; 1 the stamp
        /// differs or no row matched. It runs as a single statement with no transaction.
        /// </summary>
        public void UpdateDescrition(PreInvoiceDATA PreInvoice_Data, String NewDescription, out int NetWorkCode)
        {
            NetWorkCode = 0;
            PreInvoiceDATA TmpModel = GetById(PreInvoice_Data.PreInvoiceId);
            if (TmpModel == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Uses the same byte-by-byte stamp comparison as Update; any difference returns 1
            // before the database is written.
            Int32 mintCount = TmpModel.MyTimeStamp.GetLength(0);
            for (Int32 i = 0; i < mintCount; i++)
            {
                string z1 = PreInvoice_Data.MyTimeStamp.GetValue(i).ToString();
                string z2 = TmpModel.MyTimeStamp.GetValue(i).ToString();
                if (z1 != z2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update    PreInvoice " +
                                             "set     Description=@Description" +
                                             " where PreInvoiceId=@PreInvoiceId and myTimeStamp=@myTimeStamp ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Description", NewDescription);
                    theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoice_Data.PreInvoiceId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", PreInvoice_Data.MyTimeStamp);

                    try
                    {
                        thCon.Open();
                        // Zero affected rows means the id or stamp changed after the byte check.
                        // It is reported as 1, the same code as a detected mismatch.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Here an exception gives -1, whereas Update reports a failed write as -2.
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            return;
        }
        #endregion UpdateDescrition

        #region Delete----------------------------------------------
        /// <summary>
        /// Deletes only the header row, using the caller's command, so it runs in whatever
        /// connection and transaction that command carries. CommandText and parameters are
        /// replaced, but CommandType is left as the caller set it, so the command has to be set to
        /// Text. Items and adjustments are left untouched, and exceptions pass to the caller.
        /// </summary>
        public void Delete(int PreInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandText = "Delete From PreInvoice " +
                                     " where PreInvoiceId=@PreInvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes a pre-invoice together with its adjustments and items in one transaction,
        /// children first and header last, and confirms with a message. Any failure rolls back all
        /// three deletes and shows the error. The method returns nothing, so callers learn the
        /// outcome only from the messages.
        /// </summary>
        public void Delete(int PreInvoiceId)
        {
            PreInvoiceItemDA PreInvoiceItemDA = new PreInvoiceItemDA();
            PreInvoiceAdjustmentDA PreInvoiceAdjustmentDA = new PreInvoiceAdjustmentDA();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                try
                {
                    thCon.Open();
                    using (SqlTransaction myTransaction = thCon.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = thCon;
                                theCommand.Transaction = myTransaction;
                                theCommand.CommandType = CommandType.Text;
                                // Adjustments are deleted, then items through DeletePishFactor, on
                                // the same command and transaction as the header delete below.
                                PreInvoiceAdjustmentDA.Delete(PreInvoiceId, theCommand);
                                PreInvoiceItemDA.DeletePishFactor(PreInvoiceId, theCommand);
                                // CommandType is set back to Text before the header delete, so the
                                // statement runs as plain SQL whatever DeletePishFactor left on
                                // the shared command.
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = "Delete From PreInvoice " +
                                                         " where PreInvoiceId=@PreInvoiceId ";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                                theCommand.ExecuteNonQuery();

                                // The commit comes only after all three deletes, so a failure in
                                // any of them leaves the header, items and adjustments in place.
                                myTransaction.Commit();
                                DevExpress.XtraEditors.XtraMessageBox.Show("پیش فاکتور مربوطه حذف شد");
                            }// using command
                        }
                        catch (Exception ex)
                        {
                            myTransaction.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }// using Connction

        } //--> End Delete
        #endregion Delete

        #region FindPreInvoiceList----------------------------------
        /// <summary>
        /// Lists pre-invoices of type 'P' with newest date first and, within one date, highest
        /// number first. A CustomerId above 0 limits the list to that customer; 0 or below returns
        /// the pre-invoices of every customer.
        /// </summary>
        public IList<PreInvoiceToInvoiceDTO> FindPreInvoiceList(int CustomerId)
        {
            CommonDA CommonDA = new CommonDA();
            IList<PreInvoiceToInvoiceDTO> Result = new List<PreInvoiceToInvoiceDTO>();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    if (CustomerId > 0)
                    {
                        // The inner join to PreInvoiceItem keeps only pre-invoices with at least
                        // one item, and DISTINCT folds the one-row-per-item result back into one
                        // row per pre-invoice. CustomerName is NULL when either name part is NULL,
                        // and Convert.ToString then turns it into an empty string.
                        theCommand.CommandText = @"SELECT   DISTINCT   TOP (100) PERCENT dbo.PreInvoice.PreInvoiceId, 
                                               dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, 
                                               dbo.PreInvoice.TotalPrice, 
                                               dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName ,
                                            dbo.PreInvoice.Description 
                                               FROM         dbo.PreInvoice INNER JOIN 
                                                      dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId 
                                                INNER JOIN
                                               dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId 
                                               WHERE     (dbo.PreInvoice.PreInvoiceType = 'P') AND " +
                                               " (" +
                                               " dbo.PreInvoice.CustomerId=@CustomerId ) " +
                                               "ORDER BY dbo.PreInvoice.PreInvoiceDate DESC, dbo.PreInvoice.PreInvoiceNumber DESC";
                    }
                    else
                    {
                        theCommand.CommandText = @"SELECT  DISTINCT    TOP (100)  PERCENT                " +
                                                  " dbo.PreInvoice.PreInvoiceId, " +
                                                  " dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice, " +
                                                  " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                                  " dbo.PreInvoice.Description " +
                                                  "FROM dbo.PreInvoice INNER JOIN " +
                                                  "dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN  dbo.Customer " +
                                                  " ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId  WHERE     (dbo.PreInvoice.PreInvoiceType = 'P')" +
                                                  " ORDER BY dbo.PreInvoice.PreInvoiceDate DESC, dbo.PreInvoice.PreInvoiceNumber DESC";

                    }
                    theCommand.Parameters.Clear();
                    // @CustomerId is added in both branches, but only the first query refers to
                    // it.
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        thCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                PreInvoiceToInvoiceDTO theModel = new PreInvoiceToInvoiceDTO();

                                theModel.PreInvoiceId = Convert.ToInt32(theReader["PreInvoiceId"]);
                                theModel.CustomerName = Convert.ToString(theReader["CustomerName"]);
                                theModel.PreInvoiceNumber = Convert.ToInt32(theReader["PreInvoiceNumber"]);
                                theModel.PreInvoiceDate = Convert.ToDateTime(theReader["PreInvoiceDate"]);
                                theModel.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                theModel.Description = Convert.ToString(theReader["Description"]);

                                Result.Add(theModel);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }// using command
            }// using Connction
            return Result;
        }//--> End Find
        #endregion FindPreInvoiceList

        #region FindPreInvoiceItemDTO-------------------------------

        /// <summary>
        /// Returns item lines of pre-invoices that match Criteria, with product, group and unit
        /// names. Criteria is appended after the UOM join, whose text ends in "UOMId" with no
        /// trailing space, so it has to start with whitespace. It can filter on any joined table,
        /// including Customer and Anbar, which are joined but not selected. UOMName is the unit
        /// each line was entered in.
        /// </summary>
        public IList<PreInvoiceFindItemDTO> FindPreInvoiceItemDTO(string Criteria)
        {
            IList<PreInvoiceFindItemDTO> Result = new List<PreInvoiceFindItemDTO>();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.PreInvoiceItem.AnbarId, dbo.PreInvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName,     " +
                                             " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, dbo.PreInvoiceItem.ProductCode, dbo.PreInvoiceItem.Few,      " +
                                             "  dbo.PreInvoiceItem.Price, dbo.UOM.UOMId, dbo.UOM.UOMName, dbo.PreInvoiceItem.Description, dbo.PreInvoiceItem.PreInvoiceItemId " +
                                             "  FROM         dbo.PreInvoice INNER JOIN     " +
                                             " dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN     " +
                                             " dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN     " +
                                             " dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND      dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN     " +
                                             " dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN     " +
                                             " dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN     " +
                                             " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN     " +
                                             " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN     " +
                                             " dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        thCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                PreInvoiceFindItemDTO theModel = new PreInvoiceFindItemDTO();

                                // These direct casts need exact database types: PreInvoiceItemId
                                // must come back as bigint and the other three ids as int. Any
                                // other type, or NULL, throws InvalidCastException, and the rows
                                // read so far are returned after the message.
                                theModel.PreInvoiceItemId = (Int64)theReader["PreInvoiceItemId"];
                                theModel.AnbarId = (Int32)theReader["AnbarId"];
                                theModel.ProductId = (Int32)theReader["ProductId"];
                                theModel.UOMId = (Int32)theReader["UOMId"];

                                theModel.ProductName = Convert.ToString(theReader["ProductName"]);
                                theModel.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                theModel.UOMName = Convert.ToString(theReader["UOMName"]);
                                theModel.ProductSubGroupName = Convert.ToString(theReader["ProductSubGroupName"]);
                                theModel.ProductMainGroupName = Convert.ToString(theReader["ProductMainGroupName"]);

                                theModel.Few = Convert.ToDecimal(theReader["Few"]);
                                theModel.Price = Convert.ToDecimal(theReader["Price"]);
      
                                theModel.Description = Convert.ToString(theReader["Description"]);

                                Result.Add(theModel);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }// using command
            }// using Connction
            return Result;

        }
        #endregion FindPreInvoiceItemDTO

        #region FewExistInPreInvoice--------------------------------
        /// <summary>
        /// Totals the base-unit quantity of one product in one anbar over all pre-invoice items of
        /// every type, as the sum of Few × FewInUOM. For example, lines of Few 2 with FewInUOM 12
        /// and Few 5 with FewInUOM 1 give 24 + 5 = 29. Errors show a message and return 0, the same
        /// value as having no items.
        /// </summary>
        public decimal FewExistInPreInvoice(int AnbarId, int ProductId)
        {
            decimal Result;
            Result = 0;
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT   ISNULL(SUM(dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.FewInUOM), 0) AS SumFew" +
                                             "  FROM         dbo.PreInvoice INNER JOIN" +
                                             "  dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId" +
                                             "  WHERE  (dbo.PreInvoiceItem.AnbarId = @AnbarId) AND  (dbo.PreInvoiceItem.ProductId = @ProductId) ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        thCon.Open();

                        // SUM without GROUP BY always returns one row, and ISNULL turns an empty
                        // sum into 0, so the scalar is always a number here.
                        Result = Convert.ToDecimal(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        Result = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return Result;
        }
        #endregion FewExistInPreInvoice

        #region FewPreInvoiceAtOneDay-------------------------------
        /// <summary>
        /// Counts the pre-invoices of one customer, of every type, on one date. Errors show a
        /// message and return 0, the same value as a day with none.
        /// </summary>
        public int FewPreInvoiceAtOneDay(int CustomerId, DateTime PreInvoiceDate)
        {
            int Result = 0;
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     COUNT(PreInvoiceId) AS FewPreInvoiceId" +
                                             "  FROM         dbo.PreInvoice " +
                                             " Where (CustomerId=@CustomerId) AND " +
                                    " (PreInvoiceDate=@PreInvoiceDate) ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    // The time part of the argument is cut off with .Date, and the comparison is
                    // an equality, so only rows whose stored PreInvoiceDate is exactly that
                    // midnight value are counted.
                    theCommand.Parameters.AddWithValue("@PreInvoiceDate", PreInvoiceDate.Date);
                    try
                    {
                        thCon.Open();

                        // COUNT without GROUP BY always returns one row, so the scalar is 0 when
                        // nothing matches.
                        Result = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        Result = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return Result;
        }
        #endregion FewPreInvoiceAtOneDay

        #region HavalehTajmiFindDTO
        /// <summary>
        /// Searches headers with a caller-built Criteria and returns PreInvoiceWithSelectDTO rows,
        /// with the Status and Users joins required and the customer optional. PreInvoiceType is
        /// the same fixed label for every row whatever the stored code, and SanadNumber is always
        /// empty.
        /// </summary>
        public IList<PreInvoiceWithSelectDTO> HavalehTajmiFindDTO(string Criteria)
        {
            IList<PreInvoiceWithSelectDTO> Result = new List<PreInvoiceWithSelectDTO>();
            using (SqlConnection thCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = thCon;
                    theCommand.CommandType = CommandType.Text;
                    // Status and Users are INNER joins, so a header without a matching Status or
                    // Users row is left out. Customer is a LEFT join, so a header without a
                    // customer row stays in the results, with FirstName and LastName returned as
                    // empty strings through ISNULL, while CustomerId still comes from PreInvoice.
                    theCommand.CommandText = " SELECT     dbo.PreInvoice.PreInvoiceId, " +
                                            " dbo.PreInvoice.CustomerId, dbo.PreInvoice.StatusId, " +
                                            " dbo.PreInvoice.SanadId, dbo.PreInvoice.UserId, " +
                                            " 'پیش فاکتور' AS PreInvoiceType, " +
                                            " dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, " +
                                            " dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, " +
                                            " ISNULL(dbo.Customer.FirstName, '') AS FirstName,  " +
                                            " ISNULL(dbo.Customer.LastName, '') AS LastName, dbo.Users.UserName " +
                                            " , dbo.PreInvoice.Description " +
                                            " FROM         dbo.PreInvoice INNER JOIN" +
                                            "       dbo.Status ON dbo.PreInvoice.StatusId = " +
                                            "       dbo.Status.StatusId " +
                                            " INNER JOIN" +
                                            "       dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId " +
                                            " LEFT OUTER JOIN" +
                                            "       dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId ";

                    // Criteria follows the Customer join's trailing space and may add a WHERE or
                    // ORDER BY over PreInvoice, Status, Users and Customer.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        thCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                PreInvoiceWithSelectDTO theModel = new PreInvoiceWithSelectDTO();

                                // Convert.ToInt32 on a NULL CustomerId, StatusId or SanadId throws
                                // InvalidCastException, and the catch then returns the rows read
                                // so far.
                                theModel.PreInvoiceId = Convert.ToInt32(theReader["PreInvoiceId"]);
                                theModel.CustomerId = Convert.ToInt32(theReader["CustomerId"]);
                                theModel.StatusId = Convert.ToInt32(theReader["StatusId"]);
                                theModel.SanadId = Convert.ToInt32(theReader["SanadId"]);
                                theModel.UserId = Convert.ToInt32(theReader["UserId"]);

                                theModel.PreInvoiceType = Convert.ToString(theReader["PreInvoiceType"]);
                                theModel.PreInvoiceNumber = Convert.ToInt32(theReader["PreInvoiceNumber"]);
                                theModel.PreInvoiceDate = Convert.ToDateTime(theReader["PreInvoiceDate"]);
                                theModel.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                theModel.TotalProduct = Convert.ToDecimal(theReader["TotalProduct"]);
                                theModel.FirstName = Convert.ToString(theReader["FirstName"]);
                                theModel.LastName = Convert.ToString(theReader["LastName"]);
                                theModel.SanadNumber = "";
                                theModel.UserName = Convert.ToString(theReader["UserName"]);
                                theModel.Description = Convert.ToString(theReader["Description"]);

                                Result.Add(theModel);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }// using command
            }// using Connction
            return Result;
        }
        #endregion Find

    }
    #endregion PreInvoiceDA
}
