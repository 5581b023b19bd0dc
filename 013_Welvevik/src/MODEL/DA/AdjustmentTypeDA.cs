/*
 * Loads one dbo.AdjustmentType row by id through Dapper, using the connection string taken from
 * SplashForm.ConStr at construction.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class AdjustmentTypeDA
    {
        private string _ConSTR;

        public AdjustmentTypeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        //دریافت نوع عامل افزاینده/کاهنده جهت نمایش در پنجره ویرایش
        public AdjustmentTypeDATA GetByIdByDapper(int AdjustmentType_Id)
        {
            var AdjustmentType_Data = new AdjustmentTypeDATA();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    var sqlCommand = "SELECT   AdjustmentTypeId,  AdjustmentTypeName  FROM         dbo.AdjustmentType  where AdjustmentTypeId=@AdjustmentTypeId";
                    // Returns null when no row has this id. On an exception it keeps the empty
                    // object created above and shows the error, so the caller gets an object with
                    // default fields.
                    AdjustmentType_Data = connection.Query<AdjustmentTypeDATA>(sqlCommand, new { AdjustmentTypeId = AdjustmentType_Id }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return AdjustmentType_Data;
        }

    }
}
