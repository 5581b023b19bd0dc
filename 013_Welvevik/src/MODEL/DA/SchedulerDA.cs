/*
 * Loads the Anbar table's AnbarId and AnbarName columns, ordered by AnbarId, into a new DataSet
 * under the table name "Anbar". The connection string is copied from SplashForm.ConStr when the
 * object is built. On a database error the message is shown and the DataSet comes back without
 * that table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class SchedulerDA
    {
        string _ConSTR;
        public SchedulerDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        public DataSet FindAllAnbar()
        {
            DataSet ds = new DataSet();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT AnbarId, AnbarName " +
                                      " FROM         dbo.Anbar " +
                                      " ORDER BY AnbarId";


                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Anbar");
                        }

                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }

            return ds;

        }
    }
}
