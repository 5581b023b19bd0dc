/*
 * Reads the Customer table of a separately named database on a fixed named SQL Server instance on
 * the local machine, using Windows integrated security. The database name passed to the
 * constructor becomes the initial catalog, and FindAllCustomer returns every customer row in a
 * single DataSet table.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class MarjanCustomerDA
    {

        private string _ConSTR;

        /// <summary>
        /// Builds the connection string once per instance; a null name is replaced by an empty
        /// string before it is assigned to InitialCatalog.
        /// </summary>
        public MarjanCustomerDA(string _MarjanDBName)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = ".\\SERVERWELVEVIK";
            builder.InitialCatalog = _MarjanDBName ?? "";
            builder.IntegratedSecurity = true;
            _ConSTR = builder.ConnectionString;
        }


        public DataSet FindAllCustomer()
        {
            DataSet ds = new DataSet();

            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    // Null names come back as empty strings while the other columns keep their
                    // nulls. No filter or ordering is applied, so every row is loaded.
                    sqlCom.CommandText = @" SELECT     ID, Code, isnull(Name,'') as Name, LastName, Telephone, Address, Telephone2, Comment
                                                FROM         Customer ";

                    sqlCom.Parameters.Clear();



                    try
                    {
                        sqlCon.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(sqlCom))
                        {
                            da.SelectCommand = sqlCom;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Customer");
                        }
                    }
                    catch (Exception sqlError)
                    {
                        // On error the message is shown and the DataSet is returned as far as it
                        // was filled.
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }


            return ds;
        }


    }
}
