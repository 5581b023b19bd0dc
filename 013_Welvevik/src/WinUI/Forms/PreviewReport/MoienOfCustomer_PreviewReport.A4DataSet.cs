/*
 * Turns one customer's posted ledger lines into the flat rows of the A4 customer-ledger report
 * dataset. GetGridDtosUseA4 first copies the form's filter controls into locals on the UI thread.
 * It then runs one SQL query that fills a raw table in dtoReport, and walks that table row by row,
 * appending expanded rows to a second dataset instance, dto, which it returns. Each raw row's
 * trimmed TypeLine picks a branch: invoice lines can expand into product lines, and summary lines
 * expand into cash, check and account lines read back from the sanad, its checks and the chart of
 * accounts. Raw and output tables share the same Persian table name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MoienOfCustomer_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Returns null only when the SQL query or opening the connection throws, after showing the
        /// message on the UI thread. When the group-by-customer box is checked it returns dto with
        /// no rows, because all querying and row building sit inside one branch. Every output row
        /// gets Mandeh 0, so any running balance has to be worked out by whatever consumes the
        /// dataset. Since control reads and error display go through Invoke, the form must still
        /// have a window handle while this runs.
        /// </summary>
        private stiDataSet.MoienOfCustomerA4_DataSet GetGridDtosUseA4()
        {
            // Holds only the raw query result; it is read by the loop below but never returned.
            stiDataSet.MoienOfCustomerA4_DataSet dtoReport = new stiDataSet.MoienOfCustomerA4_DataSet();
            // The dataset that is returned. Rows are appended to its table in the order the raw
            // rows are visited, so the SQL ORDER BY fixes the report order, and any expansion rows
            // sit right after the raw row that produced them.
            stiDataSet.MoienOfCustomerA4_DataSet dto = new stiDataSet.MoienOfCustomerA4_DataSet();

            // Filled from the customer lookup on the UI thread; Convert.ToInt32 turns a null
            // EditValue into 0, and that 0 is then used as the customer id in the WHERE clause and
            // in every later lookup.
            int TheCustomerId = 0;
            // Stays 0 unless the intermediary box is checked and a value is picked. A value of 0
            // leaves the VasetehId clause out of the main query and is passed as 0 to
            // Customer_BedBesMandeh.
            int TheVasetehId=0;
            bool groupByCustomer = false, useA4 = false, showProductList = false, showProductCode = false, showListCheck = false,
                kholaseCheck = false, manghoolZero = false, withInvoiceItemDescription = false;
            // Takes the radio group's SelectedIndex: 1 filters on one date, 2 on a date range, 3
            // on a range of SanadNumber1. Index 0, or -1 when nothing is selected, reaches the
            // default branches and adds no filter at all.
            int reportType = 0;
            // These texts are copied raw. The dates are only passed through ShamsiToMiladi in the
            // branches whose report type uses them, so editors that the chosen report type ignores
            // are never converted.
            string upDateText = "", mabayn1Text = "", mabayn2Text = "", sanadNumber1Text = "", sanadNumber2Text = "";
            // Control values are read on the UI thread; this method runs inside Task.Run.
            this.Invoke((MethodInvoker)(() =>
            {
            // Convert.ToInt32 of a null object gives 0, so an empty customer lookup does not throw
            // here.
            TheCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            // The intermediary id is taken only when both the check box is on and a value is
            // selected; otherwise TheVasetehId keeps its 0.
            if (checkEdit_Vaseteh.Checked)
            {
                if (lookUpEdit_Vaseteh.EditValue!=null)
                {
                    TheVasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                }
            }
            groupByCustomer = checkEdit_GroupByCustomer.Checked;
            useA4 = checkEdit_UseA4.Checked;
            // SelectedIndex is captured here so the switches below never touch the control from
            // the worker thread.
            reportType = radioGroup_ReportType.SelectedIndex;
            upDateText = dateEdit_UpDate.Text;
            mabayn1Text = dateEdit_Mabayn1.Text;
            mabayn2Text = dateEdit_Mabayn2.Text;
            sanadNumber1Text = textEdit_SanadNumber1.Text;
            sanadNumber2Text = textEdit_SanadNumber2.Text;
            showProductList = checkEdit_ShowProductList.Checked;
            showProductCode = checkEdit_ShowProductCode.Checked;
            showListCheck = checkEdit_ShowListCheck.Checked;
            kholaseCheck = checkEdit_KholaseCheck.Checked;
            manghoolZero = checkEdit_ManghoolZero.Checked;
            withInvoiceItemDescription = checkEdit_WithInvoiceItemDescription.Checked;
            }));
            // All querying and row building live inside this branch. With group-by-customer
            // checked nothing is queried and the empty dto is returned.
            if (groupByCustomer == false)
            {
                
                // Kept apart from the SELECT text so the filters can be appended in a fixed order:
                // status and customer first, then intermediary, then the report-type clause.
                string TheWhereString = "";

                #region FillTable_SanadList
                // The using blocks dispose the command and connection on every exit, including the
                // early return from the catch below.
                using (SqlConnection theConnection = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand theSqlCommand = new SqlCommand())
                    {
                        theSqlCommand.Connection = theConnection;
                        theSqlCommand.CommandType = CommandType.Text;
                        // Returns one row per SanadDetail line posted to an account triple
                        // (Col_Code, Moien_Code, Tafzili_Code) that ViewCustomer links to the
                        // customer. SanadNumber is text: number1 alone when number2 is 0, else
                        // number1/number2, so 120 and 3 give '120/3'. The LEFT JOIN keeps sanads
                        // that have no invoice, and ISNULL turns their InvoiceDescription into ''.
                        // OriginalMandeh is Bed minus Bes of the line; Mandeh and Tashkhis are
                        // constant columns (0.0 and '') so the filled table has them too.
                        theSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, sd.SanadDetailId, CAST((CASE WHEN sanadnumber2 = 0 THEN " +
" CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) " +
" AS SanadNumber, dbo.Sanad.SanadDate,   dbo.Sanad.Comment , ISNULL(dbo.Invoice.Description, '') AS InvoiceDescription " +
" , sd.CommentLine, sd.Bed, sd.Bes, sd.TypeLine, (sd.Bed-sd.Bes) AS OriginalMandeh,0.0 as Mandeh,'' AS Tashkhis " +
" FROM         dbo.ViewCustomer AS vc INNER JOIN " +
                      " dbo.SanadDetail AS sd ON sd.Col_Code = vc.Col_Code AND sd.Moien_Code = vc.Moien_Code AND " +
                      " sd.Tafzili_Code = vc.Tafzili_Code INNER JOIN " +
                      " dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId LEFT OUTER JOIN " +
                      " dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId ";
                        // Only sanads with StatusId 1 are listed, and only lines on the selected
                        // customer's accounts, because of the join to ViewCustomer above.
                        TheWhereString = " WHERE  (dbo.Sanad.StatusId = 1) AND " +
                            " (vc.CustomerId = " + TheCustomerId + ") ";

                        // Added only for a positive id, so an unchecked or empty intermediary box
                        // means all intermediaries are included.
                        if (TheVasetehId > 0)
                        {
                            TheWhereString = TheWhereString + "  AND (dbo.Sanad.VasetehId = " + TheVasetehId + ") ";
                        }

                        // Dates are formatted as yyyy/MM/dd with the invariant culture, so the
                        // literal uses the Gregorian calendar and fixed separators whatever the
                        // machine's culture is. The same format is used for the opening-balance
                        // clauses further down, so both filters agree on the range start.
                        switch (reportType)
                        {
                            case 1:
                                // Report type 1 keeps only sanads whose SanadDate equals the
                                // single converted date.
                                TheWhereString = TheWhereString + " AND SanadDate='" + m_CommonDA.ShamsiToMiladi(upDateText).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                                break;
                            case 2:
                                // Report type 2 is inclusive at both ends: sanads dated on the
                                // first or the last converted day are both kept.
                                TheWhereString = TheWhereString + " AND SanadDate>='" + m_CommonDA.ShamsiToMiladi(mabayn1Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' AND SanadDate<='" + m_CommonDA.ShamsiToMiladi(mabayn2Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                                break;
                            case 3:
                                // Report type 3 compares only SanadNumber1, so every sub-number in
                                // SanadNumber2 of a number in range is included. The two named
                                // parameters are added further down, once the text is complete.
                                TheWhereString = TheWhereString + " AND SanadNumber1>=@SanadNumber1 AND SanadNumber1<=@SanadNumber2";
                                break;
                            default:
                                break;
                        }


                        // The filter must follow the FROM/JOIN text and precede ORDER BY, which is
                        // why it is appended exactly here.
                        theSqlCommand.CommandText += TheWhereString;

                        // Sorting by date, then number1, number2, detail id and TypeLine decides
                        // the final report order, since the loop below emits rows strictly in this
                        // order and never re-sorts dto.
                        theSqlCommand.CommandText += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, sd.SanadDetailId, sd.TypeLine ";
                        theSqlCommand.Parameters.Clear();
                        // Parameters are added only for report type 3, the only clause that names
                        // them; adding them for other types would be harmless but unused. The
                        // values are the text box contents as typed, sent as string parameters.
                        if (reportType == 3)
                        {
                            theSqlCommand.Parameters.AddWithValue("@SanadNumber1", sanadNumber1Text);
                            theSqlCommand.Parameters.AddWithValue("@SanadNumber2", sanadNumber2Text);
                        }
                        // Opening the connection is inside the try, so a failed connection is
                        // reported the same way as a failed query.
                        try
                        {
                            theConnection.Open();
                            // The adapter opens nothing itself here because the connection is
                            // already open; Fill leaves it open and the using block on the
                            // connection closes it.
                            using (SqlDataAdapter theSqlDataAdapter = new SqlDataAdapter(theSqlCommand))
                            {
                                theSqlDataAdapter.SelectCommand = theSqlCommand;
                                // A CommandTimeout of 0 means the command waits with no time
                                // limit, so a large customer history is not cut off.
                                theSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                // Fill maps the result into the typed dataset's table of this
                                // name, matching columns by name, so the SELECT aliases (SanadId,
                                // SanadNumber, CommentLine, Bed, Bes, TypeLine and the rest) must
                                // keep the names the loop below reads.
                                theSqlDataAdapter.Fill(dtoReport, "جدول اسناد");
                            }
                        }
                        catch (Exception ex)
                        {
                            // The message box is marshalled to the UI thread because this code
                            // runs off it. Only failures inside this try are caught; an exception
                            // later in the row loop leaves the method uncaught.
                            this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                            // Null tells the caller that no dataset was built, as distinct from an
                            // empty one.
                            return null;
                        }
                    }
                }
                #endregion


                // Loaded once for the whole loop; its Bed and Bes account triples and CustomerId
                // are what the S branch compares sanad items and checks against.
                CustomerData theCustomer = m_CustomerDA.GetByIdByDapper(TheCustomerId);



                // When manghoolZero is false, Customer_BedBesMandeh is called twice, once for
                // SumBed and once for SumBes, with an extra clause that limits it to sanads before
                // the start of the chosen range. Report type 0 or -1 makes no call at all.
                if (manghoolZero == false)
                {

                    switch (reportType)
                    {
                        case 1:

                            // For a single-day report the clause covers every sanad strictly
                            // before that day, so the day itself is not included.
                            m_CustomerDA.Customer_BedBesMandeh(TheCustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(upDateText).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", TheVasetehId);
                            m_CustomerDA.Customer_BedBesMandeh(TheCustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(upDateText).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", TheVasetehId);

                            break;
                        case 2:
                            // For a date range only the first date matters: everything strictly
                            // before mabayn1 is covered, and the end date plays no part.
                            m_CustomerDA.Customer_BedBesMandeh(TheCustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(mabayn1Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", TheVasetehId);
                            m_CustomerDA.Customer_BedBesMandeh(TheCustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(mabayn1Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", TheVasetehId);

                            break;
                        case 3:
                            // Doubling each single quote keeps the typed text inside the SQL
                            // string literal; for example the text 12'3 becomes 12''3 and is
                            // written as '12''3'.
                            string TheSanadNumber1Literal = sanadNumber1Text.Replace("'", "''");
                            // Here the start number is compared as a quoted literal, while the
                            // main query compared it through a parameter; the clause covers sanads
                            // whose SanadNumber1 is below the typed start.
                            m_CustomerDA.Customer_BedBesMandeh(TheCustomerId, "SumBed", "  AND   (SanadNumber1  < '" + TheSanadNumber1Literal + "')", TheVasetehId);
                            m_CustomerDA.Customer_BedBesMandeh(TheCustomerId, "SumBes", "  AND   (SanadNumber1  < '" + TheSanadNumber1Literal + "')", TheVasetehId);

                            break;
                        default:
                            break;
                    }

                }

                // Both ids are reset at the top of each pass so a value from an earlier row never
                // carries into a row whose branch does not look them up.
                int TheInvoiceId;
                int TheSanadId = 0;
                // Each raw row is dispatched on its trimmed TypeLine: blank, E, N, F or S. Any
                // other value adds nothing to dto. A DBNull TypeLine converts to an empty string
                // and therefore takes the blank branch.
                for (int i = 0; i < dtoReport.Tables["جدول اسناد"].Rows.Count; i++)
                {
                    TheInvoiceId= 0;
                    TheSanadId = 0;
                    // Lines with no TypeLine. One output row is made per raw row, and the sanad's
                    // linked invoice, if any, supplies the number and the title.
                    if (dtoReport.Tables["جدول اسناد"].Rows[i]["TypeLine"].ToString().Trim() == "")
                    {
                        TheSanadId = Convert.ToInt32(dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"]);
                        // A result above 0 means the sanad is tied to an invoice; 0 means it
                        // stands alone, and every later check in this branch tests for exactly
                        // that.
                        TheInvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(TheSanadId);
                        DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                        row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                        // A linked sanad shows its invoice number instead of its own; for example
                        // a sanad numbered '120/2' linked to invoice 45 is listed as 45, stored as
                        // an int in the same column that otherwise holds the text form.
                        if (TheInvoiceId > 0)
                        {
                            int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                            row_New["SanadNumber"] = InvoiceNumber;
                        }
                        else
                        {
                            row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                        }

                        row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                        row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                        row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                        row_New["CommentLine"] = dtoReport.Tables["جدول اسناد"].Rows[i]["CommentLine"];
                        // Blank rows are the only raw-copy rows with Few 0; the E, N, F and S
                        // copies all use 1.
                        row_New["Few"] = 0;
                        row_New["UOMName"] = "";

                        // In A4 mode Price takes whichever side is positive, Bed first: Bed 300
                        // and Bes 0 gives 300, Bed 0 and Bes 500 gives 500, and both 0 gives Bes,
                        // which is 0.
                        if (useA4)
                        {
                            if (Convert.ToDecimal(dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"]) > 0)
                            {
                                row_New["Price"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                            }
                            else
                            {
                                row_New["Price"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bes"];
                            }

                        }
                        else
                        {
                            // Outside A4 mode a blank row shows no price, only its Bed and Bes.
                            row_New["Price"] = 0;
                        }

                        row_New["Bed"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                        row_New["Bes"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bes"];

                        // Mandeh is 0 on every row this method creates; no running balance is
                        // computed here.
                        row_New["Mandeh"] = 0;
                        // Written as F, so in dto a blank source row shares its TypeLine with the
                        // F summary rows and differs from them only in Few (0 here, 1 there) and
                        // in how SanadNumber and Price are filled.
                        row_New["TypeLine"] = "F";

                        if (TheInvoiceId > 0)
                        {
                            // Five invoice type codes map to labels. Any other code hits the empty
                            // default, leaving TextInvoiceTitle at the column's default value.
                            char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                            switch (InvoiceType)
                            {
                                case 'F':
                                    row_New["TextInvoiceTitle"] = "فروش";
                                    break;
                                case 'K':
                                    row_New["TextInvoiceTitle"] = "خرید";
                                    break;
                                case 'Y':
                                    row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                    break;
                                case 'X':
                                    row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                    break;
                                case 'R':
                                    row_New["TextInvoiceTitle"] = "رستوران";
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // A row with no linked invoice gets the word for sanad in A4 mode and
                            // an empty title otherwise.
                            if (useA4)
                            {
                                row_New["TextInvoiceTitle"] = "سند";
                            }
                            else
                            {
                                row_New["TextInvoiceTitle"] = "";
                            }
                        }




                        dto.Tables["جدول اسناد"].Rows.Add(row_New);
                    }

                    else if (dtoReport.Tables["جدول اسناد"].Rows[i]["TypeLine"].ToString().Trim() == "E")
                    {


                        // Same shape as the blank branch except that Few is 1, Price is always
                        // taken from Bed or Bes whatever the paper mode, and TypeLine stays E.
                        TheSanadId = Convert.ToInt32(dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"]);
                        // Looked up again per row, so several raw lines of one sanad each repeat
                        // the same lookup.
                        TheInvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(TheSanadId);
                        DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                        row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                        if (TheInvoiceId > 0)
                        {
                            int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                            row_New["SanadNumber"] = InvoiceNumber;
                        }
                        else
                        {
                            row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                        }


                        row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                        row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                        row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                        row_New["CommentLine"] = dtoReport.Tables["جدول اسناد"].Rows[i]["CommentLine"];
                        row_New["Few"] = 1;
                        row_New["UOMName"] = "";
                        // Unlike the blank branch, this does not test useA4: Bed is used when
                        // positive, otherwise Bes, so a line with Bed 0 and Bes 800 gets Price 800
                        // in both modes.
                        if (Convert.ToDecimal(dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"]) > 0)
                        {
                            row_New["Price"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                        }
                        else
                        {
                            row_New["Price"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bes"];
                        }
                        row_New["Bed"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                        row_New["Bes"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bes"];

                        row_New["Mandeh"] = 0;
                        // E rows keep their own TypeLine in dto.
                        row_New["TypeLine"] = "E";

                        if (TheInvoiceId > 0)
                        {
                            char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                            switch (InvoiceType)
                            {
                                case 'F':
                                    row_New["TextInvoiceTitle"] = "فروش";
                                    break;
                                case 'K':
                                    row_New["TextInvoiceTitle"] = "خرید";
                                    break;
                                case 'Y':
                                    row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                    break;
                                case 'X':
                                    row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                    break;
                                case 'R':
                                    row_New["TextInvoiceTitle"] = "رستوران";
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            if (useA4)
                            {
                                row_New["TextInvoiceTitle"] = "سند";
                            }
                            else
                            {
                                row_New["TextInvoiceTitle"] = "";
                            }
                        }



                        dto.Tables["جدول اسناد"].Rows.Add(row_New);

                    }
                    else if (dtoReport.Tables["جدول اسناد"].Rows[i]["TypeLine"].ToString().Trim() == "N")
                    {


                        // Identical to the E branch field by field, including writing TypeLine E
                        // below, so an N source row appears in dto exactly as an E row would.
                        TheSanadId = Convert.ToInt32(dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"]);
                        TheInvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(TheSanadId);
                        DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                        row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                        if (TheInvoiceId > 0)
                        {
                            int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                            row_New["SanadNumber"] = InvoiceNumber;
                        }
                        else
                        {
                            row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                        }


                        row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                        row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                        row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                        row_New["CommentLine"] = dtoReport.Tables["جدول اسناد"].Rows[i]["CommentLine"];
                        row_New["Few"] = 1;
                        row_New["UOMName"] = "";
                        if (Convert.ToDecimal(dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"]) > 0)
                        {
                            row_New["Price"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                        }
                        else
                        {
                            row_New["Price"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bes"];
                        }

                        row_New["Bed"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                        row_New["Bes"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bes"];

                        row_New["Mandeh"] = 0;
                        // N rows are written with TypeLine E, so consumers of dto see no N value.
                        row_New["TypeLine"] = "E";

                        if (TheInvoiceId > 0)
                        {
                            char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                            switch (InvoiceType)
                            {
                                case 'F':
                                    row_New["TextInvoiceTitle"] = "فروش";
                                    break;
                                case 'K':
                                    row_New["TextInvoiceTitle"] = "خرید";
                                    break;
                                case 'Y':
                                    row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                    break;
                                case 'X':
                                    row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                    break;
                                case 'R':
                                    row_New["TextInvoiceTitle"] = "رستوران";
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            if (useA4)
                            {
                                row_New["TextInvoiceTitle"] = "سند";
                            }
                            else
                            {
                                row_New["TextInvoiceTitle"] = "";
                            }
                        }


                        dto.Tables["جدول اسناد"].Rows.Add(row_New);

                    }

                    else if (dtoReport.Tables["جدول اسناد"].Rows[i]["TypeLine"].ToString().Trim() == "F")
                    {    //سطرهای فاکتورها
                        // Invoice lines. Unlike the blank, E and N branches, the summary row here
                        // keeps the raw SanadNumber text; only the product rows below use the
                        // invoice number.
                        TheSanadId = Convert.ToInt32(dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"]);
                        TheInvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(TheSanadId);


                        // Equivalent to !(useA4 && showProductList). A4 with product list gives
                        // product rows only; A4 without it gives this summary row only; non-A4
                        // without it gives the summary row; non-A4 with it gives the summary row
                        // followed by product rows whose Bed and Bes are 0.
                        if ((useA4 == false) || (useA4 && showProductList == false))
                        {
                            DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                            row_New["SanadId"] = TheSanadId;
                            row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                            row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                            row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                            row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                            row_New["CommentLine"] = dtoReport.Tables["جدول اسناد"].Rows[i]["CommentLine"];
                            row_New["Few"] = 1;
                            row_New["UOMName"] = "";
                            // The summary row carries the amounts in Bed and Bes and a Price of 0.
                            row_New["Price"] = 0;
                            row_New["Bed"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                            row_New["Bes"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bes"];
                            row_New["Mandeh"] = 0;
                            // Copies the raw TypeLine, which is always F in this branch.
                            row_New["TypeLine"] = dtoReport.Tables["جدول اسناد"].Rows[i]["TypeLine"];
                            if (useA4)
                            {
                                row_New["TextInvoiceTitle"] = "سند";
                            }
                            else
                            {
                                row_New["TextInvoiceTitle"] = "";
                            }
                            dto.Tables["جدول اسناد"].Rows.Add(row_New);
                        }
                        // Tested on its own, independent of useA4, so product rows appear in both
                        // paper modes.
                        if (showProductList)
                        {
                            // One call returns the invoice header and its item list; InvoiceNumber
                            // and InvoiceType on it are reused for every product row and for the E
                            // account rows after them. The id comes from this raw row's sanad.
                            MODEL.DapperDATA.InvoiceMoienOfCustomerWithProductGrid_DapperDATA theInvoiceDATA = m_InvoiceDA.GetInvoiceForMoienOfCustomerWithProductSimpleById(TheInvoiceId);
                            char InvoiceType;
                            for (int j = 0; j < theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList.Count; j++)
                            {
                                DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                row_New["SanadId"] = TheSanadId;
                                row_New["SanadNumber"] = theInvoiceDATA.InvoiceNumber;
                                row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                row_New["Comment"] = "";
                                row_New["InvoiceDescription"] = "";
                                // Builds the product text. With descriptions: code - name -
                                // description, or name - description when the code is blank or
                                // hidden. Without: code - name, or just name. For example code P1,
                                // name Bolt, description M8 with both boxes checked gives 'P1 -
                                // Bolt - M8'. A code that is blank after Trim is dropped even when
                                // showProductCode is on.
                                if (withInvoiceItemDescription)
                                {
                                    if (theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductCode.Trim() == "")
                                    {
                                        row_New["CommentLine"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductName + " - " +
                                        theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].Description;
                                    }
                                    else
                                    {
                                        if (showProductCode)
                                        {
                                            row_New["CommentLine"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductCode + " - " +
                                            theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductName +
                                            " - " + theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].Description;
                                        }
                                        else
                                        {
                                            row_New["CommentLine"] =
                                                theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductName +
                                                " - " + theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].Description;
                                        }
                                    }
                                }
                                else
                                {
                                    if (theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductCode.Trim() == "")
                                    {
                                        row_New["CommentLine"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductName;
                                    }
                                    else
                                    {
                                        if (showProductCode)
                                        {
                                            row_New["CommentLine"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductCode + " - " +
                                            theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductName;
                                        }
                                        else
                                        {
                                           row_New["CommentLine"] =
                                               theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].ProductName;
                                        }
                                    }
                                }

                                // Quantity, unit name and unit price come straight from the
                                // invoice item, so only product rows carry a non-empty UOMName.
                                row_New["Few"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].Few;
                                row_New["UOMName"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].UOMName;
                                row_New["Price"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].Price;
                                // Every product row goes on the same side as the raw invoice line:
                                // if that line had Bed above 0, each item's SubTotalPrice is
                                // written to Bed, otherwise to Bes. For example a raw Bed of 1500
                                // with items of 1000 and 500 yields rows with Bed 1000 and Bed
                                // 500.
                                if (useA4)
                                {
                                    if (Convert.ToDecimal(dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"]) > 0)
                                    {
                                        row_New["Bed"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].SubTotalPrice;
                                        row_New["Bes"] = 0;
                                    }
                                    else
                                    {
                                        row_New["Bed"] = 0;
                                        row_New["Bes"] = theInvoiceDATA.TheInvoiceMoienOfCustomerWithProductItemList[j].SubTotalPrice;
                                    }
                                }
                                else
                                {
                                    // Outside A4 mode product rows carry no amounts, so the
                                    // summary row above is the only one with Bed or Bes for this
                                    // invoice.
                                    row_New["Bed"] = 0;
                                    row_New["Bes"] = 0;
                                }
                                row_New["Mandeh"] = 0;
                                // Product rows are the only rows written with TypeLine Z.
                                row_New["TypeLine"] = "Z";
                                InvoiceType = theInvoiceDATA.InvoiceType;
                                switch (InvoiceType)
                                {
                                    case 'F':
                                        row_New["TextInvoiceTitle"] = "فروش";
                                        break;
                                    case 'K':
                                        row_New["TextInvoiceTitle"] = "خرید";
                                        break;
                                    case 'Y':
                                        row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                        break;
                                    case 'X':
                                        row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                        break;
                                    case 'R':
                                        row_New["TextInvoiceTitle"] = "رستوران";
                                        break;
                                    default:
                                        break;
                                }
                                dto.Tables["جدول اسناد"].Rows.Add(row_New);
                            }
                            // After the products, the sanad itself is loaded and its manual items
                            // with TypeLine E are listed, each as an A row named after its
                            // account. Items with any other TypeLine are skipped here.
                            SanadDATA theSanad = m_SanadDA.GetSimpleById(TheSanadId);
                            for (int j = 0; j < theSanad.TheManualSanadItemGridByDapper.Count; j++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[j].TypeLine == "E")
                                {
                                    DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                    row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];
                                    // Uses the invoice number from the header loaded above when
                                    // the sanad is linked, else the raw SanadNumber text.
                                    if (TheInvoiceId > 0)
                                    {
                                        row_New["SanadNumber"] = theInvoiceDATA.InvoiceNumber;
                                    }
                                    else
                                    {
                                        row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                    }
                                    row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                    row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                                    row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                                    // The account is looked up by the three code strings joined
                                    // with no separator, in the order Col, Moien, Tafzili.
                                    SarfaslDATA theSarfasl = m_SarfaslDA.GetSarfaslByCode(theSanad.TheManualSanadItemGridByDapper[j].Col_Code +
                                        theSanad.TheManualSanadItemGridByDapper[j].Moien_Code + theSanad.TheManualSanadItemGridByDapper[j].Tafzili_Code);
                                    // In A4 mode the label gets a suffix that ends in a space with
                                    // no number after it; nothing in this method appends one.
                                    // Outside A4 mode the bare account name is used.
                                    if (useA4)
                                    {
                                        if (TheInvoiceId == 0)
                                        {
                                            row_New["CommentLine"] = theSarfasl.SarfaslName + " بر اساس سند شماره ";
                                        }
                                        else
                                        {
                                            row_New["CommentLine"] = theSarfasl.SarfaslName + " بر اساس فاکتور شماره ";
                                        }
                                    }
                                    else
                                    {
                                        row_New["CommentLine"] = theSarfasl.SarfaslName;
                                    }
                                    row_New["Few"] = 1;
                                    row_New["UOMName"] = "";
                                    // Price prefers Bes here, the reverse of the raw-row branches,
                                    // which prefer Bed: an item with Bed 0 and Bes 200 gives 200,
                                    // and one with Bed 300 and Bes 0 gives 300.
                                    if (theSanad.TheManualSanadItemGridByDapper[j].Bes > 0)
                                    {
                                        row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                    }
                                    else
                                    {
                                        row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                    }
                                    // In A4 mode the item's sides are swapped: its Bes goes to Bed
                                    // and its Bed to Bes, so an item with Bed 0 and Bes 200
                                    // becomes a row with Bed 200 and Bes 0. Outside A4 mode both
                                    // are 0.
                                    if (useA4)
                                    {
                                        row_New["Bed"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                        row_New["Bes"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                    }
                                    else
                                    {
                                        row_New["Bed"] = 0;
                                        row_New["Bes"] = 0;
                                    }
                                    row_New["Mandeh"] = 0;
                                    // Every row built from a sanad item, cash, check or account,
                                    // is written with TypeLine A.
                                    row_New["TypeLine"] = "A";

                                    if (TheInvoiceId > 0)
                                    {
                                        // Reuses the type from the header loaded above rather than
                                        // calling GetInvoiceTypeByInvoiceId again.
                                        InvoiceType = theInvoiceDATA.InvoiceType;
                                        switch (InvoiceType)
                                        {
                                            case 'F':
                                                row_New["TextInvoiceTitle"] = "فروش";
                                                break;
                                            case 'K':
                                                row_New["TextInvoiceTitle"] = "خرید";
                                                break;
                                            case 'Y':
                                                row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                                break;
                                            case 'X':
                                                row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                                break;
                                            case 'R':
                                                row_New["TextInvoiceTitle"] = "رستوران";
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        if (useA4)
                                        {
                                            row_New["TextInvoiceTitle"] = "سند";
                                        }
                                        else
                                        {
                                            row_New["TextInvoiceTitle"] = "";
                                        }
                                    }
                                    dto.Tables["جدول اسناد"].Rows.Add(row_New);
                                }
                            }
                        }
                    }
                    else if (dtoReport.Tables["جدول اسناد"].Rows[i]["TypeLine"].ToString().Trim() == "S")
                    {
                        //سطرهای عطف سند
                        TheSanadId = Convert.ToInt32(dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"]);
                        // Summary lines. The sanad's manual item list drives what is emitted, and
                        // for type 30 it is trimmed first; every change made to theSanad below
                        // stays in memory and is not saved.
                        TheInvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(TheSanadId);
                        // The items of this sanad are what the loop further down expands; theSanad
                        // is also read for SanadType when filtering checks under Col_Code 402.
                        SanadDATA theSanad = m_SanadDA.GetSimpleById(TheSanadId);

                        //1402/03/28 حاشیه سند تراز سند
                        if (theSanad.SanadType == 30)
                        {
                            // For sanads of type 30, items other than Z that are posted to neither
                            // the customer's Bed triple nor Bes triple are removed from the list,
                            // and their Bed amounts are summed here.
                            decimal TotalBed = 0;
                            for (int j = 0; j < theSanad.TheManualSanadItemGridByDapper.Count; j++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[j].TypeLine != "Z")
                                {
                                    // An item survives only if all three codes match the Bed
                                    // triple, or all three match the Bes triple; a mismatch in
                                    // each triple sends it to removal.
                                    if ((theSanad.TheManualSanadItemGridByDapper[j].Col_Code != theCustomer.Col_Code_Bed) || (theSanad.TheManualSanadItemGridByDapper[j].Moien_Code != theCustomer.Moien_Code_Bed) ||
                                        (theSanad.TheManualSanadItemGridByDapper[j].Tafzili_Code != theCustomer.Tafzili_Code_Bed))
                                    {
                                        if ((theSanad.TheManualSanadItemGridByDapper[j].Col_Code != theCustomer.Col_Code_Bes) || (theSanad.TheManualSanadItemGridByDapper[j].Moien_Code != theCustomer.Moien_Code_Bes) ||
                                            (theSanad.TheManualSanadItemGridByDapper[j].Tafzili_Code != theCustomer.Tafzili_Code_Bes))
                                        {
                                            TotalBed += theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                            // After RemoveAt the next item slides into index j, so
                                            // j-- makes the loop's j++ look at the same index
                                            // again; without it the item right after each removed
                                            // one would be skipped.
                                            theSanad.TheManualSanadItemGridByDapper.RemoveAt(j);
                                            j--;
                                        }

                                    }
                                }

                            }

                            // The summed Bed is taken off the Bes of every Z item. For example a Z
                            // item with Bes 1000 and a removed foreign item with Bed 300 leaves
                            // the Z item at Bes 700. With several Z items each one loses the full
                            // total.
                            if (TotalBed > 0)
                            {

                                for (int j = 0; j < theSanad.TheManualSanadItemGridByDapper.Count; j++)
                                {
                                    if (theSanad.TheManualSanadItemGridByDapper[j].TypeLine == "Z")
                                    {
                                        theSanad.TheManualSanadItemGridByDapper[j].Bes -= TotalBed;
                                    }
                                }

                            }

                        }

                        // Outside A4 mode the raw summary line itself is shown first, with its Bed
                        // and Bes, Price 0 and an empty title; in A4 mode only the expanded item
                        // rows appear.
                        if (useA4 == false)
                        {
                            DataRow row_New_Line = dto.Tables["جدول اسناد"].NewRow();
                            row_New_Line["SanadId"] = TheSanadId;
                            row_New_Line["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                            row_New_Line["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                            row_New_Line["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                            row_New_Line["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                            row_New_Line["CommentLine"] = dtoReport.Tables["جدول اسناد"].Rows[i]["CommentLine"];
                            row_New_Line["Few"] = 1;
                            row_New_Line["UOMName"] = "";
                            row_New_Line["Price"] = 0;
                            row_New_Line["Bed"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bed"];
                            row_New_Line["Bes"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Bes"];
                            row_New_Line["Mandeh"] = 0;
                            row_New_Line["TypeLine"] = dtoReport.Tables["جدول اسناد"].Rows[i]["TypeLine"];
                            row_New_Line["TextInvoiceTitle"] = "";
                            dto.Tables["جدول اسناد"].Rows.Add(row_New_Line);
                        }
                        // Only Z items are expanded, and they are routed by Col_Code: 101 gives a
                        // cash row, 104 and 402 give check rows, and any other code gives a row
                        // named after its account. Non-Z items that survived the trimming above
                        // add nothing here.
                        for (int j = 0; j < theSanad.TheManualSanadItemGridByDapper.Count; j++)
                        {
                            if (theSanad.TheManualSanadItemGridByDapper[j].TypeLine == "Z")
                            {
                                #region آماده سازی هرسطر صفه
                                // Cash item: one row per Z item with this Col_Code.
                                if (theSanad.TheManualSanadItemGridByDapper[j].Col_Code == "101")
                                {
                                    DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                    row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                    if (TheInvoiceId > 0)
                                    {
                                        // Looked up per item rather than once per sanad, so a
                                        // sanad with many items repeats this call for each.
                                        int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                        row_New["SanadNumber"] = InvoiceNumber;
                                    }
                                    else
                                    {
                                        row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                    }

                                    row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                    // In A4 mode the sanad comment and invoice description are
                                    // kept and the label adds the sanad-or-invoice suffix; outside
                                    // A4 mode both are blank and a shorter label is used. In each
                                    // mode the label is chosen by whether the item's Bed is above
                                    // 0.
                                    if (useA4)
                                    {
                                        row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                                        row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                                        if (theSanad.TheManualSanadItemGridByDapper[j].Bed > 0)
                                        {

                                            if (TheInvoiceId == 0)
                                            {
                                                row_New["CommentLine"] = "دریافت وجه نقد بر اساس سند شماره ";
                                            }
                                            else
                                            {
                                                row_New["CommentLine"] = "دریافت وجه نقد بر اساس فاکتور شماره ";
                                            }



                                        }
                                        else
                                        {

                                            if (TheInvoiceId == 0)
                                            {
                                                row_New["CommentLine"] = "پرداخت وجه نقد بر اساس سند شماره ";
                                            }
                                            else
                                            {
                                                row_New["CommentLine"] = "پرداخت وجه نقد بر اساس فاکتور شماره ";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        row_New["Comment"] = "";
                                        row_New["InvoiceDescription"] = "";
                                        if (theSanad.TheManualSanadItemGridByDapper[j].Bed > 0)
                                        {


                                            row_New["CommentLine"] = "دریافت وجه نقد ";

                                        }
                                        else
                                        {


                                            row_New["CommentLine"] = "پرداخت وجه نقد ";

                                        }
                                    }
                                    row_New["Few"] = 1;
                                    row_New["UOMName"] = "";
                                    // Price prefers the item's Bes, falling back to Bed, as for
                                    // the other sanad items.
                                    if (theSanad.TheManualSanadItemGridByDapper[j].Bes > 0)
                                    {
                                        row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                    }
                                    else
                                    {
                                        row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                    }
                                    // Same swap as elsewhere: in A4 mode the item's Bes becomes
                                    // the row's Bed and its Bed the row's Bes; outside it both are
                                    // 0.
                                    if (useA4)
                                    {
                                        row_New["Bed"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                        row_New["Bes"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                    }
                                    else
                                    {
                                        row_New["Bed"] = 0;
                                        row_New["Bes"] = 0;
                                    }
                                    row_New["Mandeh"] = 0;
                                    row_New["TypeLine"] = "A";

                                    if (TheInvoiceId > 0)
                                    {
                                        char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                                        switch (InvoiceType)
                                        {
                                            case 'F':
                                                row_New["TextInvoiceTitle"] = "فروش";
                                                break;
                                            case 'K':
                                                row_New["TextInvoiceTitle"] = "خرید";
                                                break;
                                            case 'Y':
                                                row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                                break;
                                            case 'X':
                                                row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                                break;
                                            case 'R':
                                                row_New["TextInvoiceTitle"] = "رستوران";
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Cash rows without an invoice get an empty title even in
                                        // A4 mode, unlike account rows, which get the sanad word.
                                        row_New["TextInvoiceTitle"] = "";
                                    }




                                    dto.Tables["جدول اسناد"].Rows.Add(row_New);
                                }
                                #endregion
                                #region آماده سازی هرسطر غیر صفه
                                else if (theSanad.TheManualSanadItemGridByDapper[j].Col_Code == "104")
                                {
                                    // Check item under Col_Code 104. With the check list off, a
                                    // single row stands for the whole item; with it on, the
                                    // sanad's checks are listed one by one, as one summary, or one
                                    // by one without amounts, depending on useA4 and kholaseCheck.
                                    if (!showListCheck)
                                    {
                                        DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                        row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                        if (TheInvoiceId > 0)
                                        {
                                            int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                            row_New["SanadNumber"] = InvoiceNumber;
                                        }
                                        else
                                        {
                                            row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                        }
                                        row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                        // The raw line's CommentLine decides between the payment
                                        // and receipt wording: any occurrence of the text پرداخت
                                        // selects the payment label.
                                        string theComment = Convert.ToString(dtoReport.Tables["جدول اسناد"].Rows[i]["CommentLine"]);
                                        if (useA4)
                                        {
                                            row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                                            row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                                            if (TheInvoiceId == 0)
                                            {
                                                if (theComment.IndexOf("پرداخت") >= 0)
                                                {
                                                    row_New["CommentLine"] = "پرداخت چک بر اساس سند شماره ";
                                                }
                                                else
                                                {
                                                    row_New["CommentLine"] = "دریافت چک بر اساس سند شماره ";
                                                }
                                            }
                                            else
                                            {
                                                if (theComment.IndexOf("پرداخت") >= 0)
                                                {
                                                    row_New["CommentLine"] = "پرداخت چک بر اساس فاکتور شماره ";
                                                }
                                                else
                                                {
                                                    row_New["CommentLine"] = "دریافت چک بر اساس فاکتور شماره ";
                                                }
                                            }


                                        }
                                        else
                                        {
                                            row_New["Comment"] = "";
                                            row_New["InvoiceDescription"] = "";

                                            if (theComment.IndexOf("پرداخت") >= 0)
                                            {
                                                row_New["CommentLine"] = "پرداخت چک ";
                                            }
                                            else
                                            {
                                                row_New["CommentLine"] = "دریافت چک ";
                                            }
                                        }


                                        row_New["Few"] = 1;
                                        row_New["UOMName"] = "";
                                        if (theSanad.TheManualSanadItemGridByDapper[j].Bes > 0)
                                        {
                                            row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                        }
                                        else
                                        {
                                            row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                        }
                                        // In A4 mode the item's amounts are swapped onto the row;
                                        // outside it the row shows only Price.
                                        if (useA4)
                                        {
                                            row_New["Bed"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                            row_New["Bes"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                        }
                                        else
                                        {
                                            row_New["Bed"] = 0;
                                            row_New["Bes"] = 0;
                                        }
                                        row_New["Mandeh"] = 0;
                                        row_New["TypeLine"] = "A";

                                        if (TheInvoiceId > 0)
                                        {
                                            char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                                            switch (InvoiceType)
                                            {
                                                case 'F':
                                                    row_New["TextInvoiceTitle"] = "فروش";
                                                    break;
                                                case 'K':
                                                    row_New["TextInvoiceTitle"] = "خرید";
                                                    break;
                                                case 'Y':
                                                    row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                                    break;
                                                case 'X':
                                                    row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                                    break;
                                                case 'R':
                                                    row_New["TextInvoiceTitle"] = "رستوران";
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            row_New["TextInvoiceTitle"] = "";
                                        }

                                        dto.Tables["جدول اسناد"].Rows.Add(row_New);

                                    }
                                    else
                                    {
                                        // Ids of the checks tied to this sanad; every listing mode
                                        // below iterates this same list. Unlike the 402 branch, no
                                        // SanadType filter is applied to these checks.
                                        IList<int> theCheckIdList = m_SanadIndexDA.FindCheckIdForSanad(TheSanadId);
                                        if (useA4)
                                        {
                                            // One row per check in A4 mode. Which columns get
                                            // filled depends on which sanad the check points back
                                            // to, tested below.
                                            for (int j1 = 0; j1 < theCheckIdList.Count; j1++)
                                            {
                                                DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                                row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                                if (TheInvoiceId > 0)
                                                {
                                                    int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                                    row_New["SanadNumber"] = InvoiceNumber;
                                                }
                                                else
                                                {
                                                    row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                                }
                                                row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];

                                                row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                                                row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                                                // Each check is loaded individually, so the number
                                                // of lookups grows with the number of checks on the
                                                // sanad.
                                                CheckDATA theCheckStructure = m_CheckDA.GetByIdByDapper(theCheckIdList[j1]);
                                                // Applies only when the check's KharjSanadId is set
                                                // and equals this sanad; otherwise the
                                                // LandevanSanadId test below is tried.
                                                if ((theCheckStructure.KharjSanadId > 0) && (theCheckStructure.KharjSanadId == TheSanadId))
                                                {
                                                    // Loads that sanad's items to see whether the
                                                    // customer's accounts appear on it; a null result
                                                    // skips the row's details.
                                                    SanadDATA theKharjSanad = m_SanadDA.GetSimpleWithoutZamaemById(theCheckStructure.KharjSanadId);
                                                    if (theKharjSanad !=null)
                                                    {
                                                        bool IsZirSanadeKharj=false;
                                                        for (int j2 = 0; j2 < theKharjSanad.TheManualSanadItemGridByDapper.Count; j2++)
                                                        {
                                                            // Because && binds tighter than ||, this matches
                                                            // when all three codes equal the customer's Bed
                                                            // triple or all three equal the Bes triple; the
                                                            // first match ends the search.
                                                            if ((theKharjSanad.TheManualSanadItemGridByDapper[j2].Col_Code == theCustomer.Col_Code_Bed) &&
                                                                (theKharjSanad.TheManualSanadItemGridByDapper[j2].Moien_Code == theCustomer.Moien_Code_Bed) &&
                                                                (theKharjSanad.TheManualSanadItemGridByDapper[j2].Tafzili_Code == theCustomer.Tafzili_Code_Bed)
                                                                ||
                                                                (theKharjSanad.TheManualSanadItemGridByDapper[j2].Col_Code == theCustomer.Col_Code_Bes) &&
                                                               (theKharjSanad.TheManualSanadItemGridByDapper[j2].Moien_Code == theCustomer.Moien_Code_Bes) &&
                                                               (theKharjSanad.TheManualSanadItemGridByDapper[j2].Tafzili_Code == theCustomer.Tafzili_Code_Bes)
                                                            )
                                                            {
                                                                IsZirSanadeKharj = true;
                                                                break;
                                                            }
                                                        }
                                                        // Only when the customer is on that sanad is the row
                                                        // given a description and amounts: bank, account,
                                                        // check number and due date converted to Shamsi,
                                                        // with Bed set to the check price and Bes 0.
                                                        if(IsZirSanadeKharj)
                                                        {
                                                            string theAccountFieldName = "شماره حساب";

                                                            if (TheInvoiceId == 0)
                                                            {
                                                                row_New["CommentLine"] = "پرداخت چک خرجی بانک " + theCheckStructure.theBank.BankName +
                                                                " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                               " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس سند شماره ";
                                                            }
                                                            else
                                                            {
                                                                row_New["CommentLine"] = "پرداخت چک خرجی بانک " + theCheckStructure.theBank.BankName +
                                                                " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                               " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس فاکتور شماره ";
                                                            }
                                                            row_New["Few"] = 1;
                                                            row_New["UOMName"] = "";
                                                            row_New["Price"] = theCheckStructure.Price;
                                                            row_New["Bed"] = theCheckStructure.Price;
                                                            row_New["Bes"] = 0;

                                                        }
                                                    }
                                                }
                                                else if ((theCheckStructure.LandevanSanadId > 0) && (theCheckStructure.LandevanSanadId == TheSanadId))
                                                {
                                                    // Same test for the case where the check's
                                                    // LandevanSanadId is this sanad.
                                                    SanadDATA theLandevanSanad = m_SanadDA.GetSimpleWithoutZamaemById(theCheckStructure.LandevanSanadId);
                                                    if (theLandevanSanad != null)
                                                    {
                                                        bool IsZirSanadeLandevan = false;
                                                        for (int j2 = 0; j2 < theLandevanSanad.TheManualSanadItemGridByDapper.Count; j2++)
                                                        {
                                                            if ((theLandevanSanad.TheManualSanadItemGridByDapper[j2].Col_Code == theCustomer.Col_Code_Bed) &&
                                                                (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Moien_Code == theCustomer.Moien_Code_Bed) &&
                                                                (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Tafzili_Code == theCustomer.Tafzili_Code_Bed)
                                                                ||
                                                                (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Col_Code == theCustomer.Col_Code_Bes) &&
                                                               (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Moien_Code == theCustomer.Moien_Code_Bes) &&
                                                               (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Tafzili_Code == theCustomer.Tafzili_Code_Bes)
                                                            )
                                                            {
                                                                IsZirSanadeLandevan = true;
                                                                break;
                                                            }
                                                        }
                                                        // Mirror of the case above, but the check price goes
                                                        // to Bes and Bed is 0.
                                                        if (IsZirSanadeLandevan)
                                                        {
                                                            string theAccountFieldName = "شماره حساب";
                                                            if (TheInvoiceId == 0)
                                                            {
                                                                row_New["CommentLine"] = "دریافت چک بانک " + theCheckStructure.theBank.BankName +
                                                                " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                               " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس سند شماره ";
                                                            }
                                                            else
                                                            {
                                                                row_New["CommentLine"] = "دریافت چک بانک " + theCheckStructure.theBank.BankName +
                                                                " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                               " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس فاکتور شماره ";
                                                            }
                                                            row_New["Few"] = 1;
                                                            row_New["UOMName"] = "";
                                                            row_New["Price"] = theCheckStructure.Price;
                                                            row_New["Bes"] = theCheckStructure.Price;
                                                            row_New["Bed"] = 0;

                                                        }
                                                    }
                                                }

                                                // Reached whichever test passed. When neither test
                                                // succeeds, or the customer is not on the linked
                                                // sanad, the row is still added with only the
                                                // columns set so far, and CommentLine, Few, UOMName,
                                                // Price, Bed and Bes keep their column defaults.
                                                row_New["Mandeh"] = 0;
                                                row_New["TypeLine"] = "A";

                                                // Title follows the linked invoice, or stays empty
                                                // when there is none.
                                                if (TheInvoiceId > 0)
                                                {
                                                    char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                                                    switch (InvoiceType)
                                                    {
                                                        case 'F':
                                                            row_New["TextInvoiceTitle"] = "فروش";
                                                            break;
                                                        case 'K':
                                                            row_New["TextInvoiceTitle"] = "خرید";
                                                            break;
                                                        case 'Y':
                                                            row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                                            break;
                                                        case 'X':
                                                            row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                                            break;
                                                        case 'R':
                                                            row_New["TextInvoiceTitle"] = "رستوران";
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    row_New["TextInvoiceTitle"] = "";
                                                }

                                                dto.Tables["جدول اسناد"].Rows.Add(row_New);

                                            }

                                        }
                                        else if (kholaseCheck)
                                        {
                                            // Summary mode: one row covers all checks of the
                                            // sanad, with their details joined into CommentLine.
                                            DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                            row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                            if (TheInvoiceId > 0)
                                            {
                                                int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                                row_New["SanadNumber"] = InvoiceNumber;
                                            }
                                            else
                                            {
                                                row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                            }
                                            row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];

                                            row_New["Comment"] = "";
                                            row_New["InvoiceDescription"] = "";
                                            // As in the single-row mode, the raw line's
                                            // CommentLine containing پرداخت picks the payment
                                            // prefix; otherwise the receipt prefix is used.
                                            if (Convert.ToString(dtoReport.Tables["جدول اسناد"].Rows[i]["CommentLine"]).IndexOf("پرداخت") >= 0)
                                            {
                                                row_New["CommentLine"] = "چکهای پرداختی - شماره و مبلغ : ";
                                            }
                                            else
                                            {
                                                row_New["CommentLine"] = "چکهای دریافتی - شماره و مبلغ : ";
                                            }
                                            // Appends one account _ number _ amount group per
                                            // check, each ending in three spaces, with an extra
                                            // marker in front of checks whose KharjSanadId is this
                                            // sanad. Amounts are formatted by FixedMyNumber.
                                            for (int j1 = 0; j1 < theCheckIdList.Count; j1++)
                                            {
                                                CheckDATA theCheckStructure = m_CheckDA.GetByIdByDapper(theCheckIdList[j1]);
                                                if ((theCheckStructure.KharjSanadId > 0) && (theCheckStructure.KharjSanadId == TheSanadId))
                                                {
                                                    row_New["CommentLine"] = row_New["CommentLine"] + "چک خرجی : ";
                                                }
                                                row_New["CommentLine"] = row_New["CommentLine"] + theCheckStructure.AccountNumber + " _  " + theCheckStructure.CheckNumber +
                                                    " _  " + m_CommonDA.FixedMyNumber(theCheckStructure.Price.ToString()) + "   ";
                                            }
                                            row_New["Few"] = 1;
                                            row_New["UOMName"] = "";
                                            // Price is the item's amount, not the sum of the
                                            // listed checks, so the two only agree when the item
                                            // covers exactly those checks.
                                            if (theSanad.TheManualSanadItemGridByDapper[j].Bes > 0)
                                            {
                                                row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                            }
                                            else
                                            {
                                                row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                            }
                                            // The summary row shows an amount in Price but adds
                                            // nothing to either Bed or Bes.
                                            row_New["Bed"] = 0;
                                            row_New["Bes"] = 0;
                                            row_New["Mandeh"] = 0;
                                            row_New["TypeLine"] = "A";
                                            row_New["TextInvoiceTitle"] = "";
                                            dto.Tables["جدول اسناد"].Rows.Add(row_New);
                                        }
                                        else
                                        {
                                            // Non-A4 detailed mode: one row per check, built like
                                            // the A4 rows but with blank comment and invoice
                                            // description, Bed and Bes both 0, and an empty title.
                                            for (int j1 = 0; j1 < theCheckIdList.Count; j1++)
                                            {
                                                DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                                row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                                if (TheInvoiceId > 0)
                                                {
                                                    int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                                    row_New["SanadNumber"] = InvoiceNumber;
                                                }
                                                else
                                                {
                                                    row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                                }
                                                row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];

                                                row_New["Comment"] = "";
                                                row_New["InvoiceDescription"] = "";
                                                CheckDATA theCheckStructure = m_CheckDA.GetByIdByDapper(theCheckIdList[j1]);
                                                if ((theCheckStructure.KharjSanadId > 0) && (theCheckStructure.KharjSanadId == TheSanadId))
                                                {
                                                    SanadDATA theKharjSanad = m_SanadDA.GetSimpleWithoutZamaemById(theCheckStructure.KharjSanadId);
                                                    if (theKharjSanad != null)
                                                    {
                                                        bool IsZirSanadeKharj = false;
                                                        for (int j2 = 0; j2 < theKharjSanad.TheManualSanadItemGridByDapper.Count; j2++)
                                                        {
                                                            if ((theKharjSanad.TheManualSanadItemGridByDapper[j2].Col_Code == theCustomer.Col_Code_Bed) &&
                                                                (theKharjSanad.TheManualSanadItemGridByDapper[j2].Moien_Code == theCustomer.Moien_Code_Bed) &&
                                                                (theKharjSanad.TheManualSanadItemGridByDapper[j2].Tafzili_Code == theCustomer.Tafzili_Code_Bed)
                                                                ||
                                                                (theKharjSanad.TheManualSanadItemGridByDapper[j2].Col_Code == theCustomer.Col_Code_Bes) &&
                                                               (theKharjSanad.TheManualSanadItemGridByDapper[j2].Moien_Code == theCustomer.Moien_Code_Bes) &&
                                                               (theKharjSanad.TheManualSanadItemGridByDapper[j2].Tafzili_Code == theCustomer.Tafzili_Code_Bes)
                                                            )
                                                            {
                                                                IsZirSanadeKharj = true;
                                                                break;
                                                            }
                                                        }
                                                        if (IsZirSanadeKharj)
                                                        {
                                                            string theAccountFieldName = "شماره حساب";
                                                            if (TheInvoiceId == 0)
                                                            {
                                                                row_New["CommentLine"] = "پرداخت چک خرجی بانک " + theCheckStructure.theBank.BankName +
                                                                " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                               " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس سند شماره ";
                                                            }
                                                            else
                                                            {
                                                                row_New["CommentLine"] = "پرداخت چک خرجی بانک " + theCheckStructure.theBank.BankName +
                                                                " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                               " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس فاکتور شماره ";
                                                            }
                                                            row_New["Few"] = 1;
                                                            row_New["UOMName"] = "";
                                                            row_New["Price"] = theCheckStructure.Price;
                                                            // Outside A4 mode check rows show only Price; the
                                                            // Bed and Bes sides stay 0.
                                                            row_New["Bed"] = 0;
                                                            row_New["Bes"] = 0;
                                                        }
                                                    }
                                                }
                                                else if ((theCheckStructure.LandevanSanadId > 0) && (theCheckStructure.LandevanSanadId == TheSanadId))
                                                {
                                                    SanadDATA theLandevanSanad = m_SanadDA.GetSimpleWithoutZamaemById(theCheckStructure.LandevanSanadId);
                                                    if (theLandevanSanad != null)
                                                    {
                                                        bool IsZirSanadeLandevan = false;
                                                        for (int j2 = 0; j2 < theLandevanSanad.TheManualSanadItemGridByDapper.Count; j2++)
                                                        {
                                                            if ((theLandevanSanad.TheManualSanadItemGridByDapper[j2].Col_Code == theCustomer.Col_Code_Bed) &&
                                                                (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Moien_Code == theCustomer.Moien_Code_Bed) &&
                                                                (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Tafzili_Code == theCustomer.Tafzili_Code_Bed)
                                                                ||
                                                                (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Col_Code == theCustomer.Col_Code_Bes) &&
                                                               (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Moien_Code == theCustomer.Moien_Code_Bes) &&
                                                               (theLandevanSanad.TheManualSanadItemGridByDapper[j2].Tafzili_Code == theCustomer.Tafzili_Code_Bes)
                                                            )
                                                            {
                                                                IsZirSanadeLandevan = true;
                                                                break;
                                                            }
                                                        }
                                                        if (IsZirSanadeLandevan)
                                                        {
                                                            string theAccountFieldName = "شماره حساب";
                                                            if (TheInvoiceId == 0)
                                                            {
                                                                row_New["CommentLine"] = "دریافت چک بانک " + theCheckStructure.theBank.BankName +
                                                                " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                               " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس سند شماره ";
                                                            }
                                                            else
                                                            {
                                                                row_New["CommentLine"] = "دریافت چک بانک " + theCheckStructure.theBank.BankName +
                                                                " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                               " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس فاکتور شماره ";
                                                            }
                                                            row_New["Few"] = 1;
                                                            row_New["UOMName"] = "";
                                                            row_New["Price"] = theCheckStructure.Price;
                                                            row_New["Bed"] = 0;
                                                            row_New["Bes"] = 0;
                                                        }
                                                    }
                                                }
                                                // As in the A4 loop, a check that fails both tests
                                                // still produces a row, with CommentLine and the
                                                // amount columns left at their defaults.
                                                row_New["Mandeh"] = 0;
                                                row_New["TypeLine"] = "A";
                                                row_New["TextInvoiceTitle"] = "";
                                                dto.Tables["جدول اسناد"].Rows.Add(row_New);
                                            }

                                        }
                                    }
                                }
                                else if (theSanad.TheManualSanadItemGridByDapper[j].Col_Code == "402")
                                {
                                    // Check item under Col_Code 402, which always uses the payment
                                    // wording. With the list off, one row stands for the item.
                                    if (!showListCheck)
                                    {
                                        DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                        row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                        if (TheInvoiceId > 0)
                                        {
                                            int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                            row_New["SanadNumber"] = InvoiceNumber;
                                        }
                                        else
                                        {
                                            row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                        }
                                        row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                        if (useA4)
                                        {
                                            row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                                            row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                                            // The suffix depends only on whether an invoice is
                                            // linked.
                                            if (TheInvoiceId == 0)
                                            {
                                                row_New["CommentLine"] = "پرداخت چک بر اساس سند شماره ";
                                            }
                                            else
                                            {
                                                row_New["CommentLine"] = "پرداخت چک بر اساس فاکتور شماره ";
                                            }
                                        }
                                        else
                                        {
                                            row_New["Comment"] = "";
                                            row_New["InvoiceDescription"] = "";
                                            row_New["CommentLine"] = "پرداخت چک ";
                                        }
                                        row_New["Few"] = 1;
                                        row_New["UOMName"] = "";
                                        if (theSanad.TheManualSanadItemGridByDapper[j].Bes > 0)
                                        {
                                            row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                        }
                                        else
                                        {
                                            row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                        }
                                        // Same amount swap as other sanad items in A4 mode.
                                        if (useA4)
                                        {
                                            row_New["Bed"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                            row_New["Bes"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                        }
                                        else
                                        {
                                            row_New["Bed"] = 0;
                                            row_New["Bes"] = 0;
                                        }
                                        row_New["Mandeh"] = 0;
                                        row_New["TypeLine"] = "A";

                                        if (TheInvoiceId > 0)
                                        {
                                            char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                                            switch (InvoiceType)
                                            {
                                                case 'F':
                                                    row_New["TextInvoiceTitle"] = "فروش";
                                                    break;
                                                case 'K':
                                                    row_New["TextInvoiceTitle"] = "خرید";
                                                    break;
                                                case 'Y':
                                                    row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                                    break;
                                                case 'X':
                                                    row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                                    break;
                                                case 'R':
                                                    row_New["TextInvoiceTitle"] = "رستوران";
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            row_New["TextInvoiceTitle"] = "";
                                        }

                                        dto.Tables["جدول اسناد"].Rows.Add(row_New);
                                    }
                                    else
                                    {
                                        // Checks of this sanad; for type 30 sanads only those
                                        // whose CustomerDestId is this customer are used in every
                                        // mode below.
                                        IList<int> theCheckIdList = m_SanadIndexDA.FindCheckIdForSanad(TheSanadId);
                                        if (useA4)
                                        {
                                            // One row per qualifying check in A4 mode, always on
                                            // the Bed side.
                                            for (int j1 = 0; j1 < theCheckIdList.Count; j1++)
                                            {
                                                CheckDATA theCheckStructure = m_CheckDA.GetByIdByDapper(theCheckIdList[j1]);
                                                // For any SanadType other than 30 every check
                                                // qualifies; for 30, for example, a sanad with
                                                // checks for two customers lists only this
                                                // customer's.
                                                if ((theSanad.SanadType != 30) || (theCheckStructure.CustomerDestId == theCustomer.CustomerId))
                                                {
                                                    DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                                    row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                                    if (TheInvoiceId > 0)
                                                    {
                                                        int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                                        row_New["SanadNumber"] = InvoiceNumber;
                                                    }
                                                    else
                                                    {
                                                        row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                                    }
                                                    row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                                    row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                                                    row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                                                    string theAccountFieldName = "شماره حساب";
                                                    // Unlike the 104 branch, any positive KharjSanadId
                                                    // selects the spent-check wording, whether or not it
                                                    // points at this sanad, and no sanad items are
                                                    // inspected.
                                                    if (theCheckStructure.KharjSanadId > 0)
                                                    {
                                                        if (TheInvoiceId == 0)
                                                        {
                                                            row_New["CommentLine"] = "پرداخت چک خرجی بانک " + theCheckStructure.theBank.BankName +
                                                            " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                           " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس سند شماره ";
                                                        }
                                                        else
                                                        {
                                                            row_New["CommentLine"] = "پرداخت چک خرجی بانک " + theCheckStructure.theBank.BankName +
                                                            " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                           " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس فاکتور شماره ";
                                                        }
                                                    }
                                                    else if (TheInvoiceId == 0)
                                                    {
                                                        row_New["CommentLine"] = "پرداخت چک بانک " + theCheckStructure.theBank.BankName +
                                                        " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                       " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس سند شماره ";
                                                    }
                                                    else
                                                    {
                                                        row_New["CommentLine"] = "پرداخت چک بانک " + theCheckStructure.theBank.BankName +
                                                        " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                       " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) + " بر اساس فاکتور شماره ";
                                                    }
                                                    row_New["Few"] = 1;
                                                    row_New["UOMName"] = "";
                                                    row_New["Price"] = theCheckStructure.Price;
                                                    // The full check price always goes to Bed, with Bes
                                                    // 0.
                                                    row_New["Bed"] = theCheckStructure.Price;
                                                    row_New["Bes"] = 0;
                                                    row_New["Mandeh"] = 0;
                                                    row_New["TypeLine"] = "A";

                                                    if (TheInvoiceId > 0)
                                                    {
                                                        char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                                                        switch (InvoiceType)
                                                        {
                                                            case 'F':
                                                                row_New["TextInvoiceTitle"] = "فروش";
                                                                break;
                                                            case 'K':
                                                                row_New["TextInvoiceTitle"] = "خرید";
                                                                break;
                                                            case 'Y':
                                                                row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                                                break;
                                                            case 'X':
                                                                row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                                                break;
                                                            case 'R':
                                                                row_New["TextInvoiceTitle"] = "رستوران";
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Rows without an invoice get the sanad word here.
                                                        row_New["TextInvoiceTitle"] = "سند";
                                                    }

                                                    dto.Tables["جدول اسناد"].Rows.Add(row_New);
                                                }
                                            }
                                            // Advances j past the next Count-1 items, because this
                                            // one item already listed every check. With 3 checks j
                                            // grows by 2, and with the loop's own j++ the next
                                            // item visited is three places on. An empty list adds
                                            // 0.
                                            j = j + Math.Max(theCheckIdList.Count - 1, 0);
                                        }
                                        else if (kholaseCheck)
                                        {
                                            // Summary mode splits checks into two groups: those
                                            // with a positive KharjSanadId, and the rest. Each
                                            // group gets a total and a joined text list.
                                            decimal TotalPardakhtPrice = 0;
                                            string CheckPardakhtList = "";
                                            decimal TotalKharjPrice = 0;
                                            string CheckKharjList = "";
                                            for (int j1 = 0; j1 < theCheckIdList.Count; j1++)
                                            {
                                                CheckDATA theCheckStructure = m_CheckDA.GetByIdByDapper(theCheckIdList[j1]);
                                                if ((theSanad.SanadType != 30) || (theCheckStructure.CustomerDestId == theCustomer.CustomerId))
                                                {
                                                    if (theCheckStructure.KharjSanadId > 0)
                                                    {
                                                        TotalKharjPrice += theCheckStructure.Price;
                                                        CheckKharjList = CheckKharjList + theCheckStructure.AccountNumber + " _ " + theCheckStructure.CheckNumber +
                                                            " _ " + m_CommonDA.FixedMyNumber(theCheckStructure.Price.ToString()) + "   ";
                                                    }
                                                    else
                                                    {
                                                        TotalPardakhtPrice += theCheckStructure.Price;
                                                        CheckPardakhtList = CheckPardakhtList + theCheckStructure.AccountNumber + " _ " + theCheckStructure.CheckNumber +
                                                            " _ " + m_CommonDA.FixedMyNumber(theCheckStructure.Price.ToString()) + "   ";
                                                    }
                                                }
                                            }
                                            // A group row is emitted only when its total is above
                                            // 0. For example plain checks of 200 and 300 with one
                                            // spent check of 400 give one row with Price 500 and
                                            // one with Price 400; with no spent checks only the
                                            // first row appears.
                                            if (TotalPardakhtPrice > 0)
                                            {
                                                DataRow row_New_Pardakht = dto.Tables["جدول اسناد"].NewRow();
                                                row_New_Pardakht["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                                if (TheInvoiceId > 0)
                                                {
                                                    int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                                    row_New_Pardakht["SanadNumber"] = InvoiceNumber;
                                                }
                                                else
                                                {
                                                    row_New_Pardakht["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                                }
                                                row_New_Pardakht["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                                row_New_Pardakht["Comment"] = "";
                                                row_New_Pardakht["InvoiceDescription"] = "";
                                                row_New_Pardakht["CommentLine"] = "چکهای پرداختی - شماره و مبلغ : ";
                                                row_New_Pardakht["CommentLine"] = row_New_Pardakht["CommentLine"] + CheckPardakhtList;
                                                // Like the other summary rows, this one has Price
                                                // set but Bed and Bes at 0.
                                                row_New_Pardakht["Few"] = 1;
                                                row_New_Pardakht["UOMName"] = "";
                                                row_New_Pardakht["Price"] = TotalPardakhtPrice;
                                                row_New_Pardakht["Bed"] = 0;
                                                row_New_Pardakht["Bes"] = 0;
                                                row_New_Pardakht["Mandeh"] = 0;
                                                row_New_Pardakht["TypeLine"] = "A";
                                                row_New_Pardakht["TextInvoiceTitle"] = "";
                                                dto.Tables["جدول اسناد"].Rows.Add(row_New_Pardakht);
                                            }
                                            if (TotalKharjPrice > 0)
                                            {
                                                DataRow row_New_Kharj = dto.Tables["جدول اسناد"].NewRow();
                                                row_New_Kharj["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                                if (TheInvoiceId > 0)
                                                {
                                                    int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                                    row_New_Kharj["SanadNumber"] = InvoiceNumber;
                                                }
                                                else
                                                {
                                                    row_New_Kharj["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                                }
                                                row_New_Kharj["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                                row_New_Kharj["Comment"] = "";
                                                row_New_Kharj["InvoiceDescription"] = "";
                                                row_New_Kharj["CommentLine"] = "چکهای خرجی پرداختی - شماره و مبلغ : ";
                                                row_New_Kharj["CommentLine"] = row_New_Kharj["CommentLine"] + CheckKharjList;
                                                row_New_Kharj["Few"] = 1;
                                                row_New_Kharj["UOMName"] = "";
                                                row_New_Kharj["Price"] = TotalKharjPrice;
                                                row_New_Kharj["Bed"] = 0;
                                                row_New_Kharj["Bes"] = 0;
                                                row_New_Kharj["Mandeh"] = 0;
                                                row_New_Kharj["TypeLine"] = "A";
                                                row_New_Kharj["TextInvoiceTitle"] = "";
                                                dto.Tables["جدول اسناد"].Rows.Add(row_New_Kharj);
                                            }
                                            // Skips the following items the same way as in A4
                                            // mode.
                                            j = j + Math.Max(theCheckIdList.Count - 1, 0);
                                        }
                                        else
                                        {
                                            // Non-A4 detailed mode: one row per qualifying check,
                                            // with the formatted amount written into the text as
                                            // well as into Price.
                                            for (int j1 = 0; j1 < theCheckIdList.Count; j1++)
                                            {
                                                // NewRow only creates a detached row; a check that
                                                // fails the filter just leaves it unused, and it
                                                // never enters the table.
                                                DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                                CheckDATA theCheckStructure = m_CheckDA.GetByIdByDapper(theCheckIdList[j1]);
                                                if ((theSanad.SanadType != 30) || (theCheckStructure.CustomerDestId == theCustomer.CustomerId))
                                                {
                                                    row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];

                                                    if (TheInvoiceId > 0)
                                                    {
                                                        int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                                        row_New["SanadNumber"] = InvoiceNumber;
                                                    }
                                                    else
                                                    {
                                                        row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                                    }
                                                    row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                                    row_New["Comment"] = "";
                                                    row_New["InvoiceDescription"] = "";
                                                    string theAccountFieldName = "شماره حساب";
                                                    // A positive KharjSanadId selects the spent-check
                                                    // wording; otherwise the plain payment wording is
                                                    // used. In both the amount is appended through
                                                    // FixedMyNumber.
                                                    if (theCheckStructure.KharjSanadId > 0)
                                                    {
                                                        row_New["CommentLine"] = "پرداخت چک خرجی بانک " + theCheckStructure.theBank.BankName +
                                                        " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                       " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) +
                                                       " مبلغ :  " + m_CommonDA.FixedMyNumber(theCheckStructure.Price.ToString()) + "  ";
                                                    }
                                                    else
                                                    {
                                                        row_New["CommentLine"] = "پرداخت چک بانک " + theCheckStructure.theBank.BankName +
                                                        " " + theAccountFieldName + " " + theCheckStructure.AccountNumber + " شماره چک :" + theCheckStructure.CheckNumber +
                                                       " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(theCheckStructure.SarresidDate) +
                                                       " مبلغ :  " + m_CommonDA.FixedMyNumber(theCheckStructure.Price.ToString()) + "  ";
                                                    }
                                                    row_New["Few"] = 1;
                                                    row_New["UOMName"] = "";
                                                    row_New["Price"] = theCheckStructure.Price;
                                                    row_New["Bed"] = 0;
                                                    row_New["Bes"] = 0;
                                                    row_New["Mandeh"] = 0;
                                                    row_New["TypeLine"] = "A";
                                                    row_New["TextInvoiceTitle"] = "";
                                                    dto.Tables["جدول اسناد"].Rows.Add(row_New);
                                                }
                                            }
                                            // Skips the following items as in the other two 402
                                            // modes.
                                            j = j + Math.Max(theCheckIdList.Count - 1, 0);
                                        }
                                    }
                                }
                                #endregion
                                #region سطر عادی
                                else
                                {
                                    // Any other Z item becomes one row named after its account,
                                    // built the same way as the E items listed under invoice
                                    // lines.
                                    DataRow row_New = dto.Tables["جدول اسناد"].NewRow();
                                    row_New["SanadId"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadId"];
                                    if (TheInvoiceId > 0)
                                    {
                                        int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(TheInvoiceId);
                                        row_New["SanadNumber"] = InvoiceNumber;
                                    }
                                    else
                                    {
                                        row_New["SanadNumber"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadNumber"];
                                    }
                                    row_New["SanadDate"] = dtoReport.Tables["جدول اسناد"].Rows[i]["SanadDate"];
                                    row_New["Comment"] = dtoReport.Tables["جدول اسناد"].Rows[i]["Comment"];
                                    row_New["InvoiceDescription"] = dtoReport.Tables["جدول اسناد"].Rows[i]["InvoiceDescription"];
                                    // Account lookup by the three codes joined in Col, Moien,
                                    // Tafzili order, as in the invoice branch.
                                    SarfaslDATA theSarfasl = m_SarfaslDA.GetSarfaslByCode(theSanad.TheManualSanadItemGridByDapper[j].Col_Code +
                                     theSanad.TheManualSanadItemGridByDapper[j].Moien_Code + theSanad.TheManualSanadItemGridByDapper[j].Tafzili_Code);
                                    if (useA4)
                                    {
                                        if (TheInvoiceId == 0)
                                        {
                                            row_New["CommentLine"] = theSarfasl.SarfaslName + " بر اساس سند شماره ";
                                        }
                                        else
                                        {
                                            row_New["CommentLine"] = theSarfasl.SarfaslName + " بر اساس فاکتور شماره ";
                                        }
                                    }
                                    else
                                    {
                                        row_New["CommentLine"] = theSarfasl.SarfaslName;
                                    }
                                    row_New["Few"] = 1;
                                    row_New["UOMName"] = "";
                                    // Price prefers Bes, falling back to Bed.
                                    if (theSanad.TheManualSanadItemGridByDapper[j].Bes > 0)
                                    {
                                        row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                    }
                                    else
                                    {
                                        row_New["Price"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                    }
                                    // In A4 mode Bed and Bes are swapped from the item; outside it
                                    // both are 0, leaving only Price.
                                    if (useA4)
                                    {
                                        row_New["Bed"] = theSanad.TheManualSanadItemGridByDapper[j].Bes;
                                        row_New["Bes"] = theSanad.TheManualSanadItemGridByDapper[j].Bed;
                                    }
                                    else
                                    {
                                        row_New["Bed"] = 0;
                                        row_New["Bes"] = 0;
                                    }
                                    row_New["Mandeh"] = 0;
                                    row_New["TypeLine"] = "A";

                                    if (TheInvoiceId > 0)
                                    {
                                        char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(TheInvoiceId);
                                        switch (InvoiceType)
                                        {
                                            case 'F':
                                                row_New["TextInvoiceTitle"] = "فروش";
                                                break;
                                            case 'K':
                                                row_New["TextInvoiceTitle"] = "خرید";
                                                break;
                                            case 'Y':
                                                row_New["TextInvoiceTitle"] = "برگشت از فروش";
                                                break;
                                            case 'X':
                                                row_New["TextInvoiceTitle"] = "برگشت از خرید";
                                                break;
                                            case 'R':
                                                row_New["TextInvoiceTitle"] = "رستوران";
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Without an invoice the title is the sanad word in A4
                                        // mode and empty otherwise.
                                        if (useA4)
                                        {
                                            row_New["TextInvoiceTitle"] = "سند";
                                        }
                                        else
                                        {
                                            row_New["TextInvoiceTitle"] = "";
                                        }
                                    }
                                    dto.Tables["جدول اسناد"].Rows.Add(row_New);
                                }
                                #endregion

                            }
                        }
                    }
                }
            }

            // Holds only rows built in the loop; when group-by-customer was checked, or the query
            // matched nothing, the table is empty.
            return dto;
        }
	}
}
