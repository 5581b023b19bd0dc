/*
 * Keeps ProductMainGroup rows in step with data objects. ExistProductMainGroupId checks whether an
 * id is present, Update rewrites the code and name of an existing row, and Insert adds a row using
 * the id from the argument. The only state is the connection string, and every method opens and
 * disposes its own connection, so a check followed by an Insert or Update runs on separate
 * connections with nothing holding the two together. Errors are shown in an XtraMessageBox and
 * then returned as false or as the message text; an empty string means success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors; 
using Welvevik.MODEL.DATA.MyClient;

namespace Welvevik.MODEL.DA.MyClient
{
    public class MyClient_ProductMainGroupDA
    {
        string _ConSTR;

        public MyClient_ProductMainGroupDA(string Constr)
        {
            _ConSTR = Constr;
        }

        /// <summary>
        /// True when a row has the given id. False when none does or when the query fails, in which
        /// case the message has already been shown.
        /// </summary>
        public bool ExistProductMainGroupId(int ProductMainGroupId)
        {
            bool _ERR = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
        @"SELECT     ProductMainGroupId  
  FROM         dbo.ProductMainGroup
 where (ProductMainGroupId=@ProductMainGroupId )";
                
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductMainGroupId", ProductMainGroupId);
                  
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {

                            Dr.Read();
                            if (Dr.HasRows)
                                _ERR = true;

                        }
                    }
                    catch (Exception ex)
                    {
                        _ERR = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _ERR ;
        }

        /// <summary>
        /// Changes the code and name of the row with the argument's ProductMainGroupId. The
        /// affected-row count is not checked, so an id that matches no row updates nothing and
        /// still returns an empty string.
        /// </summary>
        public string Update(MyClient_ProductMainGroupDATA MyLocal_ProductMainGroupDATA)
        {
            string _ErrStr = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;


                  

                    cmd.CommandText =
                   "update ProductMainGroup " +
                   " set ProductMainGroupCode=@ProductMainGroupCode" +
                   ",ProductMainGroupName=@ProductMainGroupName" +


                   "  where (ProductMainGroupId=@ProductMainGroupId )";
               

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductMainGroupCode", MyLocal_ProductMainGroupDATA.ProductMainGroupCode);
                    cmd.Parameters.AddWithValue("@ProductMainGroupName", MyLocal_ProductMainGroupDATA.ProductMainGroupName);

                    cmd.Parameters.AddWithValue("@ProductMainGroupId", MyLocal_ProductMainGroupDATA.ProductMainGroupId);
                   


                    try
                    {
                        Conn.Open();

                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        _ErrStr = ex.Message;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return _ErrStr;
        }
        public string Insert(MyClient_ProductMainGroupDATA MyLocal_ProductMainGroupDATA)
        {
            string _ErrStr = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    

                    // IDENTITY_INSERT is switched on for this batch so the explicit
                    // ProductMainGroupId is written into the identity column instead of a
                    // generated value, then switched off again. A group with id 7 is therefore
                    // stored with id 7. SQL Server allows this setting on only one table per
                    // session at a time.
                    cmd.CommandText = @" SET IDENTITY_INSERT dbo.ProductMainGroup ON  Insert Into ProductMainGroup (ProductMainGroupId, ProductMainGroupCode,ProductMainGroupName )       values 
    (@ProductMainGroupId,@ProductMainGroupCode,@ProductMainGroupName ) 
        SET IDENTITY_INSERT dbo.ProductMainGroup OFF";


                    cmd.Parameters.Clear();
                   
                    // The id must come from the argument, because the text above inserts it
                    // explicitly rather than letting the table generate it.
                    cmd.Parameters.AddWithValue("@ProductMainGroupId", MyLocal_ProductMainGroupDATA.ProductMainGroupId);
                    cmd.Parameters.AddWithValue("@ProductMainGroupCode", MyLocal_ProductMainGroupDATA.ProductMainGroupCode);
                    cmd.Parameters.AddWithValue("@ProductMainGroupName", MyLocal_ProductMainGroupDATA.ProductMainGroupName);
                  





                    try
                    {
                        Conn.Open();

                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        _ErrStr = ex.Message;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return _ErrStr;
        }
    }
}
