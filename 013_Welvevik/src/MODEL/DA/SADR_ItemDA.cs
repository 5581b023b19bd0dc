/*
 * Reads, inserts and updates SADR_Item rows keyed by PluNo, using Dapper. Each method opens its
 * own connection and maps parameters to properties by name. Every database error is caught and
 * shown in an error box, so callers get no exception back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    public class SADR_ItemDA

    {
        private string _ConSTR;

        public SADR_ItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        public SADR_ItemDATA GetByPluNo(int PluNo)
        {
            // This starting object is always replaced, either by the query result or by null in
            // the catch.
            SADR_ItemDATA ItemsData = new SADR_ItemDATA();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string SQL =
                        "select PluNo,PluUnit,UnitPrice,BarFormat,BarFlags,ItemCode,IndexBarcode,PluName " +
                        " from SADR_Item " +
                        " where  PluNo=@PluNo";
                    // FirstOrDefault gives null when no row has this PluNo, so a missing item and
                    // a failed query both reach the caller as null.
                    ItemsData = conn.Query<SADR_ItemDATA>(SQL, new {PluNo = PluNo}).FirstOrDefault();
                }
            }
            catch (Exception exp)
            {
                ItemsData = null;
                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return ItemsData;
        }

        public void Insert(SADR_ItemDATA ItemsData)
        {
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string SQL = "Insert Into SADR_Item " +
                                 " (PluNo,PluUnit,UnitPrice,BarFormat,BarFlags,ItemCode,IndexBarcode,PluName)" +
                                 " values " +
                                 " (@PluNo,@PluUnit,@UnitPrice,@BarFormat,@BarFlags,@ItemCode,@IndexBarcode,@PluName)  ";

                    // The anonymous object's property names must match the @ names in the SQL,
                    // because Dapper binds parameters by name.
                    conn.Execute(SQL, new
                    {
                        PluNo = ItemsData.PluNo,
                        PluUnit = ItemsData.PluUnit,
                        UnitPrice = ItemsData.UnitPrice,
                        BarFormat = ItemsData.BarFormat,
                        BarFlags = ItemsData.BarFlags,
                        ItemCode = ItemsData.ItemCode,
                        IndexBarcode = ItemsData.IndexBarcode,
                        PluName = ItemsData.PluName,
                    });
                }
            }
            catch (Exception exp)
            {
                // Errors such as a duplicate PluNo are only displayed. The method returns
                // normally, so the caller cannot tell whether the row was written.
                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
           
                }
        }

        public void Update(SADR_ItemDATA ItemsData)
        {
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // PluNo only selects the row and is never changed. If no row has that PluNo,
                    // nothing is updated and nothing is reported.
                    string SQL =
                        "Update  SADR_Item " +
                        " Set PluUnit=@PluUnit,UnitPrice=@UnitPrice,BarFormat=@BarFormat," +
                        " BarFlags=@BarFlags,ItemCode=@ItemCode, IndexBarcode=@IndexBarcode,PluName=@PluName " +
                        " Where   PluNo=@PluNo ";

                    conn.Execute(SQL, new
                    {
                        PluNo = ItemsData.PluNo,
                        PluUnit = ItemsData.PluUnit,
                        UnitPrice = ItemsData.UnitPrice,
                        BarFormat = ItemsData.BarFormat,
                        BarFlags = ItemsData.BarFlags,
                        ItemCode = ItemsData.ItemCode,
                        IndexBarcode = ItemsData.IndexBarcode,
                        PluName = ItemsData.PluName,
                    });
                }
            }
            catch (Exception exp)
            {
                // As in Insert, the error goes only to the message box and is not rethrown.
                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
      
            }
        }
    }
}
