/*
 * Reads stock movement rows from SQL Server views and shapes them for reports and screens. The
 * kardex method fills one table with the Varedeh and Sadereh rows of a single AnbarId/ProductId
 * pair. It then puts an opening row at index 0, may append two amani total rows, and last of all
 * fills Mandeh as a running balance that starts from the opening row. FindProductListNoGardesh
 * uses the same view families to find Product_Anbar rows that have no movement under the given
 * filters. The kiosk and FirstExist methods are single Dapper reads. Every query connects with
 * _ConSTR, and SplashForm._Kit decides whether the Area variants of the views are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Returns a dataset whose table holds the movements of one AnbarId/ProductId pair, with
        /// Mandeh filled as a running balance. A _NoeReport of 0 reads the ProductKardexAll views,
        /// and any other value reads the KardexWithoutAmani views. A value of 1 also appends amani
        /// totals. When _ReportAll is true the date range is dropped, and a _CustomerId above zero
        /// narrows every query to that customer. Database errors are shown in a message box rather
        /// than thrown, so a dataset is still returned.
        /// </summary>
        public ProductKardexTedadi_DataSet GetProductKardexTedadiDataSet(int _AnbarId, int _ProductId, int _NoeReport, bool _ReportAll, DateTime _DateFrom, DateTime _DateTo, int _CustomerId)
        {
            SanadDA _SanadDA = new SanadDA();
            CommonDA _CommonDA = new CommonDA();
            ProductKardexTedadi_DataSet _ProductKardexTedadi_DataSet;
            _ProductKardexTedadi_DataSet = new ProductKardexTedadi_DataSet();
            // Both bounds are inserted as SQL literals and compared with >= and <=, so rows dated
            // on _DateFrom and on _DateTo both fall inside the range.
            string _From = _DateFrom.ToString("yyyy/MM/dd");
            string _To = _DateTo.ToString("yyyy/MM/dd");
            MODEL.DATA.SanadDATA _SanadDATA;
            MODEL.DapperDTO.ProductSpecForKardexTedadiDTO _ProductSpecForKardexTedadiDTO;
            DataRow drNew;

            using (SqlConnection _sqlconn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _sqlcomm = new SqlCommand())
                {
                    _sqlcomm.Connection = _sqlconn;
                    _sqlcomm.CommandType = System.Data.CommandType.Text;
                    //اطلاعات فاکتور

                    if (_NoeReport == 0)
                    {
                        // Mandeh is selected as a 0.0 placeholder only so the table has the
                        // column. Its real values are written by the running-balance loop at the
                        // end of the method, which works from the opening row inserted later.
                        _sqlcomm.CommandText = @"SELECT    InvoiceId, SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18,6)) as Varedeh , cast( Sadereh as decimal(18,6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName, UOMName, 0.0 as Mandeh ";
                        // The Area view is read only when IndexOf returns a positive position. The
                        // same test picks the view in every query of this file.
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {

                            _sqlcomm.CommandText += " FROM         dbo.ProductKardexAllArea ";

                        }
                        else
                        {

                            _sqlcomm.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        // AnbarId and ProductId are ints, so they are concatenated directly into
                        // the SQL text. Every query here also keeps only rows with ExpenseCenterId
                        // = 0.
                        _sqlcomm.CommandText += " Where ( ExpenseCenterId = 0 ) AND " +
                            " (AnbarId=" + _AnbarId + ") AND (ProductId=" + _ProductId + ") ";
                        if (!_ReportAll)
                        {
                            _sqlcomm.CommandText += " AND InvoiceDate>=('" + _From + "')  AND InvoiceDate<=('" + _To + "')";
                        }

                        if (_CustomerId > 0)
                        {
                            _sqlcomm.CommandText += " AND (CustomerId =" + _CustomerId + ") ";
                        }

                        // This order matters, because the balance loop adds up rows by position.
                        // TimeUser puts the movements of the same InvoiceDate in order.
                        _sqlcomm.CommandText += " ORDER BY InvoiceDate, TimeUser";

                    }
                    else
                    {
                        // This branch runs for every _NoeReport other than 0. It applies the same
                        // filters and ordering as the branch above.
                        _sqlcomm.CommandText = @"SELECT      InvoiceId, SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18,6)) as Varedeh , cast( Sadereh as decimal(18,6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName, UOMName, 0.0 as Mandeh ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {

                            _sqlcomm.CommandText += " FROM         dbo.KardexWithoutAmaniArea ";

                        }
                        else
                        {

                            _sqlcomm.CommandText += " FROM         dbo.KardexWithoutAmani ";

                        }
                        _sqlcomm.CommandText += " Where ( ExpenseCenterId = 0 ) AND " +
                            " (AnbarId=" + _AnbarId + ") AND (ProductId=" + _ProductId + ") ";
                        if (!_ReportAll)
                        {
                            _sqlcomm.CommandText += " AND InvoiceDate>=('" + _From + "')  AND InvoiceDate<=('" + _To + "')";
                        }

                        if (_CustomerId > 0)
                        {
                            _sqlcomm.CommandText += " AND (CustomerId =" + _CustomerId + ") ";
                        }

                        _sqlcomm.CommandText += " ORDER BY InvoiceDate, TimeUser";
                    }
                    _sqlcomm.Parameters.Clear();

                    try
                    {
                        _sqlconn.Open();
                        using (SqlDataAdapter _sqldataadp = new SqlDataAdapter(_sqlcomm))
                        {
                            _sqldataadp.SelectCommand = _sqlcomm;
                            // A CommandTimeout of 0 lets the fill wait without any time limit.
                            _sqldataadp.SelectCommand.CommandTimeout = 0;
                            // If this throws, the error is shown and the method goes on with
                            // whatever the table holds. The opening row is still inserted and the
                            // balances are still computed.
                            _sqldataadp.Fill(_ProductKardexTedadi_DataSet, "اطلاعات فاکتور");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // The record with id 1 gives the date and time of the opening row whenever the opening
            // quantity comes straight from FirstExist.
            _SanadDATA = _SanadDA.GetSanadWithoutDetailsById(1);
            // The spec supplies FirstExist, which is the starting quantity, and also the name,
            // code, anbar and unit columns copied into each synthetic row.
            _ProductSpecForKardexTedadiDTO = GetProductSpecForKardexTedadi(_AnbarId, _ProductId);
            drNew = _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].NewRow();
            // With no date range, every movement is already in the table, so the opening row needs
            // only FirstExist as both its Varedeh and its Mandeh.
            if (_ReportAll)
            {
                drNew["InvoiceId"] = 0;
                drNew["SanadId"] = 0;
                drNew["AnbarId"] = _AnbarId;
                drNew["ProductId"] = _ProductId;
                drNew["InvoiceDate"] = _SanadDATA.SanadDate;
                drNew["TimeUser"] = _SanadDATA.SanadTime;
                drNew["Varedeh"] = _ProductSpecForKardexTedadiDTO.FirstExist;
                drNew["Sadereh"] = 0.0;
                drNew["Mandeh"] = _ProductSpecForKardexTedadiDTO.FirstExist;
                drNew["Description"] = "";
                drNew["InvoiceDescription"] = "";
                drNew["CustomerName"] = "";
                drNew["ProductCode"] = _ProductSpecForKardexTedadiDTO.ProductCode;
                drNew["UserName"] = "";
                drNew["NoeSanad"] = "مقدار اول دوره";
                drNew["ProductName"] = _ProductSpecForKardexTedadiDTO.ProductName;
                drNew["AnbarName"] = _ProductSpecForKardexTedadiDTO.AnbarName;
                drNew["UOMName"] = _ProductSpecForKardexTedadiDTO.UOMName;
                // InsertAt(0) places the opening row before the ordered movements, so the final
                // loop starts from its Mandeh.
                _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.InsertAt(drNew, 0);
            }
            else
            {
                // With a date range, the balance at _DateFrom is rebuilt by replaying all earlier
                // movements, starting from FirstExist.
                ProductKardexTedadi_DataSet _RowCountDataSet = new ProductKardexTedadi_DataSet();
                int RowCount_Number;
                using (SqlConnection _sqlconn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _sqlcomm = new SqlCommand())
                    {
                        _sqlcomm.Connection = _sqlconn;
                        _sqlcomm.CommandType = System.Data.CommandType.Text;
                        // This query always reads the ProductKardexAll views, whatever _NoeReport
                        // is. Only Varedeh and Sadereh are needed to replay the balance.
                        _sqlcomm.CommandText = @"SELECT   AnbarId, ProductId, cast( Varedeh as decimal(18,6)) as Varedeh , cast( Sadereh as decimal(18,6)) as Sadereh , 0.0 AS Mandeh ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {

                            _sqlcomm.CommandText += " FROM         dbo.ProductKardexAllArea ";

                        }
                        else
                        {

                            _sqlcomm.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        _sqlcomm.CommandText += " Where ( ExpenseCenterId = 0 ) AND " +
                            " (AnbarId=" + _AnbarId + ") AND (ProductId=" + _ProductId + ") ";

                        // The test is strictly less than, so movements dated on _DateFrom itself
                        // stay in the report and are not counted in the opening quantity. The
                        // query has no upper bound.
                        _sqlcomm.CommandText += " AND  ( InvoiceDate <'" + _DateFrom.ToString("yyyy/MM/dd") + "') ";


                        if (_CustomerId > 0)
                        {
                            _sqlcomm.CommandText += " AND (CustomerId =" + _CustomerId + ") ";
                        }

                        _sqlcomm.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                        _sqlcomm.Parameters.Clear();

                        try
                        {
                            _sqlconn.Open();
                            using (SqlDataAdapter _sqldataadp = new SqlDataAdapter(_sqlcomm))
                            {
                                _sqldataadp.SelectCommand = _sqlcomm;
                                _sqldataadp.SelectCommand.CommandTimeout = 0;
                                _sqldataadp.Fill(_RowCountDataSet, "اطلاعات فاکتور");
                            }


                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }


                RowCount_Number = _RowCountDataSet.Tables["اطلاعات فاکتور"].Rows.Count;
                if (RowCount_Number > 0)
                {
                    // Row 0 is seeded with FirstExist, and each later row adds its Varedeh and
                    // takes away its Sadereh. For example, take FirstExist 10 and earlier rows (5,
                    // 0) and (0, 8). Row 0 becomes 15 and row 1 becomes 7, so the opening balance
                    // is 7.
                    decimal _Varedeh = Convert.ToDecimal(_RowCountDataSet.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                    decimal _Sadereh = Convert.ToDecimal(_RowCountDataSet.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                    decimal mandeh = _ProductSpecForKardexTedadiDTO.FirstExist + _Varedeh - _Sadereh;
                    _RowCountDataSet.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = mandeh;
                }
                //محاسبه موجودی
                for (int m = 1; m < _RowCountDataSet.Tables["اطلاعات فاکتور"].Rows.Count; m++)
                {
                    decimal _PreMandeh = Convert.ToDecimal(_RowCountDataSet.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]);
                    decimal _Varedeh = Convert.ToDecimal(_RowCountDataSet.Tables["اطلاعات فاکتور"].Rows[m]["Varedeh"]);
                    decimal _Sadereh = Convert.ToDecimal(_RowCountDataSet.Tables["اطلاعات فاکتور"].Rows[m]["Sadereh"]);
                    decimal mandeh = _PreMandeh + _Varedeh - _Sadereh;
                    _RowCountDataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"] = mandeh;
                }
                drNew = _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                // The Mandeh of the last replayed row is the quantity on hand at _DateFrom, and it
                // becomes the opening row.
                if (RowCount_Number > 0)
                {
                    drNew["InvoiceId"] = 0;
                    drNew["SanadId"] = 0;
                    drNew["AnbarId"] = _AnbarId;
                    drNew["ProductId"] = _ProductId;
                    // Here the opening row is dated with the _DateFrom string and has an empty
                    // TimeUser. This is unlike the FirstExist case, which uses the date and time
                    // of record 1.
                    drNew["InvoiceDate"] = _DateFrom.ToString("yyyy/MM/dd");
                    drNew["TimeUser"] = "";
                    drNew["Mandeh"] = Convert.ToDecimal(_RowCountDataSet.Tables["اطلاعات فاکتور"].Rows[RowCount_Number - 1]["Mandeh"]);

                    // A positive balance is shown as Varedeh. A zero or negative balance is shown
                    // as Sadereh using its absolute value, while Mandeh keeps the sign. For
                    // example, -3 gives Varedeh 0, Sadereh 3 and Mandeh -3, and the later rows
                    // continue from -3.
                    if (Convert.ToDecimal(drNew["Mandeh"]) > 0)
                    {

                        drNew["Varedeh"] = Convert.ToDecimal(drNew["Mandeh"]);
                        drNew["Sadereh"] = 0.0;
                    }
                    else
                    {
                        drNew["Varedeh"] = 0.0;
                        drNew["Sadereh"] = Math.Abs(Convert.ToDecimal(drNew["Mandeh"]));

                    }
                    drNew["Description"] = "";
                    drNew["InvoiceDescription"] = "";
                    drNew["CustomerName"] = "";
                    drNew["ProductCode"] = _ProductSpecForKardexTedadiDTO.ProductCode;
                    drNew["UserName"] = "";
                    drNew["NoeSanad"] = "مقدار اول دوره";
                    drNew["ProductName"] = _ProductSpecForKardexTedadiDTO.ProductName;
                    drNew["AnbarName"] = _ProductSpecForKardexTedadiDTO.AnbarName;
                    drNew["UOMName"] = _ProductSpecForKardexTedadiDTO.UOMName;
                    _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.InsertAt(drNew, 0);
                }
                else
                {
                    // If there are no earlier movements, or their query failed, the opening row is
                    // the same as in the no-range case: FirstExist, dated by record 1.
                    drNew["InvoiceId"] = 0;
                    drNew["SanadId"] = 0;
                    drNew["AnbarId"] = _AnbarId;
                    drNew["ProductId"] = _ProductId;
                    drNew["InvoiceDate"] = _SanadDATA.SanadDate;
                    drNew["TimeUser"] = _SanadDATA.SanadTime;
                    drNew["Varedeh"] = _ProductSpecForKardexTedadiDTO.FirstExist;
                    drNew["Sadereh"] = 0.0;
                    drNew["Mandeh"] = _ProductSpecForKardexTedadiDTO.FirstExist;
                    drNew["Description"] = "";
                    drNew["InvoiceDescription"] = "";
                    drNew["CustomerName"] = "";
                    drNew["ProductCode"] = _ProductSpecForKardexTedadiDTO.ProductCode;
                    drNew["UserName"] = "";
                    drNew["NoeSanad"] = "مقدار اول دوره";
                    drNew["ProductName"] = _ProductSpecForKardexTedadiDTO.ProductName;
                    drNew["AnbarName"] = _ProductSpecForKardexTedadiDTO.AnbarName;
                    drNew["UOMName"] = _ProductSpecForKardexTedadiDTO.UOMName;
                    _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.InsertAt(drNew, 0);
                }


                _RowCountDataSet = null;
            }

            //گزارش امانی ها جداگانه
            if (_NoeReport == 1)
            {
                // Both totals start at zero, so the two amani rows are still appended with zeros
                // if the query fails or reads nothing.
                decimal _AmaniLandevani;
                decimal _AmaniPardakhti;
                _AmaniLandevani = 0;
                _AmaniPardakhti = 0;
                using (SqlConnection _sqlconn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _sqlcomm = new SqlCommand())
                    {
                        _sqlcomm.Connection = _sqlconn;
                        _sqlcomm.CommandType = System.Data.CommandType.Text;
                        // SUM wrapped in ISNULL gives one row even when nothing matches. The
                        // filters are the same as in the main query, so the totals cover the same
                        // range and customer.
                        _sqlcomm.CommandText = " SELECT     CONVERT(decimal(18, 6), ISNULL(SUM(Varedeh), 0.0)) AS Varedeh, " +
                            "            CONVERT(decimal(18, 6), ISNULL(SUM(Sadereh), 0.0)) AS Sadereh " +
                            "  FROM         dbo.KardexOnlyAmani ";
                        _sqlcomm.CommandText += " Where ( ExpenseCenterId = 0 ) AND " +
                            " (AnbarId=" + _AnbarId + ") AND (ProductId=" + _ProductId + ") ";
                        if (!_ReportAll)
                        {
                            _sqlcomm.CommandText += " AND InvoiceDate>=('" + _From + "')  AND InvoiceDate<=('" + _To + "')";
                        }

                        if (_CustomerId > 0)
                        {
                            _sqlcomm.CommandText += " AND (CustomerId =" + _CustomerId + ") ";
                        }

                        _sqlcomm.Parameters.Clear();

                        try
                        {
                            _sqlconn.Open();
                            using (SqlDataReader _sqlreader = _sqlcomm.ExecuteReader())
                            {
                                // The aggregate returns a single row, so one Read is enough.
                                if (_sqlreader.Read())
                                {
                                    _AmaniLandevani = Convert.ToDecimal(_sqlreader["Varedeh"]);
                                    _AmaniPardakhti = Convert.ToDecimal(_sqlreader["Sadereh"]);
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }


                // These rows are appended with Rows.Add, so they come after every movement. Their
                // Mandeh of 0.0 is overwritten by the final loop, so both totals enter the running
                // balance. The first row lowers it by the Sadereh total, and the second raises it
                // by the Varedeh total.
                drNew = _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                drNew["InvoiceId"] = 0;
                drNew["SanadId"] = 0;
                drNew["AnbarId"] = _AnbarId;
                drNew["ProductId"] = _ProductId;
                // Both total rows are stamped with the current date and time, not with a date
                // inside the requested range.
                drNew["InvoiceDate"] = DateTime.Now;
                drNew["TimeUser"] = _CommonDA.CurrentTimeLong();
                drNew["Varedeh"] = 0.0;
                drNew["Sadereh"] = _AmaniPardakhti;
                drNew["Mandeh"] = 0.0;
                drNew["Description"] = "";
                drNew["InvoiceDescription"] = "";
                drNew["CustomerName"] = "";
                drNew["ProductCode"] = _ProductSpecForKardexTedadiDTO.ProductCode;
                drNew["UserName"] = "";
                drNew["NoeSanad"] = "جمع امانیهای پرداختی";
                drNew["ProductName"] = _ProductSpecForKardexTedadiDTO.ProductName;
                drNew["AnbarName"] = _ProductSpecForKardexTedadiDTO.AnbarName;
                drNew["UOMName"] = _ProductSpecForKardexTedadiDTO.UOMName;
                _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(drNew);


                drNew = _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].NewRow();
                drNew["InvoiceId"] = 0;
                drNew["SanadId"] = 0;
                drNew["AnbarId"] = _AnbarId;
                drNew["ProductId"] = _ProductId;
                drNew["InvoiceDate"] = DateTime.Now;
                drNew["TimeUser"] = _CommonDA.CurrentTimeLong();
                drNew["Varedeh"] = _AmaniLandevani;
                drNew["Sadereh"] = 0.0;
                drNew["Mandeh"] = 0.0;
                drNew["Description"] = "";
                drNew["InvoiceDescription"] = "";
                drNew["CustomerName"] = "";
                drNew["ProductCode"] = _ProductSpecForKardexTedadiDTO.ProductCode;
                drNew["UserName"] = "";
                drNew["NoeSanad"] = "جمع امانیهای دریافتی";
                drNew["ProductName"] = _ProductSpecForKardexTedadiDTO.ProductName;
                drNew["AnbarName"] = _ProductSpecForKardexTedadiDTO.AnbarName;
                drNew["UOMName"] = _ProductSpecForKardexTedadiDTO.UOMName;
                _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.Add(drNew);
            }

            //محاسبه موجودی
            for (int m = 1; m < _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows.Count; m++)
            {
                // This loop rebuilds Mandeh for every row after index 0, where the opening row
                // already holds its own Mandeh. For example, an opening 7 followed by rows (4, 0)
                // and (0, 6) gives 11 and then 5. Any amani rows are folded in last.
                decimal _PreMandeh = Convert.ToDecimal(_ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[m - 1]["Mandeh"]);
                decimal _Varedeh = Convert.ToDecimal(_ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[m]["Varedeh"]);
                decimal _Sadereh = Convert.ToDecimal(_ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[m]["Sadereh"]);
                decimal mandeh = _PreMandeh + _Varedeh - _Sadereh;
                _ProductKardexTedadi_DataSet.Tables["اطلاعات فاکتور"].Rows[m]["Mandeh"] = mandeh;
            }

            return _ProductKardexTedadi_DataSet;
        }

/// <summary>
/// Returns the Product_AnbarID, ProductId and AnbarId of the Product_Anbar rows that have no
/// movement. These are the rows whose Product_AnbarID does not appear in a kardex view joined to
/// Product_Anbar under the chosen filters. _NoeReport picks the view family in the same way as the
/// kardex method. _SelectedRadioButton decides what _SelectedId filters.
/// </summary>
public List<ProductSimpleOFGroupKardexDTO> FindProductListNoGardesh(int _NoeReport, bool _ReportAll, DateTime _DateFrom, DateTime _DateTo, int _SelectedRadioButton, int _SelectedId)
{

    List<ProductSimpleOFGroupKardexDTO> _productAnbarDTOList = new List<MODEL.DapperDTO.ProductSimpleOFGroupKardexDTO>();
    string _SelectedAnbar = "";
    string _SqlKala = "";
    string andUp = "";

    if (_NoeReport == 0)
    {
        // The outer query reads Product_Anbar, and the NOT IN subquery built below collects the
        // ids that do have movement.
        _SqlKala = "SELECT     Product_AnbarID, ProductId, AnbarId  FROM dbo.Product_Anbar AS p  WHERE (Product_AnbarID NOT IN  (";
        _SqlKala += "SELECT DISTINCT TOP (100) PERCENT dbo.Product_Anbar.Product_AnbarID  ";
        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
        {

            _SqlKala += " FROM         dbo.ProductKardexAllArea INNER JOIN  dbo.Product_Anbar ON dbo.ProductKardexAllArea.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                "                       dbo.ProductKardexAllArea.ProductId = dbo.Product_Anbar.ProductId ";
            // Case 0 filters by AnbarId, but only when _SelectedId is above zero. Case 1 filters
            // by ProductMainGroupId and case 2 by ProductSubGroupId. Any other value leaves
            // _SelectedAnbar empty, so no filter is added.
            switch (_SelectedRadioButton)
            {
                case 0:
                    if (_SelectedId > 0)
                    {
                        _SelectedAnbar = " AND (dbo.ProductKardexAllArea.AnbarId=" + _SelectedId + ") ";

                        // andUp is set only in this anbar case, so only this case narrows the
                        // outer Product_Anbar rows. Cases 1 and 2 narrow only the subquery.
                        andUp = " AND (AnbarId =" + _SelectedId + ")";
                    }
                    else
                    { _SelectedAnbar = " "; }

                    break;
                case 1:
                    _SelectedAnbar = " AND (dbo.ProductKardexAllArea.ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 2:
                    _SelectedAnbar = " AND (dbo.ProductKardexAllArea.ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }
            // _SelectedAnbar begins with AND, so it can follow the ExpenseCenterId test directly.
            // The date range, when used, is added after it.
            _SqlKala += " Where ( dbo.ProductKardexAllArea.ExpenseCenterId = 0 ) " + _SelectedAnbar;
            if (!_ReportAll)
            {
                _SqlKala += " AND dbo.ProductKardexAllArea.InvoiceDate>=('" + _DateFrom.ToString("yyyy/MM/dd") + "')  AND dbo.ProductKardexAllArea.InvoiceDate<=('" + _DateTo.ToString("yyyy/MM/dd") + "')";
            }

        }
        else
        {

            _SqlKala += " FROM         dbo.ProductKardexAll INNER JOIN  dbo.Product_Anbar ON dbo.ProductKardexAll.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                "                       dbo.ProductKardexAll.ProductId = dbo.Product_Anbar.ProductId ";
            switch (_SelectedRadioButton)
            {
                case 0:
                    if (_SelectedId > 0)
                    {
                        _SelectedAnbar = " AND (dbo.ProductKardexAll.AnbarId=" + _SelectedId + ") ";
                        andUp = " AND (AnbarId =" + _SelectedId + ")";
                    }
                    else
                    { _SelectedAnbar = " "; }

                    break;
                case 1:
                    _SelectedAnbar = " AND (dbo.ProductKardexAll.ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 2:
                    _SelectedAnbar = " AND (dbo.ProductKardexAll.ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }

            _SqlKala += " Where ( dbo.ProductKardexAll.ExpenseCenterId = 0 ) " + _SelectedAnbar;
            if (!_ReportAll)
            {
                _SqlKala += " AND dbo.ProductKardexAll.InvoiceDate>=('" + _DateFrom.ToString("yyyy/MM/dd") + "')  AND dbo.ProductKardexAll.InvoiceDate<=('" + _DateTo.ToString("yyyy/MM/dd") + "')";
            }
        }

        // The two closing parentheses match the open ones after NOT IN and WHERE in the opening
        // text. andUp is added outside them so it filters the outer query.
        _SqlKala += "))" + andUp;
    }
    else
    {
        // This is the same structure as above, but it reads the KardexWithoutAmani views for every
        // _NoeReport other than 0.
        _SqlKala = "SELECT     Product_AnbarID, ProductId, AnbarId  FROM dbo.Product_Anbar AS p  WHERE (Product_AnbarID NOT IN  (";
        _SqlKala += "SELECT  DISTINCT TOP (100) PERCENT dbo.Product_Anbar.Product_AnbarID ";
        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
        {

            _SqlKala += " FROM         dbo.KardexWithoutAmaniArea  INNER JOIN " +
                                " dbo.Product_Anbar ON dbo.KardexWithoutAmaniArea.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                "                       dbo.KardexWithoutAmaniArea.ProductId = dbo.Product_Anbar.ProductId ";
            switch (_SelectedRadioButton)
            {
                case 0:
                    if (_SelectedId > 0)
                    {
                        _SelectedAnbar = " AND (dbo.KardexWithoutAmaniArea.AnbarId=" + _SelectedId + ") ";

                        andUp = " AND (AnbarId =" + _SelectedId + ")";
                    }
                    else
                    { _SelectedAnbar = " "; }

                    break;
                case 1:
                    _SelectedAnbar = " AND (dbo.KardexWithoutAmaniArea.ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 2:
                    _SelectedAnbar = " AND (dbo.KardexWithoutAmaniArea.ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }
            _SqlKala += " Where ( dbo.KardexWithoutAmaniArea.ExpenseCenterId = 0 ) " + _SelectedAnbar;
            if (!_ReportAll)
            {
                _SqlKala += " AND dbo.KardexWithoutAmaniArea.InvoiceDate>=('" + _DateFrom.ToString("yyyy/MM/dd") + "')  AND dbo.KardexWithoutAmaniArea.InvoiceDate<=('" + _DateTo.ToString("yyyy/MM/dd") + "')";
            }

        }
        else
        {

            _SqlKala += " FROM         dbo.KardexWithoutAmani  INNER JOIN " +
                " dbo.Product_Anbar ON dbo.KardexWithoutAmani.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                "                       dbo.KardexWithoutAmani.ProductId = dbo.Product_Anbar.ProductId ";
            switch (_SelectedRadioButton)
            {
                case 0:
                    if (_SelectedId > 0)
                    {
                        _SelectedAnbar = " AND (dbo.KardexWithoutAmani.AnbarId=" + _SelectedId + ") ";

                        andUp = " AND (AnbarId =" + _SelectedId + ")";
                    }
                    else
                    { _SelectedAnbar = " "; }

                    break;
                case 1:
                    _SelectedAnbar = " AND (dbo.KardexWithoutAmani.ProductMainGroupId =" + _SelectedId + ") ";
                    break;
                case 2:
                    _SelectedAnbar = " AND (dbo.KardexWithoutAmani.ProductSubGroupId =" + _SelectedId + ") ";
                    break;
            }
            _SqlKala += " Where ( dbo.KardexWithoutAmani.ExpenseCenterId = 0 ) " + _SelectedAnbar;
            if (!_ReportAll)
            {
                _SqlKala += " AND dbo.KardexWithoutAmani.InvoiceDate>=('" + _DateFrom.ToString("yyyy/MM/dd") + "')  AND dbo.KardexWithoutAmani.InvoiceDate<=('" + _DateTo.ToString("yyyy/MM/dd") + "')";
            }
        }

        _SqlKala += "))" + andUp;
    }

    try
    {
        // Dapper opens the closed connection for the query and closes it again, and the using
        // block disposes of it.
        using (IDbConnection conn = new SqlConnection(_ConSTR))
        {
            // An error is passed on to the caller, which reports it.
            var result = conn.Query<ProductSimpleOFGroupKardexDTO>(_SqlKala, commandType: CommandType.Text);
            _productAnbarDTOList = result.ToList();
        }
    }
    catch (Exception)
    {
        // A bare throw re-raises the same exception with its stack trace, so the caller gets the
        // original error.
        throw;

    }

    return _productAnbarDTOList;
}

/// <summary>
/// Returns the active items of one menu, each joined to its Product through Product_Anbar, with
/// picture, price, name and description. Rest_ProductMenuId is passed as a Dapper parameter instead
/// of being concatenated into the SQL.
/// </summary>
public List<ProductInKioskItemDTO> GetProductsInKioskItemList(int Rest_ProductMenuId)
{

    List<ProductInKioskItemDTO> d = new List<ProductInKioskItemDTO>();

    try
    {
        using (IDbConnection conn = new SqlConnection(_ConSTR))
        {
            // IsActive = 1 leaves out disabled items. ORDER BY ButtonNo returns the items in the
            // order of their ButtonNo values.
            string sqlCommand = "SELECT     TOP (100) PERCENT dbo.Rest_ProductMenuItem.Product_AnbarID, dbo.Product.Picture, "+
 " dbo.Product.SalePrice, dbo.Product.ProductName, dbo.Product.Description " +
 " FROM dbo.Rest_ProductMenuItem INNER JOIN " +
                      " dbo.Product_Anbar ON dbo.Rest_ProductMenuItem.Product_AnbarID = dbo.Product_Anbar.Product_AnbarID INNER JOIN " +
                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
" WHERE (dbo.Rest_ProductMenuItem.Rest_ProductMenuId = @Rest_ProductMenuId) AND (dbo.Rest_ProductMenuItem.IsActive = 1) " +
" ORDER BY dbo.Rest_ProductMenuItem.ButtonNo ";
            var result = conn.Query<ProductInKioskItemDTO>(sqlCommand, new { Rest_ProductMenuId = Rest_ProductMenuId }, commandType: CommandType.Text);
            d = result.ToList();
        }
    }
    catch (Exception ex)
    {
        // On error the message is shown and the empty list created at the start is returned,
        // because d is replaced only after ToList succeeds.
        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
    }


    return d;

}

/// <summary>
/// Returns the total FirstExist of one product across all of its Product_Anbar rows, so every anbar
/// that holds the product is counted.
/// </summary>
public decimal GetSumFirstExist(int productId)
{
    decimal _Sum;
    _Sum = 0;
    try
    {
        using (IDbConnection conn = new SqlConnection(_ConSTR))
        {
            // ISNULL turns the NULL that SUM gives over no rows into 0.0, so a product with no
            // Product_Anbar rows yields 0.
            string strSqlCommand = "SELECT  ISNULL(SUM(FirstExist), 0.0) AS SumFirstExist " +
                                        "  FROM dbo.Product_Anbar " +
                                        "  WHERE(ProductId = @ProductId) ";
            // The aggregate always returns exactly one row, which QuerySingle needs.
            _Sum = conn.QuerySingle<decimal>(strSqlCommand, new { ProductId = productId }, commandType: CommandType.Text);

        }
    }
    catch (Exception ex)
    {
        // After an error is shown, the method returns the initial 0, so the caller cannot tell a
        // failure from a true zero.
        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
    }

    return _Sum;
}

}
}
