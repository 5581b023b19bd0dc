/*
 * Reads and writes rows of the dbo.ProductMainGroup table in SQL Server, mostly through Dapper and
 * in two methods through plain ADO.NET. Each method opens its own connection, from either the
 * instance's stored connection string or one passed in, and disposes it before returning. Most
 * failures are caught and shown in a DevExpress message box, and the method then returns a default
 * value (false, 0, an empty list, an empty DataSet or an empty object) rather than throwing.
 * Updates use the row's myTimeStamp column for optimistic concurrency: UpdateByDapper reads the
 * current row through GetByIdByDapper, compares the stamps, and then repeats the check in the
 * UPDATE's WHERE clause.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.MODEL.DA
{
    public class ProductMainGroupDA
    {
        /// <summary>
        /// Connection string for every method that does not take one as an argument; it is set once
        /// in a constructor and not changed afterwards.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Copies the static SplashForm.ConStr at construction time, so that value must already be
        /// set; later changes to it do not reach this instance.
        /// </summary>
        public ProductMainGroupDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        public ProductMainGroupDA(string connectionString)
        {
            _ConSTR = connectionString;

        }

        /// <summary>
        /// Returns true only when a row with this id exists and its id is greater than zero. It
        /// uses the connectionString argument, not the stored one. Any exception, including one
        /// from more than one matching row, yields false, and the error is shown only when
        /// withMessage is true.
        /// </summary>
        public bool IsValidProductMainGroupId(string connectionString, int ProductMainGroupId, bool withMessage = false)
        {
            bool RetQR = false;
            int I = 0;

            try
            {
                using (IDbConnection con = new SqlConnection(connectionString))
                {
                    string SQLLInq = " SELECT     ISNULL(ProductMainGroupId,0) AS ProductMainGroupId  " +
                                " FROM  dbo.ProductMainGroup " +
                                " WHERE     (ProductMainGroupId = @ProductMainGroupId)";

                    I = con.QuerySingleOrDefault<int>(SQLLInq, new { ProductMainGroupId = ProductMainGroupId });
                }
            }
            catch (Exception e)
            {
                if (withMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                         MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1);
                }
            }
            if (I > 0) RetQR = true;
            return RetQR;
        }

        /// <summary>
        /// Loads every main group, sorted by name, into a DataTable named "ProductMainGroup" inside
        /// a new DataSet. On error the message is shown and the DataSet is returned with no table
        /// filled.
        /// </summary>
        public DataSet FindAllMain()
        {
            DataSet DS = new DataSet();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                string SQLSelect =
                    " SELECT     dbo.ProductMainGroup.ProductMainGroupName  ,dbo.ProductMainGroup.ProductMainGroupCode, dbo.ProductMainGroup.ProductMainGroupId   " +
                        " FROM         dbo.ProductMainGroup  Order By dbo.ProductMainGroup.ProductMainGroupName ";

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLSelect;

                    // fill the data set
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {

                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(DS, "ProductMainGroup");
                        }
                    }
                    catch (Exception e)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                             MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1);

                    }
                }
            }

            return DS;
        }

        /// <summary>
        /// Inserts a row with a caller-chosen ProductMainGroupId by turning IDENTITY_INSERT on and
        /// off in the same batch, so both settings apply to the same session as the insert. Returns
        /// true when the batch runs without error; any exception is swallowed without a message and
        /// false is returned.
        /// </summary>
        public bool InsertByDapper(string connectionString, ProductMainGroupDATA MainGroupData)
        {
            bool RetQR = false;
            try
            {
                using (IDbConnection con = new SqlConnection(connectionString))
                {
                    string SQLIns = "SET IDENTITY_INSERT dbo.ProductMainGroup ON" +
                        " Insert Into dbo.ProductMainGroup  (ProductMainGroupId,ProductMainGroupCode,ProductMainGroupName)  Values  (@ProductMainGroupId,@ProductMainGroupCode,@ProductMainGroupName)   " +
                        " SET IDENTITY_INSERT dbo.ProductMainGroup OFF ";

                    con.Execute(SQLIns, new
                    {
                        ProductMainGroupId = MainGroupData.ProductMainGroupId,
                        ProductMainGroupCode = MainGroupData.ProductMainGroupCode,
                        ProductMainGroupName = MainGroupData.ProductMainGroupName
                    });
                    RetQR = true;
                }
            }
            catch (Exception)
            {
                RetQR = false;
            }
            return RetQR;
        }

        /// <summary>
        /// Inserts through the InsertToProductMainGroup stored procedure, passing only code and
        /// name, and returns the single integer in the procedure's one result row. If the procedure
        /// yields no row or more than one, QuerySingle throws, the error is shown, and the method
        /// returns 0.
        /// </summary>
        public int InsertByDapper(ProductMainGroupDATA MainGroupData)
        {
            int retVal = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {

                    retVal = con.QuerySingle<int>("InsertToProductMainGroup", new
                        {
                            ProductMainGroupCode = MainGroupData.ProductMainGroupCode,
                            ProductMainGroupName = MainGroupData.ProductMainGroupName
                        },
                        commandType: CommandType.StoredProcedure
                    );
                }

            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            return retVal;

        }

        /// <summary>
        /// Returns main groups as DTOs, with Criteria appended verbatim after the FROM clause. It
        /// must therefore be a complete SQL fragment, such as a WHERE or ORDER BY clause, and an
        /// empty string returns every row. On error the message is shown and an empty list is
        /// returned.
        /// </summary>
        public List<ProductMainGroupDTO> FindDTOByDapper(string Criteria)
        {
            List<ProductMainGroupDTO> LI = new List<ProductMainGroupDTO>();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect = " SELECT ProductMainGroupId,ProductMainGroupName,ProductMainGroupCode  FROM  dbo.ProductMainGroup " + Criteria;
                    LI = con.Query<ProductMainGroupDTO>(SQLSelect).ToList();
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1);
            }

            return LI;
        }

        /// <summary>
        /// Saves name and code for the given id and reports the outcome in NetWorkCode. The code is
        /// 0 when the row was updated, 1 when another change got there first, and -1 when the row
        /// or its stamp could not be read or the update threw.
        /// </summary>
        public void UpdateByDapper(ProductMainGroupDATA ProductMain_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            ProductMainGroupDATA ProductMaintDATA = GetByIdByDapper(ProductMain_Data.ProductMainGroupId);

            // GetByIdByDapper gives null when no row matches. A stored row with a null stamp is
            // also rejected, and both cases are reported as -1.
            if (ProductMaintDATA == null || ProductMaintDATA.MyTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Compares the caller's stamp with the stored one element by element and stops at
                // the first difference. For example, stored bytes ending 7,209 against the
                // caller's ending 7,208 differ at the last index and give code 1 without touching
                // the database. The loop length comes from the stored stamp, so the caller's stamp
                // must be at least that long.
                int L = ProductMaintDATA.MyTimeStamp.GetLength(0);

                for (int I = 0; I < L; I++)
                {
                    string NV = ProductMain_Data.MyTimeStamp.GetValue(I).ToString();
                    string OV = ProductMaintDATA.MyTimeStamp.GetValue(I).ToString();

                    if (NV != OV)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
                try
                {
                    using (IDbConnection con = new SqlConnection(_ConSTR))
                    {
                        // The WHERE clause repeats the stamp check inside the UPDATE itself, which
                        // catches a change made between the read above and this write.
                        string SQLUp = "update ProductMainGroup " +
                            "  set ProductMainGroupName=@ProductMainGroupName , ProductMainGroupCode=@ProductMainGroupCode " +
                            "  where ProductMainGroupId=@ProductMainGroupId and myTimeStamp=@MyTimeStamp";

                        int rows = con.Execute(SQLUp, new
                        {
                            ProductMainGroupId = ProductMain_Data.ProductMainGroupId,
                            ProductMainGroupName = ProductMain_Data.ProductMainGroupName,
                            ProductMainGroupCode = ProductMain_Data.ProductMainGroupCode,
                            MyTimeStamp = ProductMain_Data.MyTimeStamp
                        });
                        // Zero affected rows means the id or the stamp no longer matched; this is
                        // reported the same way as a stamp mismatch.
                        if (rows == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                }
                catch (Exception e)
                {
                    NetWorkCode = -1;
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Deletes the row with this id and returns true whenever the statement runs without error,
        /// including when no row had that id.
        /// </summary>
        public bool DeleteByDapper(int productMainGroupId)
        {
            bool RetQR = false;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLDel = "Delete From ProductMainGroup  where ProductMainGroupId=@ProductMainGroupId";

                    con.Execute(SQLDel, new { ProductMainGroupId = productMainGroupId });
                    RetQR = true;
                }
            }
            catch (Exception e)
            {
                string strErr = e.Message;

                // When the database error text names the FK_ProductSubGroup_ProductMainGroup
                // constraint, the raw text is replaced with a fixed message for the user; other
                // errors are shown as they are.
                if (strErr.IndexOf("FK_ProductSubGroup_ProductMainGroup") >= 0)
                {
                    strErr = "کاربر گرامی :\nبدلیل اینکه این گروه دارای گروه فرعی می باشد ، نمی توانید آنرا حذف نمایید";
                }

                DevExpress.XtraEditors.XtraMessageBox.Show(strErr, "خطا  ",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);

            }
            return RetQR;
        }

        /// <summary>
        /// Returns the row with its myTimeStamp, or null when no row has this id. If the query
        /// throws, the message is shown and the freshly constructed object is returned, holding
        /// nothing read from the database.
        /// </summary>
        public ProductMainGroupDATA GetByIdByDapper(int productMainGroupId)
        {
            ProductMainGroupDATA ProductMainGroup_Data = new ProductMainGroupDATA();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {

                    string SQLSelect =
                        "select ProductMainGroupId,ProductMainGroupCode,ProductMainGroupName,myTimeStamp from ProductMainGroup where ProductMainGroupId=@ProductMainGroupId ";

                    ProductMainGroup_Data = con.Query<ProductMainGroupDATA>(SQLSelect, new { ProductMainGroupId = productMainGroupId }).FirstOrDefault();
                }

            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }

            return ProductMainGroup_Data;

        }

        /// <summary>
        /// Runs RETURN_MAX_ProductMainGroupCode as the whole command text, which SQL Server
        /// executes as a call to that procedure. Returns the first value of its first row, null if
        /// it yields no row, and an empty string if the call throws.
        /// </summary>
        public string RetMaxProductMainGroupCodeByDapper()
        {
            string MaxCode = "";

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQlInq =
                        "RETURN_MAX_ProductMainGroupCode";

                    MaxCode = con.Query<string>(SQlInq).FirstOrDefault();
                }

            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            }

            return MaxCode;

        }


        /// <summary>
        /// Reads one main group asynchronously with a plain SqlDataReader and returns it as a
        /// tuple. When no row matches, or after an error has been shown, the result is (0, "", "").
        /// A NULL column leaves only that element at its default.
        /// </summary>
        public async Task<(int ProductMainGroupId, string ProductMainGroupCode, string ProductMainGroupName)>
           GetProductMainGroupsync(int productMainGroupId)
        {
            string ProductMainGroupCode = "";
            string ProductMainGroupName = "";
            int ProductMainGroupId = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                string SQLSelect =
                "Select ProductMainGroupId,ProductMainGroupCode, ProductMainGroupName " +
                " From dbo.ProductMainGroup " +
                " Where (ProductMainGroupId=@ProductMainGroupId) ";

                using (SqlCommand cmd = new SqlCommand(SQLSelect, conn))
                {
                    cmd.Parameters.AddWithValue("@ProductMainGroupId", productMainGroupId);
                    try
                    {
                        await conn.OpenAsync();
                        using (SqlDataReader reader = await cmd.ExecuteReaderAsync())
                        {

                            // Column positions are looked up once by name. This works before the
                            // first ReadAsync because the result's columns are known as soon as
                            // the reader opens.
                            int ProductMainGroupId_col_pos = reader.GetOrdinal("ProductMainGroupId");
                            int ProductMainGroupCode_col_pos = reader.GetOrdinal("ProductMainGroupCode");
                            int ProductMainGroupName_col_pos = reader.GetOrdinal("ProductMainGroupName");


                            if (!await reader.ReadAsync())
                                return (ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName);

                            if (!reader.IsDBNull(ProductMainGroupId_col_pos))
                            {
                                ProductMainGroupId = Convert.ToInt32(reader[ProductMainGroupId_col_pos]);
                            }

                            if (!reader.IsDBNull(ProductMainGroupCode_col_pos))
                            {
                                ProductMainGroupCode = Convert.ToString(reader[ProductMainGroupCode_col_pos]);
                            }

                            if (!reader.IsDBNull(ProductMainGroupName_col_pos))
                            {
                                ProductMainGroupName = Convert.ToString(reader[ProductMainGroupName_col_pos]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);

                    }
                }
            }

            return (ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName);
        }


    }
}
