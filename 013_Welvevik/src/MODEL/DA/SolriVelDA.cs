/*
 * Data access for the SolriVel table, which holds each scale's type code, ScaleId, shop name,
 * connection type, IP, network port, COM port and client name. The two Find methods turn stored
 * integer codes into display text in SQL and append a caller-supplied clause. Insert, GetById,
 * Update and Delete each use their own connection and report failures in an XtraMessageBox instead
 * of throwing. Update uses the same timestamp check as MachinDA and returns 0, 1 or -1 through
 * NetWorkCode. Insert and Update replace the database error text with a fixed message when a
 * unique index is violated.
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
  public  class SolriVelDA
    {
        /// <summary>
        /// Read from SplashForm.ConStr once per instance, so SplashForm must have set it before any
        /// SolriVelDA is constructed.
        /// </summary>
        private readonly string _ConSTR;
        public SolriVelDA()
        {
            _ConSTR = SplashForm.ConStr;

        }
        public List<SolriVelDTO> FindDTO(string Criteria)
        {
            List<SolriVelDTO> result = new List<SolriVelDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // Codes are mapped in SQL. A ScaleTypeNameIndex of NULL or 0 gives the label
                    // containing 115200, and any other value gives the one containing 9600. A
                    // ConnectionType of NULL or 0 gives the first label and anything else the
                    // second. Criteria follows the FROM clause directly and may be empty.
                    string strSql = "SELECT     SolriVelId,  " +
                                    "    CASE WHEN isnull(ScaleTypeNameIndex, 0) = 0 THEN '(ترازوهای پلاس) 115200' ELSE '(ترازوهای معمولی) 9600' END AS ScaleTypeName , " +
                                    "    ScaleId, " +
                                    "    ShopName,  " +
                                    " CASE WHEN isnull(ConnectionType, 0) = 0 THEN 'سریال'  ELSE 'شبکه' END AS ConnectionType,  " +
	                                " SolriVelIp, " +
	                                " NetworkPortNumber, " +
	                                " ComPort , " +
                                    "    ClientNameOfComScale " +
                                    "FROM         dbo.SolriVel " + Criteria;
                    result = cnn.Query<SolriVelDTO>(strSql, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return result;
        }
        public List<SolriVelSimpleDTO> FindSimpleDTO(string Criteria)
        {
            List<SolriVelSimpleDTO> result = new List<SolriVelSimpleDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // Builds one label per row from the type text, a fixed word and ScaleId; for
                    // example, index 0 with ScaleId 3 gives the 115200 label followed by the word
                    // and "3". A NULL scaleid makes the whole label NULL.
                    string strSql = "SELECT     SolriVelId,  " +
                                    "    CASE WHEN isnull(ScaleTypeNameIndex, 0) = 0 THEN '(ترازوهای پلاس) 115200'+' شماره ' + CAST(scaleid as nvarchar(100)) ELSE '(ترازوهای معمولی) 9600' +' شماره '+ CAST(scaleid as nvarchar(100)) END AS ScaleTypeName   " +
                                    "FROM         dbo.SolriVel " + Criteria;
                    result = cnn.Query<SolriVelSimpleDTO>(strSql, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return result;
        }
        public int Insert(SolriVelDATA My_SolriVel)
        {
            int Identity = 0;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The identity is read in the same batch through scope_identity(), so it
                    // belongs to this insert. Identity stays 0 if the insert throws.
                    string strSql = "Insert Into SolriVel  (ScaleTypeNameIndex,ScaleId,ShopName,ConnectionType,SolriVelIp,NetworkPortNumber,ComPort,ClientNameOfComScale) values   (@ScaleTypeNameIndex,@ScaleId,@ShopName,@ConnectionType,@SolriVelIp,@NetworkPortNumber,@ComPort,@ClientNameOfComScale)       select scope_identity() as SolriVelId ";
                    Identity = cnn.QuerySingle<int>(strSql, new
                    {
                        ScaleTypeNameIndex = My_SolriVel.ScaleTypeNameIndex,
                        ScaleId = My_SolriVel.ScaleId,
                        ShopName = My_SolriVel.ShopName,
                        ConnectionType = My_SolriVel.ConnectionType,
                        SolriVelIp = My_SolriVel.SolriVelIp,
                        NetworkPortNumber = My_SolriVel.NetworkPortNumber,
                        ComPort = My_SolriVel.ComPort,
                        ClientNameOfComScale=My_SolriVel.ClientNameOfComScale
                    }, null, null, CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                string txt = ex.Message;
                // Only an error whose text names IX_ScaleIdInMahak gets the fixed message; all
                // other errors show the raw database text.
                if (txt.IndexOf("IX_ScaleIdInMahak") >= 0)
                {
                    txt = "کاربر گرامی :\nشماره ترازو تکراری است";
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(txt
                    , "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Identity;
        }
        public SolriVelDATA GetById(int SolriVelId)
        {
            SolriVelDATA result = new SolriVelDATA();
            try
            {
                using (IDbConnection IDC = new SqlConnection(_ConSTR))
                {
                    string strSql="select SolriVelId,ScaleTypeNameIndex,ScaleId,ShopName,ConnectionType,SolriVelIp,NetworkPortNumber, ComPort,ClientNameOfComScale,myTimeStamp  from SolriVel  where SolriVelId=@SolriVelId ";
                    // Also returns myTimeStamp, which Update needs for its conflict check. The
                    // result is null for an unknown id or an error.
                    result = IDC.Query<SolriVelDATA>(strSql, new { SolriVelId = SolriVelId }, null, true, null, CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                result = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


            }
            return result;
        }
        public void Update(SolriVelDATA My_SolriVel, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Loads the stored row to compare timestamps before writing. A null result ends the
            // method with -1.
            SolriVelDATA MA = GetById(My_SolriVel.SolriVelId);
            if (MA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The stored timestamp is compared byte by byte as text, and the first differing byte
            // returns 1 without touching the database.
            int s = MA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < s; i += 1)
            {
                string a = My_SolriVel.MyTimeStamp.GetValue(i).ToString();
                string b = MA.MyTimeStamp.GetValue(i).ToString();
                if (a != b)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            try
            {
                using (IDbConnection IDC = new SqlConnection(_ConSTR))
                {
                    // Matching on myTimeStamp as well as the id makes the write fail softly if the
                    // row changed after the check above.
                    string strSql="update SolriVel  set ScaleTypeNameIndex=@ScaleTypeNameIndex, ScaleId=@ScaleId, ShopName=@ShopName, ConnectionType=@ConnectionType, SolriVelIp=@SolriVelIp , NetworkPortNumber=@NetworkPortNumber,  ComPort=@ComPort,  ClientNameOfComScale=@ClientNameOfComScale  where SolriVelId=@SolriVelId and myTimeStamp=@myTimeStamp ";
                    int rows = IDC.Execute(strSql, new
                    {
                        SolriVelId = My_SolriVel.SolriVelId,
                        ScaleTypeNameIndex = My_SolriVel.ScaleTypeNameIndex,
                        ScaleId = My_SolriVel.ScaleId,
                        ShopName = My_SolriVel.ShopName,
                        ConnectionType = My_SolriVel.ConnectionType,
                        SolriVelIp = My_SolriVel.SolriVelIp,
                       NetworkPortNumber=My_SolriVel.NetworkPortNumber,
                        ComPort = My_SolriVel.ComPort,
                        ClientNameOfComScale=My_SolriVel.ClientNameOfComScale,
                        myTimeStamp = My_SolriVel.MyTimeStamp

                    }, null, null, CommandType.Text);
                    // No matching row means a concurrent change or deletion, which is reported as
                    // 1.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Set before the message is shown, so the caller sees -1 whatever the error was,
                // including a duplicate on IX_ScaleIdInMahak.
                NetWorkCode = -1;
                string txt = ex.Message;
                if (txt.IndexOf("IX_ScaleIdInMahak") >= 0)
                {
                    txt = "کاربر گرامی :\nشماره ترازو تکراری است";
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(txt
                    , "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


        }
        public bool Delete(int SolriVelId)
        {
            bool result = false;
            try
            {
                using (IDbConnection IDC = new SqlConnection(_ConSTR))
                {
                    string strSql = "Delete From SolriVel  where SolriVelId=@SolriVelId";
                    IDC.Execute(strSql, new { SolriVelId = SolriVelId }, null, null, CommandType.Text);
                    // Becomes true as soon as Execute returns without an exception, even when no
                    // row had that id.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return result;
        }

    }
}
