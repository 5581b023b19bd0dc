/*
 * Reads, inserts, deletes, updates and searches rows of dbo.InvoiceComments through Dapper, and
 * each method opens and disposes its own SqlConnection. Errors are caught inside every method,
 * shown in a DevExpress message box, and reported to the caller only through the return or out
 * value: null, 0, false, -1 or an empty list. Update relies on GetById to check the stored
 * myTimeStamp before it writes, then repeats that check in its SQL.
 */
namespace Welvevik.MODEL.DA
{
    using Dapper;
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DapperDATA;
    using Welvevik.MODEL.DapperDTO;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using static Welvevik.WinUI.Forms.SplashForm;

    public class InvoiceCommentsDA
    {
        /// <summary>
        /// Copied once in the constructor, so this instance keeps the SplashForm.ConStr value from
        /// the moment it was created, even if ConStr changes later.
        /// </summary>
        private String _ConSTR;
        public InvoiceCommentsDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        #region methods

        public InvoiceCommentsDATA GetById(int InvoiceCommentId)
        {
            InvoiceCommentsDATA data = new InvoiceCommentsDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    string Query = "select InvoiceCommentId,InvoiceComment,myTimeStamp from InvoiceComments where InvoiceCommentId=@InvoiceCommentId";

                    // FirstOrDefault replaces the placeholder instance, so a missing id gives
                    // null, not an empty object.
                    data = db.Query<InvoiceCommentsDATA>(Query, new { InvoiceCommentId = InvoiceCommentId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                data = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return data;
        }


        public int Insert(InvoiceCommentsDATA InvoiceCommentsData)
        {
            int result = 0;
            try
            {

                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The batch runs the insert and then selects scope_identity(), and
                    // QuerySingle<int> reads that one value as the new InvoiceCommentId. Only
                    // InvoiceComment is sent, so other columns are left to the database.
                    string Query = "Insert INTO dbo.InvoiceComments " +
                    " (InvoiceComment) " +
                    " Values " +
                    " (@InvoiceComment) " +
                    "select scope_identity() as InvoiceCommentId ";

                    result = db.QuerySingle<int>(Query, new
                    {
                        InvoiceComment = InvoiceCommentsData.InvoiceComment,
                    });
                }

            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            // Stays 0 if the insert throws, so callers can treat 0 as failure.
            return result;
        }

        public bool Delete(int InvoiceCommentId)
        {
            bool result = false;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    string Query = "Delete From InvoiceComments  where InvoiceCommentId=@InvoiceCommentId";
                    db.Execute(Query, new { InvoiceCommentId = InvoiceCommentId });
                    // Set once Execute returns without error, whether or not a row matched,
                    // because the affected row count is not checked.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return result;
        }


        /// <summary>
        /// NetWorkCode is 0 on success, -1 if the row is missing or an exception occurs, and 1 if
        /// the row's timestamp no longer matches the caller's copy. GetById also returns null on an
        /// error it has already shown, so that case gives -1 too.
        /// </summary>
        public void Update(InvoiceCommentsDATA InvoiceCommentsData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            var Invoice = GetById(InvoiceCommentsData.InvoiceCommentId);
            if (Invoice == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Compares the two timestamps element by element as strings, up to the stored
                // array's length. At the first differing element, for example index 7 holding 3
                // against 4, it returns 1 without writing anything.
                var Length = Invoice.myTimeStamp.GetLength(0);
                for (int i = 0; i < Length; i++)
                {
                    string array1element = InvoiceCommentsData.myTimeStamp.GetValue(i).ToString();
                    string array2element = Invoice.myTimeStamp.GetValue(i).ToString();
                    if (array1element != array2element)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            try
            {

                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The timestamp is checked again in the WHERE clause, so a change made between
                    // the comparison above and this update matches no rows.
                    string Query = "update InvoiceComments set InvoiceComment=@InvoiceComment" +
                    "  where InvoiceCommentId=@InvoiceCommentId and myTimeStamp=@myTimeStamp";

                    int rows = db.Execute(Query, new
                    {
                        InvoiceComment = InvoiceCommentsData.InvoiceComment,
                        InvoiceCommentId = InvoiceCommentsData.InvoiceCommentId,
                        myTimeStamp = InvoiceCommentsData.myTimeStamp,
                    });
                    // Zero rows means the id or timestamp no longer matched, so this is reported
                    // as a conflict (1), not as an error.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }


                }

            }
            catch (Exception ex)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

        }




        public List<InvoiceCommentsDTO> FindDTO(string Criteria)
        {
            List<InvoiceCommentsDTO> list = new List<InvoiceCommentsDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Criteria is appended verbatim after the FROM text, which already ends in a
                    // space. It must therefore be empty or a complete SQL tail, such as "where
                    // InvoiceCommentId > 5 order by InvoiceComment".
                    string Query = "SELECT  InvoiceCommentId,InvoiceComment " +
                    " FROM   dbo.InvoiceComments " + Criteria;

                    list = db.Query<InvoiceCommentsDTO>(Query).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            // An empty list is returned both when nothing matches and when the query throws.
            return list;
        }


        #endregion
    }
}
