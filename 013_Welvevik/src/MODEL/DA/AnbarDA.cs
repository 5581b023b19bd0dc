/*
 * Reads and writes dbo.Anbar rows, partly through Dapper and partly through SqlDataAdapter into
 * DataSets. Each call opens its own connection from _ConSTR, which comes either from
 * SplashForm.ConStr or from a constructor argument. Errors are caught and shown in message boxes,
 * so callers see only empty results, 0, null, false or a NetWorkCode. UpdateByDapper calls
 * GetByIdByDapper first and takes its null result as a missing or unreadable row. A separate query
 * combines view_1 from two databases named by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class AnbarDA
    {
        /// <summary>
        /// Shared by every method and fixed at construction.
        /// </summary>
        private string _ConSTR;

        public AnbarDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        //تعیین خصوصیات و ایجاد شی از کلاس
        public AnbarDA(string connectionString)
        {
            // Lets the same queries run against a database other than the one in
            // SplashForm.ConStr.
            _ConSTR = connectionString;
        }

        //دریافت لیست انبارها
        public DataSet FindAllAnbar()
        {
            var Data = new DataSet();


            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT with ORDER BY returns every row, sorted by AnbarId.
                    Cmd.CommandText = " SELECT     TOP (100) PERCENT AnbarId, AnbarName  FROM         dbo.Anbar  ORDER BY AnbarId";
                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter Dap = new SqlDataAdapter(Cmd))
                        {
                            Dap.SelectCommand = Cmd;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            Dap.SelectCommand.CommandTimeout = 0;
                            // The rows go into a table named Anbar; on error the DataSet is
                            // returned without that table.
                            Dap.Fill(Data, "Anbar");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return Data;
        }


        //دریافت انبار جهت نمایش در پنجره ویرایش
        public AnbarDATA GetByIdByDapper(int Anbar_Id)
        {
            var Anbar_Data = new AnbarDATA();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "select AnbarId,AnbarName,AnbarAddress,Description,myTimeStamp from Anbar where AnbarId=@AnbarId";
                    // Null when no row matches, and also set to null on an error below;
                    // UpdateByDapper treats both as code -1.
                    Anbar_Data = connection.Query<AnbarDATA>(sqlCommand, new { AnbarId = Anbar_Id }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Anbar_Data = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return Anbar_Data;
        }

    
        //درج انبار
        public int InsertByDapper(AnbarDATA AnbarData)
        {
            var AnbarId = 0;

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    var sqlCommand = "InsertToAnbar";
                    // InsertToAnbar gets the name, address and description and must return one
                    // integer row, which is taken as the new AnbarId. Any failure leaves 0.
                    AnbarId = connection.QuerySingle<int>(sqlCommand, new { AnbarName = AnbarData.AnbarName, AnbarAddress = AnbarData.AnbarAddress, Description= AnbarData.Description }, null, null, CommandType.StoredProcedure);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return AnbarId;
        }


        //ویرایش انبار
        public void UpdateByDapper(AnbarDATA AnbarData, out int NetWorkCode)
        {
            // 0 means saved; -1 means the row is missing or an error occurred; 1 means the row
            // changed since it was loaded.
            NetWorkCode = 0;

            #region بررسی همزمانی

            AnbarDATA Won_Data = GetByIdByDapper(AnbarData.AnbarId);

            //بررسی وجود انبار در حال حاضر
            if (Won_Data == null)
            {
                NetWorkCode = -1;
                return;
            }

            //بررسی همزمان بودن ویرایش
            Int32 Leng = Won_Data.MyTimeStamp.GetLength(0);
            // Compares the loaded timestamp with the current one value by value; the first
            // difference stops the update with code 1 before anything is written.
            for (int i = 0; i < Leng; i++)
            {
                string FormT = AnbarData.MyTimeStamp.GetValue(i).ToString();
                string DBT = Won_Data.MyTimeStamp.GetValue(i).ToString();
                if (FormT != DBT)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            #endregion

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // The timestamp in the WHERE clause catches a change made after the check
                    // above; if no row is affected, the code becomes 1.
                    var sqlCommand = "update Anbar set AnbarName=@AnbarName,AnbarAddress=@AnbarAddress,Description=@Description where AnbarId=@AnbarId and myTimeStamp=@MyTimeStamp";
                    int rows = connection.Execute(sqlCommand, new { AnbarId = AnbarData.AnbarId, AnbarName = AnbarData.AnbarName, AnbarAddress = AnbarData.AnbarAddress, Description = AnbarData.Description, MyTimeStamp = AnbarData.MyTimeStamp });
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

     
        /// <summary> the criteria of FindDTOByDapper that selects every row </summary>
        public string strSearchCommandAll => "";

        //یافتن انبار
        public List<AnbarDTO> FindDTOByDapper(string Criteria)
        {
            var Anbar_Data = new List<AnbarDTO>();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Criteria is appended as is, so it must be empty (strSearchCommandAll) or a
                    // full SQL tail such as a WHERE or ORDER BY clause.
                    string sqlCommand = "SELECT  AnbarId,AnbarName,AnbarAddress,Description FROM   dbo.Anbar " + Criteria;
                    Anbar_Data = connection.Query<AnbarDTO>(sqlCommand, null).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return Anbar_Data;
        }
    
        //حذف انبار
        public bool DeleteByDapper(int anbarId)
        {
            bool Res = false;

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "Delete From Anbar  where AnbarId=@AnbarId";
                    // Returns true even when no row had this id.
                    connection.Execute(sqlCommand, new { AnbarId = anbarId });
                    Res = true;
                }
            }
            catch (Exception ex)
            {
                string Message = ex.Message;

                // Only FK_Product_Anbar_Anbar gets its own explanation; any other error text is
                // shown unchanged, and the method returns false.
                if (Message.IndexOf("FK_Product_Anbar_Anbar") >= 0) 
                {
                    Message = "کاربر گرامی :" +  "\nبدلیل اینکه این انبار دارای کالا می باشد ، نمی توانید آنرا حذف نمایید";
                }

                XtraMessageBox.Show(Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return Res;
        }

        //دریافت لیست کالاهائی که در انبار هایی با قرار داشته اند که با تغییر انبارگردانی قصد حذف شده اند ولی در انبار جدید نیز بنا به دلیلی قرار ندارند
        public DataSet FindAllProductExistOfHonivanEkhtelafAnbargadani(string OldDatabase, string NewDatabase)
        {
            var Data = new DataSet();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Both database names go into three-part names, so each must be a database on
                    // this server with a dbo.view_1 of compatible columns. UNION ALL keeps
                    // duplicate rows, and the ORDER BY sorts the combined result.
                    Cmd.CommandText = " select * from " + NewDatabase + ".dbo.view_1     union all     select * from " + OldDatabase + ".dbo.view_1    order by productcode,productname,sherkat desc ";
                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter Dap = new SqlDataAdapter(Cmd))
                        {
                            Dap.SelectCommand = Cmd;
                            Dap.SelectCommand.CommandTimeout = 0;
                            // The combined rows go into a table named HonivanAnbargardani; on
                            // error the DataSet comes back without it.
                            Dap.Fill(Data, "HonivanAnbargardani");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return Data;
        }
    }
}
