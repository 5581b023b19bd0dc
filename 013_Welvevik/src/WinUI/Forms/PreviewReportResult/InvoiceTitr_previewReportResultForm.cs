/*
 * Shows invoices as one row each: an SQL query narrowed by the caller's filter fills a grid, and
 * selected rows can be printed through a Stimulsoft report. The constructor starts RefreshGrid,
 * which loads the data on a worker task and then sets default column visibility on the UI thread.
 * Grid layout and window bounds are saved to per-user XML files when the form closes and read back
 * on the next load. The restore-to-default action deletes those files and sets a flag that stops
 * the close handler from writing them again. The print action adds a static page-painting handler,
 * which the close handler removes.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading.Tasks;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Engine;
using System.IO;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Linq;
using System.Data;
namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class InvoiceTitr_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Data-access helpers, created once in the constructor and used for settings, stored user
        /// report designs and per-machine defaults.
        /// </summary>
        readonly CommonDA m_CommonDA;
        readonly SoftwareSettingDA m_SoftwareSettingDA;
        readonly StiUserReportDA m_StiUserReportDA;
        readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Per-user file holding the saved grid layout; the current user's id in the name keeps
        /// users' layouts apart.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceTitr_previewReportResultFormGridView" +
                                                              HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user file holding the window position and size, written by CreateToXML on close and
        /// read by ReadFromXML on load.
        /// </summary>
        private readonly string mListLayout  = SplashForm.mySaveLayoutPath + @"\InvoiceTitr_previewReportResultFormLayout" +
                                               HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Row indicator width read from software settings in the constructor and applied after the
        /// columns are set up.
        /// </summary>
        private readonly int myGridIndicatorWidth;
        private readonly int myproductMainGroupId;
        private bool _RestoreFormClick = false; //اگر فرم با کلیک روی گزینه بازگشت به حالت پیش فرض بسته شود دیگر تنظیمات در زمان بسته شدن فرم ذخیره نشود
        /// <summary>
        /// Raw SQL text appended after the FROM part of the query; a null value adds nothing to the
        /// command.
        /// </summary>
        private readonly string InvoiceDTWhere = null;
        /// <summary>
        /// Caption passed to the report's InvoiceType variable, so each print shows which kind of
        /// invoice list it came from.
        /// </summary>
        private readonly string myCaption = null;
        public InvoiceTitr_previewReportResultForm(string _myCaption, string _InvoiceDTWhere  , int _ProductMainGroupId)
        {
            // InitializeComponent must run first, because RefreshGrid uses gridView1 and
            // gridControl1.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            Text = @"گزارش فاکتور بصورت تیتر - " + _myCaption;
            InvoiceDTWhere = _InvoiceDTWhere;
            myCaption = _myCaption;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            myproductMainGroupId = _ProductMainGroupId;
            // RefreshGrid is async void and is not awaited, so the constructor returns while the
            // query is still running.
            RefreshGrid();
        }
        private void PreviewReportResultForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            // Saved bounds are used only when both height and width are positive; a missing or
            // unreadable layout leaves the designer size in place.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if ((myHeight > 0) && (myWidth > 0))
            {
                // Negative coordinates are clamped, so a saved left of -8 reopens at 0.
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }
            // The kit string is searched with an ordinal match, and the form stays on top when the
            // TopMost marker is found.
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
        private async void RefreshGrid()
        {
            // The loading panel stays up for the whole query and is hidden on both the success and
            // the failure path.
            gridView1.ShowLoadingPanel();
            ((ColumnView)gridView1).ViewCaption = this.Text;
            InvoiceTitr_DataSet DS;
            try
            {
                // GetGridDtos runs off the UI thread; an exception it throws comes back here at
                // the await and is shown instead of filling the grid.
                DS = await Task.Run(() => { return GetGridDtos(); });
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }
            gridView1.HideLoadingPanel();
            // The code after the await runs on the UI thread again, so the grid can be bound
            // directly.
            gridControl1.DataSource = DS.Tables[0];
            gridControl1.ForceInitialize();
            try
            {
                // A saved layout takes priority; only when none exists are all columns hidden
                // except the nine listed in the condition below.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    for (int i = 0; i <= ((ColumnView)gridView1).Columns.Count - 1; i++)
                    {
                        if (((ColumnView)gridView1).Columns[i].FieldName == "InvoiceNumber" || ((ColumnView)gridView1).Columns[i].FieldName == "InvoiceDate" || ((ColumnView)gridView1).Columns[i].FieldName == "CustomerName" || ((ColumnView)gridView1).Columns[i].FieldName == "TotalPrice" ||
                            ((ColumnView)gridView1).Columns[i].FieldName == "TotalProduct" || ((ColumnView)gridView1).Columns[i].FieldName == "FNaghd" || ((ColumnView)gridView1).Columns[i].FieldName == "Fcart" || ((ColumnView)gridView1).Columns[i].FieldName == "FCheck" || ((ColumnView)gridView1).Columns[i].FieldName == "FNesieh")
                        {
                        }
                        else
                        {
                            ((ColumnView)gridView1).Columns[i].Visible = false;
                        }
                    }
                }
                ((ColumnView)gridView1).Columns["InvoiceId"].Visible = false;
                ((ColumnView)gridView1).Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["InvoiceId"].OptionsFilter.AllowFilter = false;
                //ستون ها مخصوص پخش
                if ((SplashForm._Kit.IndexOf("PakhsheSard") < 0) && (SplashForm._Kit.IndexOf("PakhsheGarm") < 0))
                {
                    ((ColumnView)gridView1).Columns["TotalVazn"].Visible = false;
                    ((ColumnView)gridView1).Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)gridView1).Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                }
                // These column rules run after any restored layout, so a saved layout cannot bring
                // back InvoiceId or columns the kit excludes. TotalVazn stays only when the kit
                // has PakhsheSard or PakhsheGarm; the seven distribution columns stay only with
                // PakhsheSard. If a named column is absent, the exception goes to the catch below
                // and the later steps, including the indicator width, are skipped.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                {
                    ((ColumnView)gridView1).Columns["VasetehGroupName"].Visible = false;
                    ((ColumnView)gridView1).Columns["VasetehGroupName"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)gridView1).Columns["VasetehGroupName"].OptionsFilter.AllowFilter = false;
                    ((ColumnView)gridView1).Columns["CustomerGroupName"].Visible = false;
                    ((ColumnView)gridView1).Columns["CustomerGroupName"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)gridView1).Columns["CustomerGroupName"].OptionsFilter.AllowFilter = false;
                    ((ColumnView)gridView1).Columns["CustomerWorkTypeName"].Visible = false;
                    ((ColumnView)gridView1).Columns["CustomerWorkTypeName"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)gridView1).Columns["CustomerWorkTypeName"].OptionsFilter.AllowFilter = false;
                    ((ColumnView)gridView1).Columns["CustomerWorkName"].Visible = false;
                    ((ColumnView)gridView1).Columns["CustomerWorkName"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)gridView1).Columns["CustomerWorkName"].OptionsFilter.AllowFilter = false;
                    ((ColumnView)gridView1).Columns["PakhshCenterName"].Visible = false;
                    ((ColumnView)gridView1).Columns["PakhshCenterName"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)gridView1).Columns["PakhshCenterName"].OptionsFilter.AllowFilter = false;
                    ((ColumnView)gridView1).Columns["PakhshZoneName"].Visible = false;
                    ((ColumnView)gridView1).Columns["PakhshZoneName"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)gridView1).Columns["PakhshZoneName"].OptionsFilter.AllowFilter = false;
                    ((ColumnView)gridView1).Columns["MasirName"].Visible = false;
                    ((ColumnView)gridView1).Columns["MasirName"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)gridView1).Columns["MasirName"].OptionsFilter.AllowFilter = false;
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
        }
        /// <summary>
        /// Builds and runs the query on a worker thread and returns a filled typed data set;
        /// exceptions propagate to RefreshGrid.
        /// </summary>
        private InvoiceTitr_DataSet GetGridDtos()
        {
            InvoiceTitr_DataSet DS = new InvoiceTitr_DataSet();
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // DISTINCT removes duplicate rows from the joins added below. The TotalPrice
                    // column is the sum of SumMaliat, SumAvarez, the stored TotalPrice and
                    // GerdShodeh, and it takes the name TotalPrice.
                    cmd.CommandText = @"SELECT   DISTINCT  TOP (100) PERCENT  dbo.InvoiceSotooniTitr.InvoiceId,  dbo.InvoiceSotooniTitr.SanadId, dbo.InvoiceSotooniTitr.SanadNumber,  dbo.InvoiceSotooniTitr.UserName, dbo.InvoiceSotooniTitr.InvoiceNumber,  dbo.InvoiceSotooniTitr.InvoiceDate, dbo.InvoiceSotooniTitr.FNaghd,  dbo.InvoiceSotooniTitr.Fcart, dbo.InvoiceSotooniTitr.Bon, dbo.InvoiceSotooniTitr.FCheck,  dbo.InvoiceSotooniTitr.FNesieh, dbo.InvoiceSotooniTitr.SubTotalPrice,  dbo.InvoiceSotooniTitr.TotalDiscount, dbo.InvoiceSotooniTitr.TotalCharge,  dbo.InvoiceSotooniTitr.SumMaliat + dbo.InvoiceSotooniTitr.SumAvarez + dbo.InvoiceSotooniTitr.TotalPrice + dbo.InvoiceSotooniTitr.GerdShodeh AS TotalPrice ,  dbo.InvoiceSotooniTitr.TotalProduct, dbo.InvoiceSotooniTitr.Description, dbo.InvoiceSotooniTitr.TasviehDate, dbo.InvoiceSotooniTitr.EndComment,  dbo.InvoiceSotooniTitr.TimeUser,   dbo.InvoiceSotooniTitr.CustomerCode, dbo.InvoiceSotooniTitr.CustomerName, dbo.InvoiceSotooniTitr.OfficeTel, dbo.InvoiceSotooniTitr.OfficeMobile,   dbo.InvoiceSotooniTitr.Address, dbo.InvoiceSotooniTitr.AliasName, dbo.InvoiceSotooniTitr.EconomicCode, dbo.InvoiceSotooniTitr.NationCode,   dbo.InvoiceSotooniTitr.FaxNo, dbo.InvoiceSotooniTitr.Email, dbo.InvoiceSotooniTitr.WebSite, dbo.InvoiceSotooniTitr.ConnectCustName,   dbo.InvoiceSotooniTitr.sum_mandeh, ISNULL(dbo.InvoiceSotooniTitr.VasetehName, '') AS VasetehName,  ISNULL(dbo.InvoiceSotooniTitr.Darsad_Porsant, 0) AS Darsad_Porsant, ISNULL(dbo.InvoiceSotooniTitr.Value_Porsant, 0) AS Value_Porsant,  ISNULL(dbo.InvoiceSotooniTitr.VasetehMandeh, 0) AS VasetehMandeh,   VasetehGroupName, CustomerGroupName, CustomerWorkTypeName,CustomerWorkName,PakhshCenterName,RegionName,PakhshZoneName, MasirName ,  dbo.InvoiceSotooniTitr.SumMaliat, dbo.InvoiceSotooniTitr.SumAvarez , dbo.InvoiceSotooniTitr.GerdShodeh , dbo.InvoiceSotooniTitr.TotalVazn ";
                    // A positive main group id keeps only invoices that have at least one item
                    // whose product subgroup belongs to that main group. The inner DISTINCT gives
                    // each invoice id once, so an invoice with three such items still joins to one
                    // row.
                    if (myproductMainGroupId > 0)
                    {
                        cmd.CommandText += @"FROM         dbo.InvoiceSotooniTitr INNER JOIN  (SELECT DISTINCT dbo.Invoice.InvoiceId    FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE     (dbo.ProductSubGroup.ProductMainGroupId = " + myproductMainGroupId + ")) AS myTemp ON dbo.InvoiceSotooniTitr.InvoiceId = myTemp.InvoiceId";
                    }
                    else 
                    {
                        cmd.CommandText += @"FROM         dbo.InvoiceSotooniTitr ";
                    } 

                    // With the PakhsheSard kit, driver invoice tables are left-joined so the
                    // caller's filter can refer to them. Invoices with no driver entry are kept.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    {
                        cmd.CommandText += @"   LEFT OUTER JOIN  dbo.DriverInvoiceItem ON dbo.InvoiceSotooniTitr.InvoiceId = dbo.DriverInvoiceItem.InvoiceId LEFT OUTER JOIN  dbo.DriverInvoice ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId ";
                    }
                    
                    // The fragment is appended as is, so it needs its own leading whitespace after
                    // the FROM text, which ends with no trailing space when the group join is
                    // used.
                    cmd.CommandText += this.InvoiceDTWhere; 
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // A timeout of zero lets the query run with no time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Rows go into the table name that matches the typed row class the
                            // print handler casts grid rows to.
                            adapter.Fill(DS, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception e)
                    {
                        throw;
                    }
                }
            }
            return DS;
        }
        private void PreviewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handler is on a static event, so it must be removed here or it would stay
            // attached after the form is gone.
            StiPage.PagePainting -= StiPage_PagePainting;
            // When closing comes from restore-to-default, saving is skipped so the files just
            // deleted stay deleted and the next open uses the defaults.
            if (_RestoreFormClick)//اگر فرم با کلیک روی گزینه بازگشت به حالت پیش فرض بسته شود دیگر تنظیمات در زمان بسته شدن فرم ذخیره نشود
            {
                return;
            }
            else
            {
                try
                {
                    // The grid layout is saved first; if this throws, the window bounds are not
                    // written either.
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);// ذخیره کردن تنظیمات
                    // A minimised window saves its restore bounds, not its minimised place and size.
                    var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                    CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                }
                catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
            }
        }
        /// <summary>
        /// Deletes both layout files after confirmation, then closes the form so the next open
        /// starts from defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridViewLayoutFileName);// تنظیمات گرید
                    System.IO.File.Delete(mListLayout);// تنظیمات فرم
                    // The flag is set before Close because Close raises FormClosed, which reads
                    // it.
                    this._RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
            }
        }
        private void gridView1_PopupMenuShowing(Object sender, PopupMenuShowingEventArgs e)
        {
            // The menu appears only for a click on a data row, not on empty space below the rows.
            if (e.HitInfo.InRow && e.HitInfo.HitTest != GridHitTest.EmptyRow)///اگر من سطری را به عنوان مشخص شده در پاپ اپ منو داشتم و ردیف کاملا خالی نبود
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    ((ColumnView)view).FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid control, so it is converted to screen
                    // coordinates for the popup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));                    
                }
            }
        }
        /// <summary>
        /// Draws a fixed right-to-left vertical text on each previewed report page while this
        /// handler is attached.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The font follows the page zoom, so at zoom 1.5 the 8 point text is drawn at 12
            // points.
            Font drawFont = new Font("Tahoma", 8f * (float)sender.Zoom);

            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            // Right-to-left vertical layout with Near and Far alignment places the text along one
            // edge of the page's client rectangle.
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", drawFont, System.Drawing.Brushes.Black, e.ClientRectangle, format);
            drawFont.Dispose();
            format.Dispose();
        }
        private void barButtonItem_PrintStimulSelectedRows_ItemClick(object sender, ItemClickEventArgs e)
        {
            //در دیتا - پرینت کردن یک ردیف فرعی
            var rows = from r in gridView1.GetSelectedRows() select gridView1.GetDataRow(r);
            // The cast works only when each selected handle gives a row of the typed invoice table
            // that the grid is bound to.
            InvoiceTitr_DataSet.اطلاعات_فاکتورRow[] Rows = rows.Cast<InvoiceTitr_DataSet.اطلاعات_فاکتورRow>().ToArray();
            // An empty selection stops here with a message and no report is built.
            if (!Rows.Any() == true)
            {
                XtraMessageBox.Show("هیچ ردیفی انتخاب نشده است");
                return;
            }
            // The selected rows are copied and merged into a new typed data set, so the report
            // sees only those rows and not the full grid source.
            DataTable Data = System.Data.DataTableExtensions.CopyToDataTable(Rows);
            InvoiceTitr_DataSet DS = new InvoiceTitr_DataSet();
            DS.اطلاعات_فاکتور.Merge(Data);
            try
            {
                // The same kit rules as in RefreshGrid remove columns from the report data, so the
                // printed report matches the grid.
                if ((SplashForm._Kit.IndexOf("PakhsheSard") < 0) && (SplashForm._Kit.IndexOf("PakhsheGarm") < 0))
                {
                    DS.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                }
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                {
                    DS.Tables["اطلاعات فاکتور"].Columns.Remove("VasetehGroupName");
                    DS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerGroupName");
                    DS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkTypeName");
                    DS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkName");
                    DS.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshCenterName");
                    DS.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshZoneName");
                    DS.Tables["اطلاعات فاکتور"].Columns.Remove("MasirName");
                }
                // Removing before adding keeps the static handler attached once, however many
                // times this action runs.
                StiPage.PagePainting -= StiPage_PagePainting;
                StiPage.PagePainting += StiPage_PagePainting;
                // The chosen design is a per-machine default, looked up by the lower-cased host
                // name.
                string reportDefaultName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceTitr_RepDefaultName");
                StiDesigner.DontAskSaveReport = true;//این خط عدم نمایش پیغام خروج از طراح در هنگام بستن را جبران میکند
                // A stored design name other than the default label selects a user design from the
                // database; otherwise the report built into the form is used.
                if (reportDefaultName != "" && reportDefaultName != SafeFarsiStr("طرح پیش فرض"))
                {
                    StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceTitr", reportDefaultName);
                    // A missing record means the named design no longer exists, so the print stops
                    // with a message.
                    if (stiUserReportDATA == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.Enabled = true;
                        return;
                    }
                    StiReport stiReport1 = new StiReport();
                    // The stored design is loaded into a new report each time, so the form's
                    // built-in report stays unchanged.
                    stiReport1.Load(@stiUserReportDATA.StiReportFileStream);
                    stiReport1.ReportName = this.Text;
                    stiReport1.Compile();
                    // The variable is set after Compile, so it is set on the compiled report
                    // before data is registered and the report is rendered.
                    stiReport1["InvoiceType"] = myCaption;
                    // Data is registered under the data set name that the designer-side data
                    // source uses, so the design's data bands can find it.
                    stiReport1.RegData(invoiceTitr_DataSet1.DataSetName, DS);
                    stiReport1.Render();
                    stiReport1.Dictionary.Synchronize();
                    stiReport1.Show(this);
                }
                else
                {
                    stiReport_InvoiceTitr.ReportName = this.Text;
                    // The built-in report is set to single pass before compiling; the
                    // stored-design branch does not set this.
                    stiReport_InvoiceTitr.NumberOfPass = StiNumberOfPass.SinglePass;
                    stiReport_InvoiceTitr.Compile();
                    stiReport_InvoiceTitr["InvoiceType"] = myCaption;
                    stiReport_InvoiceTitr.RegData(invoiceTitr_DataSet1.DataSetName, DS);
                    stiReport_InvoiceTitr.Render();
                    stiReport_InvoiceTitr.Dictionary.Synchronize();
                    stiReport_InvoiceTitr.Show(this);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
