/*
 * Deletes one serial row by its id from the Product_Serial table of a database whose name the
 * caller passes in.
 */
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using BastaneHesabha.Model.DTO;
using BastaneHesabha.WinUI.Forms;


namespace BastaneHesabha.Model.DA
{
    public class Product_SerialDA
    {
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        /// <summary>
        /// Builds a command tied to a new connection that reads its connection string from
        /// HomePageForm._ConSTR; Delete works on the command passed to it instead.
        /// </summary>
        public Product_SerialDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }


        // Delete ===============================================================================================
        public void Delete(string JariDBName, int Product_SerialId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Delete From " + JariDBName + ".dbo.Product_Serial " // برای حذف از دیتابیس موقت جاری، دیتابیس جاری را به فرمت ورودی اضافه نمایید
                                    + " where Product_SerialId=@Product_SerialId";
            theCommand.Parameters.Clear();
            // The id is passed as a parameter. If no row has that id, nothing is deleted and no
            // error is raised.
            theCommand.Parameters.AddWithValue("@Product_SerialId", Product_SerialId);
            theCommand.ExecuteNonQuery();
        }


    }
}
