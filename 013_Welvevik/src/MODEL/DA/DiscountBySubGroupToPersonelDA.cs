/*
 * Reads, inserts, updates and deletes rows of dbo.PersonelDiscount, each pairing a product
 * subgroup with a percent discount. All access goes through Dapper on the connection string copied
 * from SplashForm.ConStr. The two single-row readers also fill TheProductSubGroup through
 * ProductSubGroupDA. UpdateByDapper first re-reads the row with GetByIdByDapper to detect a
 * deletion or a change since the caller loaded it, by comparing myTimeStamp bytes. Errors are
 * shown in message boxes, and a violation of the IX_PersonelDiscount index gets its own fixed
 * message. UpdateByDapper reports its outcome through NetWorkCode: 0 for success, -1 for a missing
 * row or a failure, and 1 for a row changed since it was read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors;
using Dapper;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class DiscountBySubGroupToPersonelDA
    {
        private String _ConSTR;

        public DiscountBySubGroupToPersonelDA()
        {
            // This is a copy taken at construction; later changes to SplashForm.ConStr are not
            // seen.
            _ConSTR = SplashForm.ConStr;

        }


        /// <summary>
        /// Returns null both when no row has this id, because FirstOrDefault finds nothing, and
        /// when the query throws. UpdateByDapper treats either case as a deleted row.
        /// </summary>
        public DiscountBySubGroupToPersonelDATA GetByIdByDapper(int PersonelDiscountId)
        {
            ProductSubGroupDA productsubgroupDA = new ProductSubGroupDA();
            DiscountBySubGroupToPersonelDATA PersonelDiscountData = new DiscountBySubGroupToPersonelDATA();
            try
            {
                using (IDbConnection con = new
                        SqlConnection(_ConSTR))
                {
                    string sql = "SELECT    " +
                        "PersonelDiscountId, ProductSubGroupId, PercentDiscount, myTimeStamp " +
                        " FROM dbo.PersonelDiscount " +
                        " where PersonelDiscountId=@PersonelDiscountId";
                    PersonelDiscountData = con.Query<DiscountBySubGroupToPersonelDATA>(sql
                        , new { PersonelDiscountId = PersonelDiscountId }


                        ).FirstOrDefault();
                }
            }
            catch (Exception err)
            {
                PersonelDiscountData = null;
                XtraMessageBox.Show(err.Message, "خطا  ",

                    MessageBoxButtons.OK, MessageBoxIcon.Error,

                   MessageBoxDefaultButton.Button1

                   );
                   
            }
            // The subgroup is loaded in a separate call, on its own connection, and only when a
            // row was found.
            if (PersonelDiscountData != null) PersonelDiscountData.TheProductSubGroup =
                productsubgroupDA.GetByIdByDapper(PersonelDiscountData.ProductSubGroupId);
            return PersonelDiscountData;
        }
        /// <summary>
        /// Looks the row up by subgroup instead of by id. If several rows match, FirstOrDefault
        /// takes one, and with no ORDER BY which one is not fixed.
        /// </summary>
        public DiscountBySubGroupToPersonelDATA GetByProductSubGroupIdByDapper(int ProductSubGroupId)
        {
            ProductSubGroupDA productsubgroupDA = new ProductSubGroupDA();
            DiscountBySubGroupToPersonelDATA PersonelDiscountData = new DiscountBySubGroupToPersonelDATA();
            try
            {
                using (IDbConnection con = new
                        SqlConnection(_ConSTR))
                {
                    string sql = "SELECT    " +
                        "PersonelDiscountId, ProductSubGroupId, PercentDiscount, myTimeStamp " +
                        " FROM dbo.PersonelDiscount " +
                        " where ProductSubGroupId=@ProductSubGroupId";
                    PersonelDiscountData = con.Query<DiscountBySubGroupToPersonelDATA>(sql
                        , new { ProductSubGroupId = ProductSubGroupId }


                        ).FirstOrDefault();
                }
            }
            catch (Exception err)
            {
                PersonelDiscountData = null;
                XtraMessageBox.Show(err.Message, "خطا  ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1);
            }
            if (PersonelDiscountData != null) PersonelDiscountData.TheProductSubGroup =
                productsubgroupDA.GetByIdByDapper(PersonelDiscountData.ProductSubGroupId);
            return PersonelDiscountData;
        }
        /// <summary>
        /// The insert and SELECT scope_identity() run as one batch, so QuerySingle reads the
        /// identity created by this insert, and Dapper converts that decimal value to int. The
        /// method returns 0 when the insert fails.
        /// </summary>
        public int InsertByDapper(DiscountBySubGroupToPersonelDATA DiscountBySubGroupToPersonelData)
        {
            int NewIdentity = 0;
            try
            {
                using (IDbConnection con = new
                     SqlConnection(_ConSTR))
                {

                    string sql = "Insert Into PersonelDiscount " +
                        " (ProductSubGroupId,PercentDiscount) " +
                        "  values " +
                        "  (@ProductSubGroupId, @PercentDiscount) " +
                        "  select scope_identity() as PersonelDiscountId ";
                    NewIdentity = con.QuerySingle<int>(sql
                        , new
                        {

                            ProductSubGroupId = DiscountBySubGroupToPersonelData.ProductSubGroupId,
                            PercentDiscount = DiscountBySubGroupToPersonelData.PercentDiscount
                        }
                        );


                }
            }
            catch (Exception err)
            {
                string detailsMessage = err.Message;
                // The error text is searched for the index name to recognise a unique-key
                // violation. That error is replaced by a fixed localized message, while any other
                // error is shown as it is.
                if (detailsMessage.IndexOf("IX_PersonelDiscount") >= 0)
                {
                    detailsMessage = "کاربر گرامی :\n\nلطفا از نام گروه فرعی تکراری استفاده نکنید";
                }
                XtraMessageBox.Show(detailsMessage, "خطا  ",

                     MessageBoxButtons.OK, MessageBoxIcon.Error,

                    MessageBoxDefaultButton.Button1

                    );

            }
            return NewIdentity;


        }

        /// <summary>
        /// Returns all discounts with their subgroup and main-group names. The INNER JOINs drop any
        /// discount whose subgroup, or that subgroup's main group, has no matching row. The list is
        /// empty on error.
        /// </summary>
        public List<DiscountBySubGroupToPersonelDTO> FindDTOByDapper()
        {
            List<DiscountBySubGroupToPersonelDTO> DiscountBySubGroupToPersonelDTOList = new List<DiscountBySubGroupToPersonelDTO>();
            try
            {
                using (IDbConnection con = new
                        SqlConnection(_ConSTR))
                {
                    string sql = "SELECT    " +
                        "dbo.PersonelDiscount.PersonelDiscountId, dbo.PersonelDiscount.ProductSubGroupId, " +
                         " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName" +
                         ", dbo.PersonelDiscount.PercentDiscount " +

                     " FROM         dbo.PersonelDiscount INNER JOIN" +
                      "    dbo.ProductSubGroup ON dbo.PersonelDiscount.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                      "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    DiscountBySubGroupToPersonelDTOList = con.Query<DiscountBySubGroupToPersonelDTO>(sql).ToList();
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, "خطا  ",

                    MessageBoxButtons.OK, MessageBoxIcon.Error,

                   MessageBoxDefaultButton.Button1

                   );
                   
            }
            return DiscountBySubGroupToPersonelDTOList;
        }

        /// <summary>
        /// Stops with -1 if the row is gone and with 1 if its stamp differs from the caller's copy,
        /// and writes only when both checks pass.
        /// </summary>
        public void UpdateByDapper(DiscountBySubGroupToPersonelDATA DiscountBySubGroupToPersonelData, out int NetWorkCode)
        {
            NetWorkCode = 0; //موفقیت آمیز
            //------------------------- Check network update
            DiscountBySubGroupToPersonelDATA CurrentData = GetByIdByDapper(DiscountBySubGroupToPersonelData.PersonelDiscountId);
            if (CurrentData == null)
            {
                NetWorkCode = -1;// همزمانی حذف- وجود ندارد
                return;
            }

            //بر روی عدم سلز روی تایم استمپ
            Int32 TotalSize = CurrentData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < TotalSize; ++i)
            {
                String newByte = DiscountBySubGroupToPersonelData.MyTimeStamp.GetValue(i).ToString();
                String oldByte = CurrentData.MyTimeStamp.GetValue(i).ToString();
                if (newByte != oldByte)
                {
                    NetWorkCode = 1;//همزمانی ویرایش- ویرایش مجدد
                    return;
                }
            }

            try
            {
                using (IDbConnection con = new
                        SqlConnection(_ConSTR))
                {

                    // myTimeStamp is checked again in the WHERE clause, so a change made between
                    // the byte check and this statement matches no row and yields code 1 below.
                    string sql = "update PersonelDiscount set " +
                        " ProductSubGroupId=@ProductSubGroupId," +
                        " PercentDiscount=@PercentDiscount" +

                        " where PersonelDiscountId=@PersonelDiscountId and myTimeStamp=@MyTimeStamp";
                    int rows = con.Execute(sql, new
                    {
                        ProductSubGroupId = DiscountBySubGroupToPersonelData.ProductSubGroupId,
                        PercentDiscount = DiscountBySubGroupToPersonelData.PercentDiscount,

                        PersonelDiscountId = DiscountBySubGroupToPersonelData.PersonelDiscountId,
                        MyTimeStamp = DiscountBySubGroupToPersonelData.MyTimeStamp
                    }
                    );
                    if (rows == 0)
                    {
                        NetWorkCode = 1;//همزمانی ویرایش- ویرایش مجدد
                    }


                }
            }
            catch (Exception err)
            {
                // Any exception also sets -1, so -1 covers both a missing row and a failed update.
                NetWorkCode = -1;
                string detailsMessage = err.Message;
                if (detailsMessage.IndexOf("IX_PersonelDiscount") >= 0)
                {
                    detailsMessage = "کاربر گرامی :\n\nلطفا از نام گروه فرعی تکراری استفاده نکنید";
                }
                XtraMessageBox.Show(detailsMessage, "خطا  ",

                    MessageBoxButtons.OK, MessageBoxIcon.Error,

                   MessageBoxDefaultButton.Button1

                   );
                   
            }
        }

        /// <summary>
        /// Deletes by id without a timestamp check; an id that does not exist affects no rows and
        /// raises no error.
        /// </summary>
        public void DeleteByDapper(int PersonelDiscountId)
        {
            try
            {
                using (IDbConnection con = new
                         SqlConnection(_ConSTR))
                {

                    string sql = "Delete From PersonelDiscount " +
                        " where " +
                        " PersonelDiscountId=@PersonelDiscountId";
                    con.Execute(sql, new { PersonelDiscountId = PersonelDiscountId }
                        );


                }

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, "خطا  ",

                    MessageBoxButtons.OK, MessageBoxIcon.Error,

                   MessageBoxDefaultButton.Button1

                   );
                   
            }
        }


    }
}
