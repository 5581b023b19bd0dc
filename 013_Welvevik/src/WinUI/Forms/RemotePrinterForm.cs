/*
 * Lets the user add or edit one remote printer record (alias, description, Windows printer, paper
 * size, copy count) and save it through RemotePrinterDA. The parameterless constructor opens the
 * form in new mode and the RemotePrinterDATA constructor opens it in edit mode; NewMode decides
 * whether saving inserts or updates, and the navigation buttons switch it to false. After saving,
 * the Taeed handler refreshes the grid in RemotePrinterList, clears the form and returns to new
 * mode so another printer can be entered. The Enseraf handler saves the same way and then closes
 * the form. The bar layout is restored on load and saved on close to a per-user XML file.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class RemotePrinterForm : MyNavigatedBasedForm
	{
		/// <summary>
		/// Record being edited; it is replaced with a fresh instance after each save and with a
		/// database copy on each navigation step.
		/// </summary>
		public RemotePrinterDATA RemotePrinter_Data;

		/// <summary>
		/// Set by the save handlers when the alias box is blank; it blocks the save.
		/// </summary>
		private bool _Error;

		/// <summary>
		/// True means the next save inserts and the duplicate-alias prompt can appear; false means
		/// it updates RemotePrinter_Data by its id.
		/// </summary>
		private bool NewMode;

		private RemotePrinterDA m_RemotePrinterDA;

		private MyPcDefaultDA m_MyPcDefaultDA;

		private SanadDA m_SanadDA;

		/// <summary>
		/// Built once per form from the layout folder and the current user's id, so for user id 7
		/// the file is barManagerInRemotePrinterForm7.xml and each user keeps a separate bar
		/// layout.
		/// </summary>
		private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInRemotePrinterForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

		public RemotePrinterForm()
		{
			InitializeComponent();
			NewMode = true;
            RemotePrinter_Data = new Welvevik.MODEL.DATA.RemotePrinterDATA();
            m_RemotePrinterDA = new RemotePrinterDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            Text = "معرفی چاپگر جدید";
			// The designer leaves these boxes empty, so they start with the printer dialog's
			// default printer and paper size; both boxes are read-only and change only through
			// simpleButton_PrinterSetting.
			if (((Control)(object)textEdit_PrinterName).Text == "")
			{
				((Control)(object)textEdit_PrinterName).Text = printDialog1.PrinterSettings.PrinterName;
			}
			if (((Control)(object)textEdit_PaperName).Text.Trim() == "")
			{
				((Control)(object)textEdit_PaperName).Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
			}
			// A new record starts with one copy; the spin editor allows up to 99.
			spinEdit_FewPrintRemotePrinter.Value = decimal.One;
			((Control)(object)textEdit_RemotePrinterName).Select();
		}

		public RemotePrinterForm(RemotePrinterDATA _RemotePrinterData)
		{
			InitializeComponent();
			NewMode = false;
			m_RemotePrinterDA = new RemotePrinterDA();
			m_MyPcDefaultDA = new MyPcDefaultDA();
			RemotePrinter_Data = _RemotePrinterData;
			Text = "اصلاح مشخصات چاپگر";
			bar1.Visible = true;
			// Defaults are filled first, but FillForm below overwrites all four text boxes with
			// the stored record's values.
			if (((Control)(object)textEdit_PrinterName).Text == "")
			{
				((Control)(object)textEdit_PrinterName).Text = printDialog1.PrinterSettings.PrinterName;
			}
			if (((Control)(object)textEdit_PaperName).Text.Trim() == "")
			{
				((Control)(object)textEdit_PaperName).Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
			}
			// Copies every editable field from the record into the controls; FewPrint is widened
			// to decimal for the spin editor.
			FillForm(RemotePrinter_Data);
			((Control)(object)textEdit_RemotePrinterName).Select();
		}

		private void FillForm(RemotePrinterDATA _RemotePrinterData)
		{
			((Control)(object)textEdit_RemotePrinterName).Text = _RemotePrinterData.RemotePrinterName;
			((Control)(object)textEdit_Description).Text = _RemotePrinterData.Description;
			((Control)(object)textEdit_PrinterName).Text = _RemotePrinterData.PrinterName;
			((Control)(object)textEdit_PaperName).Text = _RemotePrinterData.PaperName;
			spinEdit_FewPrintRemotePrinter.Value = (decimal)_RemotePrinterData.FewPrint;
		}

		/// <summary>
		/// Printer and paper names are kept, so the next new printer starts with the same device
		/// and paper size.
		/// </summary>
		private void ClearMyForm()
		{
			Text = "معرفی چاپگر جدید";
			((Control)(object)textEdit_RemotePrinterName).Text = "";
			((Control)(object)textEdit_Description).Text = "";
			spinEdit_FewPrintRemotePrinter.Value = decimal.One;
		}

		/// <summary>
		/// Runs after the constructor, so the title bar caption picks up the Text set there.
		/// </summary>
		private void RemotePrinterForm_Load(object sender, EventArgs e)
		{
			((BarItem)(object)barStaticItem_TitleText).Caption = Text;
			if (File.Exists(myBarLayout))
			{
				barManager1.RestoreLayoutFromXml(myBarLayout);
			}
			// Hides the navigation bar in new mode, overriding the visibility the edit constructor
			// set.
			bar1.Visible = !NewMode;
			// A match at position 0 does not count, only a later occurrence of "TopMost" makes the
			// form stay on top.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				TopMost = true;
			}
		}

		/// <summary>
		/// Validates, saves, then resets the form for another entry instead of closing.
		/// </summary>
		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			_Error = false;
			if (((Control)(object)textEdit_RemotePrinterName).Text.Trim() != "")
			{
				_Error = false;
			}
			else
			{
				_Error = true;
				dxErrorProvider1.SetError(textEdit_RemotePrinterName, "لطفا نام مستعار چاپگر را وارد کنید");
			}
			bool flag = true;
			// Apostrophes are doubled so the alias fits inside the SQL string literal, e.g. O'Neil
			// becomes O''Neil. The query runs in both modes, but only new mode asks whether to
			// save a duplicate alias; choosing Cancel skips the save.
			if (m_RemotePrinterDA.FindDTO(" where RemotePrinterName='" + ((Control)(object)textEdit_RemotePrinterName).Text.Replace("'", "''") + "'").Count > 0 && NewMode)
			{
				if (XtraMessageBox.Show("نام چاپگر تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
				{
					flag = true;
				}
				else
				{
					flag = false;
				}
			}
			// A blank alias or a refused duplicate leaves the form and record untouched so the
			// user can correct them.
			if (!_Error && flag)
			{
				_ = RemotePrinter_Data.RemotePrinterId;
				RemotePrinter_Data.RemotePrinterName = SafeFarsiStr(((Control)(object)textEdit_RemotePrinterName).Text);
				RemotePrinter_Data.Description = SafeFarsiStr(((Control)(object)textEdit_Description).Text);
				RemotePrinter_Data.PrinterName = ((Control)(object)textEdit_PrinterName).Text;
				RemotePrinter_Data.PaperName = ((Control)(object)textEdit_PaperName).Text;
				RemotePrinter_Data.FewPrint = Convert.ToInt32(spinEdit_FewPrintRemotePrinter.Value);
				if (NewMode)
				{
					m_RemotePrinterDA.Insert(RemotePrinter_Data);
				}
				else
				{
					// The update reports through proposedChangeCount: 0 means saved, -1 means the
					// row no longer exists, any other value means another user changed it; the
					// last two only show a message.
					int proposedChangeCount = 0;
					m_RemotePrinterDA.Update(RemotePrinter_Data, out proposedChangeCount);
					if (proposedChangeCount != 0 && proposedChangeCount != -1)
					{
						XtraMessageBox.Show((IWin32Window)this, "چاپگر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چاپگر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
					}
					else if (proposedChangeCount == -1)
					{
						XtraMessageBox.Show((IWin32Window)this, "چاپگر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					}
					// Whatever the update outcome, the form goes back to new mode, so a following
					// save inserts rather than updating the same id.
					NewMode = true;
				}
				// The grid is reloaded without waiting, so the form is cleared and a new empty
				// record created while the query is still running.
				RefreshGrid();
				ClearMyForm();
				RemotePrinter_Data = new RemotePrinterDATA();
				((Control)(object)textEdit_RemotePrinterName).Select();
			}
		}

        /// <summary>
        /// A failure while writing the layout file is shown to the user and not rethrown, so
        /// closing still completes.
        /// </summary>
        private void RemotePrinterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((IWin32Window)this, ex.Message);
            }
        }

        /// <summary>
        /// GetData runs on a pool thread; after the await the code continues on the UI thread,
        /// where the loading panel is hidden and the grid gets an array snapshot of the rows.
        /// </summary>
        private async void RefreshGrid()
        {
            IList<RemotePrinterDTO> data = await Task.Run(delegate
            {
                return GetData();
            });
            RemotePrinterList.DvDataGridView.HideLoadingPanel();
            RemotePrinterList.DvGridControl.DataSource = data.ToArray();
            RemotePrinterList.DvGridControl.ForceInitialize();
        }

        private IList<RemotePrinterDTO> GetData()
        {
            // Passes a single space as the filter text, unlike the where clause used by the
            // duplicate check.
            return m_RemotePrinterDA.FindDTO(" ");
        }

        /// <summary>
        /// Each navigation handler follows the same steps: switch to edit mode, move the grid
        /// focus, and only if the focused handle is a real data row (not the invalid handle or the
        /// auto-filter row) read its RemotePrinterId text and reload that record from the database
        /// into the form. On an empty grid nothing changes, including NewMode.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RemotePrinterList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RemotePrinterList.DvDataGridView.MoveLast();
                int focusedRowHandle = RemotePrinterList.DvDataGridView.FocusedRowHandle;
                if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && RemotePrinterList.DvDataGridView.IsDataRow(focusedRowHandle))
                {
                    // The id is parsed from the cell's display text, so that column must show the
                    // plain integer.
                    int ld = Convert.ToInt32(RemotePrinterList.DvDataGridView.GetRowCellDisplayText(RemotePrinterList.DvDataGridView.FocusedRowHandle, RemotePrinterList.DvDataGridView.Columns["RemotePrinterId"]));
                    // Loading by id instead of taking the grid row means the form shows the values
                    // currently stored.
                    RemotePrinter_Data = m_RemotePrinterDA.GetById(ld);
                    FillForm(RemotePrinter_Data);
                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RemotePrinterList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RemotePrinterList.DvDataGridView.MovePrev();
                int focusedRowHandle = RemotePrinterList.DvDataGridView.FocusedRowHandle;
                if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && RemotePrinterList.DvDataGridView.IsDataRow(focusedRowHandle))
                {
                    int ld = Convert.ToInt32(RemotePrinterList.DvDataGridView.GetRowCellDisplayText(RemotePrinterList.DvDataGridView.FocusedRowHandle, RemotePrinterList.DvDataGridView.Columns["RemotePrinterId"]));
                    RemotePrinter_Data = m_RemotePrinterDA.GetById(ld);
                    FillForm(RemotePrinter_Data);
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RemotePrinterList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RemotePrinterList.DvDataGridView.MoveFirst();
                int focusedRowHandle = RemotePrinterList.DvDataGridView.FocusedRowHandle;
                if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && RemotePrinterList.DvDataGridView.IsDataRow(focusedRowHandle))
                {
                    int ld = Convert.ToInt32(RemotePrinterList.DvDataGridView.GetRowCellDisplayText(RemotePrinterList.DvDataGridView.FocusedRowHandle, RemotePrinterList.DvDataGridView.Columns["RemotePrinterId"]));
                    RemotePrinter_Data = m_RemotePrinterDA.GetById(ld);
                    FillForm(RemotePrinter_Data);
                }
            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RemotePrinterList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RemotePrinterList.DvDataGridView.MoveNext();
                int focusedRowHandle = RemotePrinterList.DvDataGridView.FocusedRowHandle;
                if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && RemotePrinterList.DvDataGridView.IsDataRow(focusedRowHandle))
                {
                    int ld = Convert.ToInt32(RemotePrinterList.DvDataGridView.GetRowCellDisplayText(RemotePrinterList.DvDataGridView.FocusedRowHandle, RemotePrinterList.DvDataGridView.Columns["RemotePrinterId"]));
                    RemotePrinter_Data = m_RemotePrinterDA.GetById(ld);
                    FillForm(RemotePrinter_Data);
                }
            }
        }

        /// <summary>
        /// Switches to the standard dialog with network printers listed; on OK both read-only boxes
        /// take the chosen printer and its default paper name, and on cancel they keep their
        /// values.
        /// </summary>
        private void simpleButton_PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                ((Control)(object)textEdit_PrinterName).Text = printDialog1.PrinterSettings.PrinterName;
                ((Control)(object)textEdit_PaperName).Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        /// <summary>
        /// Runs the same validation, duplicate prompt and insert or update as
        /// simpleButton_Taeed_Click, then closes the form instead of refreshing the grid and
        /// clearing; if validation fails or the duplicate is refused, the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (((Control)(object)textEdit_RemotePrinterName).Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_RemotePrinterName, "لطفا نام مستعار چاپگر را وارد کنید");
            }
            bool flag = true;
            if (m_RemotePrinterDA.FindDTO(" where RemotePrinterName='" + ((Control)(object)textEdit_RemotePrinterName).Text.Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                if (XtraMessageBox.Show("نام چاپگر تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            if (!_Error && flag)
            {
                _ = RemotePrinter_Data.RemotePrinterId;
                RemotePrinter_Data.RemotePrinterName = SafeFarsiStr(((Control)(object)textEdit_RemotePrinterName).Text);
                RemotePrinter_Data.Description = SafeFarsiStr(((Control)(object)textEdit_Description).Text);
                RemotePrinter_Data.PrinterName = ((Control)(object)textEdit_PrinterName).Text;
                RemotePrinter_Data.PaperName = ((Control)(object)textEdit_PaperName).Text;
                RemotePrinter_Data.FewPrint = Convert.ToInt32(spinEdit_FewPrintRemotePrinter.Value);
                if (NewMode)
                {
                    m_RemotePrinterDA.Insert(RemotePrinter_Data);
                }
                else
                {
                    int proposedChangeCount = 0;
                    m_RemotePrinterDA.Update(RemotePrinter_Data, out proposedChangeCount);
                    if (proposedChangeCount != 0 && proposedChangeCount != -1)
                    {
                        XtraMessageBox.Show((IWin32Window)this, "چاپگر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چاپگر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    else if (proposedChangeCount == -1)
                    {
                        XtraMessageBox.Show((IWin32Window)this, "چاپگر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                    NewMode = true;
                }
                // Reached only after a save attempt; the grid in RemotePrinterList is not
                // refreshed here.
                Close();
            }
        }
    }
}
