/*
 * Reads invoice and pre-invoice headers, and invoice lines, from SQL Server for driver screens.
 * Each object takes its connection string from WinUI.Forms.SplashForm.ConStr when it is
 * constructed. Every query is one of several fixed SELECT texts, chosen by whether
 * VasetehTypeSearch is 0 and whether Criteria2 is empty; Criteria1 is appended to it, and when
 * Criteria2 is given, a UNION with a second copy ending in Criteria2 is added.
 * SelectInvoiceForDriverDA fills one DataSet with a header table and a line table over a single
 * connection, while the other two classes read rows into DTO lists. Any exception is shown in an
 * XtraMessageBox and swallowed, so callers get whatever had been loaded before the failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.AccessControl;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Loads matching invoices together with their lines into one DataSet, so a caller can relate
    /// the two tables by InvoiceId.
    /// </summary>
    public class SelectInvoiceForDriverDA
    {
        #region Constructor

        /// <summary>
        /// Connection string read once in the constructor; later changes to SplashForm.ConStr do
        /// not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        public SelectInvoiceForDriverDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region &Methods

        #region + Fill DTO To Main DataSet

        /// <summary>
        /// Builds and runs two queries on one connection: the first fills "InvoiceDT" with headers,
        /// the second fills "InvoiceItemDT" with lines. Both apply the same Criteria1/Criteria2
        /// text, so the two tables describe the same invoices. Criteria1 is pasted straight after
        /// the join text, so it must be complete SQL for that position (an empty Criteria1 leaves
        /// the query unfiltered). A null Criteria2 compares unequal to "" and takes the UNION path,
        /// where concatenation treats it as empty text.
        /// </summary>
        public DataSet FindDataSetDTO(int VasetehTypeSearch, string Criteria1, string Criteria2)
        {
            DataSet _ds = new DataSet();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = myCon;
                    cmd.CommandType = CommandType.Text;
                    // A non-empty Criteria2 produces "SELECT … Criteria1 UNION SELECT …
                    // Criteria2". UNION removes duplicates across both halves, so an invoice
                    // matching both criteria appears once.
                    if (Criteria2 != "")
                    {
                        // With 0 the headers join through InvoiceVaseteh, and any other value
                        // joins through InvoiceItem. Either way the inner join drops invoices that
                        // have no row in the joined table, and the criteria may refer to that
                        // table's columns.
                        if (VasetehTypeSearch == 0)
                        {
                            // DISTINCT is needed because the InvoiceVaseteh join can repeat an
                            // invoice once per matching row. ISNULL makes TotalVazn read as 0 when
                            // it is missing.
                            cmd.CommandText = "SELECT   DISTINCT   dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1 + " UNION SELECT   DISTINCT   dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;
                        }
                        else
                        {
                            // Joining InvoiceItem gives one row per line, and DISTINCT folds them
                            // back to one row per invoice. An invoice with three lines comes back
                            // as a single header row.
                            cmd.CommandText = "SELECT   DISTINCT   dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1 + " UNION SELECT   DISTINCT   dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;
                        }
                    }
                    else
                    {
                        if (VasetehTypeSearch == 0)
                        {
                            cmd.CommandText = "SELECT  DISTINCT    dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn   FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                        }
                        else
                        {
                            cmd.CommandText = "SELECT   DISTINCT   dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                        }
                    }

                    // The command carries no parameters; all filtering comes from the concatenated
                    // criteria text.
                    cmd.Parameters.Clear();
                    try
                    {
                        // The connection is opened explicitly, so Fill leaves it open. The second
                        // command below then reuses the same open connection instead of
                        // reconnecting.
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run without a time limit
                            // instead of the default.
                            da.SelectCommand.CommandTimeout = 0;
                            // The table is named "InvoiceDT", and callers look it up by this name.
                            // If the query fails, the DataSet has no such table.
                            da.Fill(_ds, "InvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is only displayed, and execution goes on to the line query.
                        // The returned DataSet may therefore hold lines without headers, or no
                        // tables at all.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                // This runs even when the header query failed. If the connection never opened,
                // Fill opens and closes it on its own.
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = myCon;
                    cmd.CommandType = CommandType.Text;
                    // This uses the same 0 / non-zero switch as the header query, so both tables
                    // are filtered through the same joins.
                    if (VasetehTypeSearch == 0)
                    {
                        // Each line's TotalPrice is computed as SubTotalPrice - DiscountValue +
                        // Maliat + Avarez; for example 1000 - 100 + 90 + 20 gives 1010. Inner
                        // joins to Product_Anbar on both AnbarId and ProductId, and on to Product,
                        // the groups and UOM, drop any line lacking one of those rows. The LEFT
                        // OUTER JOIN to UOM2 keeps lines with no second unit, and ISNULL turns
                        // their UOM2Value into 0 and their UOMName2 into ''.
                        cmd.CommandText = "SELECT   DISTINCT     TOP (100) PERCENT dbo.Invoice.InvoiceId,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  ISNULL(dbo.InvoiceItem.Description,'') AS Description  FROM        dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN  dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2=UOM2.UOMId";
                    }
                    else
                    {
                        // This is the same line query without the InvoiceVaseteh join, for
                        // non-zero VasetehTypeSearch.
                        cmd.CommandText = "SELECT   DISTINCT     TOP (100) PERCENT dbo.Invoice.InvoiceId,dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  ISNULL(dbo.InvoiceItem.Description,'') AS Description  FROM        dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN  dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2=UOM2.UOMId";
                    }
                    // Here the base text ends with "UOM2.UOMId" and no trailing space, so
                    // Criteria1 and Criteria2 must begin with whitespace, or their first keyword
                    // would run into that identifier.
                    if (Criteria2 != "")
                    {
                        // Both uses of cmd.CommandText read the base SELECT before the assignment.
                        // With base B the result is "B+Criteria1 UNION B+Criteria2", not a nested
                        // repetition.
                        cmd.CommandText = cmd.CommandText + Criteria1 + " UNION " + cmd.CommandText + Criteria2;
                    }
                    else
                    {
                        cmd.CommandText = cmd.CommandText + Criteria1;
                    }

                    cmd.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // The lines go into "InvoiceItemDT" in the same DataSet. No
                            // DataRelation is created; InvoiceId is the shared column.
                            da.Fill(_ds, "InvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here leaves the headers already loaded and only adds no line
                        // table.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _ds;

        }

        #endregion

        #endregion

    }

    /// <summary>
    /// Reads matching invoice headers into a list of SelectInvoiceYFromDriverDTO. It is the
    /// header-only counterpart of the DataSet query above, without DISTINCT and without TotalVazn.
    /// </summary>
    public class SelectInvoiceYFromDriverDA
    {
        #region Constructor

        /// <summary>
        /// Captured once at construction from SplashForm.ConStr, as in the other classes.
        /// </summary>
        private string _ConSTR;

        public SelectInvoiceYFromDriverDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region &Methods

        #region + Find DTO List

        /// <summary>
        /// Chooses the SELECT text by VasetehTypeSearch and Criteria2 just as FindDataSetDTO does,
        /// then reads rows one by one into DTOs. The list keeps database row order and is never
        /// null: it is empty when nothing matches or when the query fails before the first row.
        /// </summary>
        public IList<DTO.SelectInvoiceYFromDriverDTO> FindDTO(int VasetehTypeSearch, string Criteria1, string Criteria2)
        {
            IList<DTO.SelectInvoiceYFromDriverDTO> _NewList = new List<DTO.SelectInvoiceYFromDriverDTO>();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = myCon;
                    cmd.CommandType = CommandType.Text;
                    // Only the UNION branch removes duplicate rows, because these SELECTs have no
                    // DISTINCT.
                    if (Criteria2 != "")
                    {
                        if (VasetehTypeSearch == 0)
                        {
                            // With 0, each matching InvoiceVaseteh row yields its own header row
                            // when Criteria2 is empty. UNION collapses identical rows when
                            // Criteria2 is present.
                            cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1 + " UNION SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;
                        }
                        else
                        {
                            // Joining InvoiceItem without DISTINCT gives one row per line when
                            // Criteria2 is empty. An invoice with three lines then appears three
                            // times in the list, and only once in the UNION path.
                            cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1 + " UNION SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;
                        }
                    }
                    else
                    {
                        if (VasetehTypeSearch == 0)
                        {
                            cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.Invoice INNER JOIN       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                        }
                        else
                        {
                            cmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                        }
                    }

                    cmd.Parameters.Clear();
                    try
                    {
                        // ExecuteReader needs an open connection, so the connection is opened
                        // here, inside the try, so a connection failure reaches the message box.
                        myCon.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                DTO.SelectInvoiceYFromDriverDTO _dto = new DTO.SelectInvoiceYFromDriverDTO();
                                // Convert.ToInt32, ToDateTime and ToDecimal throw on DBNull. A
                                // null in any of these columns ends the loop through the catch,
                                // and the list keeps only the rows read before it.
                                _dto.InvoiceId = Convert.ToInt32(dataReader["InvoiceId"]);
                                _dto.InvoiceNumber = Convert.ToInt32(dataReader["InvoiceNumber"]);
                                _dto.InvoiceDate = Convert.ToDateTime(dataReader["InvoiceDate"]);
                                _dto.TotalPrice = Convert.ToDecimal(dataReader["TotalPrice"]);
                                // Convert.ToString turns a DBNull into an empty string, so missing
                                // names, phones or addresses arrive as "" rather than null.
                                _dto.CustomerName = Convert.ToString(dataReader["CustomerName"]);
                                _dto.OfficeTel = Convert.ToString(dataReader["OfficeTel"]);
                                _dto.OfficeMobile = Convert.ToString(dataReader["OfficeMobile"]);
                                _dto.Address = Convert.ToString(dataReader["Address"]);

                                _NewList.Add(_dto);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and not rethrown; the partly built list is returned
                        // below.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _NewList;
        }

        #endregion

        #endregion

    }


    /// <summary>
    /// Reads matching pre-invoice headers from PreInvoice and Customer into a list of
    /// SelectPreInvoiceForDriverDTO, using the same query-building pattern as the invoice classes.
    /// </summary>
    public class SelectPreInvoiceForDriverDA
    {
        #region Constructor

        /// <summary>
        /// Connection string taken once in the constructor from SplashForm.ConStr.
        /// </summary>
        private string _ConSTR;

        public SelectPreInvoiceForDriverDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region &Methods

        #region + Find DTO List

        /// <summary>
        /// For VasetehTypeSearch 0, only Customer is joined, so the criteria can refer only to
        /// PreInvoice and Customer columns. Other values also join PreInvoiceItem, so the criteria
        /// may filter on line columns. The list follows reader order and is empty on no match or
        /// early failure.
        /// </summary>
        public IList<DTO.SelectPreInvoiceForDriverDTO> FindDTO(int VasetehTypeSearch, string Criteria1, string Criteria2)
        {
            IList<DTO.SelectPreInvoiceForDriverDTO> _NewList = new List<DTO.SelectPreInvoiceForDriverDTO>();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = myCon;
                    cmd.CommandType = CommandType.Text;
                    // A non-empty Criteria2 adds a UNION half; UNION also removes duplicate rows
                    // across both halves.
                    if (Criteria2 != "")
                    {
                        if (VasetehTypeSearch == 0)
                        {
                            // With only the Customer join, each pre-invoice gives at most one row,
                            // since each has one CustomerId.
                            cmd.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber,  dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.PreInvoice INNER JOIN       dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria1 + " UNION SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber,  dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.PreInvoice INNER JOIN       dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;
                        }
                        else
                        {
                            // Joining PreInvoiceItem can repeat a pre-invoice once per line. This
                            // UNION form removes those repeats.
                            cmd.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber,  dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.PreInvoice INNER JOIN   dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN   dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria1 + " UNION SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber,  dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.PreInvoice INNER JOIN   dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN   dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;
                        }
                    }
                    else
                    {
                        if (VasetehTypeSearch == 0)
                        {
                            cmd.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber,  dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice, dbo.Customer.FullName AS CustomerName,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.PreInvoice INNER JOIN       dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                        }
                        else
                        {
                            // With no DISTINCT and no UNION, a pre-invoice with several matching
                            // lines appears once per line in the result.
                            cmd.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber,  dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice, dbo.Customer.FullName AS CustomerName,   dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address  FROM         dbo.PreInvoice INNER JOIN   dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN   dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                        }
                    }

                    cmd.Parameters.Clear();
                    try
                    {
                        // The connection is opened inside the try, so a connection failure is
                        // shown rather than thrown.
                        myCon.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                DTO.SelectPreInvoiceForDriverDTO _dto = new DTO.SelectPreInvoiceForDriverDTO();
                                // A DBNull in the id, number, date or total columns throws here.
                                // That ends reading, and rows already added stay in the list.
                                _dto.PreInvoiceId = Convert.ToInt32(dataReader["PreInvoiceId"]);
                                _dto.PreInvoiceNumber = Convert.ToInt32(dataReader["PreInvoiceNumber"]);
                                _dto.PreInvoiceDate = Convert.ToDateTime(dataReader["PreInvoiceDate"]);
                                _dto.TotalPrice = Convert.ToDecimal(dataReader["TotalPrice"]);
                                // Text columns pass through Convert.ToString, so a DBNull becomes
                                // "" instead of null.
                                _dto.CustomerName = Convert.ToString(dataReader["CustomerName"]);
                                _dto.OfficeTel = Convert.ToString(dataReader["OfficeTel"]);
                                _dto.OfficeMobile = Convert.ToString(dataReader["OfficeMobile"]);
                                _dto.Address = Convert.ToString(dataReader["Address"]);
                                

                                _NewList.Add(_dto);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is only displayed, and the method still returns the list built
                        // so far.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _NewList;
        }

        #endregion

        #endregion

    }


}
