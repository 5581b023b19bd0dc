/*
 * Reads and writes salary item rows in the SalaryItems table. Each call opens its own SQL Server
 * connection from the connection string copied at construction. Insert, GetById, Update and Delete
 * work on single rows. FindDTO, FindSalaryItems and FindSalaryItemsWithKEY add a clause built by
 * the caller to fixed SELECTs for grids and lookups. Update calls GetById to read the stored
 * stamp, compares it with the caller's copy, and then checks the stamp again inside its UPDATE,
 * reporting the outcome through an out code. Most failures are shown in a message box and become a
 * default return value instead of being thrown; Delete returns the error text instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class SalaryItemsDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so an instance keeps the string
        /// it saw then even if SplashForm.ConStr later changes.
        /// </summary>
        private string _ConSTR;

        public SalaryItemsDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        public int Insert(SalaryItemsDATA salaryItems)
        {

            // Stays 0 when the insert fails, so callers can treat 0 as "no row created".
            int theId = 0;
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // The INSERT and the scope_identity() select run as one batch, so the identity
                    // read is the one this insert generated in the same scope, not one from a
                    // trigger or another session.
                    string sqlStatement = @" Insert Into SalaryItems 
                                             (ItemName,ItemType,HasFormul,BaseValue,FormulValue,CreateByUserId,CreateDate,CreateTime) 
                                             values 
                                             (@ItemName, @ItemType, @HasFormul,@BaseValue,@FormulValue,@CreateByUserId,@CreateDate,@CreateTime) 
                                             select scope_identity() as SalaryItemsId ";

                    // QuerySingle expects exactly one row from the trailing select, and Dapper
                    // converts the numeric value of scope_identity() into int. Only the listed
                    // properties are sent, so the update audit fields and the id itself are never
                    // written here.
                    theId = connection.QuerySingle<int>(sqlStatement, new
                    {

                        salaryItems.ItemName,
                        salaryItems.ItemType,
                        salaryItems.HasFormul,
                        salaryItems.BaseValue,
                        salaryItems.FormulValue,
                        salaryItems.CreateByUserId,
                        salaryItems.CreateDate,
                        salaryItems.CreateTime,


                    });
                }

            }
            catch (Exception exc)
            {
                // The exception is swallowed after the message box, and the method falls through
                // to return 0.
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theId;
        }

        /// <summary>
        /// Criteria is appended verbatim after the joins, so it must be a complete trailing clause
        /// that includes its own WHERE or ORDER BY keyword, or be empty to return all rows.
        /// </summary>
        public List<SalaryItemsDTO> FindDTO(string Criteria)
        {

            List<SalaryItemsDTO> salaryItemsDTOList = new List<SalaryItemsDTO>();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // ItemType codes 0, 1 and 2 become fixed text labels, and any other value
                    // becomes a fallback label. HasFormul 0 gives one label in MohasebehType and
                    // every other value gives the second. The INNER JOIN drops items whose
                    // creating user has no Users row, while the LEFT JOIN keeps never-updated
                    // items with a null UpdateUserName.
                    string sqlStatement = @"SELECT     dbo.SalaryItems.SalaryItemsId, dbo.SalaryItems.ItemName, 
                                                CASE WHEN ItemType = 0 THEN 'اضافات' WHEN ItemType = 1 THEN 'کسورات' WHEN ItemType = 2 THEN 'رزرو شده' ELSE 'نامشخص' END AS ItemType, 
                                                CASE WHEN HasFormul = 0 THEN 'مبلغ ثابت' ELSE 'محاسبه مقدار طبق فرمول' END AS MohasebehType, 
                                                dbo.SalaryItems.BaseValue, dbo.SalaryItems.FormulValue, CreateUsers.UserName AS CreateUserName, 
                                                dbo.SalaryItems.CreateDate, dbo.SalaryItems.CreateTime, UpdateUser.UserName AS UpdateUserName, 
                                                dbo.SalaryItems.LastUpdateDate, dbo.SalaryItems.LastUpdateTime 
                                                FROM         dbo.SalaryItems INNER JOIN 
                                                dbo.Users AS CreateUsers ON dbo.SalaryItems.CreateByUserId = CreateUsers.UserId LEFT OUTER JOIN 
                                                dbo.Users AS UpdateUser ON dbo.SalaryItems.LastUpdateByUserId = UpdateUser.UserId " + Criteria;


                    salaryItemsDTOList = connection.Query<SalaryItemsDTO>(sqlStatement).ToList();
                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // Empty when nothing matches or when the query failed.
            return salaryItemsDTOList;
        }

        /// <summary>
        /// Returns null both when no row has this id (FirstOrDefault) and when the query throws, so
        /// the result alone does not tell the two cases apart. myTimeStamp is read here because
        /// Update compares it.
        /// </summary>
        public SalaryItemsDATA GetById(int SalaryItemsId)
        {
            SalaryItemsDATA theData = new SalaryItemsDATA();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlStatement = @"select SalaryItemsId,ItemName,ItemType,HasFormul,BaseValue,FormulValue, 
                                                    CreateByUserId,CreateDate,CreateTime,LastUpdateByUserId,LastUpdateDate,LastUpdateTime,myTimeStamp 
                                                    from SalaryItems where SalaryItemsId=@SalaryItemsId ";


                    theData = connection.Query<SalaryItemsDATA>(sqlStatement, new { SalaryItemsId }).FirstOrDefault();
                }

            }
            catch (Exception exc)
            {
                theData = null;
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theData;



        }

        /// <summary>
        /// NetWorkCode ends as 0 on success, 1 when the stored stamp no longer matches the caller's
        /// copy, and -1 when the row cannot be read or a database error occurs.
        /// </summary>
        public void Update(SalaryItemsDATA salaryItems, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // The current row is read first so a stale edit can be rejected before the UPDATE is
            // sent.
            SalaryItemsDATA theCurrentData = GetById(salaryItems.SalaryItemsId);

            if (theCurrentData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop runs over the stored stamp's length and compares the two stamps element by
            // element as strings. For example, two 8-element stamps that differ only at index 3
            // stop the loop at counter 3 with NetWorkCode 1, while identical stamps fall through
            // to the update.
            int theLengthOfTimeStamp = theCurrentData.myTimeStamp.GetLength(0);

            for (int counter = 0; counter < theLengthOfTimeStamp; counter++)
            {
                string savedStamp = salaryItems.myTimeStamp.GetValue(counter).ToString();
                string currentStamp = theCurrentData.myTimeStamp.GetValue(counter).ToString();

                if (savedStamp != currentStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }



            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // The myTimeStamp condition in the WHERE repeats the check in the database,
                    // which covers a change made between GetById and this statement.
                    string sqlStatement = @"update SalaryItems set ItemName=@ItemName,ItemType=@ItemType,HasFormul=@HasFormul,BaseValue=@BaseValue,FormulValue=@FormulValue,LastUpdateByUserId=@LastUpdateByUserId,LastUpdateDate=@LastUpdateDate,LastUpdateTime=@LastUpdateTime 
                                              where SalaryItemsId=@SalaryItemsId and myTimeStamp=@myTimeStamp ";

                    int rows = connection.Execute(sqlStatement, new
                    {
                        salaryItems.SalaryItemsId,
                        salaryItems.ItemName,
                        salaryItems.ItemType,
                        salaryItems.HasFormul,
                        salaryItems.BaseValue,
                        salaryItems.FormulValue,
                        salaryItems.LastUpdateByUserId,
                        salaryItems.LastUpdateDate,
                        salaryItems.LastUpdateTime,
                        salaryItems.myTimeStamp
                    });
                    // Zero affected rows means the id or the stamp no longer matched, so it is
                    // reported as a conflict rather than an error.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }

            }
            catch (Exception exc)
            {
                // Any exception, including a failed connection, is reported as -1 along with the
                // message box.
                NetWorkCode = -1;
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


        }

        /// <summary>
        /// Returns an empty string on success and the error text otherwise. It shows no message
        /// box, leaving display to the caller. Deleting an id that does not exist also returns an
        /// empty string.
        /// </summary>
        public string Delete(int SalaryItemsId)
        {
            string theResult = "";

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlStatement = @"Delete From SalaryItems  where SalaryItemsId=@SalaryItemsId ";

                    connection.Execute(sqlStatement, new { SalaryItemsId });
                }

            }
            catch (Exception exc)
            {
                string errorMessage = exc.Message;
                // A message containing this constraint name means the foreign key from
                // CustomerSalaryItems blocked the delete, so the raw database text is replaced
                // with a fixed message for the user.
                if(errorMessage.IndexOf("FK_CustomerSalaryItems_SalaryItems")>=0)
                {
                    errorMessage = "کاربر گرامی :\nبدلیل اینکه از این عامل برای حداقل یک کارمند استفاده شده است ، نمی توانید آنرا حذف نمایید";
                }
                theResult = errorMessage;
            }

            return theResult;



        }


        /// <summary>
        /// Fills a DataSet with only the id and name, for lookup lists. Criteria is appended after
        /// FROM, as in FindDTO.
        /// </summary>
        public DataSet FindSalaryItems(string Criteria)
        {

            DataSet dataSet = new DataSet();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @" SELECT     TOP (100) PERCENT SalaryItemsId, ItemName 
                                               FROM         dbo.SalaryItems " + Criteria;

                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the fill wait without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // The table inside the DataSet is named SalaryItems. On failure the
                            // message box is shown and the DataSet is returned with no table.
                            da.Fill(dataSet, "SalaryItems");
                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return dataSet;
        }


        /// <summary>
        /// Works like FindSalaryItems, but the name column carries the id as a suffix so that
        /// duplicate names stay distinguishable. For example, item "Bonus" with id 12 is returned
        /// as "Bonus [KEY12]".
        /// </summary>
        public DataSet FindSalaryItemsWithKEY(string Criteria)
        {

            DataSet dataSet = new DataSet();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Under SQL Server's default null concatenation setting, a null ItemName makes
                    // the whole combined name null.
                    myCommand.CommandText = @" SELECT     TOP (100) PERCENT SalaryItemsId, 
                                                   ItemName + ' ' + '[KEY' + CAST(SalaryItemsId AS varchar(30)) + ']' AS ItemName 
                                               FROM         dbo.SalaryItems " + Criteria;

                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(dataSet, "SalaryItems");
                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return dataSet;
        }





    }
}
