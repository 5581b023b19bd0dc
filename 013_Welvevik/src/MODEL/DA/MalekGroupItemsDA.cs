/*
 * Reads and writes rows of MalekGroupItems, each linking a group id to a MalekId that is matched
 * against Customer.CustomerId. The two query methods open their own connections. FindDTO joins
 * Customer for display fields, while FillMalekGroupItemsList reads the bare rows and then loads
 * each customer object through CustomerDA. Delete and Insert open nothing and run on a command the
 * caller supplies, replacing its CommandType, text and parameters, so they take part in whatever
 * connection and transaction that command carries; MalekGroupDA calls them inside its
 * transactions. Unlike MalekGroupDA, the query methods rethrow errors after showing them.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class MalekGroupItemsDA
    {
        /// <summary>
        /// Captured from SplashForm.ConStr at construction; only the two query methods use it, not
        /// Delete or Insert.
        /// </summary>
        private string _ConSTR;

        public MalekGroupItemsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Returns member rows joined to their Customer rows, with Criteria appended after the
        /// join, so it must be empty or a clause such as a WHERE on these columns. Members with no
        /// matching customer row are dropped by the inner join.
        /// </summary>
        public IList<MalekGroupItemsDTO> FindDTO(string Criteria)
        {
            IList<MalekGroupItemsDTO> theList = new List<MalekGroupItemsDTO>();


            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    sqlCom.CommandText = @"SELECT     dbo.MalekGroupItems.MalekGroupItemsId, 
                                                      dbo.MalekGroupItems.MalekGroupId,
                                                      dbo.MalekGroupItems.MalekId,  
                                                      dbo.Customer.CustomerCode AS MalekCode,
                                                      dbo.Customer.FullName AS MalekFullName,
                                                      dbo.Customer.OfficeTel AS MalekTel, 
                                                      dbo.Customer.OfficeMobile AS MalekMobile, 
                                                      dbo.Customer.Address 
                                                FROM         dbo.MalekGroupItems INNER JOIN
                                                      dbo.Customer ON dbo.MalekGroupItems.MalekId = dbo.Customer.CustomerId ";

                    sqlCom.CommandText += Criteria;

                    sqlCom.Parameters.Clear();

                    try
                    {
                        sqlCon.Open();
                        using (SqlDataReader dr = sqlCom.ExecuteReader())
                        {
                            int indexMalekGroupItemsId = dr.GetOrdinal("MalekGroupItemsId");
                            int indexMalekGroupId = dr.GetOrdinal("MalekGroupId");
                            int indexMalekId = dr.GetOrdinal("MalekId");

                            int indexMalekCode = dr.GetOrdinal("MalekCode");
                            int indexMalekFullName = dr.GetOrdinal("MalekFullName");
                            int indexMalekTel = dr.GetOrdinal("MalekTel");
                            int indexMalekMobile = dr.GetOrdinal("MalekMobile");
                            int indexAddress = dr.GetOrdinal("Address");


                            while (dr.Read())
                            {
                                MalekGroupItemsDTO theinfo = new MalekGroupItemsDTO();
                                if (!dr.IsDBNull(indexMalekGroupItemsId)) theinfo.MalekGroupItemsId = Convert.ToInt32(dr[indexMalekGroupItemsId]);
                                if (!dr.IsDBNull(indexMalekGroupId)) theinfo.MalekGroupId = Convert.ToInt32(dr[indexMalekGroupId]);
                                if (!dr.IsDBNull(indexMalekId)) theinfo.MalekId = Convert.ToInt32(dr[indexMalekId]);

                                if (!dr.IsDBNull(indexMalekCode)) theinfo.MalekCode = Convert.ToString(dr[indexMalekCode]);
                                if (!dr.IsDBNull(indexMalekFullName)) theinfo.MalekFullName = Convert.ToString(dr[indexMalekFullName]);
                                if (!dr.IsDBNull(indexMalekTel)) theinfo.MalekTel = Convert.ToString(dr[indexMalekTel]);
                                if (!dr.IsDBNull(indexMalekMobile)) theinfo.MalekMobile = Convert.ToString(dr[indexMalekMobile]);
                                if (!dr.IsDBNull(indexAddress)) theinfo.Address = Convert.ToString(dr[indexAddress]);



                                theList.Add(theinfo);
                            }
                        }
                    }
                    catch (Exception sqlError)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message);
                        // After the message the exception is rethrown, so the list is returned
                        // only when the whole read succeeded.
                        throw;
                    }
                }
            }

            return theList;
        }

        /// <summary>
        /// Returns every member row of the given group. Each item whose MalekId is positive gets
        /// TheMalek filled by CustomerDA.GetByIdByDapper. Example: a group with three members costs
        /// one item query plus three customer lookups.
        /// </summary>
        public IList<MalekGroupItemsDATA> FillMalekGroupItemsList(int MalekGroupId)
        {
            IList<MalekGroupItemsDATA> theList = new List<MalekGroupItemsDATA>();

            // Connection         
            using (SqlConnection sqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCom = new SqlCommand())
                {
                    sqlCom.Connection = sqlCon;
                    sqlCom.CommandType = CommandType.Text;

                    sqlCom.CommandText = @"SELECT     MalekGroupItemsId, 
                                                       MalekId
                                                       FROM         dbo.MalekGroupItems
                                               WHERE     (MalekGroupId = @MalekGroupId)";


                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@MalekGroupId", MalekGroupId);

                    try
                    {
                        sqlCon.Open();
                        using (SqlDataReader dr = sqlCom.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                MalekGroupItemsDATA theinfo = new MalekGroupItemsDATA();
                                int indexMalekGroupItemsId = dr.GetOrdinal("MalekGroupItemsId");
                                int indexMalekId = dr.GetOrdinal("MalekId");




                                // The group id comes from the argument, since the query does not
                                // select that column.
                                theinfo.MalekGroupId = MalekGroupId;
                                if (!dr.IsDBNull(indexMalekGroupItemsId)) theinfo.MalekGroupItemsId = Convert.ToInt32(dr[indexMalekGroupItemsId]);
                                if (!dr.IsDBNull(indexMalekId)) theinfo.MalekId = Convert.ToInt32(dr[indexMalekId]);



                                theList.Add(theinfo);
                            }
                        }
                    }
                    catch (Exception sqlError)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(sqlError.Message);
                        // Rethrown so that GetById can turn the failure into a null result.
                        throw;
                    }
                }
            }




            CustomerDA Obj = new CustomerDA();
            for (int i = 0; i < theList.Count; i++)
            {
                // Customer lookups run after the reader and connection are closed. Items with
                // MalekId 0, including those whose column was null, get no TheMalek.
                if (theList[i].MalekId > 0)
                    theList[i].TheMalek = Obj.GetByIdByDapper(theList[i].MalekId);

            }

            return theList;
        }

        /// <summary>
        /// Deletes every member row of the group on the caller's command. The command must already
        /// have an open connection and, inside a transaction, that transaction set. Its previous
        /// text and parameters are discarded.
        /// </summary>
        public void Delete(int MalekGroupId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "Delete From MalekGroupItems  Where  MalekGroupId=@MalekGroupId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MalekGroupId", MalekGroupId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one member row on the caller's command, taking the group id and MalekId from the
        /// item; the new row's id is not read back. MalekGroupDA.Update calls this once per item.
        /// </summary>
        public void Insert(MalekGroupItemsDATA MalekGroupItemsData, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = @"Insert Into MalekGroupItems 
                                            (MalekGroupId,MalekId)
                                          values 
                                                   (@MalekGroupId,@MalekId )";



            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MalekGroupId", MalekGroupItemsData.MalekGroupId);
            theCommand.Parameters.AddWithValue("@MalekId", MalekGroupItemsData.MalekId);

            theCommand.ExecuteNonQuery();


        }

    }
}
