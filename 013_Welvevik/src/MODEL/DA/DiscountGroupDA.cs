/*
 * Reads and writes DiscountGroup rows on SQL Server through Dapper, opening and disposing a
 * connection per call. Queries use the connection string copied from SplashForm.ConStr, except the
 * GetByIdByDapper overload that takes a branch connection string and passes it on to its
 * DiscountTarh lookup. Both GetByIdByDapper overloads fill TheDiscountTarh through DiscountTarhDA
 * once the group row is found. UpdateByDapper reloads the group through GetByIdByDapper and
 * compares myTimeStamp before writing, then repeats that check in its WHERE clause. Failed queries
 * are caught, shown in a DevExpress message box and turned into a fallback return value.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class DiscountGroupDA
    {
        /// <summary>
        /// Read once from SplashForm.ConStr in the constructor. Used by every method except the
        /// GetByIdByDapper overload that takes its own connection string.
        /// </summary>
        private string _ConSTR;
        public DiscountGroupDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the new DiscountGroupId from scope_identity(), read in the same batch as the
        /// insert, or returns 0 after showing the error. The server message is always shown as is;
        /// no constraint name gets a replacement text here.
        /// </summary>
        public int InsertByDapper(DiscountGroupDapperDATA myDiscountGroup)
        {
            int myInserted = 0;

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sQuery =" Insert Into DiscountGroup " +
                                   " (DiscountTarhId,DiscountGroupName,FewMasraf,Expireday,IsActive,DiscountByPercent,BaseValue,MaxTotalPrice, " +
                                   " UserId,Description,CreateDate,CreateTime) " +
                                   " values " +
                                   " (@DiscountTarhId,@DiscountGroupName,@FewMasraf,@Expireday,@IsActive,@DiscountByPercent,@BaseValue,@MaxTotalPrice, "+
                                   " @UserId,@Description,@CreateDate,@CreateTime) " +
                                   "   select scope_identity() as DiscountGroupId";

                    // UserId, CreateDate and CreateTime are taken from the object exactly as
                    // given; this method fills in none of them.
                    myInserted = cnn.QuerySingle<int>(sQuery, new
                    {
                        myDiscountGroup.DiscountTarhId,
                        myDiscountGroup.DiscountGroupName,
                        myDiscountGroup.FewMasraf,
                        myDiscountGroup.Expireday,
                        myDiscountGroup.IsActive,                        
                        myDiscountGroup.DiscountByPercent,
                        myDiscountGroup.BaseValue,
                        myDiscountGroup.MaxTotalPrice,
                        myDiscountGroup.UserId,
                        myDiscountGroup.Description,
                        myDiscountGroup.CreateDate,
                        myDiscountGroup.CreateTime
                    });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myInserted;
        }

        /// <summary>
        /// Criteria is concatenated directly after dbo.Users.UserId with no space in between. A
        /// non-empty Criteria must therefore begin with a space, for example " where
        /// dbo.DiscountGroup.IsActive = 1". An empty string returns every group that has a matching
        /// DiscountTarh row and Users row, because both joins are inner.
        /// </summary>
        public List<DiscountGroupDapperDTO> FindDTOByDapper(string Criteria)
        {
            List<DiscountGroupDapperDTO> ListData = new List<DiscountGroupDapperDTO>();

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // IsActive and DiscountByPercent come back as Persian labels, not flags.
                    // BaseValue is scaled for display only when DiscountByPercent = 1: a stored
                    // 0.15 is returned as 15. With DiscountByPercent = 0, a stored 50000 is
                    // returned unchanged.
                    string sQuery = " SELECT     " +
                                    "   dbo.DiscountGroup.DiscountGroupId, " +
                                    "   dbo.DiscountTarh.DiscountTarhName,  " +
                                    "   dbo.DiscountTarh.Description AS DiscountTarhDescription,   " +
                                    "   dbo.DiscountGroup.DiscountGroupName,  " +
                                    "   dbo.DiscountGroup.FewMasraf,  " +
                                    "   dbo.DiscountGroup.Expireday,  " +
                                    "   CASE WHEN dbo.DiscountGroup.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive,   " +
                                    "   CASE WHEN dbo.DiscountGroup.DiscountByPercent = 1 THEN 'تخفیف درصدی' ELSE 'تخفیف ریالی' END AS DiscountByPercent,  " +
                                    "   CASE WHEN dbo.DiscountGroup.DiscountByPercent = 1 THEN dbo.DiscountGroup.BaseValue * 100 ELSE dbo.DiscountGroup.BaseValue END AS BaseValue,  " +
                                    "   dbo.DiscountGroup.MaxTotalPrice,  " +
                                    "   dbo.Users.UserName,  " +
                                    "   dbo.DiscountGroup.Description,   " +
                                    "   dbo.DiscountGroup.CreateDate,   " +
                                    "   dbo.DiscountGroup.CreateTime " +
                                    " FROM         " +
                                    " dbo.DiscountGroup INNER JOIN  " +
                                    " dbo.DiscountTarh ON dbo.DiscountGroup.DiscountTarhId = dbo.DiscountTarh.DiscountTarhId INNER JOIN  " +
                                    " dbo.Users ON dbo.DiscountGroup.UserId = dbo.Users.UserId" + Criteria;

                    // Dapper maps columns to DTO members by name. The aliases
                    // DiscountTarhDescription, IsActive, DiscountByPercent and BaseValue therefore
                    // decide which members receive the joined and computed values.
                    ListData = cnn.Query<DiscountGroupDapperDTO>(sQuery).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return ListData;
        }

        /// <summary>
        /// Loads the group by id on the default connection. Only if a row is found does it load the
        /// group's DiscountTarh with a second query and store it in TheDiscountTarh. Returns null
        /// when the id is absent or the read fails.
        /// </summary>
        public DiscountGroupDapperDATA GetByIdByDapper(int DiscountGroupId)
        {
            DiscountTarhDA DA = new DiscountTarhDA();

            DiscountGroupDapperDATA myDiscountGroup = new DiscountGroupDapperDATA();

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sQuery = "select " +
                                    " DiscountGroupId,DiscountTarhId,DiscountGroupName,FewMasraf,Expireday,IsActive, "+
                                    " DiscountByPercent,BaseValue,MaxTotalPrice,UserId,Description,CreateDate,CreateTime,myTimeStamp from DiscountGroup " +
                                    " where DiscountGroupId=@DiscountGroupId";

                    myDiscountGroup = cnn.Query<DiscountGroupDapperDATA>(sQuery, new
                    {
                        DiscountGroupId = DiscountGroupId
                    }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                myDiscountGroup = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // The DiscountTarh lookup sits after the try block, so it runs only once the group
            // connection has been disposed, and it is skipped for a null result.
            if (myDiscountGroup != null)
            {
                myDiscountGroup.TheDiscountTarh = DA.GetByIdByDapper(myDiscountGroup.DiscountTarhId);
            }
                         

            return myDiscountGroup;
        }

        /// <summary>
        /// Works like the overload above, but reads both the group and its DiscountTarh from
        /// mybranchConnectionString, so both rows come from the same database.
        /// </summary>
        public DiscountGroupDapperDATA GetByIdByDapper(int DiscountGroupId,string mybranchConnectionString)
        {
            DiscountTarhDA DA = new DiscountTarhDA();

            DiscountGroupDapperDATA myDiscountGroup = new DiscountGroupDapperDATA();

            try
            {
                using (IDbConnection cnn = new SqlConnection(mybranchConnectionString))
                {
                    string sQuery = "select " +
                                    " DiscountGroupId,DiscountTarhId,DiscountGroupName,FewMasraf,Expireday,IsActive, " +
                                    " DiscountByPercent,BaseValue,MaxTotalPrice,UserId,Description,CreateDate,CreateTime,myTimeStamp from DiscountGroup " +
                                    " where DiscountGroupId=@DiscountGroupId";

                    myDiscountGroup = cnn.Query<DiscountGroupDapperDATA>(sQuery, new
                    {
                        DiscountGroupId = DiscountGroupId
                    }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                myDiscountGroup = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            if (myDiscountGroup != null)
            {
                myDiscountGroup.TheDiscountTarh = DA.GetByIdByDapper(myDiscountGroup.DiscountTarhId, mybranchConnectionString);
            }


            return myDiscountGroup;
        }

        /// <summary>
        /// Returns true when the DELETE runs without an exception, whether or not a row had that
        /// id.
        /// </summary>
        public bool DeleteByDapper(int DiscountGroupId)
        {
            bool myDeleted = false;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sQuery = "Delete " +
                                    "  From " +
                                    " DiscountGroup " +
                                    " where DiscountGroupId=@DiscountGroupId";

                    cnn.Execute(sQuery, new
                    {
                        DiscountGroupId = DiscountGroupId
                    });
                    myDeleted = true;
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // When the server message names FK_DiscountCode_DiscountGroup, it is replaced with
                // a fixed Persian message and false is returned. Every other error is shown
                // unchanged.
                if (error.IndexOf("FK_DiscountCode_DiscountGroup")>=0)
                {
                    error = "کاربر گرامی :\nبدلیل اینکه این گروه دارای کد تخفیف می باشد ، نمی توانید آنرا حذف نمایید";
                }

                XtraMessageBox.Show(error, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myDeleted;
        }

        /// <summary>
        /// NetWorkCode: 0 means saved; 1 means a stale timestamp or no row matched at write time;
        /// -1 means the group is missing or a query failed. DiscountTarhId, UserId, CreateDate and
        /// CreateTime are never written, so they keep their stored values.
        /// </summary>
        public void UpdateByDapper(DiscountGroupDapperDATA myDiscountGroup, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // This reload goes through GetByIdByDapper, which also fetches the DiscountTarh with
            // an extra query; the concurrency check does not use that record.
            DiscountGroupDapperDATA myCheck = GetByIdByDapper(myDiscountGroup.DiscountGroupId);
            if (myCheck == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the stored and the caller's myTimeStamp element by element, using each
            // element's string form. The first difference returns 1 without touching the database,
            // because the caller's copy is out of date.
            int Count = myCheck.myTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                string myBaseTimeStamp = myDiscountGroup.myTimeStamp.GetValue(i).ToString();
                string myCurrentTimeStamp = myCheck.myTimeStamp.GetValue(i).ToString();
                if (myBaseTimeStamp != myCurrentTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The myTimeStamp condition makes the write itself conditional. A save that
                    // lands between the reload and this statement leaves rows at 0, which sets
                    // NetWorkCode to 1.
                    string sQuery       =" update DiscountGroup set " +
                                          " DiscountGroupName=@DiscountGroupName,FewMasraf=@FewMasraf,Expireday=@Expireday,IsActive=@IsActive, " +
                                          " DiscountByPercent=@DiscountByPercent,BaseValue=@BaseValue,MaxTotalPrice=@MaxTotalPrice,Description=@Description " +
                                          " where DiscountGroupId=@DiscountGroupId and myTimeStamp=@myTimeStamp";

                    int rows = cnn.Execute(sQuery, new
                    {
                        myDiscountGroup.DiscountGroupId,
                        myDiscountGroup.DiscountGroupName,
                        myDiscountGroup.FewMasraf,
                        myDiscountGroup.Expireday,
                        myDiscountGroup.IsActive,                        
                        myDiscountGroup.DiscountByPercent,
                        myDiscountGroup.BaseValue,
                        myDiscountGroup.MaxTotalPrice,
                        myDiscountGroup.Description,
                        myDiscountGroup.myTimeStamp
                    });
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during the update gives -1 and shows the raw server message.
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


    }
}
