/*
 * Lists one grid row per database name from the data-access layer, with its alias and configured
 * backup folder, and backs up the rows the user selects. Load restores saved window bounds, then
 * RefreshGrid builds the rows on a worker thread, binds them, attaches a progress-bar editor and
 * reapplies the saved grid layout. Start backup resets every row, then calls GetBackup for each
 * selected row; each builds a timestamped .Bak path, runs the backup on a worker thread and writes
 * the outcome to its row. A shared timer polls a completion percentage into _CurrentrowHandle
 * while _RunningBackups is above zero. Closing saves layout and bounds to per-user XML files
 * unless restore-to-default closed the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class GroupBackupForm : MyBasedSizableWithGridViewNoButtonForm
    {
        #region fields
        /// <summary>
        /// Progress-bar editor for the Percent_complete column, rebuilt by DefinerepositoryItems
        /// after the columns are populated.
        /// </summary>
        RepositoryItemProgressBar repositoryItemProgressBar_Percent_complete;
        SoftwareSettingDA m_SoftwareSettingDA;
        DataBaseDA m_DataBaseDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// The current user's id is part of the file name, so each user keeps a separate grid
        /// layout; restore-to-default deletes it.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\GroupBackupFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user file holding the form's position and size, read in Load and written in
        /// FormClosed.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\GroupBackupFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Set just before restore-to-default closes the form, so FormClosed does not rewrite the
        /// files it has just deleted.
        /// </summary>
        bool _RestoreFormClick;
        int myGridIndicatorWidth = 0;
        /// <summary>
        /// Decides whether a missing backup folder may be created on this machine or reported as a
        /// failure.
        /// </summary>
        bool _ThisIsServer;
        /// <summary>
        /// Row of the most recently started backup; every timer tick writes its reading to this
        /// row, and each new start overwrites it.
        /// </summary>
        int _CurrentrowHandle;
        /// <summary>
        /// Count of backups awaiting their worker task; raised before the await and lowered after
        /// it, and the timer stops when it returns to 0.
        /// </summary>
        int _RunningBackups;
        #endregion



        public GroupBackupForm(bool ThisIsServer)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_DataBaseDA = new DataBaseDA();
            m_CommonDA = new CommonDA();

            this.Text = "پشتیبان گیری گروهی";
            _ThisIsServer = ThisIsServer;
            // Read once here and applied to the grid after each saved layout restore.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }

        private void GroupBackupForm_Load(object sender, EventArgs e)
        {
            Int32 myLocationX = 0;
            Int32 myLocationY = 0;
            Int32 myheight = 0;
            Int32 mywidth = 0;
            ReadFromXML(mListLayout, out myLocationX, out myLocationY, out myheight, out mywidth);
            // Saved bounds apply only when both height and width are positive, so a missing file
            // leaves the designer size; a negative X or Y is clamped, e.g. X -8 puts Left at 0.
            if (myheight > 0 && mywidth > 0)
            {
                this.Left = myLocationX < 0 ? 0 : myLocationX;
                this.Top = myLocationY < 0 ? 0 : myLocationY;
                this.Height = myheight;
                this.Width = mywidth;
            }

            RefreshGrid();


            // TopMost is turned on only when _Kit contains "TopMost" at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        private async void RefreshGrid()
        {

            // The loading panel is hidden on both the failure path and the success path before any
            // message or binding.
            gridView1.ShowLoadingPanel();
            List<GroupBackupDTO> dtDetails;
            try
            {
                // GetData runs off the UI thread; the await resumes here on the UI thread, where
                // the grid is updated.
                dtDetails = await Task.Run(() =>
                {
                    return GetData();
                });
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                // On a load failure the grid keeps its previous data source.
                return;
            }

            gridView1.HideLoadingPanel();

            gridControl1.DataSource = dtDetails.ToArray();
            gridControl1.ForceInitialize();
            // Columns come from the GroupBackupDTO properties, and DefinerepositoryItems needs
            // Percent_complete to exist, so this order is required.
            gridView1.PopulateColumns(gridControl1.DataSource);
            DefinerepositoryItems();

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    // The saved layout is applied after columns exist; caption and indicator width
                    // are set afterwards so they override saved values.
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.ViewCaption = this.Text;
                gridView1.IndicatorWidth = myGridIndicatorWidth;


                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    if (gridView1.Columns[i].FieldName == "DBName" ||
                        gridView1.Columns[i].FieldName == "BackupPath" ||
                        gridView1.Columns[i].FieldName == "Percent_complete")
                    {
                        // These three columns are drawn left to right while the others keep the
                        // form's direction.
                        gridView1.Columns[i].AppearanceCell.TextOptions.RightToLeft = false;
                        gridView1.Columns[i].AppearanceCell.Options.UseTextOptions = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);

            }
        }


        /// <summary>
        /// Runs on a worker thread via RefreshGrid and builds one row per name from GetmyDBList,
        /// with progress "0" and an empty message.
        /// </summary>
        List<GroupBackupDTO> GetData()
        {


            List<GroupBackupDTO> m_List_GroupBackupDTO = new List<GroupBackupDTO>();
            string myconstr = SplashForm.ConStr;
            List<string> m_DBlist = m_DataBaseDA.GetmyDBList();
            for (int i = 0; i < m_DBlist.Count; i++)
            {
                GroupBackupDTO m_GroupBackupDTO = new GroupBackupDTO();
                m_GroupBackupDTO.DBName = m_DBlist[i];

                Alias_PracticeDATA m_Alias_PracticeDATA = m_DataBaseDA.GetByDbName(m_GroupBackupDTO.DBName);
                m_GroupBackupDTO.AliasName = m_Alias_PracticeDATA.DatabaseDesc;

                m_GroupBackupDTO.Percent_complete = "0";
                m_GroupBackupDTO.RetMessage = "";
                // Swaps the current database's Initial Catalog for the row's database so
                // MyDefaultSave is read from that database; if the exact "Initial Catalog=name;"
                // text is absent, Replace changes nothing and the current database's setting is
                // used.
                string myStr = myconstr.Replace("Initial Catalog=" + SplashForm.myDataBase + ";", "Initial Catalog=" + m_GroupBackupDTO.DBName + ";");
                string mypath = m_SoftwareSettingDA.GetStringByName(myStr, "MyDefaultSave");
                m_GroupBackupDTO.BackupPath = mypath;
                m_List_GroupBackupDTO.Add(m_GroupBackupDTO);
            }
            return m_List_GroupBackupDTO;
        }
     

        private void GroupBackupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default nothing is saved, so the next open uses designer defaults.
            if (_RestoreFormClick)
            {
                return;
            }
            else
            {
                try
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    // A minimised window saves its restore bounds, not its minimised place and size.
                    var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                    // A write failure shows its message but does not stop the form from closing.
                    CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    //بازگشت به پیش فرض
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        void DefinerepositoryItems()
        {
            // Clearing first keeps a single progress-bar item if this runs again.
            gridControl1.RepositoryItems.Clear();

            repositoryItemProgressBar_Percent_complete = new RepositoryItemProgressBar();
            repositoryItemProgressBar_Percent_complete.AutoHeight = true;
            repositoryItemProgressBar_Percent_complete.Name = "repositoryItemProgressBar_Percent_complete";
            repositoryItemProgressBar_Percent_complete.ShowTitle = true;
            repositoryItemProgressBar_Percent_complete.Step = 1;
            repositoryItemProgressBar_Percent_complete.StartColor = Color.GreenYellow;
            repositoryItemProgressBar_Percent_complete.EndColor = Color.Yellow;
            // Needs the Percent_complete column, so this must follow PopulateColumns.
            gridView1.Columns[@"Percent_complete"].ColumnEdit = repositoryItemProgressBar_Percent_complete;
            gridControl1.RepositoryItems.Add(repositoryItemProgressBar_Percent_complete);
        }

        private void barButtonItem_StartBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] myIndex = gridView1.GetSelectedRows();
            // With no selection nothing is reset or started.
            if (myIndex.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            // All data rows are reset, not only the selected ones, so results of an earlier run
            // are cleared.
            for (int j = 0; j < gridView1.DataRowCount; j++)
            {
                gridView1.SetRowCellValue(j, "Percent_complete", "0");
                gridView1.SetRowCellValue(j, "RetMessage", "");
            }

            for (int i = 0; i < myIndex.Length; i++)
            {
                int rowHandle = myIndex[i];
                // Negative handles are group rows, which carry no GroupBackupDTO and are skipped.
                if (rowHandle >= 0)
                {
                    GroupBackupDTO m_GroupBackupDTO = this.gridView1.GetRow(rowHandle) as GroupBackupDTO;
                    if (m_GroupBackupDTO != null)
                    {
                        // One timer is shared by every running backup; the last one to finish
                        // turns it off.
                        timer1.Enabled = true;
                        // Not awaited: GetBackup returns at its first await, so the selected
                        // backups are all started in this loop and run concurrently.
                        GetBackup(m_GroupBackupDTO.DBName, rowHandle);
                    }
                }

            }




        }

        public async void GetBackup(string myDatabase, int rowHandle)
        {
            // The folder is read again from the target database at backup time rather than taken
            // from the row's BackupPath column.
            string myconstr = SplashForm.ConStr.Replace("Initial Catalog=" + SplashForm.myDataBase + ";", "Initial Catalog=" + myDatabase + ";");
            string mypath = m_SoftwareSettingDA.GetStringByName(myconstr, "MyDefaultSave");
            if (!Directory.Exists(mypath))
            {
                // Only on the server is a missing folder created; elsewhere the row gets a message
                // and no backup runs. Both early returns happen before _RunningBackups is raised.
                if (_ThisIsServer)
                {
                    try
                    {
                        Directory.CreateDirectory(mypath);
                    }
                    catch (Exception)
                    {
                        gridView1.SetRowCellValue(rowHandle, "RetMessage", "پشتیبان گیری با شکست مواجهه شد");
                        return;
                    }

                }
                else
                {
                    gridView1.SetRowCellValue(rowHandle, "RetMessage", "مسیر پشتیبان گیری در قسمت تنظیمات عمومی در کامپیوتر سرور وجود ندارد ، پشتیبان گیری با شکست مواجهه شد");
                    return;
                }
            }

            string MyefaultCompanyName = (myDatabase + "Plus_");
            DateTime now = DateTime.Now;
            string datetime = m_CommonDA.MiladiToShamsi(now);
            // Each time part is padded to two digits, e.g. 9:05:03 gives "09", "05" and "03", so
            // the name ends in _090503.
            string hh = now.Hour.ToString();
            if (hh.Length == 1)
            {
                hh = "0" + hh;
            }
            string mm = now.Minute.ToString();
            if (mm.Length == 1)
            {
                mm = "0" + mm;
            }
            string ss = now.Second.ToString();
            if (ss.Length == 1)
            {
                ss = "0" + ss;
            }
            // Takes characters 0–3, 5–6 and 8–9 of the converted date, so a yyyy?MM?dd value
            // becomes yyyyMMdd.
            string dateDigits = datetime.Substring(0, 4) + datetime.Substring(5, 2) + datetime.Substring(8, 2);

            // The name joins database + "Plus_", date digits, "_", HHmmss, "_", serial, then
            // "_ClientBackupFrom_" and the host name.
            MyefaultCompanyName = MyefaultCompanyName + dateDigits + "_" + hh + mm + ss + "_" + HomePageForm.mySerial;
            MyefaultCompanyName = MyefaultCompanyName + "_ClientBackupFrom_" + System.Net.Dns.GetHostName();

            mypath = mypath + "\\" + MyefaultCompanyName + ".Bak";

            // Set before the await so the timer reports into this row until another backup starts.
            _CurrentrowHandle = rowHandle;
            _RunningBackups++;
            var IsOk = await Task.Run(() =>
            {
                // GetBackupNEW blocks, so it runs on a worker thread; the code after the await
                // runs back on the UI thread.
                return m_DataBaseDA.GetBackupNEW(mypath, myDatabase);
            });
            _RunningBackups--;
            // On failure the row keeps whatever percentage the timer last wrote.
            if (IsOk)
            {
                gridView1.SetRowCellValue(rowHandle, "Percent_complete", "100");
                gridView1.SetRowCellValue(rowHandle, "RetMessage", "با موفقیت پشتیبان گرفته شد");
            }
            else
            {
                gridView1.SetRowCellValue(rowHandle, "RetMessage", "پشتیبان گیری با شکست مواجهه شد");
            }

            if (_RunningBackups == 0)
            {
                timer1.Enabled = false;
            }

        }

        /// <summary>
        /// Always writes to _CurrentrowHandle, the row of the most recently started backup. A
        /// reading of -1 is taken as finished.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Cells hold strings, so a reading of 42 is written as "42" for the progress bar to
            // show.
            int mypercent_complete = m_DataBaseDA.Getpercent_complete();
            if (mypercent_complete == -1)
            {
                gridView1.SetRowCellValue(_CurrentrowHandle, "Percent_complete", "100");
                gridView1.SetRowCellValue(_CurrentrowHandle, "RetMessage", "با موفقیت پشتیبان گرفته شد");
                return;
            }
            gridView1.SetRowCellValue(_CurrentrowHandle, "Percent_complete", Convert.ToString(mypercent_complete));
            gridView1.SetRowCellValue(_CurrentrowHandle, "RetMessage", "در حال پشتیبان گیری");

        }

        /// <summary>
        /// DirectionVertical draws the text vertically; the path and name cells align near and the
        /// percentage far, centred across the cell.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "DBName" ||
                e.Column.FieldName == "BackupPath")
            {
                StringFormat f = new StringFormat();
                f.FormatFlags = StringFormatFlags.DirectionVertical;
                f.Alignment = StringAlignment.Near;
                f.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, f);
                f.Dispose();

                // Handled stops the grid's own painting of these cells, so only this text is
                // drawn.
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Percent_complete")
            {
                StringFormat f = new StringFormat();
                f.FormatFlags = StringFormatFlags.DirectionVertical;
                f.Alignment = StringAlignment.Far;
                f.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, f);
                f.Dispose();
                e.Handled = true;
            }
        }
    }
}
