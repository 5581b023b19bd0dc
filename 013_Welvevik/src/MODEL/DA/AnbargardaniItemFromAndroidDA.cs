/*
 * Reads the item rows of Android stock counts. It returns either one header's rows as stored, or
 * the rows of several headers merged per product with the counted quantities summed. Both methods
 * use Dapper with the connection string captured at construction and show failures in a message
 * box.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class AnbargardaniItemFromAndroidDA
    {
        private string _ConSTR;

        public AnbargardaniItemFromAndroidDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns an empty list when the header has no items and also when the query fails.
        /// </summary>
        public List<AnbargardaniItemFromAndroidDATA> FillAnbargardaniItemFromAndroidList(int AnbargardaniFromAndroidId)
        {

            List<AnbargardaniItemFromAndroidDATA> theAnbargardaniItemFromAndroidList = new List<AnbargardaniItemFromAndroidDATA>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT     AnbargardaniItemFromAndroidId,AnbargardaniFromAndroidId, ProductId,  ProductCode, ProductFanniCode, ProductName, Shomaresh" +
                        "  FROM         dbo.AnbargardaniItemFromAndroid " +
                        " Where AnbargardaniFromAndroidId=@AnbargardaniFromAndroidId ";

                    theAnbargardaniItemFromAndroidList = connection.Query<AnbargardaniItemFromAndroidDATA>(sqlCommand
                        , new { AnbargardaniFromAndroidId = AnbargardaniFromAndroidId }, commandType: CommandType.Text).ToList();
                }

              
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return theAnbargardaniItemFromAndroidList;
        }

        /// <summary>
        /// An empty id list returns an empty list without querying. A failed query returns null,
        /// unlike FillAnbargardaniItemFromAndroidList, which returns an empty list on failure.
        /// </summary>
        public List<AnbargardaniItemFromAndroidDATA> GetByListId(List<int> AnbargardaniFromAndroidIdList)
        {
            List<AnbargardaniItemFromAndroidDATA> theAnbargardaniItemFromAndroidList = new List<AnbargardaniItemFromAndroidDATA>();
            if (AnbargardaniFromAndroidIdList.Count == 0)
                return theAnbargardaniItemFromAndroidList;
            // Builds the text of the IN list. For [3, 8, 12] the loop gives "(3,8,12,", and the
            // lines below remove the last comma and add ")" to give "(3,8,12)". Because the ids
            // are ints, the text holds only digits, commas and minus signs.
            var myIdList = "(";
            for (int i = 0; i < AnbargardaniFromAndroidIdList.Count; i++)
            {
                myIdList = myIdList + AnbargardaniFromAndroidIdList[i] + ",";
            }
            // A non-empty list always puts a comma after the "(", so this branch runs for every
            // list that reaches it.
            if (myIdList.IndexOf(",") > 0)
            {
                myIdList = myIdList.Substring(0, myIdList.Length - 1);
                myIdList = myIdList + ")";
            }

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Rows are grouped by ProductId, ProductCode, ProductFanniCode and
                    // ProductName, and Shomaresh is summed. For example, counts of 4 and 6 for one
                    // product in two headers give one row with 10. TOP (100) PERCENT with ORDER BY
                    // returns every group sorted by name. The two id columns are not selected, so
                    // they stay at their defaults in the results.
                    string sqlCommand = "SELECT     TOP (100) PERCENT ProductId, ProductCode, ProductFanniCode, ProductName, SUM(Shomaresh) AS Shomaresh" +
                        "  FROM         dbo.AnbargardaniItemFromAndroid " +
                        " WHERE     (AnbargardaniFromAndroidId IN " + myIdList + ")" +
                        " GROUP BY ProductId, ProductCode, ProductFanniCode, ProductName " +
                        " ORDER BY ProductName ";

                    theAnbargardaniItemFromAndroidList = connection.Query<AnbargardaniItemFromAndroidDATA>(sqlCommand
                       , null, commandType: CommandType.Text).ToList();
                }

            }

            catch (Exception ex)
            {
                theAnbargardaniItemFromAndroidList = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return theAnbargardaniItemFromAndroidList;
        }
    }
}
