/*
 * Shows the result of a caller-supplied SQL query in a read-only DevExpress grid, after adding
 * derived balance columns and dropping some rows. The constructor stores the report options and
 * builds the window title. Load restores saved window bounds, shows the loading panel and starts
 * RefreshGrid, which runs GetGridDtos on a worker thread, binds the result, sets captions,
 * restores the saved grid layout and hides helper columns. myTarazType (0 to 3) picks the column
 * set and one of four per-user pairs of layout files; those files are read on load, written on
 * close, and deleted by the reset button. Two grid events format the money cells and the footer
 * summaries.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class TarazAzmayeshi_previewReportResultForm : MyBase_previewReportResultForm
    {
        /// <summary>
        /// Used only to format money cells in gridView1_CustomColumnDisplayText.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Set just before Close() by the reset button so the FormClosed handler does not write
        /// back the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Values 0 to 3 select the derived columns, captions and layout files; any other value
        /// gets no captions, no layout restore and no layout save.
        /// </summary>
        private int myTarazType;
        /// <summary>
        /// Selects the title format in the constructor and the row-pruning rules in GetGridDtos (1
        /// and 2 prune rows).
        /// </summary>
        private int myHesabhayeTaraz;
        private string myTarazTypeStr;
        private string myHesabhayeTarazStr;
        /// <summary>
        /// Executed as-is as the SELECT text in GetGridDtos; no parameters are added to the
        /// command.
        /// </summary>
        private string myCommandTextStr;
        private bool myWithCol;
        private bool myWithMoien;
        private string myHesabCode;
        private string myHesabName;
        private string myFromKolCode;
        private string myToKolCode;
        private string myDateRange;
        /// <summary>
        /// Only copies its arguments into fields and builds Text; no data is loaded until the Load
        /// event.
        /// </summary>
        public TarazAzmayeshi_previewReportResultForm(int TarazType, string TarazTypeStr, int HesabhayeTaraz, string HesabhayeTarazStr, string MyCommandTextStr, bool WithCol, bool WithMoien, string HesabCode, string HesabName, string FromKolCode, string ToKolCode, string DateRange)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();

            myTarazType = TarazType;
            myTarazTypeStr = TarazTypeStr;
            myHesabhayeTaraz = HesabhayeTaraz;
            myHesabhayeTarazStr = HesabhayeTarazStr;
            myCommandTextStr = MyCommandTextStr;
            myWithCol = WithCol;
            myWithMoien = WithMoien;
            myHesabCode = HesabCode;
            myHesabName = HesabName;
            myFromKolCode = FromKolCode;
            myToKolCode = ToKolCode;
            myDateRange = DateRange;

            // For example, with HesabhayeTaraz = 5 and the codes 10 and 20, the title names the
            // range between 10 and 20. Values 3 and 4 add the account name and code, and every
            // other value gets only the type and set names.
            switch (HesabhayeTaraz)
            {
                case 3:
                case 4:
                    Text = "تراز آزمایشی - " + myTarazTypeStr + " - " + myHesabhayeTarazStr + " - نام حساب = " + myHesabName + " - کد حساب = " + myHesabCode;
                    break;
                case 5:
                    Text = "تراز آزمایشی - " + myTarazTypeStr + " - " + myHesabhayeTarazStr + " - مابین کدهای " + myFromKolCode + " و " + myToKolCode;
                    break;
                default:
                    Text = "تراز آزمایشی - " + myTarazTypeStr + " - " + myHesabhayeTarazStr;
                    break;
            }

            // myDateRange is appended with no separator, so any spacing or dash must already be
            // part of the passed string.
            Text = Text + myDateRange;
        }

        /// <summary>
        /// Replaces the footer text of the money columns with a localized summary name and the
        /// value formatted as N0 (group separators, no decimal places). Columns not in the list
        /// keep the grid's default footer text.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            var summaryValue = "";
            var summaryItem = e.Info.SummaryItem;
            var summaryType = summaryItem.SummaryType;
            string summaryTypeCaption = "";
            // Summary types other than the five listed leave the caption empty, so the text then
            // starts with " = ".
            switch (summaryType)
            {
                case DevExpress.Data.SummaryItemType.Sum:
                    summaryTypeCaption = "مجموع";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    summaryTypeCaption = "حداکثر";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    summaryTypeCaption = "حداقل";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    summaryTypeCaption = "تعداد";
                    break;
                case DevExpress.Data.SummaryItemType.Average:
                    summaryTypeCaption = "میانگین";
                    break;
            }
            // sum_mandeh is not in this list, unlike in CustomColumnDisplayText, so its footer
            // keeps the default text.
            switch ((e.Info.Column.FieldName))
            {
                case "sumBedFirst":
                case "sumBesFirst":
                case "sumBed":
                case "sumBes":
                case "MandehBed":
                case "MandehBes":
                case "GardeshHesabEndBed":
                case "GardeshHesabEndBes":
                case "MandehHesabEndBed":
                case "MandehHesabEndBes":
                    // Convert.ToDecimal throws if SummaryValue is not convertible, and that
                    // exception escapes the draw handler.
                    decimal value = Convert.ToDecimal(summaryItem.SummaryValue);
                    summaryValue = string.Format("{0} = {1:N0}", summaryTypeCaption, value);
                    e.Info.DisplayText = summaryValue;
                    break;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must be set before this form is created. Each pair
        /// (GridView file and Layout file) is per user and per report type: type 0 uses the "2"
        /// pair, 1 the "4" pair, 2 the "6" pair and 3 the "8" pair.
        /// </summary>
        private string SavedGridViewLayoutFileName2 = SplashForm.mySaveLayoutPath + "\\TarazAzmayeshi2_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout2 = SplashForm.mySaveLayoutPath + "\\TarazAzmayeshi2_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewLayoutFileName4 = SplashForm.mySaveLayoutPath + "\\TarazAzmayeshi4_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout4 = SplashForm.mySaveLayoutPath + "\\TarazAzmayeshi4_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewLayoutFileName6 = SplashForm.mySaveLayoutPath + "\\TarazAzmayeshi6_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout6 = SplashForm.mySaveLayoutPath + "\\TarazAzmayeshi6_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewLayoutFileName8 = SplashForm.mySaveLayoutPath + "\\TarazAzmayeshi8_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout8 = SplashForm.mySaveLayoutPath + "\\TarazAzmayeshi8_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Runs after the constructor has set Text, so the status-bar caption and the grid caption
        /// both show the full title.
        /// </summary>
        private void TarazAzmayeshi_previewReportResultForm_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;

            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;
            switch (myTarazType)
            {
                case 0:
                    ReadFromXML(mListLayout2, out Left, out Top, out Height, out Width);
                    // Saved bounds are applied only when both height and width are positive, so
                    // zero values from ReadFromXML leave the designer size (835 x 484 client
                    // area).
                    if (Height > 0 && Width > 0)
                    {
                        // Negative saved coordinates are clamped to 0. For example, a saved Left
                        // of -8 becomes 0, while Top 120 stays 120.
                        base.Left = Left < 0 ? 0 : Left;
                        base.Top = Top < 0 ? 0 : Top;
                        base.Height = Height;
                        base.Width = Width;
                    }
                    break;
                case 1:
                    ReadFromXML(mListLayout4, out Left, out Top, out Height, out Width);
                    if (Height > 0 && Width > 0)
                    {
                        base.Left = Left < 0 ? 0 : Left;
                        base.Top = Top < 0 ? 0 : Top;
                        base.Height = Height;
                        base.Width = Width;
                    }
                    break;
                case 2:
                    ReadFromXML(mListLayout6, out Left, out Top, out Height, out Width);
                    if (Height > 0 && Width > 0)
                    {
                        base.Left = Left < 0 ? 0 : Left;
                        base.Top = Top < 0 ? 0 : Top;
                        base.Height = Height;
                        base.Width = Width;
                    }
                    break;
                case 3:
                    ReadFromXML(mListLayout8, out Left, out Top, out Height, out Width);
                    if (Height > 0 && Width > 0)
                    {
                        base.Left = Left < 0 ? 0 : Left;
                        base.Top = Top < 0 ? 0 : Top;
                        base.Height = Height;
                        base.Width = Width;
                    }
                    break;
            }

            // The panel stays up until RefreshGrid hides it, on both the success path and the
            // failure path.
            gridView1.ShowLoadingPanel();

            // RefreshGrid is async void, so Load returns as soon as the query has been handed to
            // the worker thread, and the rest of Load runs before any data arrives.
            RefreshGrid();
            //عدم همپوشانی این فرم گزارشی با فرم هایی که داشبورد باز می کنند
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                // This is set only when "TopMost" occurs in SplashForm._Kit at an index greater
                // than 0, so a match at the very start of the string does not count.
                TopMost = true;
            }
        }
        /// <summary>
        /// The fetch runs off the UI thread. Everything after the await runs back on the UI thread,
        /// so the grid is touched only there.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;

            DataSet mydts;
            try
            {
                // Exceptions thrown inside GetGridDtos, including SQL errors and conversion errors
                // on null amounts, surface here through the await.
                mydts = await System.Threading.Tasks.Task.Run(() => GetGridDtos());
            }
            catch (Exception ex)
            {
                // On failure the grid stays unbound and the method returns before any column is
                // accessed.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            gridView1.HideLoadingPanel();

            // GetGridDtos fills a new DataSet, so Tables[0] is the "TarazAzmayeshi24DT" table it
            // built.
            gridControl1.DataSource = mydts.Tables[0];
            // Forces the columns to be created from the table now, so the column lookups by field
            // name below find them.
            gridControl1.ForceInitialize();
            gridView1.Columns["SarfaslCode"].Caption = "کد حساب";
            gridView1.Columns["SarfaslName"].Caption = "عنوان حساب";
            // The captions must match the columns GetGridDtos adds for the same type; for example,
            // type 2 has no MandehBed column, so it is given no caption here.
            switch (myTarazType)
            {
                case 0:
                    gridView1.Columns["MandehBed"].Caption = "بدهکار";
                    gridView1.Columns["MandehBes"].Caption = "بستانکار";
                    break;
                case 1:
                    gridView1.Columns["sumBed"].Caption = "جمع عملیات - بدهکار";
                    gridView1.Columns["sumBes"].Caption = "جمع عملیات - بستانکار";
                    gridView1.Columns["MandehBed"].Caption = "مانده حساب - بدهکار";
                    gridView1.Columns["MandehBes"].Caption = "مانده حساب - بستانکار";
                    break;
                case 2:
                    gridView1.Columns["sumBedFirst"].Caption = "مانده ابتدای دوره - بدهکار";
                    gridView1.Columns["sumBesFirst"].Caption = "مانده ابتدای - بستانکار";
                    gridView1.Columns["sumBed"].Caption = "گردش طی دوره - بدهکار";
                    gridView1.Columns["sumBes"].Caption = "گردش طی دوره - بستانکار";
                    gridView1.Columns["GardeshHesabEndBed"].Caption = "گردش تا پایان دوره - بدهکار";
                    gridView1.Columns["GardeshHesabEndBes"].Caption = "گردش تا پایان دوره - بستانکار";
                    break;
                case 3:
                    gridView1.Columns["sumBedFirst"].Caption = "مانده ابتدای دوره - بدهکار";
                    gridView1.Columns["sumBesFirst"].Caption = "مانده ابتدای - بستانکار";
                    gridView1.Columns["sumBed"].Caption = "گردش طی دوره - بدهکار";
                    gridView1.Columns["sumBes"].Caption = "گردش طی دوره - بستانکار";
                    gridView1.Columns["GardeshHesabEndBed"].Caption = "گردش تا پایان دوره - بدهکار";
                    gridView1.Columns["GardeshHesabEndBes"].Caption = "گردش تا پایان دوره - بستانکار";
                    gridView1.Columns["MandehHesabEndBed"].Caption = "مانده در پایان دوره - بدهکار";
                    gridView1.Columns["MandehHesabEndBes"].Caption = "مانده در پایان دوره - بستانکار";
                    break;
            }

            // The saved layout is restored after the captions are assigned, so whatever the file
            // stores for those columns is applied over them. Any exception in this block is shown
            // in a message box and is not rethrown.
            try
            {
                switch (myTarazType)
                {
                    case 0:
                        if (File.Exists(SavedGridViewLayoutFileName2))
                        {
                            gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName2);
                        }
                        break;
                    case 1:
                        if (File.Exists(SavedGridViewLayoutFileName4))
                        {
                            gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName4);
                        }
                        break;
                    case 2:
                        if (File.Exists(SavedGridViewLayoutFileName6))
                        {
                            gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName6);
                        }
                        break;
                    case 3:
                        if (File.Exists(SavedGridViewLayoutFileName8))
                        {
                            gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName8);
                        }
                        break;
                }
                // The helper columns are hidden after the layout restore, so a saved layout cannot
                // make them visible again, and AllowShowHide = false keeps the user from showing
                // them. These lookups expect the query to return all these columns.
                gridView1.Columns["sarfaslType"].Visible = false;
                gridView1.Columns["sarfaslType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["sarfaslType"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["Col_Code"].Visible = false;
                gridView1.Columns["Col_Code"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Col_Code"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["Moien_Code"].Visible = false;
                gridView1.Columns["Moien_Code"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Moien_Code"].OptionsFilter.AllowFilter = false;
                
                gridView1.Columns["Tafzili_Code"].Visible = false;
                gridView1.Columns["Tafzili_Code"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Tafzili_Code"].OptionsFilter.AllowFilter = false;
                
                gridView1.Columns["sum_mandeh"].Visible = false;
                gridView1.Columns["sum_mandeh"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["sum_mandeh"].OptionsFilter.AllowFilter = false;

                // Type 0 hides sumBed and sumBes because its visible amounts are the MandehBed and
                // MandehBes split. Types 2 and 3 hide sumFirst_mandeh, and type 1 keeps every
                // returned column.
                switch (myTarazType)
                {
                    case 0:
                        gridView1.Columns["sumBed"].Visible = false;
                        gridView1.Columns["sumBed"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["sumBed"].OptionsFilter.AllowFilter = false;

                        gridView1.Columns["sumBes"].Visible = false;
                        gridView1.Columns["sumBes"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["sumBes"].OptionsFilter.AllowFilter = false;
                        break;
                    case 1:
                        break;
                    case 2:
                        gridView1.Columns["sumFirst_mandeh"].Visible = false;
                        gridView1.Columns["sumFirst_mandeh"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["sumFirst_mandeh"].OptionsFilter.AllowFilter = false;
                        break;
                    case 3:
                        gridView1.Columns["sumFirst_mandeh"].Visible = false;
                        gridView1.Columns["sumFirst_mandeh"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["sumFirst_mandeh"].OptionsFilter.AllowFilter = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread and touches no controls; it reads only fields set in the
        /// constructor. It returns the query result with derived decimal columns added for
        /// myTarazType, then prunes rows for myHesabhayeTaraz 1 and 2.
        /// </summary>
        private DataSet GetGridDtos()
        {
            DataSet DTs = new DataSet();

            // The using blocks dispose the connection and command even when Fill throws; the catch
            // only rethrows, so the caller sees the original exception.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The whole SQL text comes from the caller, so the column names used below
                    // (sum_mandeh, Col_Code, SarfaslType and others) must be present in its
                    // result.
                    cmd.CommandText = myCommandTextStr;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();

                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            // A CommandTimeout of 0 means ADO.NET waits with no time limit, so a
                            // slow query keeps the loading panel up indefinitely.
                            sda.SelectCommand.CommandTimeout = 0;
                            // The table is named explicitly because every later step looks it up
                            // by this name.
                            sda.Fill(DTs, "TarazAzmayeshi24DT");
                        }
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
            }

            // Convert.ToDecimal throws on DBNull, so a null in any amount column read below fails
            // the whole load.
            switch (myTarazType)
            {
                case 0:
                case 1:
                    DTs.Tables["TarazAzmayeshi24DT"].Columns.Add("MandehBed", typeof(decimal));
                    DTs.Tables["TarazAzmayeshi24DT"].Columns.Add("MandehBes", typeof(decimal));
                    // Splits the signed sum_mandeh into two non-negative columns: a positive value
                    // goes to MandehBed, a negative one as an absolute value to MandehBes, and
                    // zero leaves both at 0. For example, -1500 gives MandehBed 0 and MandehBes
                    // 1500.
                    for (var i = 0; i < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count; i++)
                    {
                        DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["MandehBed"] = 0;
                        DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["MandehBes"] = 0;
                        // Both cells are first reset to 0 so that exactly one side carries the
                        // amount and the other is never null.
                        if (Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sum_mandeh"]) > 0)
                        {
                            DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["MandehBed"] = Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sum_mandeh"]);
                        }
                        else if (Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sum_mandeh"]) < 0)
                        {
                            DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["MandehBes"] = Math.Abs(Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sum_mandeh"]));
                        }
                    }
                    break;
                // Each column is the sum of its "First" amount and the amount for the range. For
                // example, sumBedFirst 1000 and sumBed 250 give GardeshHesabEndBed 1250.
                case 2:
                    DTs.Tables["TarazAzmayeshi24DT"].Columns.Add("GardeshHesabEndBed", typeof(decimal));
                    DTs.Tables["TarazAzmayeshi24DT"].Columns.Add("GardeshHesabEndBes", typeof(decimal));
                    for (var i = 0; i < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count; i++)
                    {
                        DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["GardeshHesabEndBed"] = Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumBedFirst"]) + Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumBed"]);
                        DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["GardeshHesabEndBes"] = Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumBesFirst"]) + Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumBes"]);
                    }
                    break;
                // Type 3 combines both derivations: the GardeshHesabEnd sums as in type 2, plus a
                // MandehHesabEnd split of sumFirst_mandeh + sum_mandeh.
                case 3:
                    DTs.Tables["TarazAzmayeshi24DT"].Columns.Add("GardeshHesabEndBed", typeof(decimal));
                    DTs.Tables["TarazAzmayeshi24DT"].Columns.Add("GardeshHesabEndBes", typeof(decimal));
                    DTs.Tables["TarazAzmayeshi24DT"].Columns.Add("MandehHesabEndBed", typeof(decimal));
                    DTs.Tables["TarazAzmayeshi24DT"].Columns.Add("MandehHesabEndBes", typeof(decimal));
                    for (var i = 0; i < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count; i++)
                    {
                        DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["MandehHesabEndBed"] = 0;
                        DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["MandehHesabEndBes"] = 0;
                        // For example, sumFirst_mandeh 200 and sum_mandeh -500 give -300, so
                        // MandehHesabEndBed stays 0 and MandehHesabEndBes becomes 300.
                        if (Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumFirst_mandeh"]) + Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sum_mandeh"]) > 0)
                        {
                            DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["MandehHesabEndBed"] = Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumFirst_mandeh"]) + Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sum_mandeh"]);
                        }
                        else if (Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumFirst_mandeh"]) + Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sum_mandeh"]) < 0)
                        {
                            DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["MandehHesabEndBes"] = Math.Abs(Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumFirst_mandeh"]) + Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sum_mandeh"]));
                        }

                        // These columns were added without values, so every row is filled in this
                        // loop.
                        DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["GardeshHesabEndBed"] = Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumBedFirst"]) + Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumBed"]);
                        DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["GardeshHesabEndBes"] = Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumBesFirst"]) + Convert.ToDecimal(DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["sumBes"]);
                    }
                    break;
            }

            // Pruning runs after the derived columns are computed, so removed rows have no effect
            // on the values of the rows that remain.
            switch (myHesabhayeTaraz)
            {
                case 1:
                    // When myWithCol is false, a row with SarfaslType "1" is removed if the next
                    // row has the same Col_Code; a type-1 row whose next row has a different
                    // Col_Code stays. The order of rows from the query decides which rows are
                    // adjacent.
                    if (myWithCol == false)
                    {
                        for (var i = 0; i < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count; i++)
                        {
                            string mycode1 = DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["Col_Code"].ToString();

                            if (DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["SarfaslType"].ToString() == "1")
                            {
                                string mycode2 = "";
                                if (i + 1 < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count)
                                {
                                    mycode2 = DTs.Tables["TarazAzmayeshi24DT"].Rows[i + 1]["Col_Code"].ToString();
                                }

                                if (mycode1 == mycode2)
                                {
                                    DTs.Tables["TarazAzmayeshi24DT"].Rows.RemoveAt(i);
                                    // After RemoveAt the following row moves down into index i, so
                                    // i is decremented to check that row next instead of skipping
                                    // it.
                                    i--;
                                }
                            }
                        }
                    }
                    break;
                case 2:
                    if (myWithCol == false)
                    {
                        for (var i = 0; i < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count; i++)
                        {
                            if (DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["SarfaslType"].ToString() == "1")
                            {
                                string mycode1 = DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["Col_Code"].ToString();
                                string mycode2 = "";
                                if (i + 1 < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count)
                                {
                                    mycode2 = DTs.Tables["TarazAzmayeshi24DT"].Rows[i + 1]["Col_Code"].ToString();
                                }

                                if (mycode1 == mycode2)
                                {
                                    DTs.Tables["TarazAzmayeshi24DT"].Rows.RemoveAt(i);
                                    i--;
                                }
                            }
                        }
                    }

                    // With myWithMoien false, a SarfaslType "2" row is removed when the next row
                    // matches both its Col_Code and its Moien_Code. This pass runs after the
                    // Col_Code pass, so it sees the already-pruned table.
                    if (myWithMoien == false)
                        {
                            for (var i = 0; i < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count; i++)
                            {
                                if (DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["SarfaslType"].ToString() == "2")
                                {
                                    string mycode1 = DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["Col_Code"].ToString();
                                    string mycode1_2 = DTs.Tables["TarazAzmayeshi24DT"].Rows[i]["Moien_Code"].ToString();
                                    string mycode2 = "";
                                    string mycode2_2 = "";
                                    if (i + 1 < DTs.Tables["TarazAzmayeshi24DT"].Rows.Count)
                                    {
                                        mycode2 = DTs.Tables["TarazAzmayeshi24DT"].Rows[i + 1]["Col_Code"].ToString();
                                        mycode2_2 = DTs.Tables["TarazAzmayeshi24DT"].Rows[i + 1]["Moien_Code"].ToString();
                                    }

                                    // Both codes must match. For example, Col 11 / Moien 05
                                    // followed by Col 11 / Moien 06 keeps the row.
                                    if (mycode1 == mycode2 && mycode1_2 == mycode2_2)
                                    {
                                        DTs.Tables["TarazAzmayeshi24DT"].Rows.RemoveAt(i);
                                        i--;
                                    }
                                }
                            }
                        }
                    break;
            }

            return DTs;
        }
        /// <summary>
        /// Formats the cells of the money columns, including the hidden sum_mandeh, by passing the
        /// raw value's string to m_CommonDA.FixedMyNumber.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The text is replaced only when ListSourceRowIndex is not Int32.MinValue.
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                switch ((e.Column.FieldName))
                {
                    case "sumBedFirst":
                    case "sumBesFirst":
                    case "sumBed":
                    case "sumBes":
                    case "sum_mandeh":
                    case "MandehBed":
                    case "MandehBes":
                    case "GardeshHesabEndBed":
                    case "GardeshHesabEndBes":
                    case "MandehHesabEndBed":
                    case "MandehHesabEndBes":
                        // e.Value.ToString() is called on the value as it is, so a null value
                        // would throw here.
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds to the pair of files that matches
        /// myTarazType, the same pair that Load and RefreshGrid read.
        /// </summary>
        private void TarazAzmayeshi_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipping the save after a reset means the next open starts from the designer
            // defaults.
            if (_RestoreFormClick)
                return;

            try
            {
                switch (myTarazType)
                {
                    case 0:
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName2);
                        // The arguments are X, Y, Height, Width, in the same order as
                        // ReadFromXML's outputs Left, Top, Height, Width in Load.
                        CreateToXML(mListLayout2, Location.X, Location.Y, Height, Width);
                        break;
                    case 1:
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName4);
                        CreateToXML(mListLayout4, Location.X, Location.Y, Height, Width);
                        break;
                    case 2:
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName6);
                        CreateToXML(mListLayout6, Location.X, Location.Y, Height, Width);
                        break;
                    case 3:
                        gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName8);
                        CreateToXML(mListLayout8, Location.X, Location.Y, Height, Width);
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// The button's Tag selects the action: 0 opens the ribbon print preview, and 1 resets the
        /// saved settings for the current report type after a confirmation.
        /// </summary>
        private void groupControl_BankAccount_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null Tag, so a button without a Tag opens the print
            // preview.
            int cmd = Convert.ToInt32(e.Button.Properties.Tag);
            switch (cmd)
            {
                case 0:

                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 1:
                    // The reset happens only if the user answers Yes; No leaves the files and the
                    // form as they are.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            switch (myTarazType)
                            {
                                case 0:
                                    // File.Delete does nothing when the file does not exist, so a
                                    // reset before any layout was saved still succeeds.
                                    File.Delete(SavedGridViewLayoutFileName2);
                                    File.Delete(mListLayout2);
                                    break;
                                case 1:
                                    File.Delete(SavedGridViewLayoutFileName4);
                                    File.Delete(mListLayout4);
                                    break;
                                case 2:
                                    File.Delete(SavedGridViewLayoutFileName6);
                                    File.Delete(mListLayout6);
                                    break;
                                case 3:
                                    File.Delete(SavedGridViewLayoutFileName8);
                                    File.Delete(mListLayout8);
                                    break;
                            }
                            // The flag must be set before Close(), because Close raises
                            // FormClosed, which would otherwise save the current layout again.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

            }
        }
    }
}
