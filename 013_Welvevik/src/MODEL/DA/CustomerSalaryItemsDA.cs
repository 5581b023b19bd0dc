/*
 * Manages CustomerSalaryItems rows, which link a CustomerId to a SalaryItemsId, through Dapper on
 * a new connection per call, using the connection string captured in the constructor. Find, Insert
 * and GetById show errors in an XtraMessageBox and return an empty list, 0 or null. Delete instead
 * returns the error text and shows nothing itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

using System.Windows.Forms;
  
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
 
 
  

namespace Welvevik.MODEL.DA
{
    public class CustomerSalaryItemsDA
    {

        #region"ParamDA"

        string _ConSTR;
        public CustomerSalaryItemsDA()
        {

            this._ConSTR = SplashForm.ConStr;

        }
        #endregion

        /// <summary>
        /// Criteria is appended right after the join condition, so it must be empty or start with a
        /// space-separated clause such as WHERE or ORDER BY. Dapper maps the two selected columns
        /// onto the DTO's properties of the same names.
        /// </summary>
        public List<CustomerSalaryItemsDTO> FindDTO(string Criteria)
        {
            List<CustomerSalaryItemsDTO> lst = new List<CustomerSalaryItemsDTO>();
            try
            {

                using (IDbConnection db = new SqlConnection(this._ConSTR))
                {

                    string sqlQuery = @"SELECT     dbo.CustomerSalaryItems.CustomerSalaryItemsId, dbo.SalaryItems.ItemName  " +
                             "FROM dbo.CustomerSalaryItems INNER JOIN " +
                             " dbo.SalaryItems ON dbo.CustomerSalaryItems.SalaryItemsId = dbo.SalaryItems.SalaryItemsId " + Criteria;


                    lst = db.Query<CustomerSalaryItemsDTO>(sqlQuery).ToList();

                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return lst;

        }



        /// <summary>
        /// The INSERT and scope_identity run as one batch, and QuerySingle reads the new identity
        /// value. The method returns 0 when the insert fails.
        /// </summary>
        public int Insert(CustomerSalaryItemsDATA customerSalaryItems)
        {
            int CustomerSalaryItemsId = 0;
            try
            {

                using (IDbConnection db = new SqlConnection(this._ConSTR))
                {
                    string sqlQuery = "Insert Into CustomerSalaryItems   (CustomerId,SalaryItemsId)  values  (@CustomerId, @SalaryItemsId)  select scope_identity() as CustomerSalaryItemsId ";
                    // The anonymous object's property names supply the values for @CustomerId and
                    // @SalaryItemsId.
                    CustomerSalaryItemsId = db.QuerySingle<int>(sqlQuery, new { customerSalaryItems.CustomerId, customerSalaryItems.SalaryItemsId });
                }

            }
            catch (Exception ex)
            {
                string mm = ex.Message;
                // When the SQL error text names the IX_CustomerSalaryItems index, a fixed message
                // replaces the raw error text.
                if (mm.IndexOf("IX_CustomerSalaryItems") >= 0)
                {
                    mm = "کاربر گرامی :\nثبت عامل تکراری برای هر کارمند ، غیر مجاز است \nاین عامل قبلا به این کارمند اختصاص داده شده است";
                }


                XtraMessageBox.Show(mm, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return CustomerSalaryItemsId;
        }


        /// <summary>
        /// Returns null both when no row matches and when the query throws.
        /// </summary>
        public CustomerSalaryItemsDATA GetById(int CustomerSalaryItemsId)
        {
            CustomerSalaryItemsDATA customerSalaryItems = null;
            try
            {

                using (IDbConnection db = new SqlConnection(this._ConSTR))
                {

                   string sqlQuery = "select CustomerSalaryItemsId,CustomerId,SalaryItemsId  from CustomerSalaryItems " +
                   "where CustomerSalaryItemsId=@CustomerSalaryItemsId ";


                   customerSalaryItems = db.Query<CustomerSalaryItemsDATA>(sqlQuery, new { CustomerSalaryItemsId }).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return customerSalaryItems;

        }


        /// <summary>
        /// Returns an empty string on success; otherwise it returns the error text, so the caller
        /// must show it. The error text is replaced by a fixed message when it contains
        /// FK_Product_Anbar_Anbar.
        /// </summary>
        public string Delete(int CustomerSalaryItemsId)
        {
            string mm = "";
            try
            {

                using (IDbConnection db = new SqlConnection(this._ConSTR))
                {

                    string sqlQuery = "Delete From CustomerSalaryItems  where CustomerSalaryItemsId=@CustomerSalaryItemsId ";
                    db.Execute(sqlQuery, new { CustomerSalaryItemsId });
                }

            }
            catch (Exception ex)
            {
                string mm1 = ex.Message;
                if (mm1.IndexOf("FK_Product_Anbar_Anbar") >= 0)
                {
                    mm1 = "کاربر گرامی :\nبدلیل اینکه این انبار دارای کالا می باشد ، نمی توانید آنرا حذف نمایید";
                }
                mm = mm1;
            }
            return mm;
        }

    }
}
