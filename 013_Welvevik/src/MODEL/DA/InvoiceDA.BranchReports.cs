/*
 * Builds report data for invoices and branch sales in SQL Server through Dapper, with DevExpress
 * message boxes as the only error channel. The two SAMT methods work in memory: they turn invoice
 * items into export rows, one row per serial entry. Every other method opens its own connection,
 * runs one query and maps the rows to a DTO. Callers pass raw SQL fragments (Criteria, date
 * filters) that are pasted into the query text, while branch serials, product ids and fixed labels
 * go in as Dapper parameters. On any exception a message box is shown and the default result (0 or
 * an empty list) is returned, so a failed query looks like an empty result to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using System.Data.OleDb;
using DevExpress.XtraNavBar;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {

        /// <summary>
        /// Turns invoice items into export rows: an item with three serial entries gives three
        /// rows, and an item with an empty TheProduct_SerialList gives none. Customer, date,
        /// number, postal and comment fields are set to empty strings; only the item id, technical
        /// code, ShenasehRahgiri and price come from the data.
        /// </summary>
        public List<InvoiceSAMT_ExcelCreateFactors_TrackingCodeDTO> GetInvoiceFItemSAMT(List<InvoiceFItemGrid_DapperDATA> myInvoiceItems)
        {
            // One CommonDA instance is used for price formatting across the whole loop.
            CommonDA commonDA = new CommonDA();
            List<InvoiceSAMT_ExcelCreateFactors_TrackingCodeDTO> myList = new List<InvoiceSAMT_ExcelCreateFactors_TrackingCodeDTO>();
            for (int i = 0; i < myInvoiceItems.Count; i++)
            {
                for (int j = 0; j < myInvoiceItems[i].TheProduct_SerialList.Count; j++)
                {
                    InvoiceSAMT_ExcelCreateFactors_TrackingCodeDTO myitem = new InvoiceSAMT_ExcelCreateFactors_TrackingCodeDTO();
                    myitem.InvoiceItemId = myInvoiceItems[i].InvoiceItemId;
                    myitem.InvoiceDate = "";
                    myitem.InvoiceNumber = "";
                    myitem.CodeMelli = "";
                    myitem.CustomerName = "";
                    myitem.Mobile = "";
                    myitem.AnbarCodePosti = "";
                    myitem.Comment = "";
                    // A non-blank serial Description overrides the item's ProductFanniCode for
                    // this row only. For example, Description "  AB12 " becomes "AB12", while "
                    // " falls back to the item's code.
                    if (myInvoiceItems[i].TheProduct_SerialList[j].Description.Trim() != "")
                    {
                        myitem.ProductFanniCode = myInvoiceItems[i].TheProduct_SerialList[j].Description.Trim();
                    }
                    else
                    {
                        myitem.ProductFanniCode = myInvoiceItems[i].ProductFanniCode;
                    }
                    myitem.ShenasehRahgiri = myInvoiceItems[i].TheProduct_SerialList[j].ShenasehRahgiri;
                    // Price is converted with Convert.ToString, passed through FixedMyNumber, and
                    // then all commas are removed from the result. The same item price is repeated
                    // on every serial row of that item.
                    string st = commonDA.FixedMyNumber(Convert.ToString(myInvoiceItems[i].Price));
                    myitem.Price = st.Replace(",", "");

                    // Rows are kept only when both values differ from the empty string. The check
                    // compares against "" alone, after the Description trim above.
                    if (myitem.ProductFanniCode != "" && myitem.ShenasehRahgiri != "")
                    {
                        myList.Add(myitem);
                    }
                    else
                    {
                        // Each rejected row opens its own modal box, so N bad rows mean N dialogs.
                        // Row numbers are 1-based: i+1 is the invoice item and j+1 the serial
                        // entry inside it.
                        XtraMessageBox.Show("کاربر گرامی : \n\n" + "کالای موجود در فاکتور انتخاب شده ردیف "
                        + (i + 1).ToString() + " در ردیف " + (j + 1).ToString() + " از این فاکتور ،  کد فنی یا شناسه رهگیری ندارد و در لیست ثبت نمی شود");
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Same per-serial expansion and filtering as GetInvoiceFItemSAMT, but ProductFanniCode
        /// always comes from the item, with no Description override. ProductName and ProductSerial
        /// are item-level values copied unchanged onto every serial row of that item; only
        /// ShenasehRahgiri varies per row.
        /// </summary>
        public List<InvoiceSAMT_ExcelWithProductSerialDTO> GetInvoiceFItemWithProductSerialSAMT(List<InvoiceFItemGrid_DapperDATA> myInvoiceItems)
        {
            CommonDA commonDA = new CommonDA();
            List<InvoiceSAMT_ExcelWithProductSerialDTO> myList = new List<InvoiceSAMT_ExcelWithProductSerialDTO>();
            for (int i = 0; i < myInvoiceItems.Count; i++)
            {
                for (int j = 0; j < myInvoiceItems[i].TheProduct_SerialList.Count; j++)
                {
                    InvoiceSAMT_ExcelWithProductSerialDTO myitem = new InvoiceSAMT_ExcelWithProductSerialDTO();
                    myitem.InvoiceItemId = myInvoiceItems[i].InvoiceItemId;
                    myitem.InvoiceDate = "";
                    myitem.InvoiceNumber = "";
                    myitem.CodeMelli = "";
                    myitem.CustomerName = "";
                    myitem.Mobile = "";
                    myitem.AnbarCodePosti = "";
                    myitem.Comment = "";
                    myitem.ProductFanniCode = myInvoiceItems[i].ProductFanniCode;
                    myitem.ProductName = myInvoiceItems[i].ProductName;
                    myitem.ProductSerial = myInvoiceItems[i].ProductSerial;
                    myitem.ShenasehRahgiri = myInvoiceItems[i].TheProduct_SerialList[j].ShenasehRahgiri;
                    string st = commonDA.FixedMyNumber(Convert.ToString(myInvoiceItems[i].Price));
                    myitem.Price = st.Replace(",", "");

                    // As in the other SAMT method, rows lacking a technical code or
                    // ShenasehRahgiri are reported in a message box and left out of the returned
                    // list.
                    if (myitem.ProductFanniCode != "" && myitem.ShenasehRahgiri != "")
                    {
                        myList.Add(myitem);
                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\n" + "کالای موجود در فاکتور انتخاب شده ردیف "
                        + (i + 1).ToString() + " در ردیف " + (j + 1).ToString() + " از این فاکتور ،  کد فنی یا شناسه رهگیری ندارد و در لیست ثبت نمی شود");
                    }
                }
            }
            return myList;
        }

        /// <summary>
        /// Returns one row per product on the given invoice, with its quantity totalled. Errors are
        /// shown in a message box and leave the list empty.
        /// </summary>
        public List<DiffFewSefareshAndInvoicedDTO> FindDiffFewSefareshAndInvoicedList(int InvoiceId)
        {
            List<DiffFewSefareshAndInvoicedDTO> myList = new List<DiffFewSefareshAndInvoicedDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    // FewFactorShodeh is SUM(Few * FewInUOM) per product. For example, two lines
                    // of 3 packs × 12 give 72. FewSefareshShodeh and FewDiff are selected as the
                    // constant 0.0. Because all joins are INNER, including Product_Anbar on both
                    // AnbarId and ProductId, an item without a matching store/product row or group
                    // rows is left out.
                    string sqlCommand = @" SELECT     dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  
                            SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS FewFactorShodeh,0.0 AS FewSefareshShodeh,0.0 AS FewDiff  FROM dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE (dbo.Invoice.InvoiceId = @InvoiceId)  GROUP BY dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName ";
                    var parameters = new { InvoiceId = InvoiceId };
                    myList = cn.Query<DiffFewSefareshAndInvoicedDTO>(sqlCommand, parameters).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myList;

        }

        /// <summary>
        /// Sums the money of offline branch invoices within an hour window for one branch. The
        /// hours become "HH:00:00" strings, and the window is half-open: 8 and 12 mean TimeUser
        /// from 08:00:00 up to, but not including, 12:00:00.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForBranchWithTime_Offline(string connectionString, string BranchSerial, string Criteria, int _StartTime, int _EndTime)
        {
            decimal mySumTotalPrice = 0;
            string mSTime = "";
            string mETime = "";
            // Hours 0–9 get a leading zero (9 → "09:00:00"), so the literal always has two hour
            // digits; 10 and above are used as is.
            if (_StartTime < 10)
            {
                mSTime = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                mSTime = _StartTime.ToString() + ":00:00";
            }
            if (_EndTime < 10)
            {
                mETime = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                mETime = _EndTime.ToString() + ":00:00";
            }
            try
            {
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    // Criteria is pasted right after FROM and is followed by " AND ...", so it
                    // must be a WHERE clause with at least one condition. Each column is summed
                    // and then ISNULL'd on its own, so a column that is all NULL adds 0 instead of
                    // making the total NULL, and no matching rows give 0.
                    string sqlCommand = " SELECT   ISNULL(SUM(dbo.InvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.InvoiceOfBranchOffline.SumMaliat), 0) +  ISNULL(SUM(dbo.InvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.InvoiceOfBranchOffline.GerdShodeh), 0) AS mySum  FROM         dbo.InvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) AND (TimeUser >= '" + mSTime + "') AND (TimeUser < '" + mETime + "') ";
                    var parameters = new { BranchSerial = BranchSerial };
                    // The aggregate always yields exactly one row, which QuerySingle needs.
                    mySumTotalPrice = cn.QuerySingle<decimal>(sqlCommand, parameters);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return mySumTotalPrice;
        }

        /// <summary>
        /// Online counterpart of the offline sum. It reads view_GetInvoices and adds up TotalPrice
        /// only, not the four-part total used by the offline and daily queries. There is no branch
        /// parameter: any branch filter has to be inside Criteria.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForBranchWithTime(string _MyConSTR, string Criteria, int _StartTime, int _EndTime)
        {
            decimal mySumTotalPrice = 0;
            // ToString("D2") pads to two digits, giving the same "08:00:00"-style strings the
            // other methods build by hand.
            string mSTime = _StartTime.ToString("D2") + ":00:00";
            string mETime = _EndTime.ToString("D2") + ":00:00";
            try
            {
                using (IDbConnection cn = new SqlConnection(_MyConSTR))
                {
                    // As in the offline sum, Criteria must be a WHERE clause because the time
                    // conditions are appended with AND.
                    string sqlCommand = @" SELECT   ISNULL(SUM(TotalPrice), 0)  AS mySum  FROM   dbo.view_GetInvoices " + Criteria + " AND (TimeUser >= '" + mSTime + "') AND (TimeUser < '" + mETime + "') ";
                    mySumTotalPrice = cn.QuerySingle<decimal>(sqlCommand);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return mySumTotalPrice;
        }
        /// <summary>
        /// Counts rows in dbo.Invoice whose TimeUser is in the half-open hour window [start, end).
        /// COUNT returns 0 when nothing matches, and 0 is also returned after an error.
        /// </summary>
        public int SumCountOfAllUserForBranchWithTime(string _MyConSTR, string Criteria, int _StartTime, int _EndTime)
        {
            int myCountOfInvoice = 0;
            string mSTime = "";
            string mETime = "";
            if (_StartTime < 10)
            {
                mSTime = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                mSTime = _StartTime.ToString() + ":00:00";
            }
            if (_EndTime < 10)
            {
                mETime = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                mETime = _EndTime.ToString() + ":00:00";
            }
            try
            {
                using (IDbConnection cn = new SqlConnection(_MyConSTR))
                {
                    // Criteria comes straight after FROM and must open a WHERE clause for the
                    // appended AND conditions to parse.
                    string sqlCommand = @" SELECT   COUNT(InvoiceId) AS CountOfInvoice  FROM         dbo.Invoice " + Criteria + " AND (TimeUser >= '" + mSTime + "') AND (TimeUser < '" + mETime + "') ";
                    myCountOfInvoice = cn.QuerySingle<int>(sqlCommand);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myCountOfInvoice;
        }
        /// <summary>
        /// Offline counterpart of the invoice count. It counts InvoiceOfBranchOfflineId for one
        /// BranchSerial in the same half-open hour window.
        /// </summary>
        public int SumCountOfAllUserForBranchWithTime_Offline(string connectionString, string BranchSerial, string Criteria, int _StartTime, int _EndTime)
        {
            int myCountOfInvoice = 0;
            string mSTime = "";
            string mETime = "";
            if (_StartTime < 10)
            {
                mSTime = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                mSTime = _StartTime.ToString() + ":00:00";
            }
            if (_EndTime < 10)
            {
                mETime = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                mETime = _EndTime.ToString() + ":00:00";
            }
            try
            {
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    // BranchSerial is a bound parameter, while Criteria and the time literals are
                    // part of the SQL text.
                    string sqlCommand = @" SELECT   COUNT(InvoiceOfBranchOfflineId) AS CountOfInvoice  FROM         dbo.InvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) AND (TimeUser >= '" + mSTime + "') AND (TimeUser < '" + mETime + "') ";
                    var parameters = new { BranchSerial = BranchSerial };
                    myCountOfInvoice = cn.QuerySingle<int>(sqlCommand, parameters);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myCountOfInvoice;
        }

        /// <summary>
        /// Returns one row per InvoiceDate with the four-part money total (TotalPrice, SumMaliat,
        /// SumAvarez, GerdShodeh, each ISNULL'd) and the invoice count for that date.
        /// </summary>
        public List<BranchInvoiceDaylyDTO> InvoiceDaylyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceDaylyDTO> myList = new List<BranchInvoiceDaylyDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_MyConSTR))
                {
                    // Criteria is followed directly by GROUP BY here, so it may be empty (all
                    // invoices) or a complete WHERE clause.
                    string sqlCommand = " SELECT  dbo.Invoice.InvoiceDate, ISNULL(SUM(dbo.Invoice.TotalPrice), 0) + ISNULL(SUM(dbo.Invoice.SumMaliat), 0) "
                        + " +  ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS SumPrice,  COUNT(InvoiceId) AS CountOfInvoice " 
                        + " FROM         dbo.Invoice " + Criteria
                        + " GROUP BY dbo.Invoice.InvoiceDate ";
                    myList = cn.Query<BranchInvoiceDaylyDTO>(sqlCommand).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myList;
        }

        /// <summary>
        /// Offline version of the daily list, limited to one BranchSerial.
        /// </summary>
        public List<BranchInvoiceDaylyDTO> InvoiceDaylyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial,string Criteria)
        {
            List<BranchInvoiceDaylyDTO> myList = new List<BranchInvoiceDaylyDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    // Unlike the online daily query, the branch filter is appended with AND, so
                    // Criteria here must be a non-empty WHERE clause.
                    string sqlCommand = " SELECT  dbo.InvoiceOfBranchOffline.InvoiceDate, ISNULL(SUM(dbo.InvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.InvoiceOfBranchOffline.SumMaliat), 0) "
                        + " +  ISNULL(SUM(dbo.InvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.InvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice,  COUNT(InvoiceOfBranchOfflineId) AS CountOfInvoice "
                        + " FROM  dbo.InvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) "
                        + " GROUP BY dbo.InvoiceOfBranchOffline.InvoiceDate ";
                    var parameters = new { BranchSerial = BranchSerial };
                    myList = cn.Query<BranchInvoiceDaylyDTO>(sqlCommand, parameters).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myList;
        }

        /// <summary>
        /// The query text matches InvoiceDaylyListOfAllUserForBranchGroupByDate, still grouped by
        /// each InvoiceDate; only the mapped type is BranchInvoiceMonthlyDTO.
        /// </summary>
        public List<BranchInvoiceMonthlyDTO> InvoiceMonthlyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceMonthlyDTO> myList = new List<BranchInvoiceMonthlyDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_MyConSTR))
                {
                    // Criteria may be empty or a WHERE clause, since GROUP BY follows it directly.
                    string sqlCommand = " SELECT  dbo.Invoice.InvoiceDate, ISNULL(SUM(dbo.Invoice.TotalPrice), 0) + ISNULL(SUM(dbo.Invoice.SumMaliat), 0) "
                        + " +  ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS SumPrice,  COUNT(InvoiceId) AS CountOfInvoice " 
                        + " FROM         dbo.Invoice " +Criteria
                        + " GROUP BY dbo.Invoice.InvoiceDate ";
                    myList = cn.Query<BranchInvoiceMonthlyDTO>(sqlCommand).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myList;
        }
        /// <summary>
        /// Offline version of the monthly list. It is still one row per InvoiceDate for a single
        /// BranchSerial.
        /// </summary>
        public List<BranchInvoiceMonthlyDTO> InvoiceMonthlyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial, string Criteria)
        {
            List<BranchInvoiceMonthlyDTO> myList = new List<BranchInvoiceMonthlyDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    // Criteria must be a WHERE clause because the BranchSerial condition is
                    // appended with AND.
                    string sqlCommand = " SELECT  dbo.InvoiceOfBranchOffline.InvoiceDate, ISNULL(SUM(dbo.InvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.InvoiceOfBranchOffline.SumMaliat), 0) "
                        + " +  ISNULL(SUM(dbo.InvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.InvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice,  COUNT(InvoiceOfBranchOfflineId) AS CountOfInvoice "
                        + " FROM         dbo.InvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) "
                        + " GROUP BY dbo.InvoiceOfBranchOffline.InvoiceDate ";
                    var parameters = new { BranchSerial = BranchSerial };
                    myList = cn.Query<BranchInvoiceMonthlyDTO>(sqlCommand, parameters).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myList;
        }

        /// <summary>
        /// Same per-InvoiceDate totals and counts as the daily list, mapped to
        /// BranchInvoiceFasllyDTO.
        /// </summary>
        public List<BranchInvoiceFasllyDTO> InvoiceFasllyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceFasllyDTO> myList = new List<BranchInvoiceFasllyDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_MyConSTR))
                {
                    // As in the daily query, Criteria may be empty or a complete WHERE clause.
                    string sqlCommand = " SELECT  dbo.Invoice.InvoiceDate, ISNULL(SUM(dbo.Invoice.TotalPrice), 0) + ISNULL(SUM(dbo.Invoice.SumMaliat), 0) "
                       + " +  ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS SumPrice,  COUNT(InvoiceId) AS CountOfInvoice " 
                       + " FROM         dbo.Invoice " + Criteria 
                       + " GROUP BY dbo.Invoice.InvoiceDate ";
                    myList = cn.Query<BranchInvoiceFasllyDTO>(sqlCommand).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myList;
        }
        /// <summary>
        /// Offline version of the Faslly list for one BranchSerial, grouped per InvoiceDate.
        /// </summary>
        public List<BranchInvoiceFasllyDTO> InvoiceFasllyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial, string Criteria)
        {
            List<BranchInvoiceFasllyDTO> myList = new List<BranchInvoiceFasllyDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    // The appended "AND (BranchSerial=@BranchSerial)" requires Criteria to already
                    // hold a WHERE clause.
                    string sqlCommand = " SELECT  dbo.InvoiceOfBranchOffline.InvoiceDate, ISNULL(SUM(dbo.InvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.InvoiceOfBranchOffline.SumMaliat), 0) "
                       + " +  ISNULL(SUM(dbo.InvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.InvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice,  COUNT(InvoiceOfBranchOfflineId) AS CountOfInvoice "
                       + " FROM         dbo.InvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) "
                       + " GROUP BY dbo.InvoiceOfBranchOffline.InvoiceDate ";
                    var parameters = new { BranchSerial = BranchSerial };
                    myList = cn.Query<BranchInvoiceFasllyDTO>(sqlCommand, parameters).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myList;
        }
        /// <summary>
        /// Totals the quantity of one product per date in an hour window [start, end), from two
        /// sources joined with UNION ALL. The first source is invoices of type F or R, filtered on
        /// TimeUser and dated by InvoiceDate. The second is speed invoices of type S or D, filtered
        /// on StartTime and dated by StartDate. A date found in both sources gives two rows, told
        /// apart by the Description label.
        /// </summary>
        public List<BranchProductInInvoiceHourlyDTO> GetProductInInvoiceFSHourlyGroupByDateList(string _MyConSTR, int ProductId, string InvoiceFDate, string InvoiceSDate, int _StartTime, int _EndTime, BranchProductInInvoiceHourlyDTO fixedValue)
        {
            List<BranchProductInInvoiceHourlyDTO> myList = new List<BranchProductInInvoiceHourlyDTO>();
            string mSTime = "";
            string mETime = "";
            // Hours 0–9 get a leading zero, so the start and end literals are always "HH:00:00".
            // The same strings bound both the TimeUser and the StartTime ranges.
            if (_StartTime < 10)
            {
                mSTime = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                mSTime = _StartTime.ToString() + ":00:00";
            }
            if (_EndTime < 10)
            {
                mETime = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                mETime = _EndTime.ToString() + ":00:00";
            }
            try
            {
                using (IDbConnection cn = new SqlConnection(_MyConSTR))
                {
                    // InvoiceFDate and InvoiceSDate follow complete WHERE conditions, so each must
                    // be empty or start with AND. Quantity is ISNULL(SUM(FewInUOM * Few), 0) per
                    // date. For example, 2 × 6 plus 1 × 12 gives 24.
                    string sqlCommand = "SELECT    @BranchSerial AS BranchSerial, @BranchName AS BranchName, @HourName AS HourName, @HourNameLTR AS HourNameLTR, dbo.Invoice.InvoiceDate, 'فاکتور فروش' AS Description, " +
                            " ISNULL(SUM(dbo.InvoiceItem.FewInUOM * dbo.InvoiceItem.Few), 0) AS SumFewProduct " +
                            " FROM dbo.Invoice INNER JOIN " +
                            " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                            " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND (dbo.InvoiceItem.ProductId = @ProductId) " + InvoiceFDate + " " +
                            " AND (TimeUser >= '" + mSTime + "') AND (TimeUser < '" + mETime + "') " +
                            " GROUP BY dbo.Invoice.InvoiceDate " +

                            " union all " +

                            " SELECT    @BranchSerial AS BranchSerial, @BranchName AS BranchName, @HourName AS HourName, @HourNameLTR AS HourNameLTR, dbo.SpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری' AS Description, " +
                            " ISNULL(SUM(dbo.SpeedInvoiceItem.FewInUOM * dbo.SpeedInvoiceItem.Few), 0) AS SumFewProduct " +
                            " FROM dbo.SpeedInvoice INNER JOIN " +
                            " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                            " WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND (dbo.SpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate + " " +
                            " AND (StartTime >= '" + mSTime + "') AND (StartTime < '" + mETime + "') " +
                            " GROUP BY dbo.SpeedInvoice.StartDate ";
                    // The fixedValue fields go in as parameters and are selected as constants, so
                    // every row carries the same branch and hour labels. The caller can then merge
                    // results from several branches or hours.
                    var parameters = new
                    {
                        ProductId = ProductId,
                        BranchSerial = fixedValue.BranchSerial,
                        BranchName = fixedValue.BranchName,
                        HourName = fixedValue.HourName,
                        HourNameLTR = fixedValue.HourNameLTR
                    };
                    // Column aliases match the property names of BranchProductInInvoiceHourlyDTO,
                    // which Dapper relies on to fill each row.
                    myList = cn.Query<BranchProductInInvoiceHourlyDTO>(sqlCommand, parameters).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            return myList;
        }
    }
}
