/*
 * Runs maintenance SQL against the whole database over a fresh connection per call. One routine
 * rewrites text in every user-table column of selected types. The other executes any command text
 * it is given. Both show errors in a message box and report success as a bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class CorrectDatabseDA
    {
        string _ConSTR;
        public CorrectDatabseDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;

        }

        /// <summary>
        /// Returns true unless executing the script throws, in which case the error is shown and
        /// false is returned.
        /// </summary>
        public bool CorrectHoroof()
        {
            bool b_correct = true;
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                // A timeout of 0 removes the time limit, since the script updates every row of
                // every matching column.
                cmd.CommandTimeout = 0;
                // A cursor walks syscolumns joined to user tables (xtype 'u') for the listed
                // column type ids, and for each table and column runs a dynamic UPDATE. That
                // UPDATE casts the column to nvarchar(max) and applies two nested REPLACEs, each
                // swapping one character code for another.
                cmd.CommandText = @"DECLARE @Table NVARCHAR(MAX),          @Col NVARCHAR(MAX)     DECLARE Table_Cursor CURSOR     FOR      SELECT a.name,      b.name     FROM   sysobjects a,           syscolumns b       WHERE  a.id = b.id              AND a.xtype = 'u'              AND (                      b.xtype = 99                     OR b.xtype = 35                     OR b.xtype = 231                     OR b.xtype = 167                     OR b.xtype = 175                  OR b.xtype = 239          )     OPEN Table_Cursor FETCH NEXT FROM  Table_Cursor INTO @Table,@Col    WHILE (@@FETCH_STATUS = 0)    BEGIN       EXEC (            'update [' + @Table + '] set [' + @Col +                ']= REPLACE(REPLACE(CAST([' + @Col +                '] as nvarchar(max)) ,                NCHAR(1610), NCHAR(1740)),NCHAR(1603),NCHAR(1705)) '            )          FETCH NEXT FROM Table_Cursor INTO @Table,@Col    END CLOSE Table_Cursor     DEALLOCATE Table_Cursor";
                cmd.Parameters.Clear();
                

                try
                {
                    cono.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception exp)
                {
                    b_correct = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            return b_correct;
        }

        /// <summary>
        /// Executes arbitrary command text with no parameters and returns true only if
        /// ExecuteNonQuery completes without throwing.
        /// </summary>
        public bool RunCommand(string _CommandText)
        {
            bool return_bool = false;
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = _CommandText;
                cmd.Parameters.Clear();


                try
                {
                    cono.Open();
                    cmd.ExecuteNonQuery();
                    // The affected-row count is ignored, so a statement that changes no rows still
                    // returns true.
                    return_bool = true;
                }
                catch (Exception exp)
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                }
            }
            return return_bool;
        }
    }
}
