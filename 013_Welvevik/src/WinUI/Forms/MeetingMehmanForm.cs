/*
 * Lets the user choose the guests of a meeting from two grids. The upper grid shows the first
 * table of a DataSet loaded from MeetingMehmanDA. The lower grid starts with the guests passed to
 * the constructor. Double-clicking or the header buttons copy rows down or remove them, and each
 * change builds a new MeetingMehmanDTO list from the lower grid's bound rows and binds it again.
 * On confirm, the caller's list is cleared and refilled with the chosen MehmanId values. Grid
 * layouts and window bounds go to per-user XML files, and the splitter position is stored per host
 * name.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using System.Threading.Tasks;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class MeetingMehmanForm : MySimpleBasedSizableForm
    {
        #region Varibales

        /// <summary>
        /// The caller's own list object. It is read to fill the lower grid and emptied and refilled
        /// in simpleButton_Taeed_Click, so the caller sees the choice through the same reference.
        /// </summary>
        public IList<MeetingMehmanDATA> myMeetingMehman;
        private MeetingMehmanDA m_MeetingMehmanDA;
        private CustomerDA m_CustomerDA;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set only by the restore-defaults button so that FormClosed skips saving and the deleted
        /// layout files stay deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// All three paths end in the current user's UserId, so each user keeps separate grid and
        /// window layouts.
        /// </summary>
        private readonly string SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "MeetingMehmanFormGridViewTop" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "MeetingMehmanFormGridViewDown" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "MeetingMehmanFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        #endregion Varibales

        #region Constructor

        /// <summary>
        /// Both grid fills are async void calls that return at their first await, so the
        /// constructor ends before any data is bound.
        /// </summary>
        public MeetingMehmanForm(IList<MeetingMehmanDATA> myMeeingMehmanData)
        {
            InitializeComponent();
            m_MeetingMehmanDA = new MeetingMehmanDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.myMeetingMehman = myMeeingMehmanData;
            this.Text = "لیست مهمانان در جلسه";
            // Hidden again in RefreshGrid once the DataSet arrives; the later reload from the
            // customer-list button runs without a loading panel.
            gridView_Top.ShowLoadingPanel();
            RefreshGrid();
            RefreshGridDown();
        }

        #endregion Constructor

        #region Form

        /// <summary>
        /// The DataSet is fetched on a worker thread, and the code after the await runs back on the
        /// UI thread, where it binds the grid and adjusts columns.
        /// </summary>
        private async void RefreshGrid()
        {
            DataSet ds = await Task.Run(() => GetGridDtos());
            gridView_Top.HideLoadingPanel();
            gridControl_Top.DataSource = ds.Tables[0];
            // ForceInitialize creates the columns from the new source, so the saved layout and the
            // column settings below have columns to act on.
            gridControl_Top.ForceInitialize();
            try
            {
                // The saved layout is applied first, so the captions and the hidden, unfilterable
                // CustomerId column below always override what the file holds.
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
                // Any exception in the layout or column steps shows its message, and the column
                // settings after the failing line are skipped.
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// Runs on a thread-pool thread from RefreshGrid; only the first table of the result is
        /// bound.
        /// </summary>
        private DataSet GetGridDtos()
        {
            return m_MeetingMehmanDA.FindDataSetDTO(" ");
        }
        /// <summary>
        /// Works like RefreshGrid but builds its rows from myMeetingMehman instead of querying, and
        /// hides MehmanId.
        /// </summary>
        private async void RefreshGridDown()
        {
            gridView_Down.ShowLoadingPanel();
            IList<MeetingMehmanDTO> myMeetingMehman = await Task.Run(() => GetGridDownDtos());
            gridView_Down.HideLoadingPanel();
            // Binds a fixed-size array; later edits never add to this source but bind a new List
            // each time.
            gridControl_Down.DataSource = myMeetingMehman.ToArray();
            gridControl_Down.ForceInitialize();
            try
            {
                if (File.Exists(SavedGridViewDownLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                }
                gridView_Down.Columns["MehmanId"].Visible = false;
                gridView_Down.Columns["MehmanId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MehmanId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["CustomerCode"].Caption = "کد";
                gridView_Down.Columns["FullName"].Caption = "نام";
                gridView_Down.Columns["OfficeTel"].Caption = "تلفن";
                gridView_Down.Columns["OfficeMobile"].Caption = "موبایل";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Gives one DTO per entry of the caller's list, in the same order. An empty list gives an
        /// empty lower grid.
        /// </summary>
        private IList<MeetingMehmanDTO> GetGridDownDtos()
        {
            IList<MeetingMehmanDTO> myDtos = new List<MeetingMehmanDTO>();
            for (int i = 0; i < myMeetingMehman.Count; i++)
            {
                MeetingMehmanDTO myDto = new MeetingMehmanDTO();
                myDto.MehmanId = myMeetingMehman[i].MehmanId;
                // Each entry must have TheMehman loaded, since its fields are read without a null
                // check.
                myDto.CustomerCode = myMeetingMehman[i].TheMehman.CustomerCode;
                myDto.FullName = myMeetingMehman[i].TheMehman.FullName;
                myDto.OfficeTel = myMeetingMehman[i].TheMehman.OfficeTel;
                myDto.OfficeMobile = myMeetingMehman[i].TheMehman.OfficeMobile;
                myDtos.Add(myDto);
            }
            return myDtos;
        }
        /// <summary>
        /// Restores the window bounds saved by FormClosed and the splitter position saved for this
        /// host.
        /// </summary>
        private void MeetingMehmanForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // A height or width of zero or less counts as no saved layout, and the designer size
            // is kept.
            if (myHeight > 0 && myWidth > 0)
            {
                // Negative coordinates are raised to 0 so the window does not open partly off the
                // screen's left or top edge.
                this.Left = (myLeft < 0 ? 0 : myLeft);
                this.Top = (myTop < 0 ? 0 : myTop);
                this.Height = myHeight;
                this.Width = myWidth;
            }
            // Zero is the value written by restore-defaults, so it falls back to the designer's
            // 250.
            int myVal = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "MeetingMehmanFormSplitterPosition");
            if (myVal == 0)
            {
                splitContainerControl1.SplitterPosition = 250;
            }
            else
            {
                splitContainerControl1.SplitterPosition = myVal;
            }

            // Index 0 is excluded by the > 0 test, so the text must appear after the first
            // character of _Kit for the form to stay on top.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void MeetingMehmanForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-defaults, nothing is saved, so the next opening uses the designer
            // layout.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl_Top.MainView.SaveLayoutToXml(SavedGridViewTopLayoutFileName);
                gridControl_Down.MainView.SaveLayoutToXml(SavedGridViewDownLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                // Keyed by the lower-cased, trimmed host name, the same key MeetingMehmanForm_Load
                // reads.
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "MeetingMehmanFormSplitterPosition", splitContainerControl1.SplitterPosition);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// The Tag values are the numbers given to the three split-container header buttons in
        /// InitializeComponent.
        /// </summary>
        private void splitContainerControl1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    try
                    {
                        CustomersList myForm = new CustomersList(false, false);
                        myForm.ShowDialog();
                        // Reloads the upper grid after the dialog closes, so changes made there
                        // show up.
                        RefreshGrid();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                    break;
                case 1:
                    gridView_Top.ShowRibbonPrintPreview();
                    break;
                case 2:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does nothing when a file is absent, so a layout that was
                            // never saved does not raise an error.
                            File.Delete(SavedGridViewTopLayoutFileName);
                            File.Delete(SavedGridViewDownLayoutFileName);
                            File.Delete(mListLayout);
                            // Zero makes MeetingMehmanForm_Load fall back to the splitter position
                            // 250 next time.
                            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "MeetingMehmanFormSplitterPosition", 0);
                            // Set before Close so that FormClosed returns early instead of writing
                            // the files again.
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
        /// <summary>
        /// Tags 0 to 4 match the five lower-group header buttons in the order they are added.
        /// </summary>
        private void groupControl_InvoiceItemTahvili_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    InsertToDownGrid();//اضافه کردن به گرید پایین
                    gridView_Top.MoveNext();//حرکت به ردیف بعدی
                    break;
                case 1:
                    InsertAllToGridDown();
                    break;
                case 2:
                    DelFromDown();
                    break;
                case 3:
                    DelAllFromDown();
                    break;
                case 4:
                    gridView_Down.ShowRibbonPrintPreview();//پیش نمایش گرید
                    break;
            }
        }
        /// <summary>
        /// Removes every lower-grid row whose MehmanId matches the focused row. For example, bound
        /// ids 5, 9, 12 with 9 focused give a new list of 5, 12.
        /// </summary>
        private void DelFromDown()
        {
            int myRowHandle = gridView_Down.FocusedRowHandle;
            // Needs a real data row: no focus, the auto-filter row and group rows are ignored.
            if (myRowHandle != GridControl.InvalidRowHandle && myRowHandle != GridControl.AutoFilterRowHandle && gridView_Down.IsDataRow(myRowHandle))
            {
                // Per-host setting. When true, the user must answer Yes. Otherwise the else branch
                // removes the row at once with the same loop.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        int myCustomerId = Convert.ToInt32(gridView_Down.GetRowCellValue(gridView_Down.FocusedRowHandle, "MehmanId"));
                        IList<MeetingMehmanDTO> myMeetingMehmanChakDTOs = new List<MeetingMehmanDTO>();
                        // Walks list-source indexes, so rows hidden by a filter or moved by
                        // sorting are kept too. A null DataSource counts as zero rows.
                        for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
                        {
                            MeetingMehmanDTO myMeetingMehmanChakDTO = new MeetingMehmanDTO();
                            myMeetingMehmanChakDTO.MehmanId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "MehmanId"));
                            if (myCustomerId != myMeetingMehmanChakDTO.MehmanId)
                            {
                                myMeetingMehmanChakDTO.CustomerCode = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "CustomerCode"));
                                myMeetingMehmanChakDTO.FullName = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "FullName"));
                                myMeetingMehmanChakDTO.OfficeTel = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeTel"));
                                myMeetingMehmanChakDTO.OfficeMobile = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeMobile"));
                                myMeetingMehmanChakDTOs.Add(myMeetingMehmanChakDTO);
                            }
                        }
                        gridControl_Down.DataSource = myMeetingMehmanChakDTOs;
                        gridControl_Down.ForceInitialize();
                    }
                }
                else
                {
                    int myCustomerId = Convert.ToInt32(gridView_Down.GetRowCellValue(gridView_Down.FocusedRowHandle, "MehmanId"));
                    IList<MeetingMehmanDTO> myMeetingMehmanChakDTOs = new List<MeetingMehmanDTO>();
                    for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
                    {
                        MeetingMehmanDTO myMeetingMehmanChakDTO = new MeetingMehmanDTO();
                        myMeetingMehmanChakDTO.MehmanId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "MehmanId"));
                        if (myCustomerId != myMeetingMehmanChakDTO.MehmanId)
                        {
                            myMeetingMehmanChakDTO.CustomerCode = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "CustomerCode"));
                            myMeetingMehmanChakDTO.FullName = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "FullName"));
                            myMeetingMehmanChakDTO.OfficeTel = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeTel"));
                            myMeetingMehmanChakDTO.OfficeMobile = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeMobile"));
                            myMeetingMehmanChakDTOs.Add(myMeetingMehmanChakDTO);
                        }
                    }
                    gridControl_Down.DataSource = myMeetingMehmanChakDTOs;
                    gridControl_Down.ForceInitialize();
                }
            }
        }
        /// <summary>
        /// Binds an empty list after a Yes answer. The later loops then see a count of zero.
        /// </summary>
        private void DelAllFromDown()
        {
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                IList<InvoiceItemDTO> myInvoiceItemDtos = new List<InvoiceItemDTO>();
                gridControl_Down.DataSource = myInvoiceItemDtos;
                gridControl_Down.ForceInitialize();
            }
        }
        /// <summary>
        /// Data-row handles 0 to DataRowCount-1 follow the visible sorted and filtered order, so
        /// only rows passing the upper filter are copied. Each row does its own database lookup,
        /// and each one already present shows its own warning.
        /// </summary>
        private void InsertAllToGridDown()
        {
            for (int i = 0; i < gridView_Top.DataRowCount; i++)
            {
                // Focus is moved because InsertToDownGrid reads the focused row; focus ends on the
                // last data row.
                gridView_Top.FocusedRowHandle = i;
                InsertToDownGrid();
            }
        }
        /// <summary>
        /// Copies the focused upper row into the lower grid unless its id is already there.
        /// </summary>
        private void InsertToDownGrid()
        {
            int myRowHandle = gridView_Top.FocusedRowHandle;

            if (myRowHandle != GridControl.InvalidRowHandle && myRowHandle != GridControl.AutoFilterRowHandle && gridView_Top.IsDataRow(myRowHandle))
            {
                // myBarCode holds the row's CustomerId, which becomes MehmanId in the lower grid.
                int myBarCode = Convert.ToInt32(gridView_Top.GetRowCellValue(gridView_Top.FocusedRowHandle, "CustomerId"));
                CustomerData myProductData;
                myProductData = m_CustomerDA.GetByIdByDapper(myBarCode);
                // If no customer record is found for that id, nothing changes and no message is
                // shown.
                if (myProductData != null)
                {
                    // Copies every bound lower row into a new list, since the source may be a
                    // fixed-size array that cannot grow.
                    IList<MeetingMehmanDTO> myMeetingMehmanChakDTOs = new List<MeetingMehmanDTO>();
                    for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
                    {
                        MeetingMehmanDTO myMeetingMehmanChakDTO = new MeetingMehmanDTO();
                        myMeetingMehmanChakDTO.MehmanId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "MehmanId"));
                        myMeetingMehmanChakDTO.CustomerCode = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "CustomerCode"));
                        myMeetingMehmanChakDTO.FullName = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "FullName"));
                        myMeetingMehmanChakDTO.OfficeTel = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeTel"));
                        myMeetingMehmanChakDTO.OfficeMobile = Convert.ToString(gridView_Down.GetListSourceRowCellValue(i, "OfficeMobile"));
                        myMeetingMehmanChakDTOs.Add(myMeetingMehmanChakDTO);
                    }
                    bool _myFlag = false;
                    // Duplicate check by id. With bound ids 5 and 9, CustomerId 9 sets the flag
                    // and shows the warning, while 12 is appended to give 5, 9, 12.
                    for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
                    {
                        if (myBarCode == Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "MehmanId")))
                        {
                            _myFlag = true;
                            break;
                        }
                    }
                    if (!_myFlag)
                    {
                        MeetingMehmanDTO myMeetingMehmanChakDTO = new MeetingMehmanDTO();
                        myMeetingMehmanChakDTO.MehmanId = myProductData.CustomerId;
                        myMeetingMehmanChakDTO.CustomerCode = myProductData.CustomerCode;
                        myMeetingMehmanChakDTO.FullName = myProductData.FullName;
                        myMeetingMehmanChakDTO.OfficeTel = myProductData.OfficeTel;
                        myMeetingMehmanChakDTO.OfficeMobile = myProductData.OfficeMobile;
                        myMeetingMehmanChakDTOs.Add(myMeetingMehmanChakDTO);
                        // The grid is bound again only when a row was added; on a duplicate the
                        // old source stays.
                        gridControl_Down.DataSource = myMeetingMehmanChakDTOs;
                        gridControl_Down.ForceInitialize();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین عضو در لیست وجود دارد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Same action as the first lower header button: add the focused row, then focus the next
        /// upper row so repeated double-clicks walk down the list.
        /// </summary>
        private void gridView_Top_DoubleClick(object sender, EventArgs e)
        {
            InsertToDownGrid();//اضافه کردن به گرید پایین
            gridView_Top.MoveNext();//حرکت به ردیف بعدی
        }

        #endregion Form

        /// <summary>
        /// Only MehmanId is set on the returned entries, taken from all rows bound to the lower
        /// grid, including rows hidden by a filter.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Clears the caller's list first, so an empty or unbound lower grid leaves it empty.
            myMeetingMehman.Clear();
            for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
            {
                MeetingMehmanDATA myMeetingMehmanData = new MeetingMehmanDATA();
                myMeetingMehmanData.MehmanId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "MehmanId"));
                myMeetingMehman.Add(myMeetingMehmanData);
            }
        }
    }
}
