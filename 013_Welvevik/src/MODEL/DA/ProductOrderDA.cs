/*
 * Loads and saves product orders, meaning ProductOrder header rows and their ProductOrderItem
 * rows, in SQL Server through plain ADO.NET commands and Dapper queries on the connection string
 * held in _ConSTR. Reads come in three shapes: DataSets filled into named tables for display,
 * ProductOrderDATA objects with their customer, user, invoice and items attached, and item lists
 * mapped by Dapper for each invoice type. Insert, Update and Delete run the header change and the
 * item rewrite in one transaction on one SqlCommand, which they pass to ProductOrderItemDA so the
 * items commit or roll back with the header. Update checks myTimeStamp both before and inside its
 * UPDATE and reports the outcome through an out code. Apart from the Dapper item-list methods and
 * the two InvoiceId helpers, methods catch their database exceptions, usually show them with
 * XtraMessageBox, and return a default result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.MODEL.DA
{
    public class ProductOrderDA
    {
        /// <summary>
        /// Connection string used by almost every method here. It is copied once in the
        /// constructor, so an instance keeps the value SplashForm.ConStr had when it was built.
        /// </summary>
        private string _ConSTR;

        public ProductOrderDA()
        {
            // Captured at construction. The customer and Vaseteh queries in FindDataSetDTO read
            // SplashForm.ConStr directly instead, so they use whatever value it has at call time.
            _ConSTR = SplashForm.ConStr;
        }

        #region Anbar_DTO

        /// <summary>
        /// Fills a ProductOrder_DataSet for display. The same caller-supplied Criteria text is
        /// appended to both the header query and the item query. Then each item row gets a computed
        /// UnitMoadel string, and the customer and Vaseteh rows of the first header row are loaded,
        /// with the customer's Mandeh taken from CustomerDA.RetMandehHesab. If a step fails, the
        /// error is shown and the later steps still run on whatever was filled.
        /// </summary>
        public ProductOrder_DataSet FindDataSetDTO(string Criteria)
        {

            var theDataSet = new ProductOrder_DataSet();
            var theCommon = new CommonDA();
            var TheCustomerDA = new CustomerDA();
            using (var oConn = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The INNER JOINs on Users and Customer drop any order without a matching user
                    // or customer. The LEFT JOINs keep orders that have no Vaseteh, last-update
                    // user, invoice or converting user. ISNULL turns a missing VasetehId into 0
                    // and missing names into ''. OrderType 'F' and 'K' become display text, and
                    // any other code becomes NULL. InvoiceTypeInvoiceNumber joins an invoice label
                    // to the trimmed invoice number, or is '' when no invoice is linked.
                    theCommand.CommandText =
                        @"SELECT     dbo.ProductOrder.ProductOrderId,dbo.ProductOrder.CustomerId,  dbo.ProductOrder.OrderNumber, dbo.Customer.FullName,  dbo.Users.UserName, dbo.ProductOrder.OrderDate,  dbo.ProductOrder.OrderTime,  CASE WHEN dbo.ProductOrder.OrderType = 'F' THEN 'سفارش خرید مشتری' WHEN dbo.ProductOrder.OrderType = 'K' THEN 'سفارش خرید خودمان' END AS OrderType, ISNULL(dbo.ProductOrder.Description, '') AS Description,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address,ISNULL(dbo.ProductOrder.VasetehId,0) AS VasetehId,  ISNULL(Vaseteh.FullName,'') AS VasetehName, dbo.ProductOrder.TotalPrice, dbo.ProductOrder.SumMaliat, dbo.ProductOrder.SumAvarez,   dbo.ProductOrder.TotalProduct , LastUpdateUser.UserName AS LastUpdateByUserName,  dbo.ProductOrder.LastUpdateDate, dbo.ProductOrder.LastUpdateTime,  CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش ش ' + ltrim(str(dbo.Invoice.InvoiceNumber)) WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید ش ' + ltrim(str(dbo.Invoice.InvoiceNumber))  WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید ش ' + ltrim(str(dbo.Invoice.InvoiceNumber))  WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش ش ' + ltrim(str(dbo.Invoice.InvoiceNumber)) ELSE '' END AS InvoiceTypeInvoiceNumber, ISNULL(ConvertUser.UserName, '')  AS ConvertUserName  FROM         dbo.ProductOrder INNER JOIN  dbo.Users ON dbo.ProductOrder.UserId = dbo.Users.UserId INNER JOIN  dbo.Customer ON dbo.ProductOrder.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN  dbo.Customer AS Vaseteh ON dbo.ProductOrder.VasetehId = Vaseteh.CustomerId LEFT OUTER JOIN  dbo.Users AS LastUpdateUser ON dbo.ProductOrder.LastUpdateByUserId = LastUpdateUser.UserId LEFT OUTER JOIN  dbo.Invoice ON dbo.ProductOrder.InvoiceId = dbo.Invoice.InvoiceId LEFT OUTER JOIN  dbo.Users AS ConvertUser ON dbo.ProductOrder.ConvertToUserId = ConvertUser.UserId ";
                    // Criteria is added verbatim after the FROM clause. It must therefore be a
                    // complete trailing clause, such as a WHERE and optionally an ORDER BY,
                    // written against the qualified names above. An empty string returns every
                    // order.
                    theCommand.CommandText += Criteria;
                    // No parameters are bound, so any values that Criteria filters on must already
                    // be written into its text.
                    theCommand.Parameters.Clear();
                    try
                    {
                        oConn.Open();
                        using (var theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 makes ADO.NET wait without limit, so a slow
                            // Criteria blocks the calling thread until the server answers.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            // Rows land in the DataSet table with this exact name. The item loop
                            // and the Rows[0] reads below look the table up by the same string, so
                            // the name must stay identical everywhere.
                            theAdapter.Fill(theDataSet, "اطلاعات سفارش");
                        }
                    }
                    catch (Exception e)
                    {
                        // The exception is only shown. Execution continues with an empty header
                        // table, which makes the method return early at the row-count check.
                        XtraMessageBox.Show(e.Message);
                    }
                }

                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The same Criteria is appended to this item query, so its conditions must
                    // resolve against both joins. For example, "WHERE
                    // dbo.ProductOrder.ProductOrderId = 5" works in both, because both queries
                    // include dbo.ProductOrder. A condition on a column found only in the header
                    // joins, such as dbo.Users.UserName, fails here. '' AS UnitMoadel only
                    // reserves the column that the loop below fills.
                    theCommand.CommandText = @" SELECT     dbo.ProductOrder.ProductOrderId, dbo.ProductOrderItem.ProductOrderItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,  dbo.UOM.UOMName, dbo.ProductOrderItem.Price, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,  dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez,  dbo.Product.ProductFanniCode, dbo.ProductOrderItem.FewInUOM, dbo.ProductOrderItem.SubTotalPrice, UOM_1.UOMName AS BaseUOMName,  '' AS UnitMoadel  FROM dbo.ProductOrder INNER JOIN   dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId INNER JOIN   dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.ProductOrderItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.ProductOrderItem.BaseUOMId = UOM_1.UOMId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        // No Open call is made here. The connection is normally still open from
                        // the header fill, and SqlDataAdapter.Fill opens a closed connection
                        // itself and closes it again afterwards.
                        using (var theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "اطلاعات اقلام سفارش");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }


            // Builds UnitMoadel for each item row as the quantity in the base unit plus that
            // unit's name. Few 3 and FewInUOM 12 give the product 36; its string goes through
            // CommonDA.FixedMyNumber, and then two spaces and BaseUOMName are added. Both Few and
            // FewInUOM must be non-null, because Convert.ToDecimal does not accept DBNull.
            for (int i = 0; i < theDataSet.Tables["اطلاعات اقلام سفارش"].Rows.Count; i++)
            {
                theDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["UnitMoadel"] = theCommon.FixedMyNumber((Convert.ToDecimal(theDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["Few"]) * Convert.ToDecimal(theDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["FewInUOM"])).ToString()) + "  " + Convert.ToString(theDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["BaseUOMName"]);
            }

            // No matching order means the customer and Vaseteh tables are left empty. Returning
            // here also avoids the Rows[0] reads below, which would throw on an empty table.
            if (theDataSet.Tables["اطلاعات سفارش"].Rows.Count == 0)
            {
                return theDataSet;
            }


            //==================اطلاعات طرف حساب
            int CustomerId = Convert.ToInt32(theDataSet.Tables["اطلاعات سفارش"].Rows[0]["CustomerId"]);
            // The customer comes only from the first header row. When Criteria matches several
            // orders, only that row's customer and Vaseteh are loaded, and without an ORDER BY in
            // Criteria the row that comes first is not fixed.
            using (var anotherConn = new SqlConnection(SplashForm.ConStr))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = anotherConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // 0.0 AS Mandeh only creates a numeric column for the balance, which is
                    // written after the fill. The LEFT JOIN on City keeps customers without a
                    // city, and ISNULL gives them '' for StateName and CityName.
                    theCommand.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        anotherConn.Open();
                        using (var theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // The balance comes from CustomerDA and overwrites the 0.0 placeholder. Rows[0] exists
            // as long as the customer row is still present, because the header query already
            // required that customer through an INNER JOIN.
            decimal Mandeh = TheCustomerDA.RetMandehHesab(CustomerId);
            theDataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandeh;


            //==================اطلاعات واسطه
            int VasetehId = Convert.ToInt32(theDataSet.Tables["اطلاعات سفارش"].Rows[0]["VasetehId"]);
            // VasetehId was ISNULLed to 0 in the header query, so an order without Vaseteh queries
            // CustomerId 0. That leaves this table without rows unless a customer with id 0
            // exists. Mandeh is never filled for this table, so it stays 0.0.
            using (var anotherConn = new SqlConnection(SplashForm.ConStr))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = anotherConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,   dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,   '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM dbo.Customer LEFT OUTER JOIN   dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode  WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", VasetehId);
                    try
                    {
                        anotherConn.Open();
                        using (var theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "اطلاعات واسطه");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }



            // The DataSet returns with the header, item, customer and Vaseteh tables, each filled
            // as far as its query succeeded.
            return theDataSet;
        }

        /// <summary>
        /// Runs only the header query of FindDataSetDTO. It fills only the header table and uses
        /// the same verbatim Criteria rules and the same column list, so a list view can load
        /// headers without their items or parties.
        /// </summary>
        public ProductOrder_DataSet FindDataSetTopDTO(string Criteria)
        {

            var theDataSet = new ProductOrder_DataSet();
            using (var oConn = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT     dbo.ProductOrder.ProductOrderId,dbo.ProductOrder.CustomerId,  dbo.ProductOrder.OrderNumber, dbo.Customer.FullName,  dbo.Users.UserName, dbo.ProductOrder.OrderDate,  dbo.ProductOrder.OrderTime,  CASE WHEN dbo.ProductOrder.OrderType = 'F' THEN 'سفارش خرید مشتری' WHEN dbo.ProductOrder.OrderType = 'K' THEN 'سفارش خرید خودمان' END AS OrderType, ISNULL(dbo.ProductOrder.Description, '') AS Description,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address,ISNULL(dbo.ProductOrder.VasetehId,0) AS VasetehId,  ISNULL(Vaseteh.FullName,'') AS VasetehName, dbo.ProductOrder.TotalPrice, dbo.ProductOrder.SumMaliat, dbo.ProductOrder.SumAvarez,   dbo.ProductOrder.TotalProduct , LastUpdateUser.UserName AS LastUpdateByUserName,  dbo.ProductOrder.LastUpdateDate, dbo.ProductOrder.LastUpdateTime ,      CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش ش ' + ltrim(str(dbo.Invoice.InvoiceNumber)) WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید ش ' + ltrim(str(dbo.Invoice.InvoiceNumber))     WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید ش ' + ltrim(str(dbo.Invoice.InvoiceNumber))     WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش ش ' + ltrim(str(dbo.Invoice.InvoiceNumber)) ELSE '' END AS InvoiceTypeInvoiceNumber, ISNULL(ConvertUser.UserName, '')     AS ConvertUserName FROM         dbo.ProductOrder INNER JOIN  dbo.Users ON dbo.ProductOrder.UserId = dbo.Users.UserId INNER JOIN  dbo.Customer ON dbo.ProductOrder.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN  dbo.Customer AS Vaseteh ON dbo.ProductOrder.VasetehId = Vaseteh.CustomerId LEFT OUTER JOIN  dbo.Users AS LastUpdateUser ON dbo.ProductOrder.LastUpdateByUserId = LastUpdateUser.UserId LEFT OUTER JOIN     dbo.Invoice ON dbo.ProductOrder.InvoiceId = dbo.Invoice.InvoiceId LEFT OUTER JOIN     dbo.Users AS ConvertUser ON dbo.ProductOrder.ConvertToUserId = ConvertUser.UserId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        oConn.Open();
                        using (var theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            // The table name matches FindDataSetDTO's header table, so the same
                            // binding code can read either result.
                            theAdapter.Fill(theDataSet, "اطلاعات سفارش");
                        }

                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }




                }
            }

            return theDataSet;
        }

        public ProductOrder_DataSet FindDownDTOByDapper(int myProductOrderId)
        {
            var theDataSet = new ProductOrder_DataSet();
            var TheCommon = new CommonDA();
            using (var oConn = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @" SELECT     dbo.ProductOrder.ProductOrderId, dbo.ProductOrderItem.ProductOrderItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,  dbo.UOM.UOMName, dbo.ProductOrderItem.Price, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,  dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez,  dbo.Product.ProductFanniCode, dbo.ProductOrderItem.FewInUOM, dbo.ProductOrderItem.SubTotalPrice, UOM_1.UOMName AS BaseUOMName,  '' AS UnitMoadel  FROM dbo.ProductOrder INNER JOIN   dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId INNER JOIN   dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM ON dbo.ProductOrderItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.ProductOrderItem.BaseUOMId = UOM_1.UOMId  Where (dbo.ProductOrder.ProductOrderId=@ProductOrderId) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductOrderId", myProductOrderId);
                    try
                    {
                        // The connection is never opened explicitly. SqlDataAdapter.Fill opens it
                        // for the fill and closes it afterwards.
                        using (var theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "اطلاعات اقلام سفارش");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }

                }
            }



            // Same UnitMoadel rule as in FindDataSetDTO: Few × FewInUOM, passed through
            // FixedMyNumber, then two spaces and BaseUOMName. Few 2 and FewInUOM 6 produce the
            // value 12 followed by the base unit name. On a failed fill the table is empty and the
            // loop does nothing.
            for (int i = 0; i < theDataSet.Tables["اطلاعات اقلام سفارش"].Rows.Count; i++)
            {
                theDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["UnitMoadel"] = TheCommon.FixedMyNumber((Convert.ToDecimal(theDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["Few"]) * Convert.ToDecimal(theDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["FewInUOM"])).ToString()) + "  " + Convert.ToString(theDataSet.Tables["اطلاعات اقلام سفارش"].Rows[i]["BaseUOMName"]);
            }
            return theDataSet;
        }
        #endregion



        /// <summary>
        /// Returns the number produced by the RETURN_MAX_OrderNumber procedure for one order type.
        /// A NULL result becomes 1, and any error shows a message and yields 0, so the caller can
        /// tell 0 apart from a real number.
        /// </summary>
        public int MaxOrderNumber(char Order_Type)
        {

            int rowcount = 0;
            using (var oConn = new SqlConnection(_ConSTR))
            {
                using (var oComm = new SqlCommand())
                {
                    oComm.Connection = oConn;
                    oComm.CommandType = System.Data.CommandType.StoredProcedure;
                    oComm.CommandText = "RETURN_MAX_OrderNumber";
                    oComm.Parameters.Clear();
                    // The char is sent as a one-character string, the same form Insert and Update
                    // use for @OrderType.
                    oComm.Parameters.AddWithValue("@OrderType", Order_Type.ToString());
                    try
                    {
                        oConn.Open();
                        object result = oComm.ExecuteScalar();
                        // DBNull.Value.ToString() is "", so a procedure that returns NULL (for
                        // example, no orders of that type yet) yields 1. If the procedure returns
                        // no row at all, result is null, ToString throws, and the catch leaves 0.
                        if (result.ToString() == "")
                        {
                            rowcount = 1;
                        }
                        else
                        {
                            // Any other result is used exactly as the procedure returned it; no
                            // increment happens here.
                            rowcount = Convert.ToInt32(result);
                        }

                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return rowcount;
        }



        /// <summary>
        /// Creates an order and all its items in one transaction and returns the new
        /// ProductOrderId, or 0 on any failure. As a side effect it writes the new id into
        /// ProductOrder_DATA and into every item before committing. After a rollback those objects
        /// keep the id that was assigned before the failure.
        /// </summary>
        public int Insert(ProductOrderDATA ProductOrder_DATA)
        {
            var theProductOrderItemDA = new ProductOrderItemDA();
            int NewId = 0;
            using (var oConn = new SqlConnection(_ConSTR))
            {
                using (var oComm = new SqlCommand())
                {
                    oComm.Connection = oConn;
                    oComm.CommandType = System.Data.CommandType.StoredProcedure;
                    // The header goes through the InsertToProductOrder procedure. The parameters
                    // are bound by name, so their order here does not matter, but each name must
                    // match a procedure parameter.
                    oComm.CommandText = "InsertToProductOrder";
                    oComm.Parameters.Clear();
                    oComm.Parameters.AddWithValue("@OrderNumber", ProductOrder_DATA.OrderNumber);

                    oComm.Parameters.AddWithValue("@CustomerId", ProductOrder_DATA.CustomerId);
                    oComm.Parameters.AddWithValue("@UserId", ProductOrder_DATA.UserId);
                    oComm.Parameters.AddWithValue("@OrderDate", ProductOrder_DATA.OrderDate);
                    oComm.Parameters.AddWithValue("@OrderTime", ProductOrder_DATA.OrderTime);
                    oComm.Parameters.AddWithValue("@OrderType", ProductOrder_DATA.OrderType.ToString());
                    oComm.Parameters.AddWithValue("@Description", ProductOrder_DATA.Description);
                    oComm.Parameters.AddWithValue("@SumMaliat", ProductOrder_DATA.SumMaliat);
                    oComm.Parameters.AddWithValue("@SumAvarez", ProductOrder_DATA.SumAvarez);
                    oComm.Parameters.AddWithValue("@VasetehId", ProductOrder_DATA.VasetehId);
                    oComm.Parameters.AddWithValue("@TotalPrice", ProductOrder_DATA.TotalPrice);
                    oComm.Parameters.AddWithValue("@TotalProduct", ProductOrder_DATA.TotalProduct);
                    try
                    {
                        oConn.Open();
                        // The transaction starts only after Open succeeds. An Open failure skips
                        // it and reaches the outer catch, which returns 0.
                        using (var oTran = oConn.BeginTransaction())
                        {
                            oComm.Transaction = oTran;
                            try
                            {
                                // The procedure's scalar result is taken as the new id. A null
                                // result keeps NewId at 0, and the items are then inserted with
                                // ProductOrderId 0 unless an exception stops them.
                                object result = oComm.ExecuteScalar();
                                NewId = 0;
                                if (result != null)
                                {
                                    NewId = Convert.ToInt32(result);
                                }
                                ProductOrder_DATA.ProductOrderId = NewId;
                                // TheProductOrderItem must be a non-null list. A null list throws
                                // here, and the catch rolls back the header as well.
                                for (int i = 0; i < ProductOrder_DATA.TheProductOrderItem.Count; i++)
                                {
                                    ProductOrder_DATA.TheProductOrderItem[i].ProductOrderId = NewId;
                                    // The header's command is passed on, so each item insert runs
                                    // on the same connection and inside the same transaction.
                                    // Items are written in list order.
                                    theProductOrderItemDA.Insert(ProductOrder_DATA.TheProductOrderItem[i], oComm);
                                }

                                // Commit happens only after every item has been inserted. Any item
                                // failure rolls back the header too, so no header is left without
                                // its items.
                                oTran.Commit();
                            }
                            catch (Exception e)
                            {
                                // NewId is reset so that callers treat 0 as failure, even when the
                                // header insert itself had succeeded before the rollback.
                                NewId = 0;
                                oTran.Rollback();
                                XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Reached when the connection cannot be opened or a transaction cannot
                        // begin. NewId is still 0.
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return NewId;
        }
        /// <summary>
        /// Reads one order's CustomerId. It returns 0 both for a NULL value and on any error,
        /// including an id with no row. In those error cases a message box is shown first.
        /// </summary>
        public int GetCustomerIdByProductOrderId(int ProductOrderId)
        {
            int rValue = 0;
            using (var theConn = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"SELECT      CustomerId  FROM         dbo.ProductOrder  where ProductOrderId=@ProductOrderId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                    try
                    {
                        theConn.Open();
                        using (var theReader = theCommand.ExecuteReader())
                        {
                            // Column ordinals come from the result schema, so they are available
                            // before Read is called.
                            int mycol0 = theReader.GetOrdinal("CustomerId");
                            try
                            {
                                // Read's return value is ignored. When no row exists, the IsDBNull
                                // call that follows throws, and the inner catch turns the missing
                                // order into 0 with a message.
                                theReader.Read();
                                if (!theReader.IsDBNull(mycol0)) rValue = Convert.ToInt32(theReader[mycol0]);

                            }
                            catch (Exception e)
                            {
                                rValue = 0;
                                XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        rValue = 0;
                        XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }
            return rValue;

        }

        /// <summary>
        /// Reads one order's Description as a string. ISNULL in the query turns a NULL Description
        /// into '', so "" is returned both for an empty description and, after a message, for a
        /// missing order or a failure.
        /// </summary>
        public string GetDescriptionByProductOrderId(int ProductOrderId)
        {
            string rValue = "";
            using (var theConn = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"SELECT  ISNULL(Description,'') AS Description  FROM         dbo.ProductOrder  where ProductOrderId=@ProductOrderId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                    try
                    {
                        theConn.Open();
                        using (var theReader = theCommand.ExecuteReader())
                        {
                            int mycol0 = theReader.GetOrdinal("Description");
                            try
                            {
                                // When no row exists, Read returns false and the IsDBNull call
                                // throws. The inner catch then returns "" and shows the error.
                                theReader.Read();
                                if (!theReader.IsDBNull(mycol0)) rValue = Convert.ToString(theReader[mycol0]);

                            }
                            catch (Exception e)
                            {
                                rValue = "";
                                XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        rValue = "";
                        XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }
            return rValue;
        }

        /// <summary>
        /// Lists the items of one order with the column names that InvoicePItemGrid_DapperDATA
        /// expects. Items whose product has IsActive other than 1 are left out, and the rows are
        /// ordered by ProductOrderItemId, which keeps them in insertion order for an identity key.
        /// TotalBeforMaliatAvarez is SubTotalPrice − DiscountValue; for example, 1000 − 150 gives
        /// 850. Exceptions are not caught and reach the caller.
        /// </summary>
        public List<InvoicePItemGrid_DapperDATA> GetProductOrderItemForInvoiceP(int ProductOrderId)
        {

            var theList = new List<InvoicePItemGrid_DapperDATA>();

            using (IDbConnection conn = new SqlConnection(_ConSTR))
            {
                // The UOM join uses BaseUOMId, and its name is exposed as BaseUOMName. UOMId is
                // returned as a plain id without a name.
                string query =
                   @" SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.ProductOrderItem.AnbarId,  dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.BaseUOMId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.ProductOrderItem.FewInUOM,dbo.ProductOrderItem.Price, dbo.ProductOrderItem.SubTotalPrice, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue,   dbo.ProductOrderItem.SubTotalPrice - dbo.ProductOrderItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,   dbo.Product.PurchasePrice,  dbo.Product.AvePurchasePrice   FROM dbo.ProductOrderItem INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId)  AND ( dbo.Product.IsActive = 1 )  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                // Dapper opens the closed connection itself, binds @ProductOrderId from the
                // anonymous object's property of the same name, and maps each column to the
                // property with the matching name. Columns without a matching property are
                // ignored, and properties without a column keep their defaults.
                theList = conn.Query<InvoicePItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
            }

            return theList;
        }

        /// <summary>
        /// Same item selection as the P list (active products only, ordered by item id), shaped for
        /// InvoiceFItemGrid_DapperDATA. It adds Product.SalePrice as JozPrice, constant defaults
        /// for Arz, Tool, ProductArea, PercentFromKharid and ProductSerial, and the ProductOrderId,
        /// ProductOrderItemId and VasetehId values. Joining ProductOrder is what supplies
        /// VasetehId.
        /// </summary>
        public List<InvoiceFItemGrid_DapperDATA> GetProductOrderItemForInvoiceF(int ProductOrderId)
        {

            var theList = new List<InvoiceFItemGrid_DapperDATA>();

            using (IDbConnection conn = new SqlConnection(_ConSTR))
            {
                // UnitMoadel is built in SQL here, not with FixedMyNumber. Few × FewInUOM is fixed
                // to decimal(18,6), then passed through float to drop trailing zeros, then turned
                // into text. For example, 2.5 × 4 gives 10.000000, then 10, then '10', and one
                // space plus the base unit name follows. ProductArea simply repeats Few, and Arz
                // and Tool are always 1.
                string query =
                   @" SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.ProductOrderItem.AnbarId,  dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.BaseUOMId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.ProductOrderItem.FewInUOM, dbo.Product.SalePrice AS JozPrice,dbo.ProductOrderItem.Price,  CAST(CAST(CONVERT(decimal(18, 6),dbo.ProductOrderItem.Few * dbo.ProductOrderItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.ProductOrderItem.SubTotalPrice, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue,   dbo.ProductOrderItem.SubTotalPrice - dbo.ProductOrderItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,   1 as Arz, 1 as Tool, dbo.ProductOrderItem.Few as ProductArea, 0 as PercentFromKharid, dbo.Product.PurchasePrice,   dbo.Product.AvePurchasePrice,'' as ProductSerial,dbo.ProductOrderItem.ProductOrderId,dbo.ProductOrderItem.ProductOrderItemId,dbo.ProductOrder.VasetehId   FROM dbo.ProductOrder INNER JOIN  dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId=dbo.ProductOrderItem.ProductOrderId INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId) AND ( dbo.Product.IsActive = 1 )  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                theList = conn.Query<InvoiceFItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
            }

            return theList;
        }

        /// <summary>
        /// Same rows and defaults as the F list, including JozPrice and PercentFromKharid, but
        /// without the UnitMoadel column, mapped onto InvoiceRItemGrid_DapperDATA.
        /// </summary>
        public List<InvoiceRItemGrid_DapperDATA> GetProductOrderItemForInvoiceR(int ProductOrderId)
        {

            var theList = new List<InvoiceRItemGrid_DapperDATA>();

            using (IDbConnection conn = new SqlConnection(_ConSTR))
            {
                string query =
                   @" SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.ProductOrderItem.AnbarId,  dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.BaseUOMId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.ProductOrderItem.FewInUOM, dbo.Product.SalePrice AS JozPrice,dbo.ProductOrderItem.Price, dbo.ProductOrderItem.SubTotalPrice, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue,   dbo.ProductOrderItem.SubTotalPrice - dbo.ProductOrderItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,   1 as Arz, 1 as Tool, dbo.ProductOrderItem.Few as ProductArea, 0 as PercentFromKharid, dbo.Product.PurchasePrice,   dbo.Product.AvePurchasePrice,'' as ProductSerial,dbo.ProductOrderItem.ProductOrderId,dbo.ProductOrderItem.ProductOrderItemId,dbo.ProductOrder.VasetehId   FROM dbo.ProductOrder INNER JOIN  dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId=dbo.ProductOrderItem.ProductOrderId INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId)  AND ( dbo.Product.IsActive = 1 )  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                theList = conn.Query<InvoiceRItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
            }

            return theList;
        }

        /// <summary>
        /// Same query shape as the P list (no defaults, no VasetehId, no JozPrice), mapped onto
        /// InvoiceSItemGrid_DapperDATA. Only active products are returned, ordered by item id.
        /// </summary>
        public List<InvoiceSItemGrid_DapperDATA> GetProductOrderItemForInvoiceS(int ProductOrderId)
        {

            var theList = new List<InvoiceSItemGrid_DapperDATA>();

            using (IDbConnection conn = new SqlConnection(_ConSTR))
            {
                string query =
                   @" SELECT   dbo.Product_Anbar.Product_AnbarId, dbo.ProductOrderItem.AnbarId,  dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.BaseUOMId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.ProductOrderItem.FewInUOM,dbo.ProductOrderItem.Price, dbo.ProductOrderItem.SubTotalPrice, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue,   dbo.ProductOrderItem.SubTotalPrice - dbo.ProductOrderItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,   dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice  FROM dbo.ProductOrderItem INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId)  AND ( dbo.Product.IsActive = 1 )  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                theList = conn.Query<InvoiceSItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
            }

            return theList;
        }

        /// <summary>
        /// Returns a narrower item shape for HavaleBayneAnabarItemGrid_DapperDATA: ids, group
        /// names, codes, Few, unit name and purchase prices, with no sale prices or discount
        /// columns. The unit name comes from BaseUOMId but is exposed as UOMName. Inactive products
        /// are excluded, as in the other lists.
        /// </summary>
        public List<HavaleBayneAnabarItemGrid_DapperDATA> GetProductOrderItemForHavaleBayneAnabar(int ProductOrderId)
        {

            var theList = new List<HavaleBayneAnabarItemGrid_DapperDATA>();

            using (IDbConnection conn = new SqlConnection(_ConSTR))
            {
                string query =
                   @" SELECT   dbo.Product_Anbar.Product_AnbarId, dbo.ProductOrderItem.AnbarId,  dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,   dbo.UOM.UOMName , dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice, dbo.ProductOrderItem.Description   FROM dbo.ProductOrderItem INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId)  AND ( dbo.Product.IsActive = 1 )  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                theList = conn.Query<HavaleBayneAnabarItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
            }

            return theList;
        }


        /// <summary>
        /// Shaped for InvoiceKItemGrid_DapperDATA. It adds the product's
        /// PhiTamamShodehAfterMaliatAvarez, and its SalePrice as PhiForoshInKharidInvoice, to the
        /// same defaults and order ids as the F list, but without JozPrice and PercentFromKharid.
        /// </summary>
        public List<InvoiceKItemGrid_DapperDATA> GetProductOrderItemForInvoiceK(int ProductOrderId)
        {

            var theList = new List<InvoiceKItemGrid_DapperDATA>();

            using (IDbConnection conn = new SqlConnection(_ConSTR))
            {
                string query =
                   @" SELECT    dbo.Product_Anbar.Product_AnbarId,dbo.ProductOrderItem.AnbarId,  dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.BaseUOMId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.ProductOrderItem.FewInUOM,  dbo.ProductOrderItem.Price, dbo.ProductOrderItem.SubTotalPrice, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue,   dbo.ProductOrderItem.SubTotalPrice - dbo.ProductOrderItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,   1 as Arz, 1 as Tool, dbo.ProductOrderItem.Few as ProductArea,   dbo.Product.PurchasePrice,   dbo.Product.AvePurchasePrice,'' as ProductSerial, dbo.Product.PhiTamamShodehAfterMaliatAvarez,dbo.Product.SalePrice AS PhiForoshInKharidInvoice,   dbo.ProductOrderItem.ProductOrderId,dbo.ProductOrderItem.ProductOrderItemId ,dbo.ProductOrder.VasetehId  FROM dbo.ProductOrder INNER JOIN  dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId=dbo.ProductOrderItem.ProductOrderId INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId)  AND ( dbo.Product.IsActive = 1 )  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                theList = conn.Query<InvoiceKItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
            }

            return theList;
        }


        /// <summary>
        /// Shaped for InvoiceXItemGrid_DapperDATA. It has the same columns as the K list apart from
        /// the two extra price columns: defaults, order and item ids, and VasetehId. Only active
        /// products are included, ordered by item id.
        /// </summary>
        public List<InvoiceXItemGrid_DapperDATA> GetProductOrderItemForInvoiceX(int ProductOrderId)
        {

            var theList = new List<InvoiceXItemGrid_DapperDATA>();

            using (IDbConnection conn = new SqlConnection(_ConSTR))
            {
                string query =
                   @" SELECT   dbo.Product_Anbar.Product_AnbarId,dbo.ProductOrderItem.AnbarId,  dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.BaseUOMId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.ProductOrderItem.FewInUOM,  dbo.ProductOrderItem.Price, dbo.ProductOrderItem.SubTotalPrice, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue,   dbo.ProductOrderItem.SubTotalPrice - dbo.ProductOrderItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,   1 as Arz, 1 as Tool, dbo.ProductOrderItem.Few as ProductArea,  dbo.Product.PurchasePrice,   dbo.Product.AvePurchasePrice,'' as ProductSerial,dbo.ProductOrderItem.ProductOrderId,dbo.ProductOrderItem.ProductOrderItemId ,dbo.ProductOrder.VasetehId  FROM dbo.ProductOrder INNER JOIN  dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId=dbo.ProductOrderItem.ProductOrderId INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId)  AND ( dbo.Product.IsActive = 1 )  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                theList = conn.Query<InvoiceXItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
            }

            return theList;
        }

        /// <summary>
        /// Shaped for InvoiceYItemGrid_DapperDATA. Its column set is the same as the X list's, so
        /// the two lists differ only in the type they are mapped into.
        /// </summary>
        public List<InvoiceYItemGrid_DapperDATA> GetProductOrderItemForInvoiceY(int ProductOrderId)
        {

            var theList = new List<InvoiceYItemGrid_DapperDATA>();

            using (IDbConnection conn = new SqlConnection(_ConSTR))
            {
                string query =
                   @" SELECT     dbo.Product_Anbar.Product_AnbarId,dbo.ProductOrderItem.AnbarId, dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.BaseUOMId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.ProductOrderItem.FewInUOM,  dbo.ProductOrderItem.Price, dbo.ProductOrderItem.SubTotalPrice, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue,   dbo.ProductOrderItem.SubTotalPrice - dbo.ProductOrderItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description,   1 as Arz,1 as Tool, dbo.ProductOrderItem.Few as ProductArea, dbo.Product.PurchasePrice,   dbo.Product.AvePurchasePrice,'' as ProductSerial,dbo.ProductOrderItem.ProductOrderId,dbo.ProductOrderItem.ProductOrderItemId ,dbo.ProductOrder.VasetehId  FROM dbo.ProductOrder INNER JOIN  dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId=dbo.ProductOrderItem.ProductOrderId INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId)  AND ( dbo.Product.IsActive = 1 )  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                theList = conn.Query<InvoiceYItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
            }

            return theList;
        }

        /// <summary>
        /// Loads one order through Dapper, then attaches its customer, its Vaseteh and invoice when
        /// their ids are above 0, its user, and an item grid list. It returns null when the order
        /// does not exist or when any of these steps throws, and shows no message.
        /// TheProductOrderItem is not filled, so the result is not the item list that Update writes
        /// back.
        /// </summary>
        public ProductOrderDATA GetProductOrderSimpleById(int ProductOrderId)
        {
            var TheProductOrderDATA = new ProductOrderDATA();
            try
            {

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string query =
                        @"SELECT     ProductOrderId, OrderNumber, CustomerId,  UserId, OrderDate, OrderTime, OrderType, Description, SumMaliat, SumAvarez,  InvoiceId, ConvertToUserId,  myTimeStamp, VasetehId ,TotalPrice, TotalProduct  FROM         dbo.ProductOrder  where ProductOrderId=@ProductOrderId";
                    // FirstOrDefault yields null when no row matches, which the null check below
                    // turns into a null return.
                    TheProductOrderDATA =
                        conn.Query<ProductOrderDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).FirstOrDefault();
                }

            }
            catch (Exception)
            {

                TheProductOrderDATA = null;
            }


            // Stops before any related loads, which would throw on a null object.
            if (TheProductOrderDATA == null)
            {
                return null;
            }

            try
            {
                var TheCustomerDA = new CustomerDA();
                TheProductOrderDATA.TheCustomer = TheCustomerDA.GetByIdByDapper(TheProductOrderDATA.CustomerId);
                // VasetehId and InvoiceId values of 0 or below mean "none", so those lookups are
                // skipped and TheVaseteh and TheInvoice keep whatever ProductOrderDATA gives them
                // by default.
                if (TheProductOrderDATA.VasetehId > 0)
                {
                    TheProductOrderDATA.TheVaseteh = TheCustomerDA.GetByIdByDapper(TheProductOrderDATA.VasetehId);
                }

                if (TheProductOrderDATA.InvoiceId > 0)
                {
                    var TheInvoiceDA = new InvoiceDA();
                    TheProductOrderDATA.TheInvoice = TheInvoiceDA.GetById(TheProductOrderDATA.InvoiceId);
                }

                var TheUserDA = new UserDA();
                TheProductOrderDATA.TheUser = TheUserDA.GetById(TheProductOrderDATA.UserId);



                var ListTheProductOrderItemGrid_Dapper = new List<ProductOrderItemGrid_DapperDATA>();

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Unlike the invoice item lists, this grid query has no IsActive filter, so
                    // items of inactive products are included. The rows are still ordered by
                    // ProductOrderItemId.
                    string query =
                       @" SELECT    dbo.ProductOrderItem.ProductOrderItemId,dbo.Product_Anbar.Product_AnbarId,dbo.ProductOrderItem.AnbarId, dbo.ProductOrderItem.ProductId, dbo.ProductOrderItem.BaseUOMId, dbo.ProductOrderItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.ProductOrderItem.FewInUOM,dbo.ProductOrderItem.Price, dbo.ProductOrderItem.SubTotalPrice, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue,   dbo.ProductOrderItem.SubTotalPrice - dbo.ProductOrderItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.ProductOrderItem.Maliat, dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description  FROM dbo.ProductOrderItem INNER JOIN  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.ProductOrderItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.ProductOrderItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.ProductOrderItem.ProductOrderId=@ProductOrderId)  ORDER BY dbo.ProductOrderItem.ProductOrderItemId ";
                    ListTheProductOrderItemGrid_Dapper = conn.Query<ProductOrderItemGrid_DapperDATA>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).ToList();
                }

                TheProductOrderDATA.TheProductOrderItemGrid_Dapper = ListTheProductOrderItemGrid_Dapper;




            }
            catch (Exception)
            {

                // A failure in any related load discards the whole result, including the header
                // that was already read.
                TheProductOrderDATA = null;
            }
            return TheProductOrderDATA;

        }

        /// <summary>
        /// Loads one complete order for editing: header fields by reader, including MyTimeStamp,
        /// then its customer, Vaseteh, invoice, user and TheProductOrderItem list. The result is
        /// null when the row is missing or any step throws. A connection or query error also shows
        /// a message, while a missing row or a field conversion error does not.
        /// </summary>
        public ProductOrderDATA GetById(int ProductOrderId)
        {
            var ProductOrder_DATA = new ProductOrderDATA();
            var TheCustomerDA = new CustomerDA();
            var TheUserDA = new UserDA();
            var TheProductOrderItemDA = new ProductOrderItemDA();

            using (var oConn = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"SELECT     ProductOrderId, OrderNumber, CustomerId,  UserId, OrderDate, OrderTime, OrderType, Description, SumMaliat, SumAvarez,  InvoiceId, ConvertToUserId,  myTimeStamp, VasetehId ,TotalPrice , TotalProduct  FROM         dbo.ProductOrder  where ProductOrderId=@ProductOrderId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                    try
                    {
                        oConn.Open();
                        using (var theReader = theCommand.ExecuteReader())
                        {
                            // The ordinals are resolved by column name once, so the order of the
                            // SELECT list can change without breaking these reads.
                            int mycol0 = theReader.GetOrdinal("OrderNumber");
                            int mycol1 = theReader.GetOrdinal("CustomerId");
                            int mycol2 = theReader.GetOrdinal("UserId");
                            int mycol3 = theReader.GetOrdinal("OrderDate");
                            int mycol4 = theReader.GetOrdinal("OrderTime");
                            int mycol5 = theReader.GetOrdinal("OrderType");
                            int mycol6 = theReader.GetOrdinal("Description");
                            int mycol7 = theReader.GetOrdinal("SumMaliat");
                            int mycol8 = theReader.GetOrdinal("SumAvarez");
                            int mycol9 = theReader.GetOrdinal("InvoiceId");
                            int mycol10 = theReader.GetOrdinal("ConvertToUserId");
                            int mycol11 = theReader.GetOrdinal("myTimeStamp");
                            int mycol12 = theReader.GetOrdinal("VasetehId");
                            int mycol13 = theReader.GetOrdinal("TotalPrice");
                            int mycol14 = theReader.GetOrdinal("TotalProduct");
                            try
                            {
                                // Read's return value is ignored. For a missing id, the first
                                // IsDBNull throws, the inner catch sets the result to null, and
                                // the second block then fails on that null and returns null.
                                theReader.Read();
                                // The id comes from the argument, not from the row, so it is set
                                // even before any column is read.
                                ProductOrder_DATA.ProductOrderId = ProductOrderId;
                                if (!theReader.IsDBNull(mycol0)) ProductOrder_DATA.OrderNumber = Convert.ToInt32(theReader[mycol0]);
                                if (!theReader.IsDBNull(mycol1)) ProductOrder_DATA.CustomerId = Convert.ToInt32(theReader[mycol1]);
                                if (!theReader.IsDBNull(mycol2)) ProductOrder_DATA.UserId = Convert.ToInt32(theReader[mycol2]);
                                if (!theReader.IsDBNull(mycol3)) ProductOrder_DATA.OrderDate = Convert.ToDateTime(theReader[mycol3]);
                                if (!theReader.IsDBNull(mycol4)) ProductOrder_DATA.OrderTime = theReader[mycol4].ToString();
                                // Convert.ToChar on a string accepts exactly one character. A
                                // longer or empty OrderType value throws, and the whole order
                                // becomes null.
                                if (!theReader.IsDBNull(mycol5)) ProductOrder_DATA.OrderType = Convert.ToChar(theReader[mycol5]);
                                if (!theReader.IsDBNull(mycol6)) ProductOrder_DATA.Description = theReader[mycol6].ToString();
                                if (!theReader.IsDBNull(mycol7)) ProductOrder_DATA.SumMaliat = Convert.ToDecimal(theReader[mycol7]);
                                if (!theReader.IsDBNull(mycol8)) ProductOrder_DATA.SumAvarez = Convert.ToDecimal(theReader[mycol8]);
                                if (!theReader.IsDBNull(mycol9)) ProductOrder_DATA.InvoiceId = Convert.ToInt32(theReader[mycol9]);
                                if (!theReader.IsDBNull(mycol10)) ProductOrder_DATA.ConvertToUserId = Convert.ToInt32(theReader[mycol10]);
                                // The raw myTimeStamp bytes are kept, because Update compares them
                                // with the current database value and uses them in its WHERE
                                // clause.
                                if (!theReader.IsDBNull(mycol11)) ProductOrder_DATA.MyTimeStamp = (byte[])theReader[mycol11];
                                if (!theReader.IsDBNull(mycol12)) ProductOrder_DATA.VasetehId = Convert.ToInt32(theReader[mycol12]);
                                if (!theReader.IsDBNull(mycol13)) ProductOrder_DATA.TotalPrice = Convert.ToDecimal(theReader[mycol13]);
                                if (!theReader.IsDBNull(mycol14)) ProductOrder_DATA.TotalProduct = Convert.ToDecimal(theReader[mycol14]);

                            }
                            catch (Exception)
                            {

                                ProductOrder_DATA = null;
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        ProductOrder_DATA = null;
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }

            // This block also catches the NullReferenceException raised when the header read
            // failed, so every failure ends as a null return.
            try
            {
                ProductOrder_DATA.TheCustomer = TheCustomerDA.GetByIdByDapper(ProductOrder_DATA.CustomerId);
                if (ProductOrder_DATA.VasetehId > 0)
                {
                    ProductOrder_DATA.TheVaseteh = TheCustomerDA.GetByIdByDapper(ProductOrder_DATA.VasetehId);
                }

                if (ProductOrder_DATA.InvoiceId > 0)
                {
                    var TheInvoiceDA = new InvoiceDA();
                    ProductOrder_DATA.TheInvoice = TheInvoiceDA.GetById(ProductOrder_DATA.InvoiceId);
                }

                ProductOrder_DATA.TheUser = TheUserDA.GetById(ProductOrder_DATA.UserId);

                // Items come from ProductOrderItemDA into TheProductOrderItem, the same list that
                // Insert and Update write. An order loaded here can therefore be passed to Update
                // unchanged.
                ProductOrder_DATA.TheProductOrderItem = TheProductOrderItemDA.FillProductOrderItemList(ProductOrderId);


            }
            catch (Exception)
            {

                ProductOrder_DATA = null;
            }


            return ProductOrder_DATA;
        }


        /// <summary>
        /// Reads the current myTimeStamp of one order. It returns null both when the row no longer
        /// exists (FirstOrDefault) and when the query fails, though only a failure shows a message.
        /// </summary>
        private byte[] GetMyTimeStamp(int ProductOrderId)
        {
            byte[] MyTimeStamp = null;
            try
            {

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string query =
                        @"SELECT   myTimeStamp  FROM         dbo.ProductOrder  where ProductOrderId=@ProductOrderId";
                    MyTimeStamp =
                        conn.Query<byte[]>(query, new { ProductOrderId = ProductOrderId }, commandType: CommandType.Text).FirstOrDefault();
                }

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                MyTimeStamp = null;
            }


            return MyTimeStamp;
        }






        /// <summary>
        /// Saves an edited order and reports the result in NetWorkCode: 0 means saved; 1 means the
        /// row's myTimeStamp no longer equals the caller's copy, or the guarded UPDATE matched no
        /// row; -1 means the row is missing or an error occurred. The caller's MyTimeStamp must be
        /// loaded, for example by GetById, because the comparison below reads it directly.
        /// </summary>
        public void Update(ProductOrderDATA ProductOrder_DATA, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // This first check lets the method report a missing or changed row without opening a
            // transaction.
            byte[] LastTimeStamp = GetMyTimeStamp(ProductOrder_DATA.ProductOrderId);

            //========================بررسي مغايرت قبل از آپديت بين تايم استمپ آيتم فعلي و تايم استمپ آيتم در بانک
            if (LastTimeStamp == null)
            {
                // A null here means the row is gone or the read failed. Both cases report -1, and
                // nothing is written.
                NetWorkCode = -1; //حذف برای سایر کاربران
                return;
            }

            // The loop runs over the length of the database value. ProductOrder_DATA.MyTimeStamp
            // must be at least that long, and a null value throws here outside any catch.
            int ilength = LastTimeStamp.GetLength(0);
            for (int i = 0; i < ilength; i++)
            {
                // Each byte is compared through its string form, which matches exactly when the
                // two bytes are equal. For example, stored bytes ending in 7,209 against a
                // caller's copy ending in 7,208 differ at the last index, so the method reports 1
                // and returns.
                string Myvalue1 = ProductOrder_DATA.MyTimeStamp.GetValue(i).ToString();
                string Myvalue2 = LastTimeStamp.GetValue(i).ToString();
                if (Myvalue1 != Myvalue2)
                {
                    NetWorkCode = 1;    //برای سایر کاربران ویرایش شده
                    return;
                }
            }
            ProductOrderItemDA theProductOrderItemDA = new ProductOrderItemDA();

            using (var oConn = new SqlConnection(_ConSTR))
            {
                using (var oComm = new SqlCommand())
                {
                    oComm.Connection = oConn;
                    oComm.CommandType = System.Data.CommandType.Text;
                    // The WHERE clause also requires myTimeStamp to match. This covers a change
                    // made by another user between the check above and this statement, in which
                    // case no row is updated. InvoiceId and ConvertToUserId are not in the SET
                    // list, so an order's invoice link survives an edit.
                    oComm.CommandText = "Update ProductOrder  set OrderNumber=@OrderNumber,customerId=@CustomerId,UserId=@UserId ,OrderDate=@OrderDate,OrderTime=@OrderTime,OrderType=@OrderType,Description=@Description,SumMaliat=@SumMaliat,SumAvarez=@SumAvarez,VasetehId=@VasetehId,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,LastUpdateByUserId=@LastUpdateByUserId ,LastUpdateDate=@LastUpdateDate ,LastUpdateTime=@LastUpdateTime  where ProductOrderId=@ProductOrderId and myTimeStamp=@myTimeStamp";
                    oComm.Parameters.Clear();
                    oComm.Parameters.AddWithValue("@ProductOrderId", ProductOrder_DATA.ProductOrderId);
                    oComm.Parameters.AddWithValue("@OrderNumber", ProductOrder_DATA.OrderNumber);
                    oComm.Parameters.AddWithValue("@CustomerId", ProductOrder_DATA.CustomerId);
                    oComm.Parameters.AddWithValue("@UserId", ProductOrder_DATA.UserId);
                    oComm.Parameters.AddWithValue("@OrderDate", ProductOrder_DATA.OrderDate);
                    oComm.Parameters.AddWithValue("@OrderTime", ProductOrder_DATA.OrderTime);
                    oComm.Parameters.AddWithValue("@OrderType", ProductOrder_DATA.OrderType.ToString());
                    oComm.Parameters.AddWithValue("@Description", ProductOrder_DATA.Description);
                    oComm.Parameters.AddWithValue("@SumMaliat", ProductOrder_DATA.SumMaliat);
                    oComm.Parameters.AddWithValue("@SumAvarez", ProductOrder_DATA.SumAvarez);
                    oComm.Parameters.AddWithValue("@VasetehId", ProductOrder_DATA.VasetehId);
                    oComm.Parameters.AddWithValue("@TotalPrice", ProductOrder_DATA.TotalPrice);
                    oComm.Parameters.AddWithValue("@TotalProduct", ProductOrder_DATA.TotalProduct);
                    oComm.Parameters.AddWithValue("@LastUpdateByUserId", ProductOrder_DATA.LastUpdateByUserId);
                    oComm.Parameters.AddWithValue("@LastUpdateDate", ProductOrder_DATA.LastUpdateDate);
                    oComm.Parameters.AddWithValue("@LastUpdateTime", ProductOrder_DATA.LastUpdateTime);
                    // The caller's timestamp bytes are bound here for the WHERE clause; this is
                    // the same value the loop above just compared.
                    oComm.Parameters.AddWithValue("@myTimeStamp", ProductOrder_DATA.MyTimeStamp);

                    try
                    {
                        oConn.Open();
                        using (var oTran = oConn.BeginTransaction())
                        {
                            oComm.Transaction = oTran;
                            try
                            {
                                // Zero affected rows means the guard failed: another save came
                                // first, or the row was deleted after the pre-check. Either way
                                // the method reports 1, rolls back, and leaves the items
                                // untouched.
                                if (oComm.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    oTran.Rollback();
                                    return;
                                }

                                // The items are replaced wholesale. All existing rows for the
                                // order are deleted, and the list is then inserted again, so any
                                // item missing from TheProductOrderItem is removed from the
                                // database.
                                theProductOrderItemDA.Delete(ProductOrder_DATA.ProductOrderId, oComm);
                                for (int i = 0; i < ProductOrder_DATA.TheProductOrderItem.Count; i++)
                                {
                                    ProductOrder_DATA.TheProductOrderItem[i].ProductOrderId = ProductOrder_DATA.ProductOrderId;
                                    // The order id is written into each item before the insert,
                                    // and the insert runs on the same transactional command as the
                                    // header update.
                                    theProductOrderItemDA.Insert(ProductOrder_DATA.TheProductOrderItem[i], oComm);
                                }

                                // The header and all items commit together. The caller's
                                // MyTimeStamp object is not refreshed here, so the next Update
                                // should start from a freshly loaded order.
                                oTran.Commit();
                            }
                            catch (Exception e)
                            {
                                // Any failure during the header update or the item rewrite undoes
                                // all of it and reports -1.
                                NetWorkCode = -1;
                                oTran.Rollback();
                                XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Removes an order and its items in one transaction. Items are deleted first, on the same
        /// command, so a failure at either step rolls back both. Errors are only shown; the method
        /// returns normally whether or not anything was deleted.
        /// </summary>
        public void Delete(int ProductOrderId)
        {
            var TheProductOrderItemDA = new ProductOrderItemDA();

            using (var oConn = new SqlConnection(_ConSTR))
            {
                try
                {
                    oConn.Open();
                    using (var oTran = oConn.BeginTransaction())
                    {
                        try
                        {
                            using (var oComm = new SqlCommand())
                            {
                                oComm.Connection = oConn;
                                oComm.Transaction = oTran;
                                oComm.CommandType = System.Data.CommandType.Text;
                                // ProductOrderItemDA.Delete receives the command that carries this
                                // connection and transaction, so the item removal is part of the
                                // same unit of work.
                                TheProductOrderItemDA.Delete(ProductOrderId, oComm);

                                // CommandType, CommandText and the parameters are all set again
                                // here, so the header delete does not depend on what the item
                                // delete left in the shared command.
                                oComm.CommandType = System.Data.CommandType.Text;
                                oComm.CommandText = "delete from ProductOrder  where ProductOrderId=@ProductOrderId";
                                oComm.Parameters.Clear();
                                oComm.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                                oComm.ExecuteNonQuery();
                                // Commit happens only after both deletes. An id with no rows still
                                // commits, since deleting zero rows is not an error.
                                oTran.Commit();
                            }
                        }
                        catch (Exception e)
                        {
                            oTran.Rollback();
                            XtraMessageBox.Show(e.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception e)
                {
                    XtraMessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Links an order to an invoice and records the user who converted it. It runs on the
        /// caller's command, so it takes part in the caller's transaction and commits or rolls back
        /// with the invoice save. It replaces that command's text and parameters, so the caller
        /// must set them again before reusing the command, and any exception goes to the caller.
        /// </summary>
        public void UpdateInvoiceId(int ProductOrderId, int InvoiceId, int ConvertToUserId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update ProductOrder  Set InvoiceId=@InvoiceId,ConvertToUserId=@ConvertToUserId  Where ProductOrderId=@ProductOrderId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.Parameters.AddWithValue("@ConvertToUserId", ConvertToUserId);
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Clears the invoice link and the converting user from every order that points at the
        /// given invoice. Zero or several orders may match. It uses the caller's command and
        /// transaction, as UpdateInvoiceId does.
        /// </summary>
        public void DeleteInvoiceId(int InvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update ProductOrder  Set InvoiceId=NULL, ConvertToUserId=NULL  WHERE InvoiceId=@InvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Lists the invoice lines created from one order for one product, with invoice type, a
        /// text description, date, time and the user recorded in ProductOredrItemInvoice. The list
        /// is sorted by InvoiceDate and then TimeUser. An error keeps any rows already read and
        /// shows a message.
        /// </summary>
        public IList<ProductOrderMazadKasriKardexDTO> FindMazadKasriKardexDTO(int ProductOrderId, int ProductId)
        {
            IList<ProductOrderMazadKasriKardexDTO> KardexlList = new List<ProductOrderMazadKasriKardexDTO>();

            using (var oConn = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = oConn;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // DISTINCT merges identical rows, such as those produced when one invoice has
                    // several ProductOredrItemInvoice links. TOP (100) PERCENT returns every row.
                    // InvoiceTypeDesc puts a label in front of the trimmed invoice number. For a
                    // type other than F, Y, K or X, the CASE gives NULL, which under the default
                    // CONCAT_NULL_YIELDS_NULL setting makes the whole description NULL.
                    theCommand.CommandText =
                        @" SELECT DISTINCT       TOP (100) PERCENT dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, dbo.InvoiceItem.Few, dbo.UOM.UOMName,        dbo.Invoice.InvoiceType, 'فاکتور ' + CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش' WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' WHEN dbo.Invoice.InvoiceType        = 'K' THEN 'خرید' WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید' END + ' ' + 'شماره' + ' ' + LTRIM(STR(dbo.Invoice.InvoiceNumber))        AS InvoiceTypeDesc, dbo.InvoiceItem.ProductId, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Users.UserName     FROM         dbo.Invoice INNER JOIN                           dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN                           dbo.ProductOredrItemInvoice ON dbo.Invoice.InvoiceId = dbo.ProductOredrItemInvoice.InvoiceId INNER JOIN                           dbo.Users ON dbo.ProductOredrItemInvoice.ConvertToInvoiceUserId = dbo.Users.UserId INNER JOIN                           dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId     WHERE     (dbo.InvoiceItem.ProductOrderId = @ProductOrderId) AND (dbo.InvoiceItem.ProductId = @ProductId)     ORDER BY dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        oConn.Open();
                        using (var theReader = theCommand.ExecuteReader())
                        {
                            // One DTO is built for each row, in the order set by the query's ORDER
                            // BY.
                            while (theReader.Read())
                            {
                                var TheKardexDTO = new ProductOrderMazadKasriKardexDTO();

                                TheKardexDTO.ProductOrderId = Convert.ToInt32(theReader["ProductOrderId"]);
                                TheKardexDTO.ProductOrderItemId = Convert.ToInt32(theReader["ProductOrderItemId"]);
                                TheKardexDTO.Few = Convert.ToDecimal(theReader["Few"]);
                                TheKardexDTO.UOMName = Convert.ToString(theReader["UOMName"]);
                                TheKardexDTO.InvoiceType = Convert.ToString(theReader["InvoiceType"]);
                                // Convert.ToString turns a NULL description into "", so an unknown
                                // invoice type appears with an empty description instead of
                                // failing.
                                TheKardexDTO.InvoiceTypeDesc = Convert.ToString(theReader["InvoiceTypeDesc"]);
                                TheKardexDTO.ProductId = Convert.ToInt32(theReader["ProductId"]);
                                TheKardexDTO.InvoiceDate = Convert.ToDateTime(theReader["InvoiceDate"]);
                                TheKardexDTO.TimeUser = Convert.ToString(theReader["TimeUser"]);
                                TheKardexDTO.UserName = Convert.ToString(theReader["UserName"]);

                                KardexlList.Add(TheKardexDTO);
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        // A failure part-way through the reader leaves the DTOs already added in
                        // the list. The caller cannot tell this partial result from a complete
                        // one.
                        XtraMessageBox.Show(e.Message);
                    }




                }
            }
            // The list is never null; it is empty when no invoice line matches or the query fails
            // early.
            return KardexlList;
        }

    }
}
