/*
 * Reads, inserts, updates and deletes rows of the Machin table on SQL Server, using the connection
 * string captured from SplashForm.ConStr when the object is built. Each method opens its own
 * short-lived connection and runs its SQL inside a try block; the catch shows ex.Message in an
 * XtraMessageBox and lets the method return a fallback (an unfilled DataSet, null, 0 or an empty
 * list) instead of rethrowing. Update first calls GetById to load the stored row, compares its
 * timestamp with the caller's copy, and then writes with the same timestamp in the WHERE clause.
 * It reports the outcome through NetWorkCode: 0 saved, 1 timestamp conflict, -1 row missing or
 * error.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class MachinDA
    {
        /// <summary>
        /// Copied once in the constructor, so a later reassignment of SplashForm.ConStr does not
        /// reach an existing instance.
        /// </summary>
        private readonly string _ConSTR;
        public MachinDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        public DataSet FindAllMachin()
        {
            DataSet ds = new DataSet();

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT with ORDER BY returns every row in MachinId order.
                    // MachinSpec joins name and MachinPelak with one space; with SQL Server's
                    // default null concatenation, a NULL in either column makes MachinSpec NULL.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT   MachinId, MachinName + ' ' + MachinPelak AS MachinSpec  FROM         dbo.Machin  ORDER BY MachinId";

                    cmd.Parameters.Clear();
                    try
                    {
                        // Because the connection is already open, Fill leaves it open; the using
                        // block closes it.
                        cnn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;

                            // A timeout of 0 makes ADO.NET wait indefinitely for the query.
                            da.SelectCommand.CommandTimeout = 0;


                            // The table is named "Machin", so callers read the rows through
                            // ds.Tables["Machin"]. On error the DataSet comes back with whatever
                            // was filled, normally nothing.
                            da.Fill(ds, "Machin");

                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }


                }
            }

            return ds;

        }
        public MachinDATA GetById(int MachinId)
        {
            MachinDATA result = new MachinDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string strSql = "select MachinId,MachinName, MachinCode, MachinPelak,  MachinEmptyWeight, Description, myTimeStamp  from Machin where MachinId=@MachinId";

                    // FirstOrDefault yields null when no row matches, so callers get null both for
                    // an unknown id and after an exception.
                    result = cnn.Query<MachinDATA>(strSql, new { MachinId = MachinId }, null, true, null, CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                result = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return result;
        }
        public int Insert(MachinDATA My_Machin)
        {

            int Identity = 0;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // scope_identity() runs in the same batch, so it returns the identity created
                    // by this insert and not one created by a trigger. QuerySingle reads it as an
                    // int.
                    string strSql = "INSERT INTO dbo.Machin  (MachinName,MachinCode,MachinPelak,MachinEmptyWeight,Description)  VALUES  (@MachinName,@MachinCode,@MachinPelak,@MachinEmptyWeight,@Description)  select scope_identity() as MachinId ";
                    Identity = cnn.QuerySingle<int>(strSql, new
                    {
                        MachinName = My_Machin.MachinName,
                        MachinCode = My_Machin.MachinCode,
                        MachinPelak = My_Machin.MachinPelak,
                        MachinEmptyWeight = My_Machin.MachinEmptyWeight,
                        Description = My_Machin.Description
                    }, null, null, CommandType.Text);

                }


            }

            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }

            // Stays 0 when the insert fails, so 0 signals failure to the caller.
            return Identity;
        }
        public void Update(MachinDATA My_Machin, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // A null here means the row was deleted or the read failed, and both cases are
            // reported as -1.
            MachinDATA M = GetById(My_Machin.MachinId);
            if (M == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored timestamp. Each byte is compared as text, so
            // if another save changed any byte since the caller loaded the row, the method returns
            // 1 without writing.
            int s = M.MyTimeStamp.GetLength(0);
            for (int i = 0; i < s; i += 1)
            {
                string a = My_Machin.MyTimeStamp.GetValue(i).ToString();
                string b = M.MyTimeStamp.GetValue(i).ToString();
                if (a != b)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The timestamp also guards the WHERE clause, which catches a save that lands
                    // between the check above and this statement.
                    string strSql = "update Machin set MachinName=@MachinName,MachinCode=@MachinCode,MachinPelak=@MachinPelak,MachinEmptyWeight=@MachinEmptyWeight,Description=@Description where MachinId=@MachinId and myTimeStamp=@myTimeStamp";
                    int rows = cnn.Execute(strSql, new
                    {
                        MachinName = My_Machin.MachinName,
                        MachinCode = My_Machin.MachinCode,
                        MachinPelak = My_Machin.MachinPelak,
                        MachinEmptyWeight = My_Machin.MachinEmptyWeight,
                        Description = My_Machin.Description,
                        MachinId = My_Machin.MachinId,
                        myTimeStamp = My_Machin.MyTimeStamp
                    }, null, null, CommandType.Text);
                    // Zero affected rows means the id or timestamp no longer matched, and it is
                    // reported as a conflict (1).
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }

                }


            }

            catch (Exception ex)
            {
                NetWorkCode = -1;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


        }
        public List<MachinDTO> FindDTO(string Criteria)
        {
            List<MachinDTO> result = new List<MachinDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // Criteria is appended after the FROM clause with no separator of its own, so
                    // it must be empty (all rows) or a complete clause such as "WHERE MachinId =
                    // 5".
                    string strSql = "SELECT  dbo.Machin.MachinId, dbo.Machin.MachinName, dbo.Machin.MachinCode,  dbo.Machin.MachinPelak, dbo.Machin.MachinEmptyWeight, dbo.Machin.Description  FROM         dbo.Machin  " + Criteria;
                    result = cnn.Query<MachinDTO>(strSql, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return result;
        }
        /// <summary>
        /// Returns nothing. A failed delete is only shown in a message box, and a missing id is not
        /// distinguished from a successful delete.
        /// </summary>
        public void DeleteByDapper(int MachinId)
        {
            try
            {
                using (IDbConnection IDC = new SqlConnection(_ConSTR))
                {
                    string strSql = "Delete From dbo.Machin  where (MachinId=@MachinId) ";
                    IDC.Execute(strSql, new { MachinId = MachinId }, null, null, CommandType.Text);
                }


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }




    }
}
