/*
 * Shows a grid of fast-sale invoices grouped by user and date, and lets the user open a cash-desk
 * confirmation for any row. The constructor builds the data-access objects and calls RefreshGrid,
 * which loads rows through GeData on a background task and then binds and configures the grid on
 * the UI thread. GeData adds computed columns for the weekday, the count of temporary invoices and
 * the confirmation status. Grid layout and window bounds are saved to per-user XML files on close
 * and restored on load, unless the restore-to-default button deleted them first.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public class TaeedSeparateByDateForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private IContainer components = (IContainer)null;
        /// <summary>
        /// Both layout paths include the current user's id, so each user keeps a separate grid
        /// layout file and a separate window-bounds file.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TaeedSeparateByDateFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\TaeedSeparateByDateFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// The invoice type passed to the constructor; it is forwarded to every data query and to
        /// the confirmation dialog.
        /// </summary>
        private char _InvoiceType;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private int myGridIndicatorWidth;
        /// <summary>
        /// Set only by restore-to-default, so FormClosed does not write back the layout files that
        /// were just deleted.
        /// </summary>
        private bool _RestoreFormClick;

        public TaeedSeparateByDateForm(char InvoiceType)
        {
            this.InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_SpeedInvoiceDA = new SpeedInvoiceDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this._InvoiceType = InvoiceType;
            this.Text = "تفکیک فاکتورهای فروش فوری برحسب تاریخ";
            this.myGridIndicatorWidth = this.m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            this.RefreshGrid();
        }

        /// <summary>
        /// Async void: the query runs on a thread pool thread, and the code after the await returns
        /// to the UI thread, where the grid can be touched. Any exception from GeData or from
        /// column setup ends in the catch, which hides the loading panel and shows the message.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ShowLoadingPanel();
            this.gridView1.ViewCaption = this.Text;
            var getdataTask = Task.Run(() => this.GeData());
            try
            {
            var GridData_DT = await getdataTask;
            this.gridView1.HideLoadingPanel();
            this.gridControl1.DataSource = (object)GridData_DT.Tables["SpeedInvoiceDT"];
            // Forces the grid to create its columns from the bound table, so the Columns["..."]
            // lookups below find them.
            this.gridControl1.ForceInitialize();
            this.gridView1.Columns["UserId"].Visible = false;
            this.gridView1.Columns["UserId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["UserId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";
            
            this.gridView1.Columns["StartDate"].Caption = "تاریخ فاکتور";
            this.gridView1.Columns["DayOfInvoice"].Caption = "روز";
            this.gridView1.Columns["FewSpeedInvoice"].Caption = "تعداد کل فاکتور";
            this.gridView1.Columns["FewMovaghatInvoice"].Caption = "تعداد فاکتور موقت";
            this.gridView1.Columns["TaeedSandogh"].Caption = "تایید صندوق";
            // InitializeComponent makes the view read-only and non-editable, so editing is
            // switched back on here for the button column. The loop below then locks every other
            // column.
            this.gridView1.OptionsBehavior.ReadOnly = false;
            this.gridView1.OptionsBehavior.Editable = true;

            for (int i = 0; i < this.gridView1.Columns.Count; ++i)
            {
                if (this.gridView1.Columns[i].FieldName == "TaeedSandogh")
                {
                    this.gridView1.Columns[i].ColumnEdit = (RepositoryItem)this.repositoryItemButtonEdit1;
                    this.gridView1.Columns[i].OptionsColumn.ReadOnly = false;
                    this.gridView1.Columns[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                }
                else
                {
                    this.gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                    this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
                // The saved layout is restored after the columns are set up. Without a saved file,
                // the weekday column is placed at visible index 2.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                else
                    this.gridView1.Columns["DayOfInvoice"].VisibleIndex = 2;
                this.gridView1.IndicatorWidth = this.myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                this.gridView1.HideLoadingPanel();
                int num = (int)XtraMessageBox.Show((IWin32Window)this, ex.Message);
            }
        }

        private System.Data.DataSet GeData()
        {
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // Users who are neither supervisor nor UserMiani get only their own rows. All others
            // are queried with user id 0.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                dataSet = this.m_SpeedInvoiceDA.FindTaeedSeparateByDateDateSet(this._InvoiceType, HomePageForm.CurrentUser_Data.UserId);
            else
                dataSet = this.m_SpeedInvoiceDA.FindTaeedSeparateByDateDateSet(this._InvoiceType, 0);
 
            // These three columns do not come from the query; they are added and filled here for
            // each row.
            dataSet.Tables["SpeedInvoiceDT"].Columns.Add(new System.Data.DataColumn("DayOfInvoice", typeof(string)));
            dataSet.Tables["SpeedInvoiceDT"].Columns.Add(new System.Data.DataColumn("FewMovaghatInvoice", typeof(int)));
            dataSet.Tables["SpeedInvoiceDT"].Columns.Add(new System.Data.DataColumn("TaeedSandogh", typeof(string)));
            for (int index = 0; index < dataSet.Tables["SpeedInvoiceDT"].Rows.Count; ++index)
            {
                var date = Convert.ToDateTime(dataSet.Tables["SpeedInvoiceDT"].Rows[index]["StartDate"]);
                var userId = Convert.ToInt32(dataSet.Tables["SpeedInvoiceDT"].Rows[index]["UserId"]);
                dataSet.Tables["SpeedInvoiceDT"].Rows[index]["DayOfInvoice"] = (object)this.m_CommonDA.RetDayOfWeak(date);
                // Runs one extra query per row, with the row's date formatted as yyyy/MM/dd. For
                // example, 2023-05-07 becomes "2023/05/07".
                int fewMovaghatSeparateByDate = this.m_SpeedInvoiceDA.FindFewMovaghatSeparateByDate(this._InvoiceType, userId, date.ToString("yyyy/MM/dd"));
                dataSet.Tables["SpeedInvoiceDT"].Rows[index]["FewMovaghatInvoice"] = (object)fewMovaghatSeparateByDate;
                // Every row starts with the not-confirmed label on each load; only the button
                // handler changes it, and only in memory.
                dataSet.Tables["SpeedInvoiceDT"].Rows[index]["TaeedSandogh"] = (object)"تایید نشده";
            }
            return dataSet;
        }

        private void TaeedSeparateByDateForm_Load(object sender, EventArgs e)
        {
            int x;
            int y;
            int height;
            int width;
            this.ReadFromXML(this.mListLayout, out x, out y, out height, out width);
            // Bounds are applied only when a positive size was read back. Negative x or y is
            // clamped to 0, so the window opens on screen.
            if (height > 0 && width > 0)
            {
                this.Left = x < 0 ? 0 : x;
                this.Top = y < 0 ? 0 : y;
                this.Height = height;
                this.Width = width;
            }
            // TopMost is set only when "TopMost" occurs in the kit string at a position greater
            // than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) <= 0)
                return;
            this.TopMost = true;
        }

        private void TaeedSeparateByDateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick)
                return;
            try
            {
                // Errors while saving are shown in a message box, and the form still closes.
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                this.CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show((IWin32Window)this, ex.Message);
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only decimal and int columns are drawn here, with far alignment, centred lines and
            // the vertical-direction flag. All other columns keep the grid's default drawing.
            if (!(e.Column.ColumnType == typeof(decimal)) && !(e.Column.ColumnType == typeof(int)))
                return;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.DirectionVertical;
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Center;
            e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
            format.Dispose();
            e.Handled = true;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;
            try
            {
                // Both files are deleted, so the next time the form opens it falls back to the
                // defaults in RefreshGrid and Load.
                System.IO.File.Delete(this.SavedGridViewLayoutFileName);
                System.IO.File.Delete(this.mListLayout);
                this._RestoreFormClick = true;
                this.Close();
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show(ex.Message);
            }
        }


        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!(sender is ButtonEdit))
                return;
            // The focused row supplies the user and date for the confirmation dialog; with no
            // focused data row nothing happens.
            var dr = this.gridView1.GetFocusedDataRow();
            if (dr == null)
                return;
            var UserId = Convert.ToInt32(dr["UserId"]);
            var Miladi_StartDate = Convert.ToDateTime(dr["StartDate"]);
            // The date makes a round trip through a Shamsi string, and the date that comes back is
            // what the dialog receives.
            string Shamsi_StartDate = this.m_CommonDA.MiladiToShamsi(Miladi_StartDate);
            Miladi_StartDate = this.m_CommonDA.ShamsiToMiladi(Shamsi_StartDate);
            if (Convert.ToString(dr["TaeedSandogh"]) != "تایید شد")
            {
                var TaeedeSandoghForm = new TaeedeSandoghForm(this._InvoiceType, UserId, Miladi_StartDate.ToString("yyyy/MM/dd"));
                // The row is marked confirmed only when the dialog returns OK and also reports
                // _SabtShod == 1. Closing the dialog any other way leaves the row unchanged.
                if (TaeedeSandoghForm.ShowDialog() == DialogResult.OK && TaeedeSandoghForm._SabtShod == 1)
                {
                    dr["TaeedSandogh"] = (object)"تایید شد";
                    // Commits the edited cell value, so the grid shows the new label straight
                    // away.
                    this.gridView1.UpdateCurrentRow();
                }
            }
            else
            {
                // Rows already marked confirmed show a notice instead of opening the dialog again.
                int num = (int)DevExpress.XtraEditors.XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nاین فروش تایید شده است", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers the button editor that RefreshGrid assigns to the confirmation column. It
        /// hides the text editor so only the glyph button shows, and it wires the click, close and
        /// load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TaeedSeparateByDateForm));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            ((ISupportInitialize)this.barManager1).BeginInit();
            ((ISupportInitialize)this.dockManager1).BeginInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).BeginInit();
            this.SuspendLayout();
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemButtonEdit1 });
            this.gridControl1.Size = new Size(832, 512);
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image");
            this.barCheckItem_FindPanel.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image");
            this.barCheckItem_GroupPanel.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image");
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image");
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image");
            this.barButtonItem_RestoreToDefault.ItemClick += new ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image");
            this.barButtonItem_Font.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Font.ImageOptions.Image");
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = (Image)resources.GetObject("editorButtonImageOptions1.Image");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "تایید صندوق", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), (AppearanceObject)serializableAppearanceObject1, (AppearanceObject)serializableAppearanceObject2, (AppearanceObject)serializableAppearanceObject3, (AppearanceObject)serializableAppearanceObject4, "", (object)null, (SuperToolTip)null, ToolTipAnchor.Default)
            });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(832, 555);
            this.Name = "TaeedSeparateByDateForm1";
            this.Text = "TaeedSeparateByDateForm1";
            this.FormClosed += new FormClosedEventHandler(this.TaeedSeparateByDateForm_FormClosed);
            this.Load += new EventHandler(this.TaeedSeparateByDateForm_Load);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            ((ISupportInitialize)this.barManager1).EndInit();
            ((ISupportInitialize)this.dockManager1).EndInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
