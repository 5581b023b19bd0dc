/*
 * Builds the print dataset for one accounting document (sanad) and handles the form's closing,
 * draft saving and grid editing. GetSanadMamooliGridDtos runs three parameterized queries against
 * the same SanadId and fills named tables in one SanadMamooli_DataSet: a header table, a row table
 * and a check table. The draft-save handler reads every grid row back into mySanad_Data, splits
 * each account code into its parts and refuses the draft when incoming or outgoing checks carry a
 * price. It then inserts or updates through m_SanadDA and resets the form for a new document. The
 * grid handlers format decimal cells, set edit state on the new-item row and remove a focused row
 * from the bound list. FormClosing decides whether the form may close, and FormClosed then saves
 * the grid layout and window bounds.
 */
using Welvevik.MODEL.DA;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Fills three tables in order, each over its own connection: the header table, then the
        /// row table, then the check table. Header rows with no matching detail rows are dropped
        /// between the second and third query. A failing query shows its message and the method
        /// goes on, so the returned dataset may hold fewer tables or rows than expected.
        /// </summary>
        SanadMamooli_DataSet GetSanadMamooliGridDtos(SanadDATA mySanad)
        {
            // The dataset is shared by all three fills and is the only result, so each Fill adds
            // its own named table to this object.
            SanadMamooli_DataSet TheReportDataset = new SanadMamooli_DataSet();
            // Only the row query appends this ordering, so detail lines come out by date, both
            // document numbers and then detail id. The header and check tables keep the order the
            // server returns.
            string Order_By_Str = " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.SanadDetail.SanadDetailId ";

            using (var myconnect = new SqlConnection(SplashForm.ConStr))
            {
                using (var mycommand = new SqlCommand())
                {
                    mycommand.Connection = myconnect;
                    mycommand.CommandType = System.Data.CommandType.Text;
                    // SanadNumber is built on the server: sanadnumber1 125 with sanadnumber2 0
                    // gives "125", and 125 with 3 gives "125/3". The inner joins keep only header
                    // data that has at least one detail line whose joined column, moien and
                    // tafzili codes match a Sarfasl code, and DISTINCT collapses the one row per
                    // detail into a single header row.
                    mycommand.CommandText = @" SELECT  DISTINCT   TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadDate, " +
                " dbo.Sanad.SanadTime, dbo.Sanad.Comment, dbo.Users.UserName , CAST((CASE WHEN" +
                " dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
                " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' +" +
                " CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))" +
                " AS SanadNumber" +
                " FROM         dbo.Sanad INNER JOIN" +
                " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN" +
                " dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +" +
                " dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode" +
                " INNER JOIN" +
                " dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId" +
                " Where (dbo.Sanad.SanadId=@SanadId)";

                    mycommand.Parameters.Clear();
                    mycommand.Parameters.AddWithValue("@SanadId", mySanad.SanadId);
                    try
                    {
                        myconnect.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(mycommand))
                        {
                            adapter.SelectCommand = mycommand;
                            // A CommandTimeout of 0 lets ADO.NET wait without limit, so a slow
                            // report query is not cut off. The same setting is used for all three
                            // fills.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fill opens and closes nothing itself here because the connection is
                            // already open. It creates the named table on first use and adds the
                            // rows to it.
                            adapter.Fill(TheReportDataset, "اطلاعات سند");
                        }
                    }
                    catch (Exception Ex)
                    {
                        // The error is only shown; execution continues to the next query with
                        // whatever this table holds.
                        XtraMessageBox.Show(this, Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            using (var myconnect = new SqlConnection(SplashForm.ConStr))
            {
                using (var mycommand = new SqlCommand())
                {
                    mycommand.Connection = myconnect;
                    mycommand.CommandType = System.Data.CommandType.Text;
                    // One row per detail line, with the account code and name taken from Sarfasl
                    // through the concatenated column, moien and tafzili codes. Lines whose code
                    // has no Sarfasl match are left out by the inner join.
                    mycommand.CommandText = @" SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.SanadDetail.SanadDetailId, dbo.Sarfasl.SarfaslCode," +
        " dbo.Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed ," +
        " dbo.SanadDetail.Bes  FROM         dbo.Sanad INNER JOIN " +
        " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN" +
        " dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +" +
        " dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode" +
        " Where (dbo.Sanad.SanadId=@SanadId)" + Order_By_Str;
                    mycommand.Parameters.Clear();
                    mycommand.Parameters.AddWithValue("@SanadId", mySanad.SanadId);
                    try
                    {
                        myconnect.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(mycommand))
                        {
                            adapter.SelectCommand = mycommand;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(TheReportDataset, "اطلاعات ردیفهای سند");
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(this, Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Removes header rows that have no detail rows in the second table. The Select
                    // filter is built as "SanadId = n", so every header is matched by its integer
                    // id.
                    for (int i = 0; i < TheReportDataset.Tables["اطلاعات سند"].Rows.Count; i++)
                    {
                        var SanadId = Convert.ToInt32(TheReportDataset.Tables["اطلاعات سند"].Rows[i]["SanadId"]);
                        if (!TheReportDataset.Tables["اطلاعات ردیفهای سند"].Select(String.Format("{0} = {1}", "SanadId", SanadId)).Any())
                        {
                            // After RemoveAt the following rows shift down by one, so the index is
                            // stepped back to check the row that moved into position i.
                            TheReportDataset.Tables["اطلاعات سند"].Rows.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }

            using (var myconnect = new SqlConnection(SplashForm.ConStr))
            {
                using (var mycommand = new SqlCommand())
                {
                    mycommand.Connection = myconnect;
                    mycommand.CommandType = System.Data.CommandType.Text;
                    // Four SELECTs joined by UNION collect the checks linked to the document
                    // through SanadIndex rows with CheckId above zero. Each branch reaches the
                    // check by a different join path: customer destination, customer source,
                    // source Sarfasl with optional invoice customer, and destination Sarfasl.
                    // UNION drops duplicate rows, so a check found by more than one branch appears
                    // once. In the status CASE the first matching WHEN wins. For example, a check
                    // with BargashtSanadId 7 and VosoolSanadId 9 gets the first label, and the
                    // receipt test is never reached.
                    mycommand.CommandText = @" SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.[Check].BackNumber," +
" dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName," +
" dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber," +
" dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment," +
" CASE WHEN dbo.[Check].LandevanSanadId > 0 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType," +
" CASE WHEN dbo.[Check].BargashtSanadId > 0 THEN 'برگشتی' WHEN" +
" dbo.[Check].KharjSanadId > 0 THEN 'خرجی'" +
" WHEN dbo.[Check].LandevanSanadId > 0 AND dbo.[Check].VosoolSanadId > 0 THEN 'وصولی'" +
" WHEN dbo.[Check].PardakhtSanadId > 0" +
" AND dbo.[Check].VosoolSanadId > 0 THEN 'پاس شده' WHEN" +
" dbo.[Check].LandevanSanadId > 0 AND" +
" dbo.[Check].VosoolSanadId = 0 AND dbo.[Check].AccountIdDest > 0" +
" THEN 'به حساب خوابانده شده' ELSE '---' END" +
" AS CheckStatus, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0" +
" THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
" ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' +" +
" CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))" +
" AS SanadNumber, dbo.[Check].CheckId" +
" FROM         dbo.Sanad INNER JOIN" +
" dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId" +
" AND dbo.SanadIndex.CheckId > 0 INNER JOIN" +
" dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN" +
" dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN" +
" dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId" +
" AND dbo.[Check].CustomerSourceId = 1" +
" Where (dbo.Sanad.SanadId=@SanadId)" +
" UNION" +
" SELECT     Sanad_1.SanadId, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate," +
" Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName," +
" Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.Comment," +
" CASE WHEN Check_1.LandevanSanadId > 0 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType," +
" CASE WHEN Check_1.BargashtSanadId > 0 THEN 'برگشتی' WHEN Check_1.KharjSanadId > 0 THEN 'خرجی'" +
" WHEN Check_1.LandevanSanadId > 0 AND Check_1.VosoolSanadId > 0 THEN 'وصولی'" +
" WHEN Check_1.PardakhtSanadId > 0" +
" AND Check_1.VosoolSanadId > 0 THEN 'پاس شده' WHEN" +
" Check_1.LandevanSanadId > 0 AND" +
" Check_1.VosoolSanadId = 0 AND Check_1.AccountIdDest > 0 THEN 'به حساب خوابانده شده'" +
" ELSE '---' END AS CheckStatus," +
" CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))" +
" ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' +" +
" CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , Check_1.CheckId" +
" FROM         dbo.Sanad AS Sanad_1 INNER JOIN" +
" dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId" +
" AND SanadIndex_1.CheckId > 0 INNER JOIN" +
" dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN" +
" dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN" +
" dbo.Customer AS Customer_2 ON Check_1.CustomerSourceId = Customer_2.CustomerId" +
" Where (Sanad_1.SanadId=@SanadId)" +
" UNION" +
" SELECT     Sanad_1.SanadId, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate," +
" Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName," +
" Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.Comment," +
" CASE WHEN Check_1.LandevanSanadId > 0 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType," +
" CASE WHEN Check_1.BargashtSanadId > 0 THEN 'برگشتی' WHEN Check_1.KharjSanadId > 0 THEN 'خرجی'" +
" WHEN Check_1.LandevanSanadId > 0 AND Check_1.VosoolSanadId > 0 THEN 'وصولی'" +
" WHEN Check_1.PardakhtSanadId > 0" +
" AND Check_1.VosoolSanadId > 0 THEN 'پاس شده' WHEN" +
" Check_1.LandevanSanadId > 0 AND" +
" Check_1.VosoolSanadId = 0 AND Check_1.AccountIdDest > 0 THEN 'به حساب خوابانده شده'" +
" ELSE '---' END AS CheckStatus," +
" CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))" +
" ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' +" +
" CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, Check_1.CheckId" +
" FROM         dbo.Sanad AS Sanad_1 INNER JOIN" +
" dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId" +
" AND SanadIndex_1.CheckId > 0 INNER JOIN" +
" dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN" +
" dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN" +
" dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = Check_1.SarfaslSourceId LEFT OUTER JOIN" +
" dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN" +
" dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId" +
" Where (Sanad_1.SanadId=@SanadId)" +
" UNION" +
" SELECT     Sanad_1.SanadId, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate," +
" Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName," +
" Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.Comment," +
" CASE WHEN Check_1.LandevanSanadId > 0 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType," +
" CASE WHEN Check_1.BargashtSanadId > 0 THEN 'برگشتی' WHEN Check_1.KharjSanadId > 0 THEN 'خرجی'" +
" WHEN Check_1.LandevanSanadId > 0 AND Check_1.VosoolSanadId > 0 THEN 'وصولی'" +
" WHEN Check_1.PardakhtSanadId > 0" +
" AND Check_1.VosoolSanadId > 0 THEN 'پاس شده' WHEN" +
" Check_1.LandevanSanadId > 0 AND" +
" Check_1.VosoolSanadId = 0 AND Check_1.AccountIdDest > 0 THEN 'به حساب خوابانده شده'" +
" ELSE '---' END AS CheckStatus," +
" CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))" +
" ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' +" +
" CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, Check_1.CheckId" +
" FROM         dbo.Sanad AS Sanad_1 INNER JOIN" +
" dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId AND" +
" SanadIndex_1.CheckId > 0 INNER JOIN" +
" dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN" +
" dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN " +
" dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslId = Check_1.SarfaslDestId " +
" Where (Sanad_1.SanadId=@SanadId)";
                    mycommand.Parameters.Clear();
                    mycommand.Parameters.AddWithValue("@SanadId", mySanad.SanadId);
                    try
                    {
                        myconnect.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(mycommand))
                        {
                            adapter.SelectCommand = mycommand;
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fills the third table, which the print layout reads next to the
                            // header and row tables.
                            adapter.Fill(TheReportDataset, "اطلاعات ضمیمه سند");
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(this, Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // The dataset goes back even after errors, with only the tables whose fills succeeded.
            return TheReportDataset;
        }

        /// <summary>
        /// Runs after the close has been allowed. When the form is closing for a layout restore,
        /// nothing is saved, so the restored layout is not overwritten by the current one.
        /// </summary>
        private void ManualSanadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                // Writes the grid layout to SavedGridViewLayoutFileName, then the form position
                // and size through CreateToXML. A failure in either is shown and does not stop the
                // close.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }

        }

        /// <summary>
        /// A forced close from myLockForm bypasses the question, and so does
        /// _KhorojWithoutQuestion. Otherwise only a Yes answer lets the form close.
        /// </summary>
        private void ManualSanadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myLockForm.forceclose)
                return;
            if (!_KhorojWithoutQuestion)
            {

                // Setting e.Cancel to true on No keeps the form open, and FormClosed then does not
                // run.
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves the grid as a draft document. It inserts in NewMode and otherwise updates, then
        /// clears the form for the next document. Each early return leaves the grid and
        /// mySanad_Data as they were.
        /// </summary>
        private void simpleButton_SaveToMovaghat_Click(object sender, EventArgs e)
        {

            // The count limit applies only when the kit string contains the matched name at a
            // position past its start, and only when the stored document count is above the
            // allowed maximum.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0 &&
                 m_SanadDA.RetCountOfSanad() > SplashForm._MaxCountOfSanadInAmozeshgahi)
            {
                XtraMessageBox.Show(this, ("کاربر گرامی : \n\n" + " در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید "));
                return;
            }

            // Filters and the find panel are cleared first because DataRowCount and the row loop
            // below only see rows that pass the current filter. Without this, hidden rows would be
            // left out of the saved document.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;

            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "هیچ سطری ثبت نشده است");
                return;
            }

            // The date editor's Shamsi text is converted to a Gregorian date. That date is later
            // compared with the first permanent document date and used to pick the next number.
            mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);

            mySanad_Data.SanadTime = m_CommonDA.CurrentTimeLong();

            mySanad_Data.UserId = HomePageForm.CurrentUser_Data.UserId;

            mySanad_Data.theUser = this.m_UserDA.GetById(mySanad_Data.UserId);

            mySanad_Data.Comment = Convert.ToString(buttonEdit_Description.EditValue);

            // An empty reference number is written back to the editor as 0, so the Convert.ToInt32
            // below does not fail on an empty string.
            if (Convert.ToString(textEdit_AtfNumber.EditValue) == "")
            {
                textEdit_AtfNumber.EditValue = 0;
            }

            mySanad_Data.AtfNumber = Convert.ToInt32(textEdit_AtfNumber.EditValue);

            // The detail list is rebuilt from the grid each time, so repeated saves do not add the
            // same lines twice.
            mySanad_Data.SanadDetails.Clear();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                SanadDetailDATA mySanadDetail = new SanadDetailDATA();
                string SarfaslCode = Convert.ToString(gridView1.GetRowCellValue(i, "SarfaslCode"));
                // Account codes are split by length: 3 characters give only the column code, 7 add
                // a 4-character moien code, and 11 add a 4-character tafzili code. For example,
                // "10120010005" becomes "101", "2001" and "0005". No case assigns codes for any
                // other length.
                switch (SarfaslCode.Length)
                {
                    case 3:
                        mySanadDetail.Col_Code = SarfaslCode;
                        mySanadDetail.Moien_Code = "";
                        mySanadDetail.Tafzili_Code = "";
                        break;
                    case 7:
                        mySanadDetail.Col_Code = SarfaslCode.Substring(0, 3);
                        mySanadDetail.Moien_Code = SarfaslCode.Substring(3, 4);
                        mySanadDetail.Tafzili_Code = "";
                        break;
                    case 11:
                        mySanadDetail.Col_Code = SarfaslCode.Substring(0, 3);
                        mySanadDetail.Moien_Code = SarfaslCode.Substring(3, 4);
                        mySanadDetail.Tafzili_Code = SarfaslCode.Substring(7, 4);
                        break;
                }

                mySanadDetail.CommentLine = Convert.ToString(gridView1.GetRowCellValue(i, "CommentLine"));
                mySanadDetail.Bed = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Bed"));
                mySanadDetail.Bes = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Bes"));
                mySanad_Data.SanadDetails.Add(mySanadDetail);
            }

            mySanad_Data.SaveFromAuto = false;
            mySanad_Data.SaveFromInvoice = false;
            mySanad_Data.End_Save = false;
            mySanad_Data.StatusId = 2;

            // The prices of incoming checks are summed, and any positive total blocks the draft
            // save. Outgoing checks get the same test next, with the total reset to 0 in between.
            decimal myPrice = 0;
            for (int i = 0; i < mySanad_Data.TheCheckIn.Count; i++)
                myPrice = myPrice + mySanad_Data.TheCheckIn[i].Price;
            if (myPrice > 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                      "این سند دارای چک دریافتی می باشد ، لذا نمی توانید ذخیره موقت نمایید", " ",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            myPrice = 0;
            for (int i = 0; i < mySanad_Data.TheCheckOut.Count; i++)
                myPrice = myPrice + mySanad_Data.TheCheckOut[i].Price;
            if (myPrice > 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                      "این سند دارای چک پرداختی می باشد ، لذا نمی توانید ذخیره موقت نمایید", " ",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (NewMode)
            {
                mySanad_Data.SaveFromAuto = false;
                mySanad_Data.SaveFromInvoice = false;
                mySanad_Data.End_Save = false;

                bool HasLock = false;

                // DateOfFirstDaemiSanad returns a cut-off date and sets HasLock by reference. A
                // date before the cut-off is refused with a message, while a set lock returns with
                // no message.
                if (mySanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref HasLock))
                {
                    XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n" +
                        " چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }
                if (HasLock)
                    return;

                // The number pair is fetched just before the insert. RetMaxSanadNumber1 uses the
                // document date, and RetMaxSanadNumber2 uses the first number it returned.
                mySanad_Data.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(mySanad_Data.SanadDate);
                mySanad_Data.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(mySanad_Data.SanadNumber1);
                // A positive result counts as success. The shown number uses the same rule as the
                // SQL format: only the first number when the second is 0, otherwise both joined by
                // a backslash.
                if (m_SanadDA.Insert(mySanad_Data) > 0)
                {
                    if (mySanad_Data.SanadNumber2 == 0)
                        XtraMessageBox.Show(this, "طی سند شماره  " + mySanad_Data.SanadNumber1 + "\n" + "ثبت شد ");
                    else
                        XtraMessageBox.Show(this, "طی سند شماره  " + mySanad_Data.SanadNumber1 + @"\" +
                            mySanad_Data.SanadNumber2 + "\n" + "ثبت شد ");
                }
                else
                {
                    XtraMessageBox.Show(this, "ثبت سند با اشکال مواجه شد ");
                }
            }
            else //{Editing}
            {
                // Editing repeats the date and lock checks and then also re-reads the number pair
                // before the update.
                bool HasLock = false;

                if (mySanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref HasLock))
                {
                    XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n" +
                        " چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }
                if (HasLock)
                    return;

                mySanad_Data.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(mySanad_Data.SanadDate);
                mySanad_Data.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(mySanad_Data.SanadNumber1);

                // Update reports through _RowAffected: 0 means another user changed the stored
                // document, and -1 means another user deleted it. Any other value shows no
                // message.
                int _RowAffected = 0;
                //Change Sanad
                m_SanadDA.Update(mySanad_Data, out _RowAffected);

                if (_RowAffected == 0)
                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                else if (_RowAffected == -1)
                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }

            // The form is reset after both insert and update, whatever their result: the grid is
            // cleared, the date is set to now and the description is blanked. A fresh SanadDATA is
            // created so the next save starts without the old id, details or checks.
            myJustDelAllRow();

            simpleButton_SaveToMovaghat.Visible = true;
            dateEdit_SanadDate.EditValue = DateTime.Now;
            buttonEdit_Description.EditValue = "";
            mySanad_Data = new SanadDATA();
            // The last stored document id is shown, and the Sarfasl lookup list is reloaded for
            // new-mode entry before focus returns to the date editor.
            int IdLast = this.m_SanadDA.GetLastSanadId();
            buttonEdit_LastSanadId.EditValue = IdLast;
            RefreshNewModeSarfaslListInRepositorySarfasId();
            dateEdit_SanadDate.Select();
        }

        /// <summary>
        /// Every decimal column shows its text through FixedMyNumber, except where the list source
        /// index is invalid.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && e.Column.ColumnType == typeof(decimal))
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Decimal and int cells are drawn by hand with the vertical direction flag, far
            // alignment and vertical centering. e.Handled stops the grid's own drawing from
            // painting over this text.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                using (StringFormat sf = new StringFormat())
                {
                    sf.FormatFlags = StringFormatFlags.DirectionVertical;
                    sf.Alignment = StringAlignment.Far;
                    sf.LineAlignment = StringAlignment.Center;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, sf);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// On the new-item row the editor is marked as modified as soon as it opens. For a lookup
        /// editor whose row has no SarfaslId yet, the data source is set to null.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            ColumnView View = (ColumnView)sender;
            if (View == null) return;
            if (View.IsNewItemRow(View.FocusedRowHandle))
                View.ActiveEditor.IsModified = true;

            if (View.ActiveEditor is LookUpEdit)
            {
                var mySarfaslId = gridView1.GetFocusedRowCellValue("SarfaslId");
                LookUpEdit Edit = View.ActiveEditor as LookUpEdit;
                if (Convert.ToString(mySarfaslId) == "")
                {
                    Edit.Properties.DataSource = null;
                }
            }
        }
        /// <summary>
        /// The toolbar delete button and myDelOneRow share one path, so the confirmation setting
        /// applies to both.
        /// </summary>
        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelOneRow();
        }
        /// <summary>
        /// Removes the focused data row from the grid's bound list. Invalid and auto-filter handles
        /// are skipped, as are group rows, because view.IsDataRow is false for them.
        /// </summary>
        private void myDelOneRow()
        {
            GridView view = gridView1;
            int focusedRowHandle = view.FocusedRowHandle;
            if (focusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                && focusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && view.IsDataRow(focusedRowHandle))
            {
                // Whether to ask first is read per machine, with the lower-cased host name as the
                // key and the QuestionBeforDel setting. A No answer leaves the row in place.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The data source is copied into a new list, the row is removed, and the
                        // list is stored back on mySanad_Data and rebound. Both the document and
                        // the grid then hold the same shortened list.
                        var myList = (gridControl1.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();
                        // The row handle is turned into its index in the source list, so a
                        // filtered grid still removes the focused line.
                        myList.RemoveAt(view.GetDataSourceRowIndex(focusedRowHandle));
                        mySanad_Data.TheManualSanadItemGridByDapper = myList;
                        gridControl1.DataSource = myList;
                        gridControl1.ForceInitialize();

                        // Focus goes back to the same handle, which now points at the row that
                        // followed the deleted one, or at no data row if the last row was removed.
                        view.FocusedRowHandle = focusedRowHandle;
                        view.SelectRow(focusedRowHandle);
                    }
                }
                else
                {
                    // Same removal as the confirmed path, run without asking when the machine
                    // setting is false.
                    var myList = (gridControl1.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();
                    myList.RemoveAt(view.GetDataSourceRowIndex(focusedRowHandle));
                    mySanad_Data.TheManualSanadItemGridByDapper = myList;
                    gridControl1.DataSource = myList;
                    gridControl1.ForceInitialize();

                    view.FocusedRowHandle = focusedRowHandle;
                    view.SelectRow(focusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Runs myDelAllRow, the handler for the delete-all button.
        /// </summary>
        private void barButtonItem_DellAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myDelAllRow();
        }
    }
}
