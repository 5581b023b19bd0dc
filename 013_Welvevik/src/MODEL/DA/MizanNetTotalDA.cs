/*
 * Reads scale sales totals and their line items from SQL Server with Dapper, and flags a scale's
 * totals as processed. GetByScaleID_RecieptNo and GetMizanNetTotalForAutoSabt first load header
 * rows from MizanNetViewTotal and then attach detail rows from MizanNetDetail, matched on TotalID.
 * Each query opens its own connection from the connection string this instance holds. Errors are
 * shown in an XtraMessageBox and turned into null or empty results instead of being thrown, so
 * callers must check what they get back. Delete is the exception: it runs on a SqlCommand the
 * caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using Dapper;


namespace Welvevik.MODEL.DA
{
    public class MizanNetTotalDA
    {

        #region Property
        /// <summary>
        /// Taken from SplashForm.ConStr when the instance is built, so later reassignments of
        /// SplashForm.ConStr do not reach an existing instance.
        /// </summary>
        string _ConSTR;
        #endregion



        #region Constractor
        public MizanNetTotalDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region Find


        /// <summary>
        /// Returns the matching header with its details in TheMizanNetDetail, or null when no
        /// header matches or either query fails. The two queries run one after the other, each on
        /// its own connection.
        /// </summary>
        public MizanNetTotalDATA GetByScaleID_RecieptNo(int ScaleID, int ReceiptNo)
        {
            MizanNetTotalDATA theMizanNetTotalDATA = new MizanNetTotalDATA();
            try
            {
                using (IDbConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string sp = "select ScaleID,ReceiptNo,TotalID,TotalBarcode,NTrans, SubDiscAmt,DiscAmt,AmtOfATax,PriceWTax,AmtOfVTax,SaleDateTime,ClerkNo  from MizanNetViewTotal  where  (ScaleID=@ScaleID) AND (ReceiptNo=@ReceiptNo) ";
                    // FirstOrDefault gives null when nothing matches, which skips the detail load
                    // below. With several matches only the first row is kept, and the query has no
                    // ORDER BY.
                    theMizanNetTotalDATA = connection.Query<MizanNetTotalDATA>(sp, new { ScaleID = ScaleID, ReceiptNo = ReceiptNo }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                theMizanNetTotalDATA = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // Details can only be fetched once a header supplies the TotalID to filter on.
            if (theMizanNetTotalDATA != null)
            {
                List<MizanNetDetailDATA> theLstMizanNetDetailDATA = new List<MizanNetDetailDATA>();
                try
                {
                    using (IDbConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
                    {
                        // Rows with PluNo 999999 are left out, and the rest come back in TransNo
                        // order.
                        string sp = "select TotalID,TotalBarcode,TransNo,PluNo,Weight,QTY,Uprice,UpriceAfDisc, StPointDiscStat,TTLPriceDiscAmt,ActPrice,TaxRtNo,ItemStatus  from MizanNetDetail  where  (TotalID = @TotalID) AND (PluNo <> 999999 )  ORDER BY TransNo  ";
                        theLstMizanNetDetailDATA = connection.Query<MizanNetDetailDATA>(sp, new { TotalID = theMizanNetTotalDATA.TotalID }, commandType: CommandType.Text).ToList();
                    }
                }
                catch (Exception ex)
                {
                    theLstMizanNetDetailDATA = new List<MizanNetDetailDATA>();
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // A failed detail query throws the header away too, so callers never get a
                    // total without its detail list.
                    return null;
                }
                theMizanNetTotalDATA.TheMizanNetDetail = theLstMizanNetDetailDATA;
            }

            return theMizanNetTotalDATA;
        }

        /// <summary>
        /// Same detail query as in GetByScaleID_RecieptNo, but it also leaves out PluNo 999998. On
        /// error it shows the message and returns an empty list, never null.
        /// </summary>
        public List<MizanNetDetailDATA> GetMizanNetDetailTotalForAutoSabt(int TotalID)
        {
            List<MizanNetDetailDATA> theLstMizanNetDetailDATA = new List<MizanNetDetailDATA>();
            try
            {
                using (IDbConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string sp = @"select TotalID,TotalBarcode,TransNo,PluNo,Weight,QTY,Uprice,UpriceAfDisc, StPointDiscStat,TTLPriceDiscAmt,ActPrice,TaxRtNo,ItemStatus  from MizanNetDetail  where  (TotalID = @TotalID)  AND (PluNo <> 999999 ) AND (PluNo <> 999998 )  ORDER BY TransNo  ";
                    theLstMizanNetDetailDATA = connection.Query<MizanNetDetailDATA>(sp, new { TotalID = TotalID }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                theLstMizanNetDetailDATA = new List<MizanNetDetailDATA>();
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theLstMizanNetDetailDATA;
        }



        /// <summary>
        /// Loads every total whose WelvevikAutoSabt is 0 or NULL, ordered by TotalID, each with its
        /// own detail list filled in.
        /// </summary>
        public List<MizanNetTotalDATA> GetMizanNetTotalForAutoSabt()
        {
            List<MizanNetTotalDATA> theLstMizanNetTotalDATA = new List<MizanNetTotalDATA>();
            try
            {
                using (IDbConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // Style 108 formats the time part as hh:mi:ss, for example 14:05:09, which is
                    // why varchar(8) is enough.
                    string sp = @"select TotalID,ScaleID,ReceiptNo,TotalBarcode,NTrans,SubDiscAmt, DiscAmt,AmtOfATax,PriceWTax,AmtOfVTax,SaleDateTime, CONVERT(varchar(8), SaleDateTime, 108) AS SaleTime, ClerkNo  from MizanNetViewTotal  where   (ISNULL(WelvevikAutoSabt, 0) = 0)  ORDER BY TotalID ";
                    theLstMizanNetTotalDATA = connection.Query<MizanNetTotalDATA>(sp, null, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                theLstMizanNetTotalDATA = new List<MizanNetTotalDATA>();
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // Runs one detail query per header, so 50 pending totals cost 51 queries. If the
            // header query failed, the list is empty and this loop does nothing.
            for (int i = 0; i < theLstMizanNetTotalDATA.Count; i++)
            {
                theLstMizanNetTotalDATA[i].TheMizanNetDetail = GetMizanNetDetailTotalForAutoSabt(theLstMizanNetTotalDATA[i].TotalID);
            }


            return theLstMizanNetTotalDATA;
        }

        /// <summary>
        /// Reads the MizanNetTotal table itself rather than the view. Returns every barcode for the
        /// scale, or an empty list on error.
        /// </summary>
        public List<string> FindTotalBarcodeByScaleID(int ScaleID)
        {
            List<string> theLstTotalBarcode = new List<string>();
            try
            {
                using (IDbConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string sp = @"SELECT  TotalBarcode  FROM   dbo.MizanNetTotal  where ScaleID=@ScaleID ";
                    theLstTotalBarcode = connection.Query<string>(sp, new { ScaleID = ScaleID }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return theLstTotalBarcode;
        }



        #endregion

        #region CRUD
        #region Delete
        /// <summary>
        /// Runs on the caller's command, so it shares that command's connection and any
        /// transaction. Exceptions reach the caller instead of a message box. Parameters are
        /// cleared first so that ones left from earlier use of the command do not clash.
        /// </summary>
        public void Delete(int ScaleID, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From MizanNetTotal  where ScaleID=@ScaleID";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ScaleID", ScaleID);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        public void UpdateVatInAutoSabtSpeedInvoiceInDiji(int ScaleID, int SpeedInvoiceId)
        {

            try
            {
                using (IDbConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // The WHERE clause matches ScaleID only, so every total row of that scale gets
                    // the flag and the same SpeedInvoiceId.
                    string sp = "UPDATE   dbo.MizanNetTotal  Set WelvevikAutoSabt = 1, SpeedInvoiceId=@SpeedInvoiceId  Where (ScaleID=@ScaleID ) ";
                    connection.Execute(sp, new { ScaleID = ScaleID, SpeedInvoiceId = SpeedInvoiceId }, commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                // The caller gets no result back, so a failure is visible only through this
                // message.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

    }
}
