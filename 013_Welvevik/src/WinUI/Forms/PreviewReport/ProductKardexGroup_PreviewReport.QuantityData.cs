/*
 * Builds a quantity summary with one row per AnbarId/ProductId pair for the preview report, using
 * the form's filter controls. GetTedadiData reads the transaction rows from SQL views chosen by
 * report type and _Kit. It inserts an opening-balance row ahead of each pair's run and fills a
 * running Mandeh down each run, adding two KardexOnlyAmani total rows per run when the report type
 * is index 1. Pairs that FindAllProductForGroupKardex lists but that have no rows get a one-row
 * run of their own. Every run is then folded into a single row of ProductGroupKardexMain_DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Linq;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductKardexGroup_PreviewReport : MyBase_PreviewReport
    {

        /// <summary>
        /// selectedId is read according to radioGroup_ProductGroup. Index 0 filters by AnbarId when
        /// the id is above zero and takes every AnbarId otherwise. Index 1 filters by
        /// ProductMainGroupId and index 2 by ProductSubGroupId. When one of the row queries fails,
        /// the method shows the error and returns an empty ProductGroupKardexMain_DataSet. When a
        /// KardexOnlyAmani sum fails, it only shows the message and goes on with zeros.
        /// </summary>
        private ProductGroupKardexMain_DataSet GetTedadiData(int selectedId)
        {
            int _NoeKardex = comboBoxEdit_NoeKardex.SelectedIndex;

            int _Group = radioGroup_ProductGroup.SelectedIndex;
            int _Id = selectedId;
            // Both ends of the range are converted from the date editors' text through
            // m_CommonDA.ShamsiToMiladi in every mode. They are used by the queries only when
            // radioGroup_Date is not at index 0.
            DateTime _FromDate = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
            DateTime _ToDate = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);
            // _NoeReport picks the source views. Index 0 reads ProductKardexAll or its Area
            // variant, with price columns; any other index reads KardexWithoutAmani or its Area
            // variant. Only index 1 adds the KardexOnlyAmani total rows, and the value is also
            // passed to EndMojodiGardeshDarBeforDate at the end.
            int _NoeReport = comboBoxEdit_NoeReport.SelectedIndex;
            // _DateFlag is true for radioGroup_Date index 0. In that mode no InvoiceDate filter is
            // added and opening rows come from FirstExist. When false, rows are limited to the
            // range and the opening quantity is rebuilt from the rows dated before _FromDate.
            bool _DateFlag = radioGroup_Date.SelectedIndex == 0 ? true : false;
            int _MohasebeFag = comboBoxEdit_RavesheMohasebeh.SelectedIndex;

            // _StrId is appended straight after the WHERE condition of the main query, so every
            // non-empty value starts with AND. For example, _Group 1 with selectedId 7 gives " AND
            // (ProductMainGroupId =7) ".
            string _StrId = "";
            switch (_Group)
            {
                case 0:
                    {
                        if (_Id > 0)
                        {
                            _StrId = " AND (AnbarId=" + _Id + ") ";
                        }
                        else
                        {
                            // A single space leaves the main query unfiltered by AnbarId when
                            // selectedId is zero or negative.
                            _StrId = " ";
                        }
                        break;
                    }
                case 1:
                    {
                        // For groups 1 and 2 the id is applied even when it is zero, so a zero id
                        // only matches rows whose group id is zero.
                        _StrId = " AND (ProductMainGroupId =" + _Id + ") ";
                        break;
                    }
                case 2:
                    {
                        _StrId = " AND (ProductSubGroupId =" + _Id + ") ";
                        break;
                    }
            }




            // _StiProductKardex holds every transaction row and every synthetic row in the table
            // named by the literal used throughout. Later passes insert rows into it by index, so
            // row positions shift while they run.
            ProductGroupKardex_DataSet _StiProductKardex = new ProductGroupKardex_DataSet();

            using (SqlConnection _Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand _Cmd = new SqlCommand())
                {
                    _Cmd.Connection = _Con;
                    _Cmd.CommandType = CommandType.Text;
                    if (_NoeReport == 0)
                    {
                        // Mandeh is selected as a 0.0 placeholder so the column exists in the
                        // result; the passes below overwrite it with the running balance.
                        _Cmd.CommandText = @"SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh,ProductMainGroupId ,ProductSubGroupId , UOMName, 0.0 as Mandeh ";
                        // When IndexOf returns a value above zero for "ProductArea" in _Kit, the
                        // Area views are read, otherwise the plain ones. The same test is repeated
                        // for each later query against these view families.
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            _Cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            _Cmd.CommandText += @" FROM         dbo.ProductKardexAll ";
                        }
                        // ExpenseCenterId = 0 is part of every kardex query in this method, and
                        // _StrId follows it directly.
                        _Cmd.CommandText += @" Where ( ExpenseCenterId = 0 ) " + _StrId;
                        if (!_DateFlag)
                        {
                            // Dates are written as yyyy/MM/dd with the invariant culture, so the
                            // SQL literal uses the Gregorian calendar and a slash separator
                            // whatever the thread culture is. Both ends of the range are
                            // inclusive.
                            _Cmd.CommandText += " AND InvoiceDate>=('" + _FromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND InvoiceDate<=('" + _ToDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        }
                        // The grouping below depends on this ORDER BY. All rows of one
                        // AnbarId/ProductId pair are contiguous and in time order, so a change of
                        // pair while scanning marks the end of a run, and Mandeh can be
                        // accumulated row by row.
                        _Cmd.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                    }
                    else
                    {
                        // This query returns the same columns as the index 0 query except the four
                        // Phi price columns.
                        _Cmd.CommandText = @"SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,   ProductMainGroupId ,ProductSubGroupId, UOMName, 0.0 as Mandeh ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            _Cmd.CommandText += @" FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            _Cmd.CommandText += @" FROM         dbo.KardexWithoutAmani ";
                        }
                        _Cmd.CommandText += @" Where ( ExpenseCenterId = 0 ) " + _StrId;
                        if (!_DateFlag)
                        {
                            _Cmd.CommandText += " AND InvoiceDate>=('" + _FromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND InvoiceDate<=('" + _ToDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        }
                        _Cmd.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";


                    }

                    _Cmd.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataAdapter _CmdAdapter = new SqlDataAdapter(_Cmd))
                        {
                            _CmdAdapter.SelectCommand = _Cmd;
                            // A CommandTimeout of 0 lets the command run with no time limit.
                            _CmdAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill adds rows to the typed table under the literal name. GroupFlag
                            // and SarGrooh are not in the SELECT, so query rows get no value for
                            // them from the database.
                            _CmdAdapter.Fill(_StiProductKardex, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query is shown to the user and an empty result is returned.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return new ProductGroupKardexMain_DataSet();

                    }
                }
            }
            // The date and time of the record with id 1 are stamped on every opening row built
            // from FirstExist. That covers all-dates mode and pairs with no rows before _FromDate.
            SanadDATA _SanadData = m_SanadDA.GetSanadWithoutDetailsById(1);
            int _Anbar = 0;
            int _Product = 0;

            int _CurentAnbar = 0;
            int _CurentProduct = 0;

            // _Sargrooh numbers the runs. Each opening row takes its current value as GroupFlag,
            // and it grows by one each time the scan leaves a run, so the first run is 1, the
            // second 2, and so on.
            int _Sargrooh = 1;

            // _Anbar and _Product hold the key of the run being scanned, and seeding them from row
            // 0 makes the first iteration match. On an empty result they stay 0 and the loop body
            // never runs.
            if (_StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                _Anbar = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                _Product = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);
            }
            // i is declared outside the loop because its final value, the row count after the last
            // run, is kept for appending the last run's KardexOnlyAmani rows.
            int i = 0;
            for (i = 0; i < _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count; i++)
            {
                _CurentAnbar = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i]["AnbarId"]);
                _CurentProduct = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i]["ProductId"]);

                // This holds on the first row of every run. After each run, the inner scan leaves
                // _Anbar and _Product set to the next run's key and moves i so that the loop
                // increment lands on that run's first row.
                if (_Anbar == _CurentAnbar && _Product == _CurentProduct)
                {
                    // One lookup per run supplies FirstExist and the descriptive columns. These
                    // are copied onto the opening row and, for report index 1, onto the two
                    // KardexOnlyAmani rows of the same run.
                    ProductSpecForGroupKardexTedadiDTO _ProductAnbarData = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(_CurentAnbar, _CurentProduct);

                    decimal _FirstExist = _ProductAnbarData.FirstExist;
                    decimal _FirstPurchasePrice = _ProductAnbarData.FirstPurchasePrice;


                    DataRow rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                    if (_DateFlag)
                    {
                        rowNew["SanadId"] = 0;
                        rowNew["AnbarId"] = _CurentAnbar;
                        rowNew["ProductId"] = _CurentProduct;

                        rowNew["InvoiceDate"] = _SanadData.SanadDate;
                        rowNew["TimeUser"] = _SanadData.SanadTime;
                        // In all-dates mode the opening Varedeh and Mandeh are both FirstExist.
                        // The first transaction row's balance is therefore FirstExist plus its
                        // Varedeh minus its Sadereh.
                        rowNew["Varedeh"] = _FirstExist;
                        rowNew["Sadereh"] = 0;
                        rowNew["Mandeh"] = _FirstExist;
                        rowNew["Description"] = "";
                        rowNew["InvoiceDescription"] = "";
                        rowNew["CustomerName"] = "";
                        rowNew["ProductCode"] = _ProductAnbarData.ProductCode;
                        rowNew["UserName"] = "";
                        rowNew["NoeSanad"] = "مقدار اول دوره";
                        rowNew["ProductName"] = _ProductAnbarData.ProductName;
                        rowNew["AnbarName"] = _ProductAnbarData.AnbarName;
                        rowNew["ProductSubGroupId"] = _ProductAnbarData.ProductSubGroupId;
                        rowNew["ProductMainGroupId"] = _ProductAnbarData.ProductMainGroupId;
                        rowNew["UOMName"] = _ProductAnbarData.UOMName;
                        rowNew["GroupFlag"] = _Sargrooh;
                        rowNew["SarGrooh"] = 1;


                        // InsertAt(i) puts the opening row in front of the run's first transaction
                        // row, which moves to i + 1; the inner scan below starts there.
                        _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.InsertAt(rowNew, i);
                    }
                    else
                    {

                        // In date-range mode, the opening balance is rebuilt from this pair's rows
                        // dated before _FromDate. They are read into a separate dataset, so none
                        // of them appears among the report rows.
                        ProductGroupKardexTedadi_DataSet _StiProductKardexTedadi = new ProductGroupKardexTedadi_DataSet();
                        using (SqlConnection _Con = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand _Cmd = new SqlCommand())
                            {
                                _Cmd.Connection = _Con;
                                _Cmd.CommandType = CommandType.Text;
                                _Cmd.CommandText = @"SELECT   AnbarId, ProductId,  cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , 0.0 AS Mandeh,  ProductMainGroupId ,ProductSubGroupId, UOMName ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    _Cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    _Cmd.CommandText += @" FROM         dbo.ProductKardexAll ";
                                }
                                // This filter is always the current pair and strictly before
                                // _FromDate, with no _StrId. It reads ProductKardexAll or its Area
                                // variant for both report types.
                                _Cmd.CommandText += @" Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + _CurentAnbar + ") AND (ProductId=" + _CurentProduct + ") ";
                                _Cmd.CommandText += " AND  ( InvoiceDate <'" + _FromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                                _Cmd.CommandText += "ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                                _Cmd.Parameters.Clear();
                                try
                                {
                                    _Con.Open();
                                    using (SqlDataAdapter _CmdAdapter = new SqlDataAdapter(_Cmd))
                                    {
                                        _CmdAdapter.SelectCommand = _Cmd;
                                        _CmdAdapter.SelectCommand.CommandTimeout = 0;
                                        _CmdAdapter.Fill(_StiProductKardexTedadi, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Returning here discards every row built so far, and the
                                    // caller gets an empty ProductGroupKardexMain_DataSet, as with
                                    // the first query.
                                    return new ProductGroupKardexMain_DataSet();
                                }
                            }
                        }
                        int _t = _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows.Count;
                        if (_t > 0)
                        {
                            decimal _Vared = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            decimal _Sadere = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            // The running balance starts from FirstExist. Example: FirstExist 20,
                            // with earlier rows of Varedeh 5 and then Sadereh 8, gives Mandeh 25
                            // on the first row and 17 on the second, and 17 becomes the opening
                            // quantity.
                            decimal _Mandeh = _FirstExist + _Vared - _Sadere;
                            _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = _Mandeh;
                        }
                        // Each later row of the same pair adds its Varedeh and subtracts its
                        // Sadereh from the previous row's Mandeh. On a pair change, the balance
                        // restarts from GetFirstExist for the new pair.
                        for (int j = 1; j < _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows.Count; j++)
                        {
                            if (_CurentAnbar == Convert.ToInt32(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]) && _CurentProduct == Convert.ToInt32(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]))
                            {
                                decimal _Mand = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j - 1]["Mandeh"]);
                                decimal _Var = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
                                decimal _Sad = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
                                decimal _Mandeh = _Mand + _Var - _Sad;
                                _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = _Mandeh;
                            }
                            else
                            {
                                _CurentAnbar = Convert.ToInt32(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["AnbarId"]);
                                _CurentProduct = Convert.ToInt32(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["ProductId"]);
                                decimal _FirstExist1 = m_Product_AnbarDA.GetFirstExist(_CurentAnbar, _CurentProduct);
                                decimal _Vared = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]);
                                decimal _Sadere = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
                                decimal _Mandeh = _FirstExist1 + _Vared - _Sadere;
                                _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = _Mandeh;
                            }
                        }
                        rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                        if (_t > 0)
                        {
                            rowNew["SanadId"] = 0;
                            rowNew["AnbarId"] = _CurentAnbar;
                            rowNew["ProductId"] = _CurentProduct;

                            rowNew["InvoiceDate"] = _FromDate.ToString("yyyy/MM/dd");
                            rowNew["TimeUser"] = "";
                            // The last earlier row's Mandeh becomes the opening balance, dated
                            // _FromDate with an empty TimeUser.
                            rowNew["Mandeh"] = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[_t - 1]["Mandeh"]);
                            // The balance is shown on one side only. A positive value goes to
                            // Varedeh; zero or a negative value goes to Sadereh as its absolute
                            // value, while Mandeh keeps the sign. Example: -7 gives Varedeh 0,
                            // Sadereh 7 and Mandeh -7, and the first transaction row then starts
                            // from -7.
                            if (Convert.ToDecimal(rowNew["Mandeh"]) > 0)
                            {
                                rowNew["Varedeh"] = Convert.ToDecimal(rowNew["Mandeh"]);
                                rowNew["Sadereh"] = 0;
                            }
                            else
                            {
                                rowNew["Varedeh"] = 0;
                                rowNew["Sadereh"] = Math.Abs(Convert.ToDecimal(rowNew["Mandeh"]));
                            }


                            rowNew["Description"] = "";
                            rowNew["InvoiceDescription"] = "";
                            rowNew["CustomerName"] = "";
                            rowNew["ProductCode"] = _ProductAnbarData.ProductCode;
                            rowNew["UserName"] = "";
                            rowNew["NoeSanad"] = "مقدار اول دوره";
                            rowNew["ProductName"] = _ProductAnbarData.ProductName;
                            rowNew["AnbarName"] = _ProductAnbarData.AnbarName;
                            rowNew["ProductSubGroupId"] = _ProductAnbarData.ProductSubGroupId;
                            rowNew["ProductMainGroupId"] = _ProductAnbarData.ProductMainGroupId;
                            rowNew["UOMName"] = _ProductAnbarData.UOMName;
                            rowNew["GroupFlag"] = _Sargrooh;
                            rowNew["SarGrooh"] = 1;

                            _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.InsertAt(rowNew, i);
                        }
                        else
                        {
                            // With no rows before _FromDate, the opening row uses FirstExist with
                            // the date and time of record 1, as in all-dates mode.
                            rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                            rowNew["SanadId"] = 0;
                            rowNew["AnbarId"] = _CurentAnbar;
                            rowNew["ProductId"] = _CurentProduct;
                            rowNew["InvoiceDate"] = _SanadData.SanadDate;
                            rowNew["TimeUser"] = _SanadData.SanadTime;
                            rowNew["Varedeh"] = _FirstExist;
                            rowNew["Sadereh"] = 0;
                            rowNew["Mandeh"] = _FirstExist;
                            rowNew["Description"] = "";
                            rowNew["InvoiceDescription"] = "";
                            rowNew["CustomerName"] = "";
                            rowNew["ProductCode"] = _ProductAnbarData.ProductCode;
                            rowNew["UserName"] = "";
                            rowNew["NoeSanad"] = "مقدار اول دوره";
                            rowNew["ProductName"] = _ProductAnbarData.ProductName;
                            rowNew["AnbarName"] = _ProductAnbarData.AnbarName;
                            rowNew["ProductSubGroupId"] = _ProductAnbarData.ProductSubGroupId;
                            rowNew["ProductMainGroupId"] = _ProductAnbarData.ProductMainGroupId;
                            rowNew["UOMName"] = _ProductAnbarData.UOMName;
                            rowNew["GroupFlag"] = _Sargrooh;
                            rowNew["SarGrooh"] = 1;


                            _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.InsertAt(rowNew, i);

                        }
                    }
                    int j1 = 0;

                    // The scan starts after the opening row and runs to the first row whose pair
                    // differs. Each matching row's Mandeh is the Mandeh of the row above plus its
                    // Varedeh minus its Sadereh. Example: opening 40, then Varedeh 10 gives 50,
                    // and then Sadereh 15 gives 35.
                    j1 = i + 1;
                    for (; j1 < _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count; j1++)
                    {
                        // _Anbar and _Product are overwritten with each scanned row's key. When
                        // the scan stops on a different pair, they already hold the next run's key
                        // for the check at the top of the outer loop.
                        _Anbar = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["AnbarId"]);
                        _Product = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["ProductId"]);

                        if (_Anbar == _CurentAnbar && _Product == _CurentProduct)
                        {
                            decimal _Mand = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1 - 1]["Mandeh"]);
                            decimal _Var = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Varedeh"]);
                            decimal _Sad = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Sadereh"]);
                            decimal _Mandeh = _Mand + _Var - _Sad;
                            _StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Mandeh"] = _Mandeh;
                        }
                        else
                        {
                            // For report index 1, the run closes with two rows holding this pair's
                            // KardexOnlyAmani totals. They are inserted at the position of the
                            // next run's first row, so they sit after the run's last transaction.
                            if (_NoeReport == 1)
                            {
                                decimal _Var = 0;
                                decimal _Sad = 0;
                                using (SqlConnection _Con = new SqlConnection(SplashForm.ConStr))
                                {
                                    using (SqlCommand _Cmd = new SqlCommand())
                                    {
                                        _Cmd.Connection = _Con;
                                        _Cmd.CommandType = CommandType.Text;
                                        // ISNULL turns an empty sum into 0, and an aggregate
                                        // without GROUP BY returns exactly one row, so the reader
                                        // always has a row to read.
                                        _Cmd.CommandText = " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh,  CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh  FROM         dbo.KardexOnlyAmani";
                                        _Cmd.CommandText += @" Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + _CurentAnbar + ") AND (ProductId=" + _CurentProduct + ") ";
                                        if (!_DateFlag)
                                        {
                                            _Cmd.CommandText += " AND InvoiceDate>=('" + _FromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND InvoiceDate<=('" + _ToDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                                        }

                                        _Cmd.Parameters.Clear();
                                        try
                                        {
                                            _Con.Open();

                                            using (SqlDataReader _Reader = _Cmd.ExecuteReader())
                                            {
                                                if (_Reader.Read())
                                                {
                                                    _Var = Convert.ToDecimal(_Reader["Varedeh"]);
                                                    _Sad = Convert.ToDecimal(_Reader["Sadereh"]);
                                                }
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure here only shows the message. _Var and _Sad
                                            // stay 0, and both total rows are still inserted.
                                            XtraMessageBox.Show(this, ex.Message);

                                        }
                                    }
                                }

                                // The Sadereh total row comes first and the Varedeh total row
                                // second. Neither gets GroupFlag or SarGrooh here; GroupFlag
                                // reaches them in the propagation pass below.
                                rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                                rowNew["SanadId"] = 0;
                                rowNew["AnbarId"] = _CurentAnbar;
                                rowNew["ProductId"] = _CurentProduct;

                                // These rows are stamped with the current date and time, not with
                                // a transaction date.
                                rowNew["InvoiceDate"] = DateTime.Now;
                                rowNew["TimeUser"] = m_CommonDA.CurrentTimeLong();
                                rowNew["Varedeh"] = 0;
                                rowNew["Sadereh"] = _Sad;
                                rowNew["Mandeh"] = 0;
                                rowNew["Description"] = "";
                                rowNew["InvoiceDescription"] = "";
                                rowNew["CustomerName"] = "";
                                rowNew["ProductCode"] = _ProductAnbarData.ProductCode;
                                rowNew["UserName"] = "";
                                rowNew["NoeSanad"] = "جمع امانیهای پرداختی";
                                rowNew["ProductName"] = _ProductAnbarData.ProductName;
                                rowNew["AnbarName"] = _ProductAnbarData.AnbarName;
                                rowNew["ProductSubGroupId"] = _ProductAnbarData.ProductSubGroupId;
                                rowNew["ProductMainGroupId"] = _ProductAnbarData.ProductMainGroupId;
                                rowNew["UOMName"] = _ProductAnbarData.UOMName;
                                // Add is used when the insert position equals the row count, and
                                // InsertAt is used otherwise.
                                if (j1 == _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowNew);
                                }
                                else
                                {
                                    _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.InsertAt(rowNew, j1);
                                }


                                rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                                rowNew["SanadId"] = 0;
                                rowNew["AnbarId"] = _CurentAnbar;
                                rowNew["ProductId"] = _CurentProduct;

                                rowNew["InvoiceDate"] = DateTime.Now;
                                rowNew["TimeUser"] = m_CommonDA.CurrentTimeLong();
                                rowNew["Varedeh"] = _Var;
                                rowNew["Sadereh"] = 0;
                                rowNew["Mandeh"] = 0;
                                rowNew["Description"] = "";
                                rowNew["InvoiceDescription"] = "";
                                rowNew["CustomerName"] = "";
                                rowNew["ProductCode"] = _ProductAnbarData.ProductCode;
                                rowNew["UserName"] = "";
                                rowNew["NoeSanad"] = "جمع امانیهای دریافتی";
                                rowNew["ProductName"] = _ProductAnbarData.ProductName;
                                rowNew["AnbarName"] = _ProductAnbarData.AnbarName;
                                rowNew["ProductSubGroupId"] = _ProductAnbarData.ProductSubGroupId;
                                rowNew["ProductMainGroupId"] = _ProductAnbarData.ProductMainGroupId;
                                rowNew["UOMName"] = _ProductAnbarData.UOMName;

                                // j1 moves one past the Sadereh total row, so the Varedeh total
                                // lands directly after it.
                                j1 = j1 + 1;
                                if (j1 == _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count)
                                {
                                    _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowNew);
                                }
                                else
                                {
                                    _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.InsertAt(rowNew, j1);
                                }

                                // Index trace with the next run's first row at m: the Sadereh
                                // total is at m and the Varedeh total at m + 1. j1 steps back to m
                                // - 1 to recompute the last transaction's Mandeh, then moves to m
                                // for the Sadereh total's Mandeh, which is the balance above minus
                                // _Sad.
                                j1 = j1 - 2;
                                decimal _Mand = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1 - 1]["Mandeh"]);
                                _Var = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Varedeh"]);
                                _Sad = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Sadereh"]);
                                decimal _Mandeh = _Mand + _Var - _Sad;
                                _StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Mandeh"] = _Mandeh;


                                j1 = j1 + 1;
                                _Mand = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1 - 1]["Mandeh"]);
                                _Var = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Varedeh"]);
                                _Sad = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Sadereh"]);
                                _Mandeh = _Mand + _Var - _Sad;
                                _StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["Mandeh"] = _Mandeh;

                                // j1 now equals m + 2. After i is set to j1 - 1, the outer
                                // increment lands on m + 2, the next run's first transaction row,
                                // where its opening row is inserted.
                                j1 = j1 + 2;
                            }
                            // Leaving a run, whether or not total rows were added, moves the
                            // counter on to the next opening row's GroupFlag.
                            _Sargrooh += 1;
                            break;
                        }
                    }
                    // For report index 0 the scan stops at the next run's first row m, so i
                    // becomes m - 1 and the increment brings it back to m. If the scan reached the
                    // end of the table, i becomes the last index and the outer loop ends.
                    i = j1 - 1;
                }
            }
            // When the table is not empty, i equals the row count after the loop, which is the
            // index the first appended total row takes below.
            int _l = i;
            // The last run never meets a pair change inside the scan, so its KardexOnlyAmani
            // totals are added here. _CurentAnbar and _CurentProduct still hold that run's key.
            if (_StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count > 0 && _NoeReport == 1)
            {
                // This lookup uses GetProductSpecForKardexTedadi, and its fields fill the
                // descriptive columns of the two appended rows.
                ProductSpecForKardexTedadiDTO _ProductData = m_Product_AnbarDA.GetProductSpecForKardexTedadi(_CurentAnbar, _CurentProduct);

                decimal _Var = 0;
                decimal _Sad = 0;
                using (SqlConnection _Con = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand _Cmd = new SqlCommand())
                    {
                        _Cmd.Connection = _Con;
                        _Cmd.CommandType = CommandType.Text;

                        _Cmd.CommandText = " SELECT     CAST(ISNULL(SUM(Varedeh), 0) AS decimal(18, 6)) AS Varedeh,  CAST(ISNULL(SUM(Sadereh), 0) AS decimal(18, 6)) AS Sadereh   FROM         dbo.KardexOnlyAmani";
                        _Cmd.CommandText += @" Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + _CurentAnbar + ") AND (ProductId=" + _CurentProduct + ") ";
                        if (!_DateFlag)
                        {
                            _Cmd.CommandText += " AND InvoiceDate>=('" + _FromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND InvoiceDate<=('" + _ToDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        }
                        _Cmd.Parameters.Clear();
                        try
                        {
                            _Con.Open();

                            using (SqlDataReader _Reader = _Cmd.ExecuteReader())
                            {
                                if (_Reader.Read())
                                {
                                    _Var = Convert.ToDecimal(_Reader["Varedeh"]);
                                    _Sad = Convert.ToDecimal(_Reader["Sadereh"]);
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);

                        }
                    }
                }

                DataRow rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                rowNew["SanadId"] = 0;
                rowNew["AnbarId"] = _CurentAnbar;
                rowNew["ProductId"] = _CurentProduct;

                rowNew["InvoiceDate"] = DateTime.Now;
                rowNew["TimeUser"] = m_CommonDA.CurrentTimeLong();
                rowNew["Varedeh"] = 0;
                rowNew["Sadereh"] = _Sad;
                rowNew["Mandeh"] = 0;
                rowNew["Description"] = "";
                rowNew["InvoiceDescription"] = "";
                rowNew["CustomerName"] = "";
                rowNew["ProductCode"] = _ProductData.ProductCode;
                rowNew["UserName"] = "";
                rowNew["NoeSanad"] = "جمع امانیهای پرداختی";
                rowNew["ProductName"] = _ProductData.ProductName;
                rowNew["AnbarName"] = _ProductData.AnbarName;
                rowNew["ProductSubGroupId"] = _ProductData.ProductSubGroupId;
                rowNew["ProductMainGroupId"] = _ProductData.ProductMainGroupId;
                rowNew["UOMName"] = _ProductData.UOMName;
                _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowNew);

                rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                rowNew["SanadId"] = 0;
                rowNew["AnbarId"] = _CurentAnbar;
                rowNew["ProductId"] = _CurentProduct;
                rowNew["InvoiceDate"] = DateTime.Now;
                rowNew["TimeUser"] = m_CommonDA.CurrentTimeLong();
                rowNew["Varedeh"] = _Var;
                rowNew["Sadereh"] = 0;
                rowNew["Mandeh"] = 0;
                rowNew["Description"] = "";
                rowNew["InvoiceDescription"] = "";
                rowNew["CustomerName"] = "";
                rowNew["ProductCode"] = _ProductData.ProductCode;
                rowNew["UserName"] = "";
                rowNew["NoeSanad"] = "جمع امانیهای دریافتی";
                rowNew["ProductName"] = _ProductData.ProductName;
                rowNew["AnbarName"] = _ProductData.AnbarName;
                rowNew["ProductSubGroupId"] = _ProductData.ProductSubGroupId;
                rowNew["ProductMainGroupId"] = _ProductData.ProductMainGroupId;
                rowNew["UOMName"] = _ProductData.UOMName;
                _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowNew);

                // Mandeh is filled for both appended rows: first the Sadereh total at _l from the
                // row at _l - 1, then the Varedeh total from that. Example: last balance 35,
                // Sadereh total 5 and Varedeh total 3 give 30 and 33.
                decimal _Mand = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_l - 1]["Mandeh"]);
                _Var = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_l]["Varedeh"]);
                _Sad = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_l]["Sadereh"]);
                decimal _Mandeh = _Mand + _Var - _Sad;
                _StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_l]["Mandeh"] = _Mandeh;

                _l = _l + 1;
                _Mand = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_l - 1]["Mandeh"]);
                _Var = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_l]["Varedeh"]);
                _Sad = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_l]["Sadereh"]);
                _Mandeh = _Mand + _Var - _Sad;
                _StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_l]["Mandeh"] = _Mandeh;
            }

            // Row 0 is an opening row whenever the table is not empty, so the propagation starts
            // from its GroupFlag and carries each run's number down to the rows below it.
            int _CurrentGroup = 0;
            int _ReadGroup = 0;
            if (_StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                _CurrentGroup = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);
            }
            for (int k = 1; k < _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count; k++)
            {
                try
                {
                    _ReadGroup = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[k]["GroupFlag"]);
                    if (_ReadGroup != _CurrentGroup)
                    {
                        _CurrentGroup = _ReadGroup;
                    }
                }
                catch
                {
                    // This catch is the only place in the method where query rows and
                    // KardexOnlyAmani total rows receive a GroupFlag. A row whose value fails to
                    // convert takes the run number carried from above.
                    _StiProductKardex.Tables["اطلاعات فاکتور"].Rows[k]["GroupFlag"] = _CurrentGroup;
                }
            }


            // _StrWhare applies the same filter as _StrId to the product list query, using
            // table-qualified columns. Each case replaces the initial " WHERE (1=1) " text, which
            // remains only when _Group matches none of the cases.
            string _StrWhare = " WHERE (1=1) ";
            switch (_Group)
            {
                case 0:
                    {
                        if (_Id > 0)
                        {
                            _StrWhare = " AND (dbo.Product_Anbar.AnbarId=" + _Id + ") ";
                        }
                        else
                        {
                            _StrWhare = " ";
                        }
                        break;
                    }
                case 1:
                    {
                        _StrWhare = " AND (dbo.ProductSubGroup.ProductMainGroupId =" + _Id + ") ";
                        break;
                    }
                case 2:
                    {
                        _StrWhare = " AND (dbo.Product.ProductSubGroupId =" + _Id + ") ";
                        break;
                    }
            }
            // The returned table named Product_Anbar lists the AnbarId/ProductId pairs in scope,
            // so pairs with no rows in the kardex result can still be given one.
            DataSet _dsProduct_Anbar = m_Product_AnbarDA.FindAllProductForGroupKardex(_StrWhare);

            int _GroupFlag = 1;

            for (int i1 = 0; i1 < _dsProduct_Anbar.Tables["Product_Anbar"].Rows.Count; i1++)
            {

                bool _Notexist = true;
                int _AnbarData = Convert.ToInt32(_dsProduct_Anbar.Tables["Product_Anbar"].Rows[i1]["AnbarId"]);
                int _ProductData = Convert.ToInt32(_dsProduct_Anbar.Tables["Product_Anbar"].Rows[i1]["ProductId"]);

                // A linear search over the whole table decides whether the pair already has rows,
                // so n listed pairs against r rows cost n times r comparisons.
                for (int j1 = 0; j1 < _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count; j1++)
                {
                    int _AnbarData1 = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["AnbarId"]);
                    int _ProductData1 = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[j1]["ProductId"]);
                    if (_AnbarData == _AnbarData1 && _ProductData == _ProductData1)
                    {
                        _Notexist = false;
                        break;
                    }
                }
                if (_Notexist)
                {
                    int _j = 0;
                    if (_StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count > 0)
                    {
                        _j = _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count - 1;
                        // Each pair absent from the table becomes a one-row run appended at the
                        // end, numbered one past the last row's GroupFlag. Example: last GroupFlag
                        // 4 gives 5, and the next such pair gets 6. _GroupFlag stays 1 only while
                        // the table is empty.
                        _GroupFlag = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[_j]["GroupFlag"]) + 1;
                    }

                    ProductSpecForGroupKardexTedadiDTO _ProductAnbarData = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(_AnbarData, _ProductData);

                    decimal _FirstExist = _ProductAnbarData.FirstExist;
                    decimal _FirstPurchasePrice = _ProductAnbarData.FirstPurchasePrice;


                    DataRow rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                    if (_DateFlag)//اگر تمام تاریخها را می گیرد
                    {

                        rowNew["SanadId"] = 0;
                        rowNew["AnbarId"] = _AnbarData;
                        rowNew["ProductId"] = _ProductData;

                        rowNew["InvoiceDate"] = _SanadData.SanadDate;
                        rowNew["TimeUser"] = _SanadData.SanadTime;
                        rowNew["Varedeh"] = _FirstExist;
                        rowNew["Mandeh"] = _FirstExist;

                        rowNew["Sadereh"] = 0;
                        rowNew["Description"] = "";
                        rowNew["InvoiceDescription"] = "";
                        rowNew["CustomerName"] = "";
                        rowNew["ProductCode"] = _ProductAnbarData.ProductCode;
                        rowNew["UserName"] = "";
                        rowNew["NoeSanad"] = "مقدار اول دوره";
                        rowNew["ProductName"] = _ProductAnbarData.ProductName;
                        rowNew["AnbarName"] = _ProductAnbarData.AnbarName;
                        rowNew["ProductSubGroupId"] = _ProductAnbarData.ProductSubGroupId;
                        rowNew["ProductMainGroupId"] = _ProductAnbarData.ProductMainGroupId;
                        rowNew["UOMName"] = _ProductAnbarData.UOMName;
                        rowNew["GroupFlag"] = _GroupFlag;
                        rowNew["SarGrooh"] = 1;

                        // The row is appended rather than inserted, since the pair has no
                        // transaction rows to stand in front of.
                        _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowNew);
                    }
                    else
                    {
                        //خوندن مانده 
                        ProductGroupKardex_DataSet _StiProductKardexTedadi = new ProductGroupKardex_DataSet();
                        // This repeats the before-_FromDate rebuild used for runs with
                        // transactions, keyed by _AnbarData and _ProductData.
                        using (SqlConnection _Con = new SqlConnection(SplashForm.ConStr))
                        {
                            using (SqlCommand _Cmd = new SqlCommand())
                            {
                                _Cmd.Connection = _Con;
                                _Cmd.CommandType = CommandType.Text;
                                _Cmd.CommandText = @"SELECT   AnbarId, ProductId, cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , 0.0 AS Mandeh, ProductMainGroupId ,ProductSubGroupId, UOMName ";
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    _Cmd.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    _Cmd.CommandText += @" FROM         dbo.ProductKardexAll ";
                                }
                                _Cmd.CommandText += @" Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + _AnbarData + ") AND (ProductId=" + _ProductData + ") ";
                                _Cmd.CommandText += " AND  ( InvoiceDate <'" + _FromDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                                _Cmd.CommandText += "ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                                _Cmd.Parameters.Clear();
                                try
                                {
                                    _Con.Open();
                                    using (SqlDataAdapter _CmdAdapter = new SqlDataAdapter(_Cmd))
                                    {
                                        _CmdAdapter.SelectCommand = _Cmd;
                                        _CmdAdapter.SelectCommand.CommandTimeout = 0;
                                        _CmdAdapter.Fill(_StiProductKardexTedadi, "اطلاعات فاکتور");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return new ProductGroupKardexMain_DataSet();
                                }
                            }
                        }
                        int _t = _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows.Count;
                        if (_t > 0)
                        {
                            // Here _Vared holds GetFirstExist and _Mand holds the row's Varedeh,
                            // so the first earlier row's balance is FirstExist plus Varedeh minus
                            // Sadereh. Example: 12 + 4 - 6 gives 10.
                            decimal _Vared = m_Product_AnbarDA.GetFirstExist(_AnbarData, _ProductData);
                            decimal _Mand = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                            decimal _Sad = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                            decimal _Mandeh = _Vared + _Mand - _Sad;

                            _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = _Mandeh;
                        }
                        for (int j1 = 1; j1 < _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows.Count; j1++)
                        {
                            if (_AnbarData == Convert.ToInt32(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["AnbarId"]) && _ProductData == Convert.ToInt32(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["ProductId"]))
                            {
                                decimal _FirstExist1 = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1 - 1]["Mandeh"]);
                                decimal _Mand = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["Varedeh"]);
                                decimal _Sad = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["Sadereh"]);
                                decimal _Mandeh = _FirstExist1 + _Mand - _Sad;

                                _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["Mandeh"] = _Mandeh;
                            }
                            else
                            {
                                _AnbarData = Convert.ToInt32(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["AnbarId"]);
                                _ProductData = Convert.ToInt32(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["ProductId"]);
                                decimal _FirstExist1 = m_Product_AnbarDA.GetFirstExist(_AnbarData, _ProductData);
                                decimal _Mand = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["Varedeh"]);
                                decimal _Sad = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["Sadereh"]);
                                decimal _Mandeh = _FirstExist1 + _Mand - _Sad;

                                _StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[j1]["Mandeh"] = _Mandeh;
                            }
                        }
                        rowNew = _StiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                        if (_t > 0)
                        {

                            rowNew["SanadId"] = 0;
                            rowNew["AnbarId"] = _AnbarData;
                            rowNew["ProductId"] = _ProductData;

                            rowNew["InvoiceDate"] = _FromDate.ToString("yyyy/MM/dd");
                            rowNew["TimeUser"] = "";
                            // As with runs that have transactions, the last earlier balance
                            // becomes the opening quantity dated _FromDate and is split by sign
                            // into Varedeh or Sadereh.
                            rowNew["Mandeh"] = Convert.ToDecimal(_StiProductKardexTedadi.Tables["اطلاعات فاکتور"].Rows[_t - 1]["Mandeh"]);
                            if (Convert.ToDecimal(rowNew["Mandeh"]) > 0)
                            {
                                rowNew["Varedeh"] = Convert.ToDecimal(rowNew["Mandeh"]);
                                rowNew["Sadereh"] = 0;
                            }
                            else
                            {
                                rowNew["Varedeh"] = 0;
                                rowNew["Sadereh"] = Math.Abs(Convert.ToDecimal(rowNew["Mandeh"]));
                            }


                            rowNew["Description"] = "";
                            rowNew["InvoiceDescription"] = "";
                            rowNew["CustomerName"] = "";
                            rowNew["ProductCode"] = _ProductAnbarData.ProductCode;
                            rowNew["UserName"] = "";
                            rowNew["NoeSanad"] = "مقدار اول دوره";
                            rowNew["ProductName"] = _ProductAnbarData.ProductName;
                            rowNew["AnbarName"] = _ProductAnbarData.AnbarName;
                            rowNew["ProductSubGroupId"] = _ProductAnbarData.ProductSubGroupId;
                            rowNew["ProductMainGroupId"] = _ProductAnbarData.ProductMainGroupId;
                            rowNew["UOMName"] = _ProductAnbarData.UOMName;
                            rowNew["GroupFlag"] = _GroupFlag;
                            rowNew["SarGrooh"] = 1;

                            _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowNew);
                        }
                        else
                        {
                            rowNew["SanadId"] = 0;
                            rowNew["AnbarId"] = _AnbarData;
                            rowNew["ProductId"] = _ProductData;



                            rowNew["InvoiceDate"] = _SanadData.SanadDate;
                            rowNew["TimeUser"] = _SanadData.SanadTime;
                            rowNew["Varedeh"] = _FirstExist;
                            rowNew["Mandeh"] = _FirstExist;
                            rowNew["Sadereh"] = 0;
                            rowNew["Description"] = "";
                            rowNew["InvoiceDescription"] = "";
                            rowNew["CustomerName"] = "";
                            rowNew["ProductCode"] = _ProductAnbarData.ProductCode;
                            rowNew["UserName"] = "";
                            rowNew["NoeSanad"] = "مقدار اول دوره";
                            rowNew["ProductName"] = _ProductAnbarData.ProductName;
                            rowNew["AnbarName"] = _ProductAnbarData.AnbarName;
                            rowNew["ProductSubGroupId"] = _ProductAnbarData.ProductSubGroupId;
                            rowNew["ProductMainGroupId"] = _ProductAnbarData.ProductMainGroupId;
                            rowNew["UOMName"] = _ProductAnbarData.UOMName;
                            rowNew["GroupFlag"] = _GroupFlag;
                            rowNew["SarGrooh"] = 1;


                            _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowNew);
                        }



                    }
                }
            }

            // The summary dataset gets one row per run. grpG is the index of the summary row that
            // the following rows are added into; it starts at -1 so the first increment gives 0.
            ProductGroupKardexMain_DataSet NewStiProductKardex = new ProductGroupKardexMain_DataSet();
            decimal _Varedeh = 0;
            decimal _Saderah = 0;
            ProductSpecForGroupKardexTedadiDTO _ProductSpec = new ProductSpecForGroupKardexTedadiDTO();

            int grpG = -1;
            if (_StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count > 0)
            {
                int _AnbarData = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[0]["AnbarId"]);
                int _ProductData = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[0]["ProductId"]);


                _ProductSpec = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(_AnbarData, _ProductData);
                // Row 0 is an opening row, so the first summary row starts from its Varedeh and
                // Sadereh. MandehKol is kept as VaredehKol minus SaderehKol on every update.
                _Varedeh = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                _Saderah = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                _GroupFlag = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[0]["GroupFlag"]);
                DataRow rowMainNew = NewStiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                grpG++;
                rowMainNew["AnbarId"] = _AnbarData;
                rowMainNew["ProductId"] = _ProductData;
                rowMainNew["VaredehKol"] = _Varedeh;
                rowMainNew["SaderehKol"] = _Saderah;
                rowMainNew["ProductCode"] = _ProductSpec.ProductCode;
                rowMainNew["MandehKol"] = _Varedeh - _Saderah;
                rowMainNew["ProductName"] = _ProductSpec.ProductName;
                rowMainNew["AnbarName"] = _ProductSpec.AnbarName;
                rowMainNew["ProductMainGroupName"] = _ProductSpec.ProductMainGroupName;
                rowMainNew["ProductSubGroupName"] = _ProductSpec.ProductSubGroupName;
                rowMainNew["UOMName"] = _ProductSpec.UOMName;
                rowMainNew["GroupFlag"] = _GroupFlag;
                rowMainNew["SarGrooh"] = 1;
                rowMainNew["AvvaleDoreh"] = 0;
                rowMainNew["TayeDoreh"] = 0;
                NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowMainNew);
            }


            // A row whose SarGrooh converts starts a new summary row and resets the totals to its
            // own Varedeh and Sadereh. Only opening rows have SarGrooh set in this method. A row
            // whose SarGrooh fails to convert is added into the summary row at grpG instead.
            for (int i1 = 1; i1 < _StiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count; i1++)
            {
                try
                {
                    int _Sar = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["SarGrooh"]);
                    int _AnbarData = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["AnbarId"]);
                    int _ProductData = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["ProductId"]);

                    _ProductSpec = m_Product_AnbarDA.GetProductSpecForGroupKardexTedadi(_AnbarData, _ProductData);


                    _Varedeh = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["Varedeh"]);
                    _Saderah = Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["Sadereh"]);
                    _GroupFlag = Convert.ToInt32(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["GroupFlag"]);
                    DataRow rowMainNew = NewStiProductKardex.Tables["اطلاعات فاکتور"].NewRow();
                    grpG++;
                    rowMainNew["AnbarId"] = _AnbarData;
                    rowMainNew["ProductId"] = _ProductData;
                    rowMainNew["VaredehKol"] = _Varedeh;
                    rowMainNew["SaderehKol"] = _Saderah;
                    rowMainNew["ProductCode"] = _ProductSpec.ProductCode;
                    rowMainNew["MandehKol"] = _Varedeh - _Saderah;
                    rowMainNew["ProductName"] = _ProductSpec.ProductName;
                    rowMainNew["AnbarName"] = _ProductSpec.AnbarName;
                    rowMainNew["ProductMainGroupName"] = _ProductSpec.ProductMainGroupName;
                    rowMainNew["ProductSubGroupName"] = _ProductSpec.ProductSubGroupName;
                    rowMainNew["UOMName"] = _ProductSpec.UOMName;
                    rowMainNew["GroupFlag"] = _GroupFlag;
                    rowMainNew["SarGrooh"] = 1;
                    rowMainNew["AvvaleDoreh"] = 0;
                    rowMainNew["TayeDoreh"] = 0;
                    NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows.Add(rowMainNew);
                }
                catch
                {
                    // Totals accumulate over the whole run. Example: opening Varedeh 40, then rows
                    // with Varedeh 10 and Sadereh 15, give VaredehKol 50, SaderehKol 15 and
                    // MandehKol 35, which equals the run's last running Mandeh.
                    _Varedeh = _Varedeh + Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["Varedeh"]);
                    _Saderah = _Saderah + Convert.ToDecimal(_StiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["Sadereh"]);
                    NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[grpG]["VaredehKol"] = _Varedeh;
                    NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[grpG]["SaderehKol"] = _Saderah;
                    NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[grpG]["MandehKol"] = _Varedeh - _Saderah;
                }
            }
            // TayeDoreh is VaredehKol minus AvvaleDoreh. In all-dates mode AvvaleDoreh is
            // GetFirstExist, so FirstExist 40 with VaredehKol 50 gives TayeDoreh 10.
            if (_DateFlag)
            {
                for (int i1 = 0; i1 < NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count; i1++)
                {
                    int _AnbarData = Convert.ToInt32(NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["AnbarId"]);
                    int _ProductData = Convert.ToInt32(NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["ProductId"]);

                    decimal _FirstExist = m_Product_AnbarDA.GetFirstExist(_AnbarData, _ProductData);
                    NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["AvvaleDoreh"] = _FirstExist;
                    NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["TayeDoreh"] = Convert.ToDecimal(NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["VaredehKol"]) - _FirstExist;
                }
            }
            else
            {
                for (int i1 = 0; i1 < NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows.Count; i1++)
                {
                    int _AnbarData = Convert.ToInt32(NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["AnbarId"]);
                    int _ProductData = Convert.ToInt32(NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["ProductId"]);

                    // In date-range mode, AvvaleDoreh comes from EndMojodiGardeshDarBeforDate for
                    // _FromDate and the report type, with one call per summary row. TayeDoreh is
                    // still VaredehKol minus that value.
                    decimal _FirstExist = m_Product_AnbarDA.EndMojodiGardeshDarBeforDate(_AnbarData, _ProductData, _FromDate, _NoeReport);
                    NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["AvvaleDoreh"] = _FirstExist;
                    NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["TayeDoreh"] = Convert.ToDecimal(NewStiProductKardex.Tables["اطلاعات فاکتور"].Rows[i1]["VaredehKol"]) - _FirstExist;
                }
            }

            // Only the summary dataset is returned; the per-row table with its Mandeh values is
            // not passed out.
            return NewStiProductKardex;
        }




    }
}
