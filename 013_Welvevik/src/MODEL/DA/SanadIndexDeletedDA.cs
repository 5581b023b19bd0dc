/*
 * Maintains SanadIndexDeleted, which links SanadDeletedId, InvoiceDeletedId and CheckDeletedId the
 * way SanadIndex links live ids. Every method except FindInvoiceDeletedIdBySanadDeletedId runs on
 * a caller-supplied SqlCommand whose type, text and parameters it overwrites, so the caller can
 * combine these steps with other writes on one connection. Apart from a read failure that
 * FindSanadDeletedIdByInvoiceDeletedId swallows, those methods let exceptions propagate.
 * FindInvoiceDeletedIdBySanadDeletedId instead opens its own connection from the string captured
 * at construction and shows errors in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
namespace Welvevik.MODEL.DA
{
    public class SanadIndexDeletedDA
    {
        string _ConSTR;
        public SanadIndexDeletedDA()
        {
            _ConSTR=WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Inserts one link through the InsertToSanadIndexDeleted procedure; the caller must
        /// already have set and opened the command's connection.
        /// </summary>
        public void Insert(SanadIndexDeletedDATA SanadIdxDeletedData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndexDeleted";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadIdxDeletedData.SanadDeletedId);
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", SanadIdxDeletedData.InvoiceDeletedId);
            theCommand.Parameters.AddWithValue("@CheckDeletedId", SanadIdxDeletedData.CheckDeletedId);
            theCommand.ExecuteNonQuery();
        }
        public void DeleteBySanadDeletedId(int SanadDeletedId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndexDeleted  Where (SanadDeletedId=@SanadDeletedId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadDeletedId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Lists every CheckDeletedId of the deleted sanad and, unlike the check lookups in
        /// SanadIndexDA, does not filter out zero values. The using block closes the reader so the
        /// caller's connection can run the next command.
        /// </summary>
        public List<int> FindCheckDeletedIdListBySanadDeletedId(int SanadDeletedId, SqlCommand theCommand)
        {
            var theReturnValue = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " SELECT     CheckDeletedId  FROM dbo.SanadIndexDeleted  WHERE (SanadDeletedId = @SanadDeletedId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadDeletedId);

           using(SqlDataReader drSanadIndexDeleted=theCommand.ExecuteReader())
            while (drSanadIndexDeleted.Read())
            {

                int _CheckDeletedId = 0;
                _CheckDeletedId = Convert.ToInt32(drSanadIndexDeleted["CheckDeletedId"]);
                theReturnValue.Add(_CheckDeletedId);
            }
            
            return theReturnValue;
        }
        /// <summary>
        /// Builds the same list keyed by InvoiceDeletedId, and its using block likewise closes the
        /// reader before returning.
        /// </summary>
        public List<int> FindCheckDeletedIdListByInvoiceDeletedId(int InvoiceDeletedId,SqlCommand theCommand)
        {
                var theReturnValue = new List<int>();               
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = " SELECT     CheckDeletedId  FROM dbo.SanadIndexDeleted  WHERE (InvoiceDeletedId = @InvoiceDeletedId)";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);
                using (SqlDataReader drSanadIndexDeleted =theCommand.ExecuteReader())
                while (drSanadIndexDeleted.Read())
                {
                    int _CheckDeletedId = 0;
                    _CheckDeletedId = Convert.ToInt32(drSanadIndexDeleted["CheckDeletedId"]);
                    theReturnValue.Add(_CheckDeletedId);
                }
            return theReturnValue;

        }
        /// <summary>
        /// Removes all links of the deleted invoice on the caller's command.
        /// </summary>
        public void DeleteByInvoiceDeletedId(int InvoiceDeletedId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndexDeleted  Where (InvoiceDeletedId=@InvoiceDeletedId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the first SanadDeletedId for the deleted invoice, or 0. When no row exists, the
        /// column read throws and the empty catch leaves 0.
        /// </summary>
        public int FindSanadDeletedIdByInvoiceDeletedId(int InvoiceDeletedId, SqlCommand theCommand)
        {
            int theReturnValue=0;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " Select SanadDeletedId From SanadIndexDeleted  where  InvoiceDeletedId=@InvoiceDeletedId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);
            using (SqlDataReader drSanadIndexDeleted = theCommand.ExecuteReader())
                try
                {
                    drSanadIndexDeleted.Read();
                    theReturnValue = Convert.ToInt32(drSanadIndexDeleted["SanadDeletedId"]);
                }
                catch (Exception)
                {
                }
            return theReturnValue;
        }
        /// <summary>
        /// Opens its own connection and checks dr.Read(), so a missing row simply yields 0 without
        /// a message. A failing conversion or query is shown to the user and also yields 0.
        /// </summary>
        public int FindInvoiceDeletedIdBySanadDeletedId(int SanadDeletedId)
        {
            int theReturnValue=0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    try
                    {
                        cm.Connection = cn;
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.CommandText = " Select InvoiceDeletedId From SanadIndexDeleted  where  SanadDeletedId=@SanadDeletedId";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@SanadDeletedId", SanadDeletedId);
                        cn.Open();
                        using (SqlDataReader dr =cm.ExecuteReader())
                            try
                            {
                                if (dr.Read())
                                {
                                    theReturnValue = Convert.ToInt32(dr["InvoiceDeletedId"]);
                                }
                                
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); 
                            }
                      
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); 
                    }
                }
            }
            return theReturnValue;
        }
    }
}
