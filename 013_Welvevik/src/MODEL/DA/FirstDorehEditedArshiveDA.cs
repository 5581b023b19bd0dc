/*
 * Records and reads an audit trail of edits to opening figures in the FirstDorehEditedArshive
 * table. Two insert methods each write one row through an SqlCommand supplied by the caller, so
 * the caller owns the connection and any transaction and can run the insert alongside the edit it
 * logs. EditedType separates the rows: customer balance edits are written and read with 1, and
 * product stock and purchase price edits with 2. The two find methods open their own connection
 * from the stored connection string and map joined rows into DTOs with Dapper. Each method catches
 * its own errors, shows them in a message box and returns 0 or an empty list rather than throwing.
 */
using System;
using System.Data;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using System.Collections.Generic;

namespace Welvevik.MODEL.DA
{
    public class FirstDorehEditedArshiveDA
    {
        /// <summary>
        /// Connection string used only by the two find methods; the insert methods use whatever
        /// connection is already attached to the command they receive.
        /// </summary>
        private string _ConSTR;
        public FirstDorehEditedArshiveDA()
        {

            // Read once at construction, so the splash form's static connection string must be set
            // before this class is created. Later changes to it are not seen by this instance.
            _ConSTR = WinUI.Forms.SplashForm.ConStr ;
        }
        /// <summary>
        /// Writes one customer balance edit row and returns its new EditedId. The command must
        /// already carry an open connection, plus a transaction if the caller uses one. Only the
        /// customer columns are listed, so the product columns get no value from this insert.
        /// </summary>
        public int InsertEditedFirstBedBes(FirstDorehEditedArshiveDATA FirstDorehEditedArshiveData, SqlCommand theCommand)
        {
            int wResult;


            theCommand.CommandType = CommandType.Text;
            // scope_identity() after the insert returns the identity created in this scope, so
            // ExecuteScalar yields the new key. SQL Server returns it as a decimal, which
            // Convert.ToInt32 turns into an int, for example 57 from 57.
            theCommand.CommandText = "Insert Into FirstDorehEditedArshive " +
                        " (EditedType,CustomerId,OldFirstBedBes,NewFirstBedBes,InsertDate,InsertTime,UserId)" +
                        " values " +
                        " (@EditedType,@CustomerId,@OldFirstBedBes,@NewFirstBedBes,@InsertDate,@InsertTime,@UserId) " +
                        " select scope_identity() as EditedId ";
            // The command may be reused from an earlier call, so old parameters are dropped before
            // the new set is added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EditedType", FirstDorehEditedArshiveData.EditedType);
            theCommand.Parameters.AddWithValue("@CustomerId", FirstDorehEditedArshiveData.CustomerId);
            theCommand.Parameters.AddWithValue("@OldFirstBedBes", FirstDorehEditedArshiveData.OldFirstBedBes);
            theCommand.Parameters.AddWithValue("@NewFirstBedBes", FirstDorehEditedArshiveData.NewFirstBedBes);
            theCommand.Parameters.AddWithValue("@InsertDate", FirstDorehEditedArshiveData.InsertDate);
            theCommand.Parameters.AddWithValue("@InsertTime", FirstDorehEditedArshiveData.InsertTime);
            theCommand.Parameters.AddWithValue("@UserId", FirstDorehEditedArshiveData.UserId);
            try
            {
                wResult = Convert.ToInt32(theCommand.ExecuteScalar());
            }
            catch (Exception Exp)
            {
                // Zero tells the caller the insert failed. The error is shown here and not
                // rethrown, so a caller running a transaction has to check for 0 itself to decide
                // whether to roll back.
                wResult = 0;
                XtraMessageBox.Show(Exp.Message, "خطا  " ,System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return wResult;
        }

        /// <summary>
        /// Writes one product edit row holding the old and new opening stock and purchase price for
        /// a product in an anbar. It returns the new EditedId, or 0 after showing the error, in the
        /// same way as the customer insert.
        /// </summary>
        public int InsertEditedFirstPurchasePrice(FirstDorehEditedArshiveDATA FirstDorehEditedArshiveData, SqlCommand theCommand)
        {
            int wResult;


            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into FirstDorehEditedArshive " +
                        " (EditedType,AnbarId,ProductId,OldFirstExist,NewFirstExist,OldFirstPurchasePrice,NewFirstPurchasePrice,InsertDate,InsertTime,UserId)" +
                        " values " +
                        " (@EditedType,@AnbarId,@ProductId,@OldFirstExist,@NewFirstExist,@OldFirstPurchasePrice,@NewFirstPurchasePrice,@InsertDate,@InsertTime,@UserId) " +
                        " select scope_identity() as EditedId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EditedType", FirstDorehEditedArshiveData.EditedType);
            theCommand.Parameters.AddWithValue("@AnbarId", FirstDorehEditedArshiveData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", FirstDorehEditedArshiveData.ProductId);
            theCommand.Parameters.AddWithValue("@OldFirstExist", FirstDorehEditedArshiveData.OldFirstExist);
            theCommand.Parameters.AddWithValue("@NewFirstExist", FirstDorehEditedArshiveData.NewFirstExist);

            theCommand.Parameters.AddWithValue("@OldFirstPurchasePrice", FirstDorehEditedArshiveData.OldFirstPurchasePrice);
            theCommand.Parameters.AddWithValue("@NewFirstPurchasePrice", FirstDorehEditedArshiveData.NewFirstPurchasePrice);

            theCommand.Parameters.AddWithValue("@InsertDate", FirstDorehEditedArshiveData.InsertDate);
            theCommand.Parameters.AddWithValue("@InsertTime", FirstDorehEditedArshiveData.InsertTime);
            theCommand.Parameters.AddWithValue("@UserId", FirstDorehEditedArshiveData.UserId);
            try
            {
                wResult = Convert.ToInt32(theCommand.ExecuteScalar());
            }
            catch (Exception Exp)
            {
                wResult = 0;
                XtraMessageBox.Show(Exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return wResult;
        }

        /// <summary>
        /// Returns every customer edit row (EditedType 1), together with the customer's code and
        /// name and the name of the user who made the edit.
        /// </summary>
        public List< FirstDorehEditedArshiveOfCustomerDTO> FindFirstDorehEditedArshiveOfCustomer()
        {
            List< FirstDorehEditedArshiveOfCustomerDTO> _Result;
            _Result = new List< FirstDorehEditedArshiveOfCustomerDTO>();
         
            try
            {
                    // Dapper opens the closed connection for the query, and the using block
                    // disposes it afterwards.
                    using (IDbConnection wConnection = new SqlConnection(_ConSTR))
                {
           

                    string wQuery;
                    // Inner joins keep an audit row only while both its user and its customer
                    // still have matching records.
                    wQuery = " SELECT     dbo.FirstDorehEditedArshive.EditedId, dbo.FirstDorehEditedArshive.CustomerId, dbo.Customer.CustomerCode, " +
                          " dbo.Customer.FullName, dbo.FirstDorehEditedArshive.OldFirstBedBes,dbo.FirstDorehEditedArshive.NewFirstBedBes, " +
                          " dbo.FirstDorehEditedArshive.InsertDate, dbo.FirstDorehEditedArshive.InsertTime, dbo.Users.UserName " +
                          " FROM         dbo.FirstDorehEditedArshive INNER JOIN " +
                          " dbo.Users ON dbo.FirstDorehEditedArshive.UserId = dbo.Users.UserId INNER JOIN " +
                          " dbo.Customer ON dbo.FirstDorehEditedArshive.CustomerId = dbo.Customer.CustomerId " +
                          " WHERE (dbo.FirstDorehEditedArshive.EditedType = 1) ";



                    _Result = Dapper.SqlMapper.Query<FirstDorehEditedArshiveOfCustomerDTO>(wConnection, wQuery).ToList();
                   
                }
                
            }
            catch (Exception Exp)
            {

                // On error the list created above is returned empty, which is the same result as
                // an archive with no matching rows.
                XtraMessageBox.Show(Exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }


            return _Result;
        }

        /// <summary>
        /// Returns every product edit row (EditedType 2), together with the anbar name, the
        /// product's main and sub group names, its codes and name, and the name of the user who
        /// made the edit.
        /// </summary>
        public List< FirstDorehEditedArshiveOfProductDTO> FindFirstDorehEditedArshiveOfProduct()
        {

            List< FirstDorehEditedArshiveOfProductDTO> _Result;
            _Result = new List< FirstDorehEditedArshiveOfProductDTO>();

            try
            {
                using (IDbConnection wConnection = new SqlConnection(_ConSTR))
                {


                    string wQuery;
                    // The row is joined to Product_Anbar on both AnbarId and ProductId, so it
                    // appears only while that product is still linked to that anbar. Product,
                    // Anbar and the group tables are reached through that link and the product's
                    // subgroup.
                    wQuery = " SELECT     dbo.FirstDorehEditedArshive.EditedId, dbo.FirstDorehEditedArshive.AnbarId, dbo.FirstDorehEditedArshive.ProductId, " +
                             " dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                             " dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.FirstDorehEditedArshive.OldFirstExist, dbo.FirstDorehEditedArshive.NewFirstExist, " +
                             " dbo.FirstDorehEditedArshive.OldFirstPurchasePrice, dbo.FirstDorehEditedArshive.NewFirstPurchasePrice, dbo.FirstDorehEditedArshive.InsertDate, " +
                             " dbo.FirstDorehEditedArshive.InsertTime, dbo.Users.UserName " +
                             " FROM         dbo.FirstDorehEditedArshive INNER JOIN " +
                             " dbo.Users ON dbo.FirstDorehEditedArshive.UserId = dbo.Users.UserId INNER JOIN " +
                             " dbo.Product_Anbar ON dbo.FirstDorehEditedArshive.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                             " dbo.FirstDorehEditedArshive.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                             " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                             " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                             " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                             " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                             " WHERE (dbo.FirstDorehEditedArshive.EditedType = 2) ";



                    // Select column names must match the DTO property names for Dapper to fill
                    // them, and columns with no matching property are skipped.
                    _Result = Dapper.SqlMapper.Query<FirstDorehEditedArshiveOfProductDTO>(wConnection, wQuery).ToList();

                }

            }
            catch (Exception Exp)
            {

                XtraMessageBox.Show(Exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }


            return _Result;
        }
    }
}
