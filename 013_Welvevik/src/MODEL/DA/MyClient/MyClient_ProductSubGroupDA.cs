/*
 * Keeps ProductSubGroup rows in step with data objects. Each sub group carries the
 * ProductMainGroupId it belongs to, next to its own id, name and code. ExistProductSubGroupId
 * checks whether an id is present, Update rewrites an existing row including its main group, and
 * Insert adds a row using the id from the argument. Each method opens and disposes its own
 * connection from the stored string, so separate calls share no transaction. Errors are shown in
 * an XtraMessageBox and returned as false or as the message text; an empty string means success.
 */
using System;
using System.Windows.Forms; 
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors; 
using Welvevik.MODEL.DATA.MyClient;
namespace Welvevik.MODEL.DA.MyClient
{
    public class MyClient_ProductSubGroupDA
    {
        string _ConSTR;

        public MyClient_ProductSubGroupDA(string Constr)
        {
            _ConSTR = Constr;
        }

        /// <summary>
        /// True when a row has the given id. False when none does or when the query fails, in which
        /// case the message has already been shown.
        /// </summary>
        public bool ExistProductSubGroupId(int ProductSubGroupId)
        {
            bool _ERR = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
        @"SELECT     ProductSubGroupId  
  FROM         dbo.ProductSubGroup
 where (ProductSubGroupId=@ProductSubGroupId )";
                
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", ProductSubGroupId);
                  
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
        /// Rewrites the row with the argument's ProductSubGroupId and returns an empty string on
        /// success or the exception message on failure. An id with no row updates nothing and still
        /// returns an empty string.
        /// </summary>
        public string Update(MyClient_ProductSubGroupDATA MyLocal_ProductSubGroupDATA)
        {
            string _ErrStr = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;


                  

                    // ProductMainGroupId is among the updated columns, so saving a sub group with
                    // a different main group id moves it under that group.
                    cmd.CommandText =
                   "update ProductSubGroup " +
                   " set ProductMainGroupId=@ProductMainGroupId" +
             
                   ",ProductSubGroupName=@ProductSubGroupName" +
                   ",ProductSubGroupCode=@ProductSubGroupCode" +
           

                   "  where (ProductSubGroupId=@ProductSubGroupId )";
               

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductMainGroupId", MyLocal_ProductSubGroupDATA.ProductMainGroupId);
                  
                    cmd.Parameters.AddWithValue("@ProductSubGroupName", MyLocal_ProductSubGroupDATA.ProductSubGroupName);
                    cmd.Parameters.AddWithValue("@ProductSubGroupCode", MyLocal_ProductSubGroupDATA.ProductSubGroupCode);
               
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", MyLocal_ProductSubGroupDATA.ProductSubGroupId);
                   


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
        public string Insert(MyClient_ProductSubGroupDATA MyLocal_ProductSubGroupDATA)
        {
            string _ErrStr = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    

                    // IDENTITY_INSERT is switched on around the insert so the explicit
                    // ProductSubGroupId is stored instead of a generated value, then switched off
                    // again in the same batch. For example, a sub group with id 12 keeps id 12.
                    // SQL Server allows this setting on only one table per session at a time.
                    cmd.CommandText = @" SET IDENTITY_INSERT dbo.ProductSubGroup ON  Insert Into ProductSubGroup (ProductMainGroupId, ProductSubGroupId,ProductSubGroupName,ProductSubGroupCode )       values 
    (@ProductMainGroupId,@ProductSubGroupId,@ProductSubGroupName,@ProductSubGroupCode ) 
        SET IDENTITY_INSERT dbo.ProductSubGroup OFF";


                    cmd.Parameters.Clear();
                   
                    // Both ids come from the argument: the main group it belongs to and the sub
                    // group's own id, which the text above inserts explicitly.
                    cmd.Parameters.AddWithValue("@ProductMainGroupId", MyLocal_ProductSubGroupDATA.ProductMainGroupId);
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", MyLocal_ProductSubGroupDATA.ProductSubGroupId);
                    cmd.Parameters.AddWithValue("@ProductSubGroupName", MyLocal_ProductSubGroupDATA.ProductSubGroupName);
                    cmd.Parameters.AddWithValue("@ProductSubGroupCode", MyLocal_ProductSubGroupDATA.ProductSubGroupCode);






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
