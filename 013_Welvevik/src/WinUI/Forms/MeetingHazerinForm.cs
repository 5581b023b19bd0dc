/*
 * Lets the user build a meeting's list of present or absent members. The top grid shows staff
 * records loaded from the database. The bottom grid holds the chosen members and starts from the
 * list the caller passes in. The constructor loads both grids in the background, header buttons
 * and a double click move rows down or remove them, and confirming copies the bottom grid back
 * into that same caller list. Every edit to the bottom grid builds a fresh DTO collection from its
 * current rows and rebinds it, rather than changing rows in place. Window bounds, splitter
 * position and both grid layouts are restored on load and saved on close, unless a reset to
 * defaults closed the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using Welvevik.WinUI.List;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class MeetingHazerinForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each layout file name ends with the current user's id, so users on the same machine keep
        /// separate grid and window layouts. The reset-to-defaults button deletes all three files.
        /// </summary>
        private readonly string SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath + "\\MeetingHazerinFormGridViewTop" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath + "\\MeetingHazerinFormGridViewDown" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\MeetingHazerinFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// The constructor keeps the caller's list itself, not a copy of its entries, and
        /// confirmation clears and refills it, so the caller reads the result through its own
        /// reference.
        /// </summary>
        public IList<MeetingAazaDATA> myMeetingAaza;
        private readonly MeetingAazaDA m_MeetingAazaDA;
        private readonly CustomerDA m_CustomerDA;
        /// <summary>
        /// True lists attendees and false lists absentees. In false mode each added member needs a
        /// reason, and the reason column is carried through every rebuild of the bottom grid.
        /// </summary>
        private bool _HazerGhayeb;
        private readonly SetupNetDA m_SetupNetDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;

        public MeetingHazerinForm(IList<MeetingAazaDATA> myMeeingAazaData, bool HazerGhayeb)
        {
            InitializeComponent();

            m_MeetingAazaDA = new MeetingAazaDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            myMeetingAaza = myMeeingAazaData;
            _HazerGhayeb = HazerGhayeb;

            if (_HazerGhayeb)
                Text = "لیست حاضرین در جلسه";
            else
                Text = "لیست غایبین در جلسه";

            // Only the top grid's loading panel is shown here; RefreshGridDown shows its own. Both
            // refresh methods are async void, so the constructor goes on once each reaches its
            // first await, and the grids fill later on the UI thread.
            gridView_Top.ShowLoadingPanel();
            RefreshGrid();

            RefreshGridDown();
        }

        /// <summary>
        /// Refresh the grid display with data from the data access service.
        /// </summary>
        private async void RefreshGrid()
        {
            // The database query runs on a pool thread. The code after the await touches controls,
            // so it relies on resuming on the UI thread.
            DataSet ds = await Task.Run(() => GetGridDtos());

            gridView_Top.HideLoadingPanel();
            gridControl_Top.DataSource = ds.Tables[0];
            // ForceInitialize creates the columns from the new table, so they exist before the
            // saved layout is restored and before they are looked up by field name.
            gridControl_Top.ForceInitialize();

            try
            {
                // The column settings below run after the restore, so a saved layout cannot bring
                // back CustomerId or change these captions. Any exception in this block, from the
                // restore or from a column lookup, is shown in a message box instead of
                // propagating.
                if (File.Exists(SavedGridViewTopLayoutFileName))
                {
                    gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopLayoutFileName);
                }

                gridView_Top.Columns["CustomerId"].Visible = false;
                gridView_Top.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["CustomerId"].OptionsFilter.AllowFilter = false;
                gridView_Top.Columns["CustomerCode"].Caption = "کد";
                gridView_Top.Columns["FullName"].Caption = "نام";
                gridView_Top.Columns["OfficeTel"].Caption = "تلفن";
                gridView_Top.Columns["OfficeMobile"].Caption = "موبایل";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Get the staff data set to display from the data access service.
        /// </summary>
        /// <returns>The staff data set.</returns>
        private DataSet GetGridDtos()
        {
            // Only rows with Personel = 1 are requested, and RefreshGrid binds table 0 of the
            // returned set.
            return m_MeetingAazaDA.FindDataSetDTO("WHERE (Personel = 1) ");
        }

        private async void RefreshGridDown()
        {
            gridView_Down.ShowLoadingPanel();
            // Builds the DTOs from the caller's list off the UI thread; no database call is made
            // here.
            IList<MeetingAazaDTO> mePrs = await Task.Run(() => GetGridDownDtos());
            gridView_Down.HideLoadingPanel();
            // Bound as an array. Later edits replace the data source with a new collection, so
            // this array is not changed afterwards.
            gridControl_Down.DataSource = mePrs.ToArray();
            gridControl_Down.ForceInitialize();

            try
            {
                if (File.Exists(SavedGridViewDownLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                }

                gridView_Down.Columns["CustomerId"].Visible = false;
                gridView_Down.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["CustomerId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["CustomerCode"].Caption = "کد";
                gridView_Down.Columns["FullName"].Caption = "نام";
                gridView_Down.Columns["OfficeTel"].Caption = "تلفن";
                gridView_Down.Columns["OfficeMobile"].Caption = "موبایل";
                gridView_Down.Columns["ReasonOfGhayeb"].Caption = "علت غیبت";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private IList<MeetingAazaDTO> GetGridDownDtos()
        {
            IList<MeetingAazaDTO> Tahvils = new List<MeetingAazaDTO>();

            // Each entry must have TheKarmand set, because its code, name and phone fields are
            // read from it. KarmandId becomes CustomerId, the key the other methods use to match
            // rows.
            for (int i = 0; i < myMeetingAaza.Count; i++)
            {
                MeetingAazaDTO There = new MeetingAazaDTO();
                There.CustomerId = myMeetingAaza[i].KarmandId;
                There.CustomerCode = myMeetingAaza[i].TheKarmand.CustomerCode;
                There.FullName = myMeetingAaza[i].TheKarmand.FullName;
                There.OfficeTel = myMeetingAaza[i].TheKarmand.OfficeTel;
                There.OfficeMobile = myMeetingAaza[i].TheKarmand.OfficeMobile;
                There.ReasonOfGhayeb = myMeetingAaza[i].ReasonOfGhayeb;
                Tahvils.Add(There);
            }

            return Tahvils;
        }

        /// <summary>
        /// Set only by the reset-to-defaults button, just before Close. FormClosed then skips
        /// saving, so the layout files it just deleted are not written again.
        /// </summary>
        private bool _RestoreFormClick;

        private void MeetingHazerinForm_Load(object sender, EventArgs e)
        {
            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;

            // Bounds are applied only when both the saved height and width are positive. Negative
            // coordinates are clamped to zero, so a saved Left of -8 and Top of 20 place the form
            // at 0, 20.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // The splitter position is kept per machine, keyed by the trimmed lower-case host
            // name. A stored 0, which the reset writes, means the default of 250 is used.
            int MyDefault = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MeetingHazerinFormSplitterPosition");

            if (MyDefault == 0)
                splitContainerControl1.SplitterPosition = 250;
            else
                splitContainerControl1.SplitterPosition = MyDefault;

            // The test is IndexOf greater than 0, so only a match after the first character of the
            // kit string sets TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        private void MeetingHazerinForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset nothing is saved, so the form next opens with default layouts.
            if (_RestoreFormClick) return;

            try
            {
                // Saves both grid layouts, then the window bounds, then the splitter position. If
                // one step throws, the remaining steps are skipped and the error is shown.
                gridControl_Top.MainView.SaveLayoutToXml(SavedGridViewTopLayoutFileName);
                gridControl_Down.MainView.SaveLayoutToXml(SavedGridViewDownLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MeetingHazerinFormSplitterPosition", splitContainerControl1.SplitterPosition);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void splitContainerControl1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The clicked header button's Tag, converted to an int, chooses the action. A Tag
            // outside 0 to 2 does nothing.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:                                     // لیست
                    try
                    {
                        // Opens the customers list modally and reloads the top grid once it
                        // closes, so changes made there appear. The bottom grid is left as it is.
                        CustomersList List = new CustomersList(false, false);
                        List.ShowDialog();
                        RefreshGrid();
                    }
                    catch (Exception error)
                    {
                        XtraMessageBox.Show(this, error.Message);
                    }
                    break;
                case 1:                                     // پیش نمایش
                    gridView_Top.ShowRibbonPrintPreview();
                    break;
                case 2:                                     // برگشت به پیش فرض
                    // After confirmation the three layout files are deleted and the stored
                    // splitter position is set to 0. The flag then stops FormClosed from saving
                    // again. File.Delete does not throw when a file is missing.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        try
                        {
                            System.IO.File.Delete(SavedGridViewTopLayoutFileName);
                            System.IO.File.Delete(SavedGridViewDownLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "MeetingHazerinFormSplitterPosition", 0);
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    break;
            }
        }

        private void groupControl_InvoiceItemTahvili_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Tag 0 adds the focused top row, 1 adds every top row, 2 removes the focused bottom
            // row, 3 clears the bottom grid and 4 previews it.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:                                     // افزودن به لیست پایین
                    InsertToDownGrid();
                    // Moving focus to the next top row after each add lets repeated presses walk
                    // down the list.
                    gridView_Top.MoveNext();
                    break;
                case 1:                                     // افزودن همه
                    InsertAllToGridDown();
                    break;
                case 2:                                     // حذف از لیست زیر
                    DelFromDown();
                    break;
                case 3:                                     // حذف همه
                    DelAllFromDown();
                    break;
                case 4:                                     // پیش نمایش 
                    gridView_Down.ShowRibbonPrintPreview();
                    break;
            }
        }

        private void DelFromDown()
        {
            int row = gridView_Down.FocusedRowHandle;
            // Returns early for these two handle values. The check below also returns for any
            // handle that is not a data row, such as a group row, so no customer id is read from
            // it.
            if (row == int.MinValue || row == -2147483646) return;

            if (!gridView_Down.IsDataRow(row)) return;

            // Whether to ask before deleting is a per-machine setting. Both branches then do the
            // same rebuild.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
            {
                if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Removal works by id. Every bound row whose CustomerId equals the focused
                    // row's is left out of the rebuilt list, and all other rows are copied, with
                    // the reason kept only in absentee mode.
                    int DoNotDelThis = Convert.ToInt32(gridView_Down.GetRowCellValue(gridView_Down.FocusedRowHandle, "CustomerId"));
                    IList<MeetingAazaDTO> There = new List<MeetingAazaDTO>();

                    // GetListSourceRowCellValue indexes the bound list directly, so rows hidden by
                    // a filter or sort are copied too. The count is 0 when the data source is not
                    // an IList, and then nothing is copied.
                    for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
                    {
                        MeetingAazaDTO Meet = new MeetingAazaDTO();

                        Meet.CustomerId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "CustomerId"));

                        if (DoNotDelThis != Meet.CustomerId)
                        {
                            Meet.CustomerCode = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "CustomerCode"));
                            Meet.FullName = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "FullName"));
                            Meet.OfficeTel = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeTel"));
                            Meet.OfficeMobile = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeMobile"));
                            if (!_HazerGhayeb)
                                Meet.ReasonOfGhayeb = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "ReasonOfGhayeb"));
                            else
                                Meet.ReasonOfGhayeb = "";
                            There.Add(Meet);
                        }
                    }

                    gridControl_Down.DataSource = There.ToArray();
                    gridControl_Down.ForceInitialize();
                }
            }
            else
            {
                int DoNotDelThis = Convert.ToInt32(gridView_Down.GetRowCellValue(gridView_Down.FocusedRowHandle, "CustomerId"));
                IList<MeetingAazaDTO> There = new List<MeetingAazaDTO>();

                for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
                {
                    MeetingAazaDTO Meet = new MeetingAazaDTO();

                    Meet.CustomerId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "CustomerId"));

                    if (DoNotDelThis != Meet.CustomerId)
                    {
                        Meet.CustomerCode = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "CustomerCode"));
                        Meet.FullName = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "FullName"));
                        Meet.OfficeTel = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeTel"));
                        Meet.OfficeMobile = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeMobile"));
                        if (!_HazerGhayeb)
                            Meet.ReasonOfGhayeb = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "ReasonOfGhayeb"));
                        else
                            Meet.ReasonOfGhayeb = "";
                        There.Add(Meet);
                    }
                }

                gridControl_Down.DataSource = There.ToArray();
                gridControl_Down.ForceInitialize();
            }
        }

        private void DelAllFromDown()
        {
            // After confirmation the grid is bound to a new empty list, which leaves no rows for
            // the methods that read the bottom grid.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                IList<InvoiceItemDTO> Temp = new List<InvoiceItemDTO>();
                gridControl_Down.DataSource = Temp;
                gridControl_Down.ForceInitialize();
            }
        }

        private void InsertAllToGridDown()
        {
            // Focuses each visible data row in turn and adds it through InsertToDownGrid, so every
            // row gets that method's duplicate check. In absentee mode a reason dialog opens for
            // each new member, and each row already below raises its own warning.
            for (int i = 0; i < gridView_Top.DataRowCount; i++)
            {
                gridView_Top.FocusedRowHandle = i;
                InsertToDownGrid();
            }
        }

        private void InsertToDownGrid()
        {
            int row = gridView_Top.FocusedRowHandle;
            if (row == int.MinValue || row == -2147483646) return;

            if (!gridView_Top.IsDataRow(row)) return;

            // The id comes from the focused top row, and the customer is then loaded from the
            // database by that id. If no customer is found the method does nothing.
            int CustomerIde = Convert.ToInt32(gridView_Top.GetRowCellValue(gridView_Top.FocusedRowHandle, "CustomerId"));

            CustomerData credit = m_CustomerDA.GetByIdByDapper(CustomerIde);

            if (credit != null)
            {
                // The bottom grid's current rows are copied into a new list, so appending the new
                // member and rebinding keeps every earlier row.
                IList<MeetingAazaDTO> Tahvils = new List<MeetingAazaDTO>();

                for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
                {
                    MeetingAazaDTO There = new MeetingAazaDTO();

                    There.CustomerId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "CustomerId"));
                    There.CustomerCode = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "CustomerCode"));
                    There.FullName = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "FullName"));
                    There.OfficeTel = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeTel"));
                    There.OfficeMobile = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeMobile"));
                    if (!_HazerGhayeb)
                        There.ReasonOfGhayeb = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "ReasonOfGhayeb"));
                    else
                        There.ReasonOfGhayeb = "";
                    Tahvils.Add(There);
                }

                // Kif marks that the id is already in the bottom grid. A duplicate is never added;
                // only a warning is shown. For example, with ids 5 and 9 below, adding 9 warns and
                // adding 7 appends a third row.
                bool Kif = false;
                for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
                {
                    if (CustomerIde == Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "CustomerId")))
                    {
                        Kif = true;
                        break;
                    }
                }

                if (Kif == false)
                {
                    if (!_HazerGhayeb)
                    {
                        // In absentee mode a reason must be entered, and if the dialog does not
                        // return OK nothing is added. The dialog is disposed in both cases.
                        MeetingReasonOfGhayebForm GhayebForm = new MeetingReasonOfGhayebForm();
                        if (GhayebForm.ShowDialog() == DialogResult.OK)
                        {
                            MeetingAazaDTO There = new MeetingAazaDTO();

                            There.CustomerId = credit.CustomerId;
                            There.CustomerCode = credit.CustomerCode;
                            There.FullName = credit.FullName;
                            There.OfficeTel = credit.OfficeTel;
                            There.OfficeMobile = credit.OfficeMobile;
                            There.ReasonOfGhayeb = GhayebForm._ReasonOfGhayeb;

                            Tahvils.Add(There);
                            // Bound as the List itself. Any IList source works with the row-copy
                            // loops in the other methods.
                            gridControl_Down.DataSource = Tahvils;
                            gridControl_Down.ForceInitialize();
                        }
                        GhayebForm.Dispose();
                    }
                    else
                    {
                        MeetingAazaDTO There = new MeetingAazaDTO();

                        There.CustomerId = credit.CustomerId;
                        There.CustomerCode = credit.CustomerCode;
                        There.FullName = credit.FullName;
                        There.OfficeTel = credit.OfficeTel;
                        There.OfficeMobile = credit.OfficeMobile;
                        There.ReasonOfGhayeb = "";

                        Tahvils.Add(There);
                        gridControl_Down.DataSource = Tahvils;
                        gridControl_Down.ForceInitialize();
                    }
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nاین عضو در لیست وجود دارد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void gridView_Top_DoubleClick(object sender, EventArgs e)
        {
            InsertToDownGrid();
            gridView_Top.MoveNext();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The caller's list is emptied and refilled from every bound row (filtered too). Each new entry
            // holds only the member id, the mode flag and the reason, with the reason blank for
            // attendees. TheKarmand is not filled in.
            myMeetingAaza.Clear();

            // An empty grid, or a source that is not an IList, leaves the caller's list empty
            // after the Clear above.
            for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
            {
                MeetingAazaDATA temp = new MeetingAazaDATA();

                temp.KarmandId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "CustomerId"));
                temp.HazerGhayeb = _HazerGhayeb;
                if (!_HazerGhayeb)
                    temp.ReasonOfGhayeb = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "ReasonOfGhayeb"));
                else
                    temp.ReasonOfGhayeb = "";

                myMeetingAaza.Add(temp);
            }
        }
    }
}
