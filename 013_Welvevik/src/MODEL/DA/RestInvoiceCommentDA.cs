using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Restaurant invoice comments (table RestInvoiceComment), written from its callers: read one by id.
    /// </summary>
    public class RestInvoiceCommentDA
    {
        private string _ConSTR;

        public RestInvoiceCommentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        public RestInvoiceCommentDATA GetById(int RestInvoiceCommentId)
        {
            RestInvoiceCommentDATA myData = new RestInvoiceCommentDATA();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect =
                        "select RestInvoiceCommentId,RestInvoiceComment,PriceAddedValue,myTimeStamp from RestInvoiceComment where RestInvoiceCommentId=@RestInvoiceCommentId ";

                    myData = con.Query<RestInvoiceCommentDATA>(SQLSelect, new { RestInvoiceCommentId = RestInvoiceCommentId }).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myData;
        }
    }
}
