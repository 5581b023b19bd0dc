/*
 * Builds stock ledger (kardex) report datasets from SQL Server views for the partial class
 * Product_AnbarDA, using its _ConSTR connection string. The first method loads one product's
 * movements in one anbar and puts an opening-balance row first. When _NoeReport is 1 it also
 * appends two rows that total the amani movements. It then walks the rows in order and writes
 * running quantity, unit price and total value balances using one of two costing rules picked by
 * _RavesheMohasebeh. The second method lists the distinct anbar and product pairs that have ledger
 * rows, filtered by anbar, main group or subgroup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Returns a ProductKardex_DataSet whose table holds, in order, an opening row, the
        /// movements matched by the filters, and, when _NoeReport is 1, two amani total rows.
        /// Mandeh, PhiMandeh and PhiKolMandeh are filled in by the final loop. The database is read
        /// in up to three separate connections: the period rows, the history before _DateFrom (only
        /// when _ReportAll is false), and the amani totals (only when _NoeReport is 1).
        /// _RavesheMohasebeh 0 keeps each row's own unit price as the balance price; any other
        /// value prices issues at the running average.
        /// </summary>
        public Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet GetProductKardexRialiDataSet(int _AnbarId, int _ProductId, int _NoeReport, bool _ReportAll, DateTime _DateFrom, DateTime _DateTo, int _CustomerId, int _RavesheMohasebeh)
        {
            SanadDA sanadda = new SanadDA();
            CommonDA CommonDA_1 = new CommonDA();
            // The dataset that is returned; the query below fills its table under the Persian name
            // that is used again at every later lookup.
            Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet PDS = new Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet();
            #region Overall Data select
            // Both bounds are sent to SQL as "yyyy/MM/dd" strings, not DateTime values; the amani
            // totals query reuses these same strings.
            string _DateFromStr = _DateFrom.ToString("yyyy/MM/dd");
            string _DateToStr = _DateTo.ToString("yyyy/MM/dd");

            using (SqlConnection Con1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd1 = new SqlCommand())
                {
                    Cmd1.Connection = Con1;
                    Cmd1.CommandType = CommandType.Text;
                    // _NoeReport 0 reads the views that include every movement; any other value
                    // reads the views named "WithoutAmani" here and adds amani totals at the end.
                    if (_NoeReport == 0)
                    {
                        // The three balance columns are selected as 0.0 placeholders so the table
                        // has them; the running-balance loop at the end overwrites them.
                        Cmd1.CommandText = "SELECT    InvoiceId, SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18,6)) as Varedeh , cast( Sadereh as decimal(18,6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName, UOMName,  PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, 0.0 as Mandeh, 0.0 as PhiMandeh, 0.0 as PhiKolMandeh ";
                        // The "Area" variant of the view is used when IndexOf finds "ProductArea"
                        // in SplashForm._Kit at a position greater than zero.
                        if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " FROM         dbo.ProductKardexAll ";
                        }
                        // Only rows with ExpenseCenterId 0 for the given anbar and product are
                        // taken.
                        Cmd1.CommandText = Cmd1.CommandText + " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        // With _ReportAll false both date bounds are inclusive; with it true the
                        // whole history is read and the opening row comes from the product's
                        // first-stock values.
                        if (_ReportAll == false)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";
                        }
                        // A _CustomerId of zero or less turns the customer filter off.
                        if (_CustomerId > 0)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND (CustomerId =@CustomerId) ";
                        }
                        // This order matters, because the balances are later carried from each row
                        // to the next in exactly this row order.
                        Cmd1.CommandText = Cmd1.CommandText + " ORDER BY InvoiceDate, TimeUser";
                    }
                    else
                    {
                        Cmd1.CommandText = "SELECT      InvoiceId, SanadId, AnbarId, ProductId, InvoiceDate, TimeUser,  cast( Varedeh as decimal(18,6)) as Varedeh , cast( Sadereh as decimal(18,6)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName, UOMName,   PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, 0.0 as Mandeh, 0.0 as PhiMandeh, 0.0 as PhiKolMandeh ";
                        if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " FROM         dbo.KardexWithoutAmani ";
                        }
                        Cmd1.CommandText = Cmd1.CommandText + " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        if (_ReportAll == false)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";
                        }
                        if (_CustomerId > 0)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND (CustomerId =@CustomerId) ";
                        }
                        Cmd1.CommandText = Cmd1.CommandText + " ORDER BY InvoiceDate, TimeUser";
                    }
                    // All five parameters are added every time, even when the built text leaves
                    // out the date or customer conditions.
                    Cmd1.Parameters.Clear();
                    Cmd1.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    Cmd1.Parameters.AddWithValue("@ProductId", _ProductId);
                    Cmd1.Parameters.AddWithValue("@DateFrom", _DateFromStr);
                    Cmd1.Parameters.AddWithValue("@DateTo", _DateToStr);
                    Cmd1.Parameters.AddWithValue("@CustomerId", _CustomerId);
                    try
                    {
                        Con1.Open();
                        using (SqlDataAdapter Sql_Adp = new SqlDataAdapter(Cmd1))
                        {
                            Sql_Adp.SelectCommand = Cmd1;
                            // A CommandTimeout of 0 makes ADO.NET wait without limit, so a long
                            // kardex query is not cut off.
                            Sql_Adp.SelectCommand.CommandTimeout = 0;
                            Sql_Adp.Fill(PDS, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception gin)
                    {
                        // The error is shown in a message box and not rethrown, so the method goes
                        // on with whatever the dataset holds.
                        XtraMessageBox.Show(gin.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            #endregion

            DataTable PDT = PDS.Tables["اطلاعات فاکتور"];
            // The date and time of sanad 1 stamp the opening row whenever that row is built from
            // dto's first-stock values instead of from earlier movements.
            SanadDATA s = sanadda.GetSanadWithoutDetailsById(1);
            // dto supplies the first-stock quantity and purchase price plus the code and names
            // copied onto every synthetic row.
            ProductSpecForKardexTedadiDTO dto = GetProductSpecForKardexTedadi(_AnbarId, _ProductId);
            DataRow Dr1 = PDT.NewRow();
            // With no date limit, the opening row is the first stock taken as a receipt, e.g.
            // FirstExist 10 at FirstPurchasePrice 500 gives Varedeh 10, PhiKolVaredeh 5000 and
            // balances Mandeh 10, PhiMandeh 500, PhiKolMandeh 5000.
            if (_ReportAll == true)
            {
                Dr1["InvoiceId"] = 0;
                Dr1["SanadId"] = 0;
                Dr1["AnbarId"] = _AnbarId;
                Dr1["ProductId"] = _ProductId;
                Dr1["InvoiceDate"] = s.SanadDate;
                Dr1["TimeUser"] = s.SanadTime;
                Dr1["Varedeh"] = dto.FirstExist;
                Dr1["PhiVaredeh"] = dto.FirstPurchasePrice;
                Dr1["PhiKolVaredeh"] = dto.FirstExist * dto.FirstPurchasePrice;
                Dr1["Sadereh"] = 0;
                Dr1["PhiSadereh"] = 0;
                Dr1["PhiKolSadereh"] = 0;
                Dr1["Mandeh"] = dto.FirstExist;
                Dr1["PhiMandeh"] = dto.FirstPurchasePrice;
                Dr1["PhiKolMandeh"] = dto.FirstExist * dto.FirstPurchasePrice;
                Dr1["Description"] = "";
                Dr1["InvoiceDescription"] = "";
                Dr1["CustomerName"] = "";
                Dr1["ProductCode"] = dto.ProductCode;
                Dr1["UserName"] = "";
                Dr1["NoeSanad"] = "مقدار اول دوره";
                Dr1["ProductName"] = dto.ProductName;
                Dr1["AnbarName"] = dto.AnbarName;
                Dr1["UOMName"] = dto.UOMName;
                // Inserting at index 0 places the opening row ahead of every movement, so it seeds
                // the running-balance loop.
                PDT.Rows.InsertAt(Dr1, 0);
            }
            else
            {
                // K holds the movements before _DateFrom only to work out the balance that the
                // report period starts from; it is not returned.
                DataSet K = new DataSet();
                #region OverAll Data Select
                using (SqlConnection Con1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd1 = new SqlCommand())
                    {
                        Cmd1.Connection = Con1;
                        Cmd1.CommandType = CommandType.Text;
                        // Only the numeric columns needed for balances are selected, again with
                        // zero placeholders for the three balance columns.
                        Cmd1.CommandText = "SELECT   AnbarId, ProductId, cast( Varedeh as decimal(18,6)) as Varedeh , cast( Sadereh as decimal(18,6)) as Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh,  0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh  ";
                        if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            // This history query always reads ProductKardexAll or its Area
                            // variant, whatever _NoeReport is.
                            Cmd1.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            Cmd1.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        Cmd1.CommandText = Cmd1.CommandText + " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        // Only rows strictly before _DateFrom are read, with no upper bound; this
                        // branch runs only when _ReportAll is false.
                        Cmd1.CommandText = Cmd1.CommandText + " AND  ( InvoiceDate <@DateFrom) ";
                        if (_CustomerId > 0)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND (CustomerId =@CustomerId) ";
                        }
                        // Rows are ordered by date and time inside the anbar and product, so the
                        // carry-forward below follows the movements in time order.
                        Cmd1.CommandText = Cmd1.CommandText + " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                        Cmd1.Parameters.Clear();
                        Cmd1.Parameters.AddWithValue("@AnbarId", _AnbarId);
                        Cmd1.Parameters.AddWithValue("@ProductId", _ProductId);
                        Cmd1.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                        Cmd1.Parameters.AddWithValue("@CustomerId", _CustomerId);
                        try
                        {
                            Con1.Open();
                            using (SqlDataAdapter Sql_Adp = new SqlDataAdapter(Cmd1))
                            {
                                Sql_Adp.SelectCommand = Cmd1;
                                Sql_Adp.SelectCommand.CommandTimeout = 0;
                                Sql_Adp.Fill(K, "اطلاعات فاکتور");
                            }
                        }
                        catch (Exception gin)
                        {
                            XtraMessageBox.Show(gin.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                #endregion OverAll Data Select
                // RowCount decides whether the opening row comes from this history (greater than
                // zero) or from dto's first-stock values.
                int RowCount = K.Tables["اطلاعات فاکتور"].Rows.Count;
                if (RowCount > 0)
                {
                    // Row 0 is seeded from the first stock: e.g. FirstExist 10, Varedeh 5, Sadereh
                    // 0 and PhiVaredeh 600 give Mandeh 15, PhiMandeh 600 and PhiKolMandeh 15 × 600
                    // = 9000.
                    decimal VaredehG = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]);
                    decimal SadeR = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                    decimal PhiVaredeh = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]);
                    decimal PhiSadereh = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"]);
                    decimal m=dto.FirstExist +VaredehG - SadeR;
                    // The row's unit price is taken as the sum of its receipt and issue prices.
                    // Its total value is that price times the whole quantity, not a carried value.
                    decimal pm = PhiVaredeh + PhiSadereh;
                    decimal pkm = m* pm;
                    K.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = m;
                    K.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = pm;
                    K.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] =pkm;

                }
                // Starting at 1 lets each row read the balances just written on the row before it.
                for (int i = 1; i < K.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                {
                    // Rule 0: the quantity and value carry forward and PhiMandeh is just the
                    // current row's own unit price. E.g. previous 15 units worth 9000, then an
                    // issue of 4 at 620 with PhiKolSadereh 2480, gives Mandeh 11, PhiMandeh 620,
                    // PhiKolMandeh 6520.
                    if (_RavesheMohasebeh == 0)
                    {
                        decimal Mv = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]);
                          decimal Vareh = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]);
                         decimal SaderehM = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"]);
                         decimal PhiVareh = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["PhiVaredeh"]);
                         decimal PSad = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"]);
                         decimal PkolM = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i - 1]["PhiKolMandeh"]);
                         decimal PkolV = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolVaredeh"]);
                         decimal PhiKolS = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolSadereh"]);
                      
                        decimal m = Mv + Vareh-SaderehM ;
                        decimal pm = PhiVareh + PSad;
                        decimal pkm = PkolM + PkolV- PhiKolS;
                        K.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = m;
                        K.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = pm;
                        K.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = pkm;
                    }
                    else
                    {
                        // Any other rule uses a moving average: issues are re-priced at the
                        // previous row's average unit price, and the average is recomputed after
                        // each row.
                        decimal Mv = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]);
                        decimal Vareh = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]);
                        decimal SaderehM = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"]);
                        decimal M = Mv + Vareh - SaderehM;

                        decimal Pm = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i - 1]["PhiMandeh"]);
                        // The issue price stored on the row is replaced with the previous balance
                        // price, so any price the issue carried in the database is dropped.
                        K.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"] = Pm;
                        decimal PhiKolS = (SaderehM * Pm);
                        // Formatting with "N0" and parsing back rounds the issue value to a whole
                        // number using the current culture, e.g. 4 × 617.4 = 2469.6 becomes 2470.
                        PhiKolS = Convert.ToDecimal(String.Format("{0:N0}", PhiKolS));
                        K.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolSadereh"] = PhiKolS;
                        // A zero quantity resets all three balances to zero, which also keeps the
                        // division below from dividing by zero.
                        if (M == 0)
                        {
                            K.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = 0;
                            K.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = 0;
                            K.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = 0;


                        }
                        else
                        {

                            decimal PkM = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i - 1]["PhiKolMandeh"]);
                            decimal PkolV = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolVaredeh"]);
                            decimal PkM2 = (PkM + PkolV - PhiKolS);
                            // E.g. previous 10 units worth 5000 and a receipt of 5 worth 3100 give
                            // PkM2 8100, M 15 and a new average of 540.
                            decimal PM2 = PkM2 / M;
                            K.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = M;
                            K.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = PM2;
                            K.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = PkM2;
                        }
                    }
                }
                // Dr1 is reused for the opening row of the limited-date case; a fresh NewRow is
                // needed because the earlier one may already be in the table.
                Dr1 = PDT.NewRow();
                // The opening row carries the last balance before the period. A positive quantity
                // is shown as a receipt. Zero or negative is shown as an issue of the absolute
                // quantity, with the same unit price and its total value's sign turned to match.
                if (RowCount > 0)
                {
                    Dr1["InvoiceId"] = 0;
                    Dr1["SanadId"] = 0;
                    Dr1["AnbarId"] = _AnbarId;
                    Dr1["ProductId"] = _ProductId;
                    Dr1["InvoiceDate"] = _DateFrom.ToString("yyyy/MM/dd");
                    Dr1["TimeUser"] = "";
                    // The opening balance is the balance on the last history row, so it equals the
                    // first stock plus every earlier movement.
                    Dr1["Mandeh"] = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[RowCount - 1]["Mandeh"]);
                    Dr1["PhiMandeh"] = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[RowCount - 1]["PhiMandeh"]);
                    Dr1["PhiKolMandeh"] = Convert.ToDecimal(K.Tables["اطلاعات فاکتور"].Rows[RowCount - 1]["PhiKolMandeh"]);
                    if (Convert.ToDecimal(Dr1["Mandeh"]) > 0)
                    {
                        Dr1["Varedeh"] = Convert.ToDecimal(Dr1["Mandeh"]);
                        Dr1["PhiVaredeh"] =  Convert.ToDecimal(Dr1["PhiMandeh"]);
                        Dr1["PhiKolVaredeh"] = Convert.ToDecimal(Dr1["PhiKolMandeh"]);
                        Dr1["Sadereh"] = 0;
                        Dr1["PhiSadereh"] = 0;
                        Dr1["PhiKolSadereh"] = 0;
                    }
                    else
                    {
                        Dr1["Varedeh"] = 0;
                        Dr1["PhiVaredeh"] = 0;
                        Dr1["PhiKolVaredeh"] = 0;
                        Dr1["Sadereh"] = Math.Abs(Convert.ToDecimal(Dr1["Mandeh"]));
                        Dr1["PhiSadereh"] = Convert.ToDecimal(Dr1["PhiMandeh"]);
                        Dr1["PhiKolSadereh"] = -Convert.ToDecimal(Dr1["PhiKolMandeh"]);
                    }
                    Dr1["Description"] = "";
                    Dr1["InvoiceDescription"] = "";
                    Dr1["CustomerName"] = "";
                    Dr1["ProductCode"] = dto.ProductCode;
                    Dr1["UserName"] = "";
                    Dr1["NoeSanad"] = "مقدار اول دوره";
                    Dr1["ProductName"] = dto.ProductName;
                    Dr1["AnbarName"] = dto.AnbarName;
                    Dr1["UOMName"] = dto.UOMName;
                    PDT.Rows.InsertAt(Dr1, 0);
                }
                else
                {
                    // With no earlier movements the opening row is built exactly as in the
                    // _ReportAll case, from dto and the date of sanad 1.
                    Dr1["InvoiceId"] = 0;
                    Dr1["SanadId"] = 0;
                    Dr1["AnbarId"] = _AnbarId;
                    Dr1["ProductId"] = _ProductId;
                    Dr1["InvoiceDate"] = s.SanadDate;
                    Dr1["TimeUser"] = s.SanadTime;
                    Dr1["Varedeh"] = dto.FirstExist;
                    Dr1["PhiVaredeh"] = dto.FirstPurchasePrice;
                    Dr1["PhiKolVaredeh"] = dto.FirstExist * dto.FirstPurchasePrice;
                    Dr1["Sadereh"] = 0;
                    Dr1["PhiSadereh"] = 0;
                    Dr1["PhiKolSadereh"] = 0;
                    Dr1["Mandeh"] = dto.FirstExist;
                    Dr1["PhiMandeh"] = dto.FirstPurchasePrice;
                    Dr1["PhiKolMandeh"] = dto.FirstExist * dto.FirstPurchasePrice;
                    Dr1["Description"] = "";
                    Dr1["InvoiceDescription"] = "";
                    Dr1["CustomerName"] = "";
                    Dr1["ProductCode"] = dto.ProductCode;
                    Dr1["UserName"] = "";
                    Dr1["NoeSanad"] = "مقدار اول دوره";
                    Dr1["ProductName"] = dto.ProductName;
                    Dr1["AnbarName"] = dto.AnbarName;
                    Dr1["UOMName"] = dto.UOMName;
                    PDT.Rows.InsertAt(Dr1, 0);
                }
                
                // K is dropped here because only the opening row taken from it is kept.
                K = null;
            }
            // For _NoeReport 1 the period rows leave out amani movements; their totals are added
            // back as two summary rows at the end.
            if (_NoeReport == 1)
            {
                decimal Var = 0;
                decimal PhiVar = 0;
                decimal Sad = 0;
                decimal PhiSad = 0;
                #region Overall Data Select
                using (SqlConnection Con1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd1 = new SqlCommand())
                    {
                        Cmd1.Connection = Con1;
                        Cmd1.CommandType = CommandType.Text;
                        // Quantities are summed and prices are quantity-weighted averages, zero
                        // when the summed quantity is not positive. E.g. receipts of 2 at 100 and
                        // 3 at 200 give Varedeh 5 and PhiVaredeh (200 + 600) / 5 = 160.
                        Cmd1.CommandText = " SELECT     CONVERT(decimal(18, 6), ISNULL(SUM(Varedeh), 0.0)) AS Varedeh, CONVERT(decimal(18, 6), ISNULL(SUM(Sadereh), 0.0)) AS Sadereh,   CASE WHEN SUM(Varedeh) > 0 THEN CONVERT(decimal(18, 6), ISNULL(SUM(Varedeh * PhiVaredeh) / SUM(Varedeh), 0.0)) ELSE 0.0 END AS PhiVaredeh,    CASE WHEN SUM(Sadereh) > 0 THEN CONVERT(decimal(18, 6), ISNULL(SUM(Sadereh * PhiSadereh) / SUM(Sadereh), 0.0))    ELSE 0.0 END AS PhiSadereh   FROM         dbo.KardexOnlyAmani ";
                        // KardexOnlyAmani has no Area variant here. The same anbar, product, date
                        // and customer filters apply as for the period rows.
                        Cmd1.CommandText = Cmd1.CommandText + " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                        if (_ReportAll == false)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";
                        }
                        if (_CustomerId > 0)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND (CustomerId =@CustomerId) ";
                        }
                        Cmd1.Parameters.Clear();
                        Cmd1.Parameters.AddWithValue("@AnbarId", _AnbarId);
                        Cmd1.Parameters.AddWithValue("@ProductId", _ProductId);
                        Cmd1.Parameters.AddWithValue("@DateFrom", _DateFromStr);
                        Cmd1.Parameters.AddWithValue("@DateTo", _DateToStr);
                        Cmd1.Parameters.AddWithValue("@CustomerId", _CustomerId);
                        try
                        {
                            Con1.Open();
                            using (SqlDataReader Dr = Cmd1.ExecuteReader())
                            {
                                // An aggregate query with no GROUP BY returns one row. The four
                                // totals stay zero only if nothing is read or the query throws.
                                if (Dr.Read())
                                {
                                    Var = Convert.ToDecimal(Dr["Varedeh"]);
                                    PhiVar =Convert.ToDecimal(Dr["PhiVaredeh"]);
                                    Sad = Convert.ToDecimal(Dr["Sadereh"]);
                                    PhiSad = Convert.ToDecimal(Dr["PhiSadereh"]);
                                }
                            }

                        }
                        catch (Exception f)
                        {
                            XtraMessageBox.Show(f.Message);
                        }
                    }
                }
                #endregion OverAll Data Select
                // The issue total row is added before the receipt total row, so the running
                // balance takes away the amani issues first and then adds the receipts.
                Dr1 = PDT.NewRow();
                Dr1["InvoiceId"] = 0;
                Dr1["SanadId"] = 0;
                Dr1["AnbarId"] = _AnbarId;
                Dr1["ProductId"] = _ProductId;
                // Both summary rows are stamped with the current date and
                // CommonDA_1.CurrentTimeLong() rather than a ledger date; their zero balances are
                // placeholders for the loop below.
                Dr1["InvoiceDate"] = DateTime.Now;
                Dr1["TimeUser"] = CommonDA_1.CurrentTimeLong();
                Dr1["Varedeh"] = 0;
                Dr1["PhiVaredeh"] = 0;
                Dr1["PhiKolVaredeh"] = 0;
                Dr1["Sadereh"] = Sad;
                Dr1["PhiSadereh"] =PhiSad;
                // The row value is the summed quantity times the weighted price, which equals the
                // summed quantity-times-price from the query up to rounding.
                Dr1["PhiKolSadereh"] =Sad* PhiSad;
                Dr1["Mandeh"] = 0;
                Dr1["PhiMandeh"] = 0;
                Dr1["PhiKolMandeh"] = 0;
                Dr1["Description"] = "";
                Dr1["InvoiceDescription"] = "";
                Dr1["CustomerName"] = "";
                Dr1["ProductCode"] = dto.ProductCode;
                Dr1["UserName"] = "";
                Dr1["NoeSanad"] = "جمع امانیهای پرداختی";
                Dr1["ProductName"] = dto.ProductName;
                Dr1["AnbarName"] = dto.AnbarName;
                Dr1["UOMName"] = dto.UOMName;
                PDT.Rows.Add(Dr1);

                // The receipt total row carries the amani receipt quantity and average price from
                // the same aggregate.
                Dr1 = PDT.NewRow();
                Dr1["InvoiceId"] = 0;
                Dr1["SanadId"] = 0;
                Dr1["AnbarId"] = _AnbarId;
                Dr1["ProductId"] = _ProductId;
                Dr1["InvoiceDate"] = DateTime.Now;
                Dr1["TimeUser"] = CommonDA_1.CurrentTimeLong();
                Dr1["Varedeh"] = Var;
                Dr1["PhiVaredeh"] = PhiVar;
                Dr1["PhiKolVaredeh"] = Var * PhiVar;
                Dr1["Sadereh"] =0;
                Dr1["PhiSadereh"] =0;
                Dr1["PhiKolSadereh"] =0;
                Dr1["Mandeh"] = 0;
                Dr1["PhiMandeh"] = 0;
                Dr1["PhiKolMandeh"] = 0;
                Dr1["Description"] = "";
                Dr1["InvoiceDescription"] = "";
                Dr1["CustomerName"] = "";
                Dr1["ProductCode"] = dto.ProductCode;
                Dr1["UserName"] = "";
                Dr1["NoeSanad"] = "جمع امانیهای دریافتی";
                Dr1["ProductName"] = dto.ProductName;
                Dr1["AnbarName"] = dto.AnbarName;
                Dr1["UOMName"] = dto.UOMName;
                PDT.Rows.Add(Dr1);
            }

            
            
            // The opening row is inserted in every branch, so row 0 always has balances and every
            // later row, including the amani summary rows, is computed from the one before it.
            for (int i = 1; i < PDT.Rows.Count; i++)
            {
                // Same rule 0 as for the history: e.g. opening 10 units worth 5000, then a receipt
                // of 3 at 600 worth 1800, gives Mandeh 13, PhiMandeh 600, PhiKolMandeh 6800.
                if (_RavesheMohasebeh == 0)
                {
                    decimal Mv = Convert.ToDecimal(PDT.Rows[i - 1]["Mandeh"]);
                    decimal Vareh = Convert.ToDecimal(PDT.Rows[i]["Varedeh"]);
                    decimal SaderehM = Convert.ToDecimal(PDT.Rows[i]["Sadereh"]);

                    decimal PhiVareh = Convert.ToDecimal(PDT.Rows[i]["PhiVaredeh"]);
                    decimal PSad = Convert.ToDecimal(PDT.Rows[i]["PhiSadereh"]);

                    decimal PkolM = Convert.ToDecimal(PDT.Rows[i - 1]["PhiKolMandeh"]);
                    decimal PkolV = Convert.ToDecimal(PDT.Rows[i]["PhiKolVaredeh"]);
                    decimal PhiKolS = Convert.ToDecimal(PDT.Rows[i]["PhiKolSadereh"]);

                    decimal m = Mv + Vareh - SaderehM;
                    decimal pm = PhiVareh + PSad;
                    decimal pkm = PkolM + PkolV - PhiKolS;
                    PDT.Rows[i]["Mandeh"] = m;
                    PDT.Rows[i]["PhiMandeh"] = pm;
                    PDT.Rows[i]["PhiKolMandeh"] = pkm;

                }
                else
                {
                    // Moving-average rule, repeated from the history loop: quantity carries
                    // forward and issues use the previous average price.
                    decimal Mv = Convert.ToDecimal(PDT.Rows[i - 1]["Mandeh"]);
                    decimal Vareh = Convert.ToDecimal(PDT.Rows[i]["Varedeh"]);
                    decimal SaderehM = Convert.ToDecimal(PDT.Rows[i]["Sadereh"]);

                    decimal M = Mv + Vareh - SaderehM;

                    decimal Pm = Convert.ToDecimal(PDT.Rows[i - 1]["PhiMandeh"]);
                    // This overwrites PhiSadereh on every row from 1 on, including receipts and
                    // the amani issue total row, with the average before the row.
                    PDT.Rows[i]["PhiSadereh"] = Pm;
                    decimal PhiKolS = (SaderehM * Pm);
                    // The issue value is rounded to a whole number through "N0" formatting in the
                    // current culture before it is stored and subtracted.
                    PhiKolS = Convert.ToDecimal(String.Format("{0:N0}", PhiKolS));
                    PDT.Rows[i]["PhiKolSadereh"] = PhiKolS;

                    // When the quantity reaches zero, price and value are reset to zero rather
                    // than dividing by zero; a later receipt then starts the average again from
                    // its own value.
                    if (M == 0)
                    {
                        PDT.Rows[i]["Mandeh"] = 0;
                        PDT.Rows[i]["PhiMandeh"] = 0;
                        PDT.Rows[i]["PhiKolMandeh"] = 0;
                    }
                    else
                    {

                        decimal PkM = Convert.ToDecimal(PDT.Rows[i - 1]["PhiKolMandeh"]);
                        decimal PkolV = Convert.ToDecimal(PDT.Rows[i]["PhiKolVaredeh"]);
                        decimal PkM2 = (PkM + PkolV - PhiKolS);
                        // E.g. previous 13 units worth 6800, then an issue of 3 at the average
                        // 523.08 rounded to 1569, gives M 10, value 5231 and average 523.1.
                        decimal PM2 = PkM2 / M;

                        PDT.Rows[i]["Mandeh"] = M;
                        PDT.Rows[i]["PhiMandeh"] = PM2;
                        PDT.Rows[i]["PhiKolMandeh"] = PkM2;
                    }
                }
            }
            // The returned dataset holds the table with all rows and their balances; an exception
            // in a query is only shown, never thrown out of this method.
            return PDS;
        }


        /// <summary>
        /// Returns the distinct AnbarId and ProductId pairs that have ledger rows with
        /// ExpenseCenterId 0, read from the same views and date filter as the single-product kardex
        /// and ordered by product then anbar. _SelectedRadioButton 0 filters by anbar when
        /// _SelectedId is positive, 1 by product main group, and 2 by product subgroup. Any other
        /// value applies no extra filter. Unlike the kardex method, query errors are rethrown to
        /// the caller.
        /// </summary>
        public Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardexTedadi_DataSet GetProductGroupKardexTedadiDataSet(int _NoeReport, bool _ReportAll, DateTime _DateFrom, DateTime _DateTo, int _SelectedRadioButton, int _SelectedId)
        {
            Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardexTedadi_DataSet MojoodyDataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardexTedadi_DataSet();
            string str1 = "";
            // str1 is spliced into the WHERE clause as text; it only ever holds fixed text, and
            // the id itself always goes through the @SelectedId parameter.
            switch (_SelectedRadioButton)
            {
                case 0:
                    if (_SelectedId > 0)
                    {
                        str1 = " AND (AnbarId=@SelectedId) ";
                    }
                    else
                    {
                        // An anbar id of zero or less means all anbars, so no condition is added.
                        str1 = " ";
                    }
                    break;
                case 1:
                    // The group and subgroup cases add their condition whatever _SelectedId is, so
                    // an id of 0 matches only rows whose group id is 0.
                    str1 = " AND (ProductMainGroupId =@SelectedId) ";
                    break;
                case 2:
                    str1 = " AND (ProductSubGroupId =@SelectedId) ";
                    break;
            }
            using (SqlConnection Con1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd1 = new SqlCommand())
                {
                    Cmd1.Connection = Con1;
                    Cmd1.CommandType = CommandType.Text;
                    // _NoeReport picks the view as in the kardex method: 0 for all movements, any
                    // other value for the views without amani movements.
                    if (_NoeReport == 0)
                    {
                        Cmd1.CommandText = "SELECT DISTINCT  AnbarId, ProductId  ";
                        if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " FROM         dbo.ProductKardexAll ";
                        }
                        // str1 may be empty or a single space, which leaves just the
                        // ExpenseCenterId condition.
                        Cmd1.CommandText = Cmd1.CommandText + " Where ( ExpenseCenterId = 0 ) " + str1;
                        if (_ReportAll == false)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";
                        }
                        // Ordering by ProductId first groups each product's anbars together in the
                        // result.
                        Cmd1.CommandText = Cmd1.CommandText + " ORDER BY ProductId, AnbarId ";
                    }
                    else
                    {
                        Cmd1.CommandText = "SELECT  DISTINCT AnbarId, ProductId ";
                        if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " FROM         dbo.KardexWithoutAmani ";
                        }
                        Cmd1.CommandText = Cmd1.CommandText + " Where ( ExpenseCenterId = 0 ) " + str1;
                        if (_ReportAll == false)
                        {
                            Cmd1.CommandText = Cmd1.CommandText + " AND InvoiceDate>=(@DateFrom)  AND InvoiceDate<=(@DateTo)";
                        }
                        Cmd1.CommandText = Cmd1.CommandText + " ORDER BY ProductId, AnbarId ";
                    }
                    Cmd1.Parameters.Clear();
                    // All three parameters are always added; unused ones do no harm to the query.
                    Cmd1.Parameters.AddWithValue("@SelectedId", _SelectedId);
                    Cmd1.Parameters.AddWithValue("@DateFrom", _DateFrom.ToString("yyyy/MM/dd"));
                    Cmd1.Parameters.AddWithValue("@DateTo", _DateTo.ToString("yyyy/MM/dd"));
                    try
                    {
                        Con1.Open();
                        using (SqlDataAdapter Sql_Adp = new SqlDataAdapter(Cmd1))
                        {
                            Sql_Adp.SelectCommand = Cmd1;
                            Sql_Adp.SelectCommand.CommandTimeout = 0;
                            // The pairs land in a table with the same Persian name used by the
                            // kardex method.
                            Sql_Adp.Fill(MojoodyDataSet1, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception)
                    {
                        // The exception is rethrown unchanged, so the caller must handle
                        // connection or query failures.
                        throw;
                    }
                }
            }
            return MojoodyDataSet1;
        }
    }
}
