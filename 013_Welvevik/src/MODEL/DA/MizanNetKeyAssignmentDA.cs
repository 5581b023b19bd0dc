/*
 * Reads and writes rows of the MizanNetKeyAssignment table, each identified by the triple
 * KeyClassCode, PageNo and KeyNo and carrying a KeySwitchNo. GetByCode opens its own connection
 * from the connection string captured at construction, and it shows failures in a message box
 * instead of throwing. Insert and Update run on a SqlCommand the caller supplies. The caller must
 * attach an open connection, and any transaction, before calling them, and must handle the
 * exceptions they let through.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class MizanNetKeyAssignmentDA
    {
        /// <summary>
        /// Holds the connection string copied from SplashForm.ConStr when the object is built.
        /// Because the string reference is copied, a later reassignment of that static value does
        /// not reach an existing instance.
        /// </summary>
        string _ConSTR;
        public MizanNetKeyAssignmentDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
     
        /// <summary>
        /// Returns null both when no row matches the key triple and when any database error occurs,
        /// so callers cannot tell the two apart. On a match, the key fields are taken from the
        /// arguments and only KeySwitchNo is read from the row.
        /// </summary>
        public MizanNetKeyAssignmentDATA  GetByCode(int KeyClassCode, int PageNo, int KeyNo)
        {
             MizanNetKeyAssignmentDATA result = new MizanNetKeyAssignmentDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {

                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "select * from MizanNetKeyAssignment where KeyClassCode=@KeyClassCode AND PageNo=@PageNo AND KeyNo=@KeyNo";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@KeyClassCode", KeyClassCode);
                theCommand.Parameters.AddWithValue("@PageNo", PageNo);
                theCommand.Parameters.AddWithValue("@KeyNo", KeyNo);

                try
            {
                    theConnection.Open();
                    using (SqlDataReader reader = theCommand.ExecuteReader())
                    {
                        // Returning here disposes the reader, command and connection through the
                        // using blocks. If several rows match, only the first one is used.
                        if (!reader.Read()) return null;

                        int indexKeySwitchNo = reader.GetOrdinal("KeySwitchNo");

                        result.KeyClassCode = KeyClassCode;
                        result.PageNo = PageNo;
                        result.KeyNo = KeyNo;

                        // A NULL KeySwitchNo leaves the property at whatever value a new
                        // MizanNetKeyAssignmentDATA holds.
                        if (!reader.IsDBNull(indexKeySwitchNo)) result.KeySwitchNo = System.Convert.ToInt32(reader[indexKeySwitchNo]);
                    }
                    }
                    catch (Exception ex)
                    {
                        result = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            return result;
        }
        
        /// <summary>
        /// The caller owns the command: it must already have an open Connection, and a Transaction
        /// if one is active, and any SQL error propagates to the caller. Parameters are cleared
        /// first so the same command can be reused after earlier calls that added their own.
        /// </summary>
        public void Insert(MizanNetKeyAssignmentDATA ItemsData, SqlCommand theCommand)
        {
          
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Insert Into MizanNetKeyAssignment  (KeyClassCode,PageNo,KeyNo,KeySwitchNo) values  (@KeyClassCode,@PageNo,@KeyNo,@KeySwitchNo)  ";

                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@KeyClassCode", ItemsData.KeyClassCode);
                theCommand.Parameters.AddWithValue("@PageNo", ItemsData.PageNo);
                theCommand.Parameters.AddWithValue("@KeyNo", ItemsData.KeyNo);
                theCommand.Parameters.AddWithValue("@KeySwitchNo", ItemsData.KeySwitchNo);

                theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// This can move a row to a new key. The old triple selects the row, and the values in
        /// ItemsData overwrite all four columns. If nothing matches the old triple, zero rows
        /// change and no error is raised.
        /// </summary>
        public void Update(int KeyClassCodeOld,int PageNoOld,int KeyNoOld,MizanNetKeyAssignmentDATA ItemsData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update  MizanNetKeyAssignment  Set KeyClassCode=@KeyClassCode,PageNo=@PageNo,KeyNo=@KeyNo,KeySwitchNo=@KeySwitchNo Where  KeyClassCode=@KeyClassCodeOld AND PageNo=@PageNoOld  AND KeyNo=@KeyNoOld"; 

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KeyClassCode", ItemsData.KeyClassCode);
            theCommand.Parameters.AddWithValue("@PageNo", ItemsData.PageNo);
            theCommand.Parameters.AddWithValue("@KeyNo", ItemsData.KeyNo);
            theCommand.Parameters.AddWithValue("@KeySwitchNo", ItemsData.KeySwitchNo);
            theCommand.Parameters.AddWithValue("@KeyClassCodeOld", KeyClassCodeOld);
            theCommand.Parameters.AddWithValue("@PageNoOld", PageNoOld);
            theCommand.Parameters.AddWithValue("@KeyNoOld", KeyNoOld);

            theCommand.ExecuteNonQuery();
        }
    }
}
