/*
 * Reads and updates discount plan rows in the DiscountTarh table through Dapper, each method
 * opening its own SqlConnection. Reads either use the connection string captured at construction
 * or, in one overload, a caller-supplied branch connection string. Errors are shown in a
 * DevExpress message box and never rethrown, so callers see null, an empty list, or nothing.
 */
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;
using System;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;
using System.Data.Common;

using System.Linq;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Dapper;
namespace Welvevik.MODEL.DA
{
    public class DiscountTarhDA
    {
        private string _ConSTR;
        public DiscountTarhDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr; ;
        }

        /// <summary>
        /// Dapper maps the three selected columns onto DiscountTarhDapperDATA by name;
        /// FirstOrDefault makes the result null when no row has that id, and the catch also returns
        /// null, so a missing row and a failure look the same.
        /// </summary>
        public DiscountTarhDapperDATA GetByIdByDapper(int DiscountTarhId)
        {
            DiscountTarhDapperDATA res = new DiscountTarhDapperDATA();


            try
            {
                using (IDbConnection myCon = new SqlConnection(_ConSTR))
                {
                    var myOuery = $"select DiscountTarhId,DiscountTarhName,Description  from DiscountTarh where DiscountTarhId=@DiscountTarhId";

                    // The anonymous object's DiscountTarhId property supplies the @DiscountTarhId
                    // parameter.
                    var temp = new { DiscountTarhId };
                    res = myCon.Query<DiscountTarhDapperDATA>(myOuery, temp, null, true, null, System.Data.CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                res = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }


            return res;
        }

        /// <summary>
        /// Same lookup as the overload above, but against the database named by
        /// mybranchConnectionString instead of the one captured at construction.
        /// </summary>
        public DiscountTarhDapperDATA GetByIdByDapper(int DiscountTarhId, string mybranchConnectionString)
        {
            DiscountTarhDapperDATA res = new DiscountTarhDapperDATA();


            try
            {
                using (IDbConnection myCon = new SqlConnection(mybranchConnectionString))
                {
                    var myOuery = $"select DiscountTarhId,DiscountTarhName,Description  from DiscountTarh where DiscountTarhId=@DiscountTarhId";

                    var temp = new { DiscountTarhId };
                    res = myCon.Query<DiscountTarhDapperDATA>(myOuery, temp, null, true, null, System.Data.CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                res = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }


            return res;
        }

        /// <summary>
        /// Criteria is appended verbatim after the table name, so it must include its own keyword,
        /// and an empty string returns all rows; TOP (100) PERCENT keeps every row. On error the
        /// message is shown and whatever list output held is returned.
        /// </summary>
        public List<DiscountTarhDapperDTO> FindAllDiscountTarhByDapper(string Criteria)
        {
            List<DiscountTarhDapperDTO> output = new List<DiscountTarhDapperDTO>();
            try
            {
                using (IDbConnection myCon = new SqlConnection(_ConSTR))
                {
                    var myOuery = $" SELECT   TOP (100) PERCENT DiscountTarhId,DiscountTarhName, Description  FROM         DiscountTarh " + Criteria;

                    output = myCon.Query<DiscountTarhDapperDTO>(myOuery, null, null, true, null, System.Data.CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return output;

        }


        public void UpdateDescriptionByIdDapper(int DiscountTarhId, string NewDescription)
        {
            try
            {
                using (IDbConnection myCon = new SqlConnection(_ConSTR))
                {
                    var parameter = new { DiscountTarhId, Description = NewDescription };

                    var myQuery = "update DiscountTarh set Description=@Description where DiscountTarhId=@DiscountTarhId ";
                    myCon.Execute(myQuery, parameter, null, null, System.Data.CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }


        }

    }
}
