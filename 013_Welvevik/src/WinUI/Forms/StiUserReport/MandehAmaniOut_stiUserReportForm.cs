/*
 * Lets a user keep several Stimulsoft report designs for one report key in the database, create
 * them from a blank page, a default template file or an imported .mrt file, edit or delete them,
 * and choose which one is active. A grid lists the stored designs and is filled off the UI thread
 * by RefreshGrid. A lookup lists the same rows plus a leading default placeholder, and its
 * selection is stored per machine name through m_MyPcDefaultDA. Designs reach the database as
 * bytes, either saved to a temporary file under the Report folder and read back, or taken from an
 * imported file and the designer's byte array. Grid layout and window bounds are saved per user on
 * close and reloaded on the next open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
	public class MandehAmaniOut_stiUserReportForm : MyBase_AdvancedStiUserReportForm
	{
		/// <summary>
		/// Supplies the calendar conversions and the current time that are stamped on new records.
		/// </summary>
		private CommonDA m_CommonDA;

		/// <summary>
		/// Reads, inserts, updates and deletes the stored designs; each query here is scoped by
		/// reportKey or by a row's own ReportKey.
		/// </summary>
		private StiUserReportDA m_StiUserReportDA;

		/// <summary>
		/// Holds the active-design preference, keyed by host name and by reportKey plus
		/// "_RepDefaultName".
		/// </summary>
		private MyPcDefaultDA m_MyPcDefaultDA;

		/// <summary>
		/// Key passed in by the caller; it selects which stored designs this form lists and
		/// prefixes the per-machine preference name.
		/// </summary>
		private string reportKey;

		/// <summary>
		/// Set only by the restore-defaults button, so that FormClosed skips rewriting the layout
		/// files it has just deleted.
		/// </summary>
		private bool _RestoreFormClick;

		/// <summary>
		/// Grid layout file, one per user id, under the splash form's layout folder; written on
		/// close and restored after each grid refresh.
		/// </summary>
		private string SavedGridViewLayoutFileName;

		/// <summary>
		/// Window-bounds file, one per user id, read in Load and written in FormClosed.
		/// </summary>
		private string mListLayout;

		private IContainer components;

		public MandehAmaniOut_stiUserReportForm(string ReportKey)
		{
			// The paths are built from the current user's id, so two users on one machine keep
			// separate layouts; for user id 7 the grid file ends in
			// MandehAmaniOut_stiUserReportFormGridView7.xml.
			SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MandehAmaniOut_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
			mListLayout = SplashForm.mySaveLayoutPath + "\\MandehAmaniOut_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
			InitializeComponent();
			m_CommonDA = new CommonDA();
			m_StiUserReportDA = new StiUserReportDA();
			m_MyPcDefaultDA = new MyPcDefaultDA();
			reportKey = ReportKey;
			base.Text = "طراحی گزارش توسط کاربر - گزارش مانده امانی پرداختی";
			// RefreshGrid is async void, so it returns at its first await. The constructor then
			// queries the designs again synchronously for the lookup while the grid's query runs
			// on the thread pool.
			gridView1.ShowLoadingPanel();
			RefreshGrid();
			DataSet dataSet = new DataSet();
			dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
			// When the query returns no table, the lookup gets no data source and no selection;
			// the grid load started above still carries on.
			if (dataSet.Tables["stiUserReportDT"] == null) return;
			// A placeholder row carrying only ReportKey and the default-design caption is put at
			// index 0, so the lookup offers the default first and Rows[0] below is that
			// placeholder.
			DataRow dataRow = dataSet.Tables["stiUserReportDT"].NewRow();
			dataRow["ReportKey"] = reportKey;
			dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
			dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);
			((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = dataSet.Tables["stiUserReportDT"];
			((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DisplayMember = "ReportName";
			((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).ValueMember = "ReportName";
			// The saved choice is looked up under the lowercased, trimmed host name, so each
			// computer remembers its own active design; with reportKey R the setting name is
			// R_RepDefaultName.
			string stringByName = m_MyPcDefaultDA.GetStringByName(global::System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
			// An empty result means nothing was saved for this machine, so the placeholder at row
			// 0 is selected. Because ValueMember is ReportName, the value must equal a row's name
			// to show as selected. EditValueChanged is already attached, so this assignment also
			// writes the name back through that handler.
			if (stringByName != "")
			{
				((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(stringByName);
			}
			else
			{
				((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
			}
		}

		/// <summary>
		/// Reloads the grid from the database on a pool thread, then hides the key and file-bytes
		/// columns, sets captions and applies the saved layout. Callers show the loading panel
		/// first; it is hidden here once the data arrives, before the table check.
		/// </summary>
		private async void RefreshGrid()
		{
			gridView1.ViewCaption = base.Text;
			// The await resumes on the UI thread through the form's synchronization context, so
			// the controls can be touched after it.
			DataSet dataSetImage = await Task.Run(() => GetData());
			gridView1.HideLoadingPanel();
			// A failed query has shown its message and left no table; the grid stays empty.
			if (dataSetImage.Tables["stiUserReportDT"] == null) return;
			gridControl1.DataSource = dataSetImage.Tables["stiUserReportDT"];
			// ForceInitialize creates the columns from the new data source now, so the Columns
			// lookups below find them by field name.
			gridControl1.ForceInitialize();
			// ReportKey and the stored file bytes stay hidden, and the user can neither re-show
			// nor filter them.
			gridView1.Columns["ReportKey"].Visible = false;
			gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
			gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
			gridView1.Columns["StiReportFileStream"].Visible = false;
			gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
			gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
			gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
			gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
			gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
			gridView1.Columns["Description"].Caption = "توضیحات";
			gridView1.Columns["UserName"].Caption = "نام کاربر";
			try
			{
				// The saved layout is applied after the defaults above, so saved column settings
				// apply over them; when no file exists the defaults stay.
				if (File.Exists(SavedGridViewLayoutFileName))
				{
					gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// Runs on the thread pool from RefreshGrid, so it touches only the data-access object and
		/// no controls.
		/// </summary>
		private DataSet GetData()
		{
			return m_StiUserReportDA.FindAllstiUserReport(reportKey);
		}


		/// <summary>
		/// Restores the window bounds saved at the last close; the values stay zero if nothing
		/// could be read, and then the designed size is kept.
		/// </summary>
		private void MandehAmaniOut_stiUserReportForm_Load(object sender, EventArgs e)
		{
			int OutputFPNLeft = 0;
			int OutputFPNTop = 0;
			int OutputFPNHeight = 0;
			int OutputFPNWidth = 0;
			ReadFromXML(mListLayout, out OutputFPNLeft, out OutputFPNTop, out OutputFPNHeight, out OutputFPNWidth);
			// Bounds are applied only when both height and width are positive; a negative left or
			// top is clamped to 0, so a saved Left of -8 opens at 0.
			if (OutputFPNHeight > 0 && OutputFPNWidth > 0)
			{
				base.Left = ((OutputFPNLeft >= 0) ? OutputFPNLeft : 0);
				base.Top = ((OutputFPNTop >= 0) ? OutputFPNTop : 0);
				base.Height = OutputFPNHeight;
				base.Width = OutputFPNWidth;
			}
			// IndexOf returns 0 when the kit string starts with TopMost, and this test does not
			// accept 0; only a match after the first character makes the form topmost.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				base.TopMost = true;
			}
		}

		/// <summary>
		/// Dispatches the group control's custom buttons by the integer in each button's Tag: 0 new
		/// design, 1 edit the focused design, 2 delete it, 3 import a .mrt file, 4 start from the
		/// default template, 5 print preview, 6 restore the form's default layout. Any other value
		/// does nothing.
		/// </summary>
		private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
		{
			int num = Convert.ToInt32(e.Button.Properties.Tag);
			switch (num)
			{
				case 0:
				{
					// The name dialog supplies myReportFileName, which is used both as the
					// temporary file name and as the stored ReportName; Cancel does nothing.
					using (RequsetStiReportFileNameForm requsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
					if (requsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
					{
						// DontAskSaveReport turns off the designer's own save prompt; in this path
						// the design is stored after the designer closes, without asking.
						StiDesigner.DontAskSaveReport = true;
						StiReport stiReport = new StiReport();
						// The same nine assemblies are set in each path that registers the data
						// set, so compiled report scripts can reference them.
						stiReport.ReferencedAssemblies = new string[9] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
						MandehAmaniOut_DataSet mandehAmaniOut_DataSet = new MandehAmaniOut_DataSet();
						mandehAmaniOut_DataSet.DataSetName = "جدول اطلاعات امانی پرداختی";
						// An empty instance of the typed data set is registered so its tables and
						// columns appear in the designer; Synchronize then brings the report
						// dictionary in line with that data.
						stiReport.RegData(mandehAmaniOut_DataSet);
						stiReport.Compile();
						stiReport.Render();
						stiReport.Dictionary.Synchronize();
						// Design with true blocks until the designer window is closed, so the
						// lines below see the edited report.
						stiReport.Design(true, this);
						StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
						stiUserReportDATA.ReportKey = reportKey;
						stiUserReportDATA.ReportName = requsetStiReportFileNameForm.myReportFileName;
						stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
						// Now is converted to a Shamsi string, and that string is converted back
						// through ShamsiToMiladi for CreateDate; both conversions are done by
						// CommonDA.
						string text = m_CommonDA.MiladiToShamsi(DateTime.Now);
						stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(text);
						stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
						stiUserReportDATA.Description = base.Text;
						try
						{
							// The design is saved to Report\<name> under the startup path, read
							// back as bytes for the database, and the file is deleted. The
							// directory is created first so the save does not fail when the folder
							// is missing.
							string text2 = Application.StartupPath + "\\Report\\" + requsetStiReportFileNameForm.myReportFileName;
							System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(text2));
							stiReport.Save(text2);
							stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(text2);
							File.Delete(text2);
							// Only a successful insert refreshes the grid and rebuilds the lookup;
							// a false result leaves both as they were.
							if (m_StiUserReportDA.Insert(stiUserReportDATA))
							{
								gridView1.ShowLoadingPanel();
								RefreshGrid();
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = null;
								DataSet dataSet = new DataSet();
								dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
								DataRow dataRow = dataSet.Tables["stiUserReportDT"].NewRow();
								dataRow["ReportKey"] = reportKey;
								dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
								dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = dataSet.Tables["stiUserReportDT"];
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DisplayMember = "ReportName";
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).ValueMember = "ReportName";
								string stringByName2 = m_MyPcDefaultDA.GetStringByName(global::System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
								if (stringByName2 != "")
								{
									((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(stringByName2);
								}
								else
								{
									((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
								}
							}
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
						}
					}
					break;
				}
				case 1:
				{
					int focusedRowHandle2 = gridView1.FocusedRowHandle;
					// Rejects the two special handles and any row that is not a data row, such as
					// a group row, so only a stored design is opened.
					if (focusedRowHandle2 != int.MinValue && focusedRowHandle2 != -2147483646 && gridView1.IsDataRow(focusedRowHandle2))
					{
						// The key and name are read from the focused row's display text, and
						// together they identify the record.
						string rowReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
						string text3 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
						StiUserReportDATA byReportName2 = m_StiUserReportDA.GetByReportName(rowReportKey, text3);
						// A null result means the record was removed after the grid loaded; the
						// grid is reloaded and nothing opens.
						if (byReportName2 == null)
						{
							XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
							gridView1.ShowLoadingPanel();
							RefreshGrid();
							break;
						}
						StiDesigner.DontAskSaveReport = true;
						StiReport stiReport3 = new StiReport();
						try
						{
							// The stored bytes are loaded first; the assembly list and a fresh
							// empty data set are then set on the loaded report, replacing what it
							// carried.
							stiReport3.Load(byReportName2.StiReportFileStream);
							stiReport3.ReferencedAssemblies = new string[9] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
							MandehAmaniOut_DataSet mandehAmaniOut_DataSet2 = new MandehAmaniOut_DataSet();
							mandehAmaniOut_DataSet2.DataSetName = "جدول اطلاعات امانی پرداختی";
							stiReport3.RegData(mandehAmaniOut_DataSet2);
							stiReport3.Dictionary.Synchronize();
							stiReport3.Design(true, this);
							// The designer's own prompt is off, so this question decides whether
							// the edits reach the database; No discards them and leaves the grid
							// as it is.
							if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
							{
								try
								{
									// Saved under its existing name, so the stored ReportName does
									// not change.
									string text4 = Application.StartupPath + "\\Report\\" + text3;
									System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(text4));
									stiReport3.Save(text4);
									byReportName2.StiReportFileStream = File.ReadAllBytes(text4);
									File.Delete(text4);
									int RecordsAffected2 = 0;
									// Update reports its count through RecordsAffected2, and that
									// count decides whether the network-error message is shown.
									m_StiUserReportDA.Update(byReportName2, out RecordsAffected2);
									if (RecordsAffected2 != 0)
									{
										XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
									}
								}
								catch (Exception ex3)
								{
									XtraMessageBox.Show(ex3.Message);
								}
								// After a Yes the grid is reloaded whether or not the save threw.
								gridView1.ShowLoadingPanel();
								RefreshGrid();
							}
						}
						catch (Exception ex2)
						{
							XtraMessageBox.Show(ex2.Message);
						}
					}
					break;
				}
				case 2:
				{
					int focusedRowHandle = gridView1.FocusedRowHandle;
					if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
					{
						string rowReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
						string text5 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
						// Existence is checked before the confirmation and again after it, because
						// the record can be deleted elsewhere while the question is open.
						if (m_StiUserReportDA.GetByReportName(rowReportKey, text5) == null)
						{
							XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
							gridView1.ShowLoadingPanel();
							RefreshGrid();
						}
						else if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
						{
							if (m_StiUserReportDA.GetByReportName(rowReportKey, text5) == null)
							{
								XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
								gridView1.ShowLoadingPanel();
								RefreshGrid();
							}
							else
							{
								// Delete's result is not read; the refresh below shows the table
								// as it now stands.
								m_StiUserReportDA.Delete(rowReportKey, text5);
								gridView1.ShowLoadingPanel();
								RefreshGrid();
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = null;
								DataSet dataSet2 = new DataSet();
								dataSet2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
								DataRow dataRow2 = dataSet2.Tables["stiUserReportDT"].NewRow();
								dataRow2["ReportKey"] = reportKey;
								dataRow2["ReportName"] = SafeFarsiStr("طرح پیش فرض");
								dataSet2.Tables["stiUserReportDT"].Rows.InsertAt(dataRow2, 0);
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = dataSet2.Tables["stiUserReportDT"];
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DisplayMember = "ReportName";
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).ValueMember = "ReportName";
								string stringByName = m_MyPcDefaultDA.GetStringByName(global::System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
								// The saved choice is reused only if it differs from the name just
								// deleted. If the saved name was A.mrt and A.mrt is deleted, the
								// placeholder at row 0 is selected, and EditValueChanged then
								// stores that.
								if (stringByName != "" && SafeFarsiStr(stringByName) != SafeFarsiStr(text5))
								{
									((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(stringByName);
								}
								else
								{
									((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(dataSet2.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
								}
							}
						}
					}
					break;
				}
				case 3:
				{
					// The Report folder is created if missing and offered as the dialog's start
					// folder; if creation fails the error is shown and the dialog still opens.
					string text = Application.StartupPath + "\\Report";
					if (!Directory.Exists(text))
					{
						try
						{
							Directory.CreateDirectory(text);
						}
						catch (Exception ex4)
						{
							XtraMessageBox.Show(this, ex4.Message);
						}
					}
					xtraOpenFileDialog1.InitialDirectory = text;
					xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
					xtraOpenFileDialog1.FileName = "";
					xtraOpenFileDialog1.CheckFileExists = true;
					xtraOpenFileDialog1.ValidateNames = true;
					xtraOpenFileDialog1.RestoreDirectory = true;
					xtraOpenFileDialog1.Multiselect = false;
					if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
					{
						if (xtraOpenFileDialog1.SafeFileName == null)
						{
							XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
							break;
						}
						// SafeFileName is the bare name with its extension and becomes ReportName,
						// limited here to 50 characters; a 51-character name is refused.
						if (xtraOpenFileDialog1.SafeFileName.Length > 50)
						{
							XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
							break;
						}
						StiUserReportDATA stiUserReportDATA2 = new StiUserReportDATA();
						stiUserReportDATA2.ReportKey = reportKey;
						stiUserReportDATA2.ReportName = xtraOpenFileDialog1.SafeFileName;
						stiUserReportDATA2.UserId = HomePageForm.CurrentUser_Data.UserId;
						string text6 = m_CommonDA.MiladiToShamsi(DateTime.Now);
						stiUserReportDATA2.CreateDate = m_CommonDA.ShamsiToMiladi(text6);
						stiUserReportDATA2.CreateTime = m_CommonDA.CurrentTimeLong();
						stiUserReportDATA2.Description = base.Text;
						string fileName2 = xtraOpenFileDialog1.FileName;
						try
						{
							// A read failure ends the whole handler, so nothing is inserted.
							stiUserReportDATA2.StiReportFileStream = File.ReadAllBytes(fileName2);
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(this, ex.Message);
							return;
						}
						// The raw file is inserted before the designer opens; if the insert fails,
						// the designer is not shown.
						if (m_StiUserReportDA.Insert(stiUserReportDATA2))
						{
							try
							{
								StiDesigner.DontAskSaveReport = true;
								StiReport stiReport2 = new StiReport();
								// The designer opens on the file as imported, with no data
								// registered. After it closes, the record just inserted is fetched
								// by key and name and its bytes are replaced with the designer's
								// current report, so edits made there are kept.
								stiReport2.Load(xtraOpenFileDialog1.FileName);
								stiReport2.Design(true, this);
								var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportDATA2.ReportName);
								importedData.StiReportFileStream = stiReport2.SaveToByteArray();
								int importBusy;
								m_StiUserReportDA.Update(importedData, out importBusy);
								gridView1.ShowLoadingPanel();
								RefreshGrid();
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = null;
								DataSet dataSet3 = new DataSet();
								dataSet3 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
								DataRow dataRow3 = dataSet3.Tables["stiUserReportDT"].NewRow();
								dataRow3["ReportKey"] = reportKey;
								dataRow3["ReportName"] = SafeFarsiStr("طرح پیش فرض");
								dataSet3.Tables["stiUserReportDT"].Rows.InsertAt(dataRow3, 0);
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = dataSet3.Tables["stiUserReportDT"];
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DisplayMember = "ReportName";
								((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).ValueMember = "ReportName";
								string stringByName3 = m_MyPcDefaultDA.GetStringByName(global::System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
								if (stringByName3 != "")
								{
									((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(stringByName3);
								}
								else
								{
									((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(dataSet3.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
								}
							}
							catch (Exception ex5)
							{
								XtraMessageBox.Show(ex5.Message);
							}
						}
					}
					break;
				}
				case 4:
				{
					// The template is reportKey.mrt in ReportNULL under the startup path; it is
					// copied into Report under the same name, overwriting an earlier copy, and
					// only that copy is opened.
					string sourceFileName = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
					string text7 = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
					string path = Application.StartupPath + "\\Report";
					if (File.Exists(sourceFileName))
					{
						try
						{
							// When Report is created here, built-in Users get full control
							// inherited by its files and subfolders; a folder that already exists
							// keeps its permissions.
							if (!Directory.Exists(path))
							{
								Directory.CreateDirectory(path);
								SecurityIdentifier identity2 = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
								DirectorySecurity accessControl2 = Directory.GetAccessControl(path);
								FileSystemAccessRule rule2 = new FileSystemAccessRule(identity2, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
								accessControl2.AddAccessRule(rule2);
								Directory.SetAccessControl(path, accessControl2);
							}
							File.Copy(sourceFileName, text7, overwrite: true);
							// The name dialog appears after the copy is made, so Cancel leaves the
							// copy in Report and stores nothing.
							using (RequsetStiReportFileNameForm requsetStiReportFileNameForm2 = new RequsetStiReportFileNameForm(reportKey))
							if (requsetStiReportFileNameForm2.ShowDialog() == DialogResult.OK)
							{
								StiDesigner.DontAskSaveReport = true;
								StiReport stiReport4 = new StiReport();
								stiReport4.Load(text7);
								stiReport4.ReferencedAssemblies = new string[9] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
								MandehAmaniOut_DataSet mandehAmaniOut_DataSet3 = new MandehAmaniOut_DataSet();
								mandehAmaniOut_DataSet3.DataSetName = "جدول اطلاعات امانی پرداختی";
								stiReport4.RegData(mandehAmaniOut_DataSet3);
								stiReport4.Dictionary.Synchronize();
								stiReport4.Design(true, this);
								// On Yes the working copy is deleted, and the report is saved
								// under the chosen name, read as bytes and that file deleted; on
								// No the copy remains and nothing is stored.
								if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
								{
									File.Delete(text7);
									StiUserReportDATA stiUserReportDATA3 = new StiUserReportDATA();
									stiUserReportDATA3.ReportKey = reportKey;
									stiUserReportDATA3.ReportName = requsetStiReportFileNameForm2.myReportFileName;
									stiUserReportDATA3.UserId = HomePageForm.CurrentUser_Data.UserId;
									string text8 = m_CommonDA.MiladiToShamsi(DateTime.Now);
									stiUserReportDATA3.CreateDate = m_CommonDA.ShamsiToMiladi(text8);
									stiUserReportDATA3.CreateTime = m_CommonDA.CurrentTimeLong();
									stiUserReportDATA3.Description = base.Text;
									string text9 = Application.StartupPath + "\\Report\\" + requsetStiReportFileNameForm2.myReportFileName;
									stiReport4.Save(text9);
									stiUserReportDATA3.StiReportFileStream = File.ReadAllBytes(text9);
									File.Delete(text9);
									if (m_StiUserReportDA.Insert(stiUserReportDATA3))
									{
										gridView1.ShowLoadingPanel();
										RefreshGrid();
										((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = null;
										DataSet dataSet4 = new DataSet();
										dataSet4 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
										DataRow dataRow4 = dataSet4.Tables["stiUserReportDT"].NewRow();
										dataRow4["ReportKey"] = reportKey;
										dataRow4["ReportName"] = SafeFarsiStr("طرح پیش فرض");
										dataSet4.Tables["stiUserReportDT"].Rows.InsertAt(dataRow4, 0);
										((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DataSource = dataSet4.Tables["stiUserReportDT"];
										((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).DisplayMember = "ReportName";
										((RepositoryItemLookUpEditBase)lookUpEdit_ActiveReport.Properties).ValueMember = "ReportName";
										string stringByName4 = m_MyPcDefaultDA.GetStringByName(global::System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
										if (stringByName4 != "")
										{
											((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(stringByName4);
										}
										else
										{
											((BaseEdit)lookUpEdit_ActiveReport).EditValue = SafeFarsiStr(dataSet4.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
										}
									}
								}
							}
						}
						catch (Exception ex6)
						{
							XtraMessageBox.Show(ex6.Message);
						}
					}
					else
					{
						// Shown when the template file is absent; nothing is copied or created.
						XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
					}
					break;
				}
				case 5:
					// Opens DevExpress's ribbon print preview of the grid as it is currently laid
					// out.
					gridView1.ShowRibbonPrintPreview();
					break;
				case 6:
				{
					// On Yes both layout files are deleted and the flag is set before Close, so
					// FormClosed does not write them again and the next open uses the designed
					// defaults. File.Delete treats a missing file as no error.
					if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						try
						{
							File.Delete(SavedGridViewLayoutFileName);
							File.Delete(mListLayout);
							_RestoreFormClick = true;
							Close();
						}
						catch (Exception ex7)
						{
							XtraMessageBox.Show(ex7.Message);
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Saves the grid layout and the window bounds, unless the restore button has just deleted
		/// them.
		/// </summary>
		private void MandehAmaniOut_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_RestoreFormClick)
			{
				return;
			}
			try
			{
				gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
				// When the form is minimized or maximized, RestoreBounds gives its normal-state
				// rectangle, so the next Load does not reopen at the maximized size. The values
				// are written in the order Load reads them: left, top, height, width.
				System.Drawing.Rectangle bounds = base.WindowState == FormWindowState.Normal ? base.Bounds : base.RestoreBounds;
				CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// Rebuilds the lookup's columns from its data source each time the list opens, then hides
		/// all but ReportName, so only names appear in the drop-down.
		/// </summary>
		private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (sender is LookUpEdit lookUpEdit)
			{
				lookUpEdit.Properties.PopulateColumns();
				lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
				lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
				lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
				lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
				lookUpEdit.Properties.Columns["Description"].Visible = false;
				lookUpEdit.Properties.Columns["UserName"].Visible = false;
				lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
			}
		}

		/// <summary>
		/// Stores the selection as this machine's active design under reportKey plus
		/// _RepDefaultName, the value the constructor and the refresh blocks read back. It also
		/// runs when code assigns EditValue, not only when the user picks a row.
		/// </summary>
		private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
		{
			m_MyPcDefaultDA.UpdateString(global::System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(((BaseEdit)lookUpEdit_ActiveReport).EditValue)));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets fonts, sizes and grid options and attaches the five handlers defined above; the
		/// grid is read-only and not editable, so it serves only to choose a row.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)groupControl_UserReport).BeginInit();
			groupControl_UserReport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
			panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lookUpEdit_ActiveReport.Properties).BeginInit();
			SuspendLayout();
			groupControl_UserReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			groupControl_UserReport.Appearance.Options.UseFont = true;
			groupControl_UserReport.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
			groupControl_UserReport.Margin = new System.Windows.Forms.Padding(3);
			groupControl_UserReport.Size = new System.Drawing.Size(1046, 440);
			groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(groupControl_UserReport_CustomButtonClick);
			gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			gridControl1.Margin = new System.Windows.Forms.Padding(3);
			gridControl1.Size = new System.Drawing.Size(1042, 393);
			gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridView1.Appearance.FocusedRow.Options.UseFont = true;
			gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridView1.Appearance.FooterPanel.Options.UseFont = true;
			gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
			gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridView1.Appearance.Row.Options.UseFont = true;
			gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridView1.Appearance.ViewCaption.Options.UseFont = true;
			gridView1.DetailHeight = 284;
			gridView1.IndicatorWidth = 30;
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsBehavior.ReadOnly = true;
			gridView1.OptionsView.RowAutoHeight = true;
			gridView1.OptionsView.ShowFooter = true;
			gridView1.OptionsView.ShowGroupedColumns = true;
			gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
			gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
			gridView1.OptionsView.ShowViewCaption = true;
			gridView1.RowHeight = 24;
			panelControl_Bottom.Location = new System.Drawing.Point(0, 440);
			panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
			panelControl_Bottom.Size = new System.Drawing.Size(1046, 66);
			lookUpEdit_ActiveReport.Location = new System.Drawing.Point(411, 19);
			lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3);
			lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
			lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
			lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_ActiveReport_QueryPopUp);
			lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(lookUpEdit_ActiveReport_EditValueChanged);
			labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelControl_ActiveReport.Appearance.Options.UseFont = true;
			labelControl_ActiveReport.Location = new System.Drawing.Point(714, 22);
			labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1046, 506);
			base.Name = "MandehAmaniOut_stiUserReportForm";
			Text = "MandehAmaniOut_stiUserReportForm";
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(MandehAmaniOut_stiUserReportForm_FormClosed);
			base.Load += new System.EventHandler(MandehAmaniOut_stiUserReportForm_Load);
			((System.ComponentModel.ISupportInitialize)groupControl_UserReport).EndInit();
			groupControl_UserReport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
			panelControl_Bottom.ResumeLayout(false);
			panelControl_Bottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)lookUpEdit_ActiveReport.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
