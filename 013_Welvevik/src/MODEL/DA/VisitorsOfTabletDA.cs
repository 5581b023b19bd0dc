/*
 * Keeps per-visitor tablet settings in the VisitorsOfTablet table through Dapper, with a new
 * connection opened and disposed inside each call. Insert, load by VisitorId, listing joined with
 * customer names, update and delete are each a single statement. UpdateByDapper first loads the
 * stored row through GetByVisitorIdByDapper and compares row-version bytes, then also puts the
 * version in the UPDATE's WHERE clause, so a change made after the comparison still gives
 * NetWorkCode 1. Errors are shown in a message box and not rethrown, so callers see only null, an
 * empty list or the NetWorkCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Dapper;







namespace Welvevik.MODEL.DA
{
    public class VisitorsOfTabletDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor.
        /// </summary>
        private string _ConSTR;
        public VisitorsOfTabletDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        ///-----------------------------------------------------------------------------------------------------
        ///-----------------------------------------------------------------------------------------------------
       
        public void InsertByDapper(VisitorsOfTabletDATA MyVisitorsOfTabletDATA)
        {
            // Dapper binds each property of the anonymous object to the @-parameter of the same
            // name; myTimeStamp is not in the column list.
            try
            {
                using (IDbConnection dbcon = new SqlConnection(_ConSTR))
                {
                    string strCmd ="Insert Into VisitorsOfTablet  " +
                    "(VisitorId,AnbarIdForSard,IsActive,Sahmiyeh,CanGetAllMasirInWeek," +
                                         "ShowMandehOfCustomerInPrint, PrimaryUpdateProduct," +
                                         "EtebarOfVisitor,OutOfEtebar,CanDeleteInvoice," +
                                         "CanEditInvoice,CanOptionalEshantion,CanTakhfifSatri) " +
                                         " values " +
                                         "  (@VisitorId,@AnbarIdForSard,@IsActive,@Sahmiyeh,@CanGetAllMasirInWeek," +
                                         "@ShowMandehOfCustomerInPrint, @PrimaryUpdateProduct,@EtebarOfVisitor,@OutOfEtebar,@CanDeleteInvoice,@CanEditInvoice,@CanOptionalEshantion,@CanTakhfifSatri) ";
                    dbcon.Execute(strCmd, new
                    {
                        VisitorId = MyVisitorsOfTabletDATA.VisitorId,
                        AnbarIdForSard =MyVisitorsOfTabletDATA.AnbarIdForSard,
                        IsActive = MyVisitorsOfTabletDATA.IsActive,
                        Sahmiyeh = MyVisitorsOfTabletDATA.Sahmiyeh,
                        CanGetAllMasirInWeek = MyVisitorsOfTabletDATA.CanGetAllMasirInWeek,
                        ShowMandehOfCustomerInPrint = MyVisitorsOfTabletDATA.ShowMandehOfCustomerInPrint,
                        PrimaryUpdateProduct = MyVisitorsOfTabletDATA.PrimaryUpdateProduct,
                        EtebarOfVisitor = MyVisitorsOfTabletDATA.EtebarOfVisitor,
                        OutOfEtebar = MyVisitorsOfTabletDATA.OutOfEtebar,
                        CanDeleteInvoice = MyVisitorsOfTabletDATA.CanDeleteInvoice,
                        CanEditInvoice = MyVisitorsOfTabletDATA.CanEditInvoice,
                        CanOptionalEshantion = MyVisitorsOfTabletDATA.CanOptionalEshantion,
                        CanTakhfifSatri = MyVisitorsOfTabletDATA.CanTakhfifSatri
                    });
                }
            }
            catch (Exception Ex)
            {
                string sppc = Ex.Message;
                // A duplicate VisitorId is recognised by the constraint name in the error text;
                // IndexOf > 0 requires the name to appear after the first character, and when it
                // does the raw SQL message is replaced by a fixed notice for the user.
                if (sppc.IndexOf("PK_VisitorsOfTablet") > 0)
                    sppc = "کاربر گرامی : \n\nاین ویزیتور قبلا معرفی شده است";
                
                XtraMessageBox.Show(sppc, "خطا  ",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        ///-----------------------------------------------------------------------------------------------------
        ///-----------------------------------------------------------------------------------------------------
        public void UpdateByDapper(VisitorsOfTabletDATA MyVisitorsOfTabletDATA, out int NetWorkCode)
        {
            // NetWorkCode: 0 means saved, -1 means the row was not found or an error occurred, 1
            // means the row version no longer matches or the UPDATE touched no row.
            NetWorkCode = 0;
            VisitorsOfTabletDATA MyTimeStampVisitorsOfTablet = GetByVisitorIdByDapper(MyVisitorsOfTabletDATA.VisitorId);
            if (MyTimeStampVisitorsOfTablet == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the caller's version with the stored one byte by byte as text, over the
            // stored array's length; the first difference ends the method with code 1 before any
            // write.
            int Count = MyTimeStampVisitorsOfTablet.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                string DBTimeStamp = MyVisitorsOfTabletDATA.MyTimeStamp.GetValue(i).ToString();
                string DATATimeStamp = MyTimeStampVisitorsOfTablet.MyTimeStamp.GetValue(i).ToString();
                if (DBTimeStamp != DATATimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            try
            {
                using (IDbConnection dbcon = new SqlConnection(_ConSTR))
                {
                    // The WHERE clause also requires myTimeStamp to match, so the write only
                    // happens if the row was unchanged since the caller loaded it.
                    string strCmd = "update VisitorsOfTablet set AnbarIdForSard=@AnbarIdForSard,IsActive =@IsActive , Sahmiyeh=@Sahmiyeh,CanGetAllMasirInWeek=@CanGetAllMasirInWeek, " +
         " ShowMandehOfCustomerInPrint=@ShowMandehOfCustomerInPrint, " +
         " PrimaryUpdateProduct=@PrimaryUpdateProduct, " +
         " EtebarOfVisitor=@EtebarOfVisitor, " +
         " OutOfEtebar=@OutOfEtebar, " +
         " CanDeleteInvoice=@CanDeleteInvoice , CanEditInvoice=@CanEditInvoice, " +
         " CanOptionalEshantion=@CanOptionalEshantion, " +
         " CanTakhfifSatri=@CanTakhfifSatri " +
          " where VisitorId=@VisitorId and myTimeStamp=@myTimeStamp";
                    int rows = dbcon.Execute(strCmd, new
                    {
                        VisitorId = MyVisitorsOfTabletDATA.VisitorId,
                        AnbarIdForSard= MyVisitorsOfTabletDATA.AnbarIdForSard,
                        IsActive = MyVisitorsOfTabletDATA.IsActive,
                        Sahmiyeh = MyVisitorsOfTabletDATA.Sahmiyeh,
                        CanGetAllMasirInWeek = MyVisitorsOfTabletDATA.CanGetAllMasirInWeek,
                        ShowMandehOfCustomerInPrint = MyVisitorsOfTabletDATA.ShowMandehOfCustomerInPrint,
                        PrimaryUpdateProduct = MyVisitorsOfTabletDATA.PrimaryUpdateProduct,
                        EtebarOfVisitor = MyVisitorsOfTabletDATA.EtebarOfVisitor,
                        OutOfEtebar = MyVisitorsOfTabletDATA.OutOfEtebar,
                        CanDeleteInvoice = MyVisitorsOfTabletDATA.CanDeleteInvoice,
                        CanEditInvoice = MyVisitorsOfTabletDATA.CanEditInvoice,
                        CanOptionalEshantion = MyVisitorsOfTabletDATA.CanOptionalEshantion,
                        CanTakhfifSatri = MyVisitorsOfTabletDATA.CanTakhfifSatri,
                        myTimeStamp = MyVisitorsOfTabletDATA.MyTimeStamp
                    });
                    // Zero affected rows means the row was deleted or its version changed between
                    // the comparison above and this UPDATE.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any database error is reported as -1 after the message is shown.
                NetWorkCode = -1;
                XtraMessageBox.Show(Ex.Message, "خطا  ",
             MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        ///-----------------------------------------------------------------------------------------------------
        ///-----------------------------------------------------------------------------------------------------
        public VisitorsOfTabletDATA GetByVisitorIdByDapper(int VisitorId)
        {
            // This empty instance is replaced by the query result; FirstOrDefault gives null when
            // no row matches, so null is returned both for a missing visitor and after an error.
            VisitorsOfTabletDATA MyVisitorsOfTabletDATA = new VisitorsOfTabletDATA();
            try
            {
                using (IDbConnection dbcon = new SqlConnection(_ConSTR))
                {
                    // Dapper fills VisitorsOfTabletDATA by matching column names to property names
                    // without regard to case, which is how myTimeStamp reaches MyTimeStamp.
                    string strCmd ="select VisitorId,AnbarIdForSard,Sahmiyeh,CanGetAllMasirInWeek, " +
                                               "IsActive, ShowMandehOfCustomerInPrint," +
                                               "PrimaryUpdateProduct,myTimeStamp, " +

                                              " EtebarOfVisitor,OutOfEtebar,CanDeleteInvoice, " +
                                               "CanEditInvoice,CanOptionalEshantion,CanTakhfifSatri " +
                                                " from VisitorsOfTablet  where VisitorId=@VisitorId";
                    MyVisitorsOfTabletDATA = 
                        (
                        dbcon.Query<VisitorsOfTabletDATA>(strCmd, new
                    {
                        VisitorId = VisitorId
                    })       
                    ).FirstOrDefault();
                }
            }
            catch (Exception Ex)
            {
                MyVisitorsOfTabletDATA = null;
                XtraMessageBox.Show(Ex.Message, "خطا  ",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return MyVisitorsOfTabletDATA;
        }
        ///-----------------------------------------------------------------------------------------------------
        ///-----------------------------------------------------------------------------------------------------
        public List<VisitorsOfTabletDTO> FindDTOByDapper(string Criteria)
        {
            // On an error the empty list created here is returned.
            List<VisitorsOfTabletDTO> lst = new List<VisitorsOfTabletDTO>();
            try
            {
                using (IDbConnection dbcon = new SqlConnection(_ConSTR))
                {
                    // Criteria is appended verbatim after the join; IsActive = 1 becomes one fixed
                    // label and every other value the other, and visitors without a Customer row
                    // are left out by the inner join.
                    string strCmd =
                           "SELECT     dbo.VisitorsOfTablet.VisitorId,  dbo.Customer.FullName AS VisitorName, dbo.VisitorsOfTablet.Sahmiyeh,  CASE WHEN dbo.VisitorsOfTablet.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive " +
                           " FROM         dbo.VisitorsOfTablet INNER JOIN  dbo.Customer ON dbo.VisitorsOfTablet.VisitorId = dbo.Customer.CustomerId " + Criteria;
                    lst = (

                          dbcon.Query<VisitorsOfTabletDTO>(strCmd)
                          ).ToList();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ",
             MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return lst;
        }
        ///-----------------------------------------------------------------------------------------------------
        ///-----------------------------------------------------------------------------------------------------
        public void DeleteByDapper(int VisitorId)
        {
            // Deleting a VisitorId that does not exist affects zero rows and shows no message.
            try
            {
                using (IDbConnection dbcon = new SqlConnection(_ConSTR))
                {
                    string strCmd = "Delete From VisitorsOfTablet " +
                                      " WHERE (VisitorId=@VisitorId) ";
                    dbcon.Execute(strCmd,
                                                 new
                                                 {
                                                     VisitorId = VisitorId
                                                 });
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

        }
        ///-----------------------------------------------------------------------------------------------------
        ///-----------------------------------------------------------------------------------------------------
    }
}
