/*
 * Shows a read-only grid of the rows with sarfaslType = 1, ordered by SarfaslCode, with an
 * optional inclusive date range taken from two editors in a docked filter panel.
 * RefreshButtonClick writes the shared myWhereStr field. RefreshGrid then runs GetData on a worker
 * thread, which reads that filter and fills the LastMoravedeh columns of each row. The result is
 * bound back on the UI thread. Load restores the per-user dock layout and window bounds before the
 * first refresh, and closing saves the grid, bounds and dock layout again. Double-clicking a row
 * opens a drill-down form and refreshes after it closes.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using System.Collections.Generic;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace Welvevik.WinUI.Forms
{
    public class MorooreHesabhaKolList : MyBasedSizableWithGridViewNoButtonForm
    {
        string myWhereStr;
        Welvevik.MODEL.DA.SanadDA m_SanadDA;
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        Welvevik.MODEL.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// These paths are built from HomePageForm.CurrentUser_Data when the form is constructed,
        /// so a current user must exist by then, and each user gets separate grid, dock and bounds
        /// files.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MorooreHesabhaKolListGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\DockManagerInMorooreHesabhaKolList" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\MorooreHesabhaKolListLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Set only by restore-to-default, so FormClosed skips saving and the files it just deleted
        /// are not written again.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Chooses between an MDI child and a modal print preview; the double-click handler sets it
        /// to false for the rest of the form's life.
        /// </summary>
        private bool viewInMdiParent;
        /// <summary>
        /// Holds the dataset from the last finished GetData; printing reads it, and it stays null
        /// until the first load completes.
        /// </summary>
        MororeHesabHa_DataSet dataList;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintByStimul;

        /// <summary>
        /// Overrides the designer title, which RefreshGrid later copies into the grid caption. The
        /// date editors start disabled because the range checkbox starts unchecked.
        /// </summary>
        public MorooreHesabhaKolList(bool _viewInMdiParent)
        {
            InitializeComponent();
            m_SanadDA = new SanadDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            viewInMdiParent = _viewInMdiParent;
            this.Text = "تراز حسابهای کل";
            // The default start of the range is the date of the Sanad with id 1, and the default
            // end is the current time.
            DateTime myDateSanad = m_SanadDA.GetSanadDateBySanadId(1);
            dateEdit_Mabayn1.EditValue = myDateSanad;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            dateEdit_Mabayn1.Enabled = false;
            dateEdit_Mabayn2.Enabled = false;
        }

        /// <summary>
        /// The dock layout is restored before the bounds and the first refresh, so the grid loads
        /// inside the saved panel arrangement.
        /// </summary>
        private void MorooreHesabhaKolList2_Load(object sender, EventArgs e)
        {
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            int _xLocation = 0, _yLocation = 0, _Height = 0, _Width = 0;
            ReadFromXML(mListLayout, out _xLocation, out _yLocation, out _Height, out _Width);
            // Bounds are applied only when both read sizes are positive; otherwise the designer
            // client size of 800 by 450 stays. A negative saved position such as x = -8 is clamped
            // to 0.
            if ((_Height > 0) && (_Width > 0))
            {
                this.Left = (_xLocation < 0) ? 0 : _xLocation;
                this.Top = (_yLocation < 0) ? 0 : _yLocation;
                this.Height = _Height;
                this.Width = _Width;
            }
            // The checkbox is unchecked at this point, so the first load has no date filter.
            RefreshButtonClick();
            // The test is IndexOf > 0, so a match at index 0 of _Kit does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }

        /// <summary>
        /// Only toggles the editors; the grid is not reloaded until refresh or F5.
        /// </summary>
        private void checkEdit_WithDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_Mabayn1.Enabled = checkEdit_WithDate.Checked;
            dateEdit_Mabayn2.Enabled = checkEdit_WithDate.Checked;
        }

        private void MorooreHesabhaKolList2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set by restore-to-default, which has already deleted the layout files.
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        private void MorooreHesabhaKolList2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Builds the filter, for example " Where (sarfaslType = 1) AND (... SanadDate &gt;='a')
        /// AND (... SanadDate &lt;='b')", where a and b are the editor texts converted by
        /// ShamsiToMiladi and formatted yyyy/MM/dd. Both bounds are inclusive. It passes the
        /// current focused row so focus can be put back after the reload.
        /// </summary>
        private void RefreshButtonClick()
        {
            myWhereStr = " Where  (sarfaslType = 1) ";
            if (checkEdit_WithDate.Checked)
            {
                myWhereStr = myWhereStr + " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') ";
                myWhereStr = myWhereStr + " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
            }
            RefreshGrid(gridView1.FocusedRowHandle);
        }
        /// <summary>
        /// Because the method is async void, callers do not wait for it. The await resumes on the
        /// UI thread, so binding and grid changes run there, and any exception from GetData is
        /// rethrown at the await and caught below.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();

            var task = Task.Run(() =>
            {
                return GetData();
            });

            try
            {
                MororeHesabHa_DataSet myData = await task;
                gridControl1.DataSource = myData.Tables["اطلاعات حسابها"];
                gridControl1.ForceInitialize();

                gridView1.HideLoadingPanel();
                // Without a saved layout, which is the case on first use or after
                // restore-to-default, the five LastMoravedeh columns start hidden.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["LastMoravedehDate"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehSanadId"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehSanadNumber"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehCommentLine"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehComment"].VisibleIndex = -1;
                }

                // This runs after a layout restore, so no saved layout can make SarfaslId visible,
                // showable or filterable.
                gridView1.Columns["SarfaslId"].Visible = false;
                gridView1.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;

                gridView1.ViewCaption = this.Text;
                // A handle equal to the row count is moved back by one. For example, with 10 rows
                // and handle 9 focused, a reload returning 9 rows gives handle 9, which becomes 8.
                // Any other handle is set unchanged.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                    }
                }
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it touches no controls. It makes one list query per row
        /// plus one document-line query for each row without child rows, and it stores the result
        /// in dataList as well as returning it.
        /// </summary>
        private MororeHesabHa_DataSet GetData()
        {
            dataList = m_SarfaslDA.MororeHesabHaColDataSetDtos(myWhereStr, " Order By SarfaslCode ");
            for (int i = 0; i < dataList.Tables["اطلاعات حسابها"].Rows.Count; i++)
            {
                string myCol_Code = Convert.ToString(dataList.Tables["اطلاعات حسابها"].Rows[i]["SarfaslCode"]);
                // Doubles single quotes for the SQL literal, so O'K becomes O''K.
                string mySafeCol_Code = myCol_Code.Replace("'", "''");
                // A non-empty result means the Col_Code has Moien rows beneath it. The
                // double-click handler uses the same test to choose its drill-down form.
                if (m_SarfaslDA.MororeHesabHaList("where  (SarfaslMandeh.Col_Code ='" + mySafeCol_Code + "') AND  (SarfaslMandeh.Moien_Code <> '') AND (SarfaslMandeh.Tafzili_Code = '')").Count > 0)
                {
                    // Accounts with Moien rows get blank last-entry values instead of their own
                    // document lines.
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehDate"] = DateTime.MinValue;
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadId"] = 0;
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadNumber"] = "";
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehCommentLine"] = "";
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehComment"] = "";
                }
                else
                {
                    // The document-line filter is kept in a local, so a refresh started while
                    // this load runs still reads its own account filter from myWhereStr. Note the
                    // space before the closing quote in the Col_Code literal.
                    string myRizWhereStr = " where  (dbo.SanadDetail.Col_Code ='" + mySafeCol_Code + " ') AND  (dbo.SanadDetail.Moien_Code = '') AND (dbo.SanadDetail.Tafzili_Code = '') AND  (dbo.Sanad.StatusId = 1) ";
                    MororeHesabHaRiz_DataSet dataListRiz = m_SarfaslDA.MororeHesabHaRizListDaraSetDtos(myRizWhereStr);
                    // The last row of the document lines is taken as the latest posted entry, so
                    // this relies on the list coming back in date order. With no posted lines
                    // myIndex is 0 and the last-entry columns are left as the query returned them.
                    int myIndex = dataListRiz.Tables["اطلاعات اسناد"].Rows.Count;
                    if (myIndex == 0)
                    {
                        continue;
                    }
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehDate"] = Convert.ToDateTime(dataListRiz.Tables["اطلاعات اسناد"].Rows[myIndex - 1]["SanadDate"]);
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadId"] = Convert.ToInt32(dataListRiz.Tables["اطلاعات اسناد"].Rows[myIndex - 1]["SanadId"]);
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadNumber"] = Convert.ToString(dataListRiz.Tables["اطلاعات اسناد"].Rows[myIndex - 1]["SanadNumber"]);
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehCommentLine"] = Convert.ToString(dataListRiz.Tables["اطلاعات اسناد"].Rows[myIndex - 1]["CommentLine"]);
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehComment"] = Convert.ToString(dataListRiz.Tables["اطلاعات اسناد"].Rows[myIndex - 1]["Comment"]);
                }
            }

            return dataList;
        }

        /// <summary>
        /// Deletes all three layout files and closes with the flag set, so the next open falls back
        /// to the default grid columns, designer size and dock layout.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    File.Delete(myDockLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Acts only on hits in a row or cell, and reads the focused row rather than the hit row.
        /// The editors' dates are passed even when the range is off, together with the checkbox
        /// state.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ee = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            if (view == null || ee == null) return;
            GridHitInfo info = view.CalcHitInfo(ee.Location);
            if (info.InRow || info.InRowCell)
            {
                GridColumn column = info.Column;
                string columnCaption = column == null ? "N/A" : column.GetCaption();
                int focusedRowHandle = gridView1.FocusedRowHandle;
                // Excludes invalid handles, the auto-filter row and group rows, so SarfaslCode is
                // read only from a data row.
                if (focusedRowHandle != GridControl.InvalidRowHandle && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
                {
                    string SarfaslCode = Convert.ToString(gridView1.GetRowCellValue(focusedRowHandle, "SarfaslCode"));
                    string SarfaslName = Convert.ToString(gridView1.GetRowCellValue(focusedRowHandle, "SarfaslName"));
                    DateTime startDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                    DateTime endDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);

                    List<MororeHesabhaDTO> DTOs = m_SarfaslDA.MororeHesabHaList("where  (SarfaslMandeh.Col_Code ='" + SarfaslCode.Replace("'", "''") + "') AND  (SarfaslMandeh.Moien_Code <> '') AND (SarfaslMandeh.Tafzili_Code = '')");
                    viewInMdiParent = false;
                    if (DTOs.Count > 0)
                    {
                        MorooreHesabhaMoienList f = new MorooreHesabhaMoienList(checkEdit_WithDate.Checked, startDate, endDate, SarfaslCode, SarfaslName, viewInMdiParent);
                        f.ShowDialog();
                    }
                    else
                    {
                        MororeHesabHaSoorateRizForm f = new MororeHesabHaSoorateRizForm(checkEdit_WithDate.Checked, startDate, endDate, SarfaslCode, "",
                            SarfaslName, "", "", "", 1, viewInMdiParent);
                        f.ShowDialog();

                    }
                    // Reloads after the modal form closes, so changes made in the drill-down form
                    // show up here.
                    RefreshButtonClick();
                }
            }
        }

        /// <summary>
        /// Passes dataList as loaded by the last refresh. The modal path disposes the preview when
        /// it closes, while the MDI child is left open under Form.ActiveForm.
        /// </summary>
        private void barButtonItem_PrintByStimul_ItemClick(object sender, ItemClickEventArgs e)
        {
            MorooreHesabhaCol_PreviewReport preview = new MorooreHesabhaCol_PreviewReport(true, dataList);
            if (viewInMdiParent)
            {
                preview.MdiParent = Form.ActiveForm;
                preview.Show();
            }
            else
                using (preview) preview.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a right-docked, non-floating filter panel holding the checkbox, the two date
        /// editors and the refresh button. It adds the print bar item and makes the grid read-only,
        /// with a find panel that filters and saved layouts that include appearance and format
        /// rules. It also wires the Load, KeyDown, FormClosed and double-click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MorooreHesabhaKolList));
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_WithDate = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.barButtonItem_PrintByStimul = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            this.SuspendLayout();

            this.gridControl1.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.gridControl1.Size = new System.Drawing.Size(575, 407);

            this.gridView1.IndicatorWidth = 30;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);

            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrintByStimul});
            this.barManager1.MaxItemId = 9;

            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintByStimul, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;

            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));

            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});

            this.barStaticItem_ProgressText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;

            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("95f32ef6-28e4-4802-8e04-767df426bbf2");
            this.dockPanel1.Location = new System.Drawing.Point(575, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(225, 200);
            this.dockPanel1.Size = new System.Drawing.Size(225, 407);
            this.dockPanel1.Text = "فیلترگزاری";

            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Controls.Add(this.labelControl_SanadDate);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_WithDate);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_Mabayn2);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_Mabayn1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(216, 380);
            this.dockPanel1_Container.TabIndex = 0;

            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(13, 63);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(186, 33);
            this.simpleButton_RefreshList.TabIndex = 196;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);

            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(104, 34);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 195;
            this.labelControl_SanadDate.Text = "و";

            this.checkEdit_WithDate.Location = new System.Drawing.Point(129, 11);
            this.checkEdit_WithDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_WithDate.Name = "checkEdit_WithDate";
            this.checkEdit_WithDate.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_WithDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_WithDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithDate.Properties.AutoWidth = true;
            this.checkEdit_WithDate.Properties.Caption = "تاریخ مابین";
            this.checkEdit_WithDate.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_WithDate.TabIndex = 192;
            this.checkEdit_WithDate.CheckedChanged += new System.EventHandler(this.checkEdit_WithDate_CheckedChanged);

            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(13, 32);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 194;

            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(113, 32);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 193;

            this.barButtonItem_PrintByStimul.Caption = "چاپ طراحی شده";
            this.barButtonItem_PrintByStimul.Id = 8;
            this.barButtonItem_PrintByStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintByStimul.ImageOptions.Image")));
            this.barButtonItem_PrintByStimul.Name = "barButtonItem_PrintByStimul";
            this.barButtonItem_PrintByStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintByStimul_ItemClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dockPanel1);
            this.Name = "MorooreHesabhaKolList";
            this.Text = "MorooreHesabhaKolList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MorooreHesabhaKolList2_FormClosed);
            this.Load += new System.EventHandler(this.MorooreHesabhaKolList2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MorooreHesabhaKolList2_KeyDown);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
