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
    /// Sub-sections of an office section (table EdariSubSection), written from its callers.
    /// </summary>
    public class EdariSubSectionDA
    {
        private string _ConSTR;

        public EdariSubSectionDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary> the sub-section of a section, null when it has none </summary>
        public EdariSubSectionDATA GetByEdariSectionId(int EdariSectionId)
        {
            EdariSubSectionDATA myData = null;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string SQLSelect =
                        "select EdariSubSectionId,EdariSectionId,EdariSubSectionName,SubSectionDescription,UserId,SabtDay,SabtTime,SabtDate,myTimeStamp from EdariSubSection where EdariSectionId=@EdariSectionId ";

                    myData = con.Query<EdariSubSectionDATA>(SQLSelect, new { EdariSectionId = EdariSectionId }).FirstOrDefault();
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
