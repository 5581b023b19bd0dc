using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using Dapper;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Restaurant invoice comments (table RestInvoiceComment), written from its callers: read one by id, list,
    /// insert, update and delete.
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

        public List<RestInvoiceCommentDTO> FindDTO(string Criteria)
        {
            List<RestInvoiceCommentDTO> allItems = new List<RestInvoiceCommentDTO>();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    allItems = con.Query<RestInvoiceCommentDTO>("select RestInvoiceCommentId,RestInvoiceComment,PriceAddedValue from RestInvoiceComment " + Criteria).ToList();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return allItems;
        }

        /// <summary>
        /// Every comment as table "RestInvoiceComment", for the look-ups that pick one.
        /// </summary>
        public DataSet FindAllRestInvoiceComment()
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlDataAdapter theAdapter = new SqlDataAdapter("select RestInvoiceCommentId,RestInvoiceComment,PriceAddedValue from RestInvoiceComment", theConnection))
                {
                    try
                    {
                        theAdapter.Fill(theDataSet, "RestInvoiceComment");
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theDataSet;
        }

        /// <summary>
        /// The table's key is no identity: the new id is one above the largest.
        /// </summary>
        public int Insert(RestInvoiceCommentDATA myData)
        {
            int newId = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    newId = con.ExecuteScalar<int>("select isnull(max(RestInvoiceCommentId),0)+1 from RestInvoiceComment");
                    con.Execute("insert into RestInvoiceComment (RestInvoiceCommentId,RestInvoiceComment,PriceAddedValue) values (@RestInvoiceCommentId,@RestInvoiceComment,@PriceAddedValue)",
                        new { RestInvoiceCommentId = newId, RestInvoiceComment = myData.RestInvoiceComment, PriceAddedValue = myData.PriceAddedValue });
                }
            }
            catch (Exception e)
            {
                newId = 0;
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return newId;
        }

        /// <summary>
        /// NetWorkCode: 0 saved, 1 changed by another user since it was read, -1 deleted meanwhile or the save failed.
        /// </summary>
        public void Update(RestInvoiceCommentDATA myData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            RestInvoiceCommentDATA myCheck = GetById(myData.RestInvoiceCommentId);
            if (myCheck == null)
            {
                NetWorkCode = -1;
                return;
            }
            if (myData.MyTimeStamp != null && myCheck.MyTimeStamp != null && !myData.MyTimeStamp.SequenceEqual(myCheck.MyTimeStamp))
            {
                NetWorkCode = 1;
                return;
            }
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    if (con.Execute("update RestInvoiceComment set RestInvoiceComment=@RestInvoiceComment,PriceAddedValue=@PriceAddedValue where RestInvoiceCommentId=@RestInvoiceCommentId and (@MyTimeStamp is null or myTimeStamp=@MyTimeStamp)",
                        new { myData.RestInvoiceComment, myData.PriceAddedValue, myData.RestInvoiceCommentId, myData.MyTimeStamp }) == 0)
                        NetWorkCode = 1;
                }
            }
            catch (Exception e)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        public void Delete(int RestInvoiceCommentId)
        {
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    con.Execute("delete from RestInvoiceComment where RestInvoiceCommentId=@RestInvoiceCommentId", new { RestInvoiceCommentId });
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
