/*
 * Keeps a list of report designs for one report key in the database, each stored as the bytes of a
 * report layout, and lets the user create, edit, import, delete or pick one. The constructor loads
 * the list twice: asynchronously into the grid through RefreshGrid and GetData, and synchronously
 * into the lookup, whose first row is an added placeholder. Group buttons are dispatched by Tag;
 * every design path opens the designer and stages the result as a file to read its bytes. The
 * chosen lookup entry is saved per machine, and grid layout and window bounds per user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Threading.Tasks;
using System.Security.Principal;
using System.Security.AccessControl;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms.StiUserReport
{
	public partial class MoienOfSandogh_stiUserReportForm : MyBase_AdvancedStiUserReportForm
	{
		/// <summary>
		/// Created once in the constructor and reused by every handler; each call through them runs
		/// on the UI thread, except the grid query in GetData.
		/// </summary>
		private Welvevik.MODEL.DA.CommonDA m_CommonDA;
		private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
		private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
		/// <summary>
		/// Scopes every list, insert and default-name lookup on this form; set once from the
		/// constructor argument.
		/// </summary>
		private string reportKey;
		/// <summary>
		/// Set only by the reset button, so FormClosed skips writing back the layout files that
		/// were just deleted.
		/// </summary>
		private bool _RestoreFormClick = false;
		/// <summary>
		/// Per-user file names built when the instance is created, so HomePageForm.CurrentUser_Data
		/// must already be set; for user id 7 this one ends in
		/// MoienOfSandogh_stiUserReportFormGridView7.xml. This file holds the grid layout; the next
		/// one holds the window bounds.
		/// </summary>
		private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\MoienOfSandogh_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
		private string mListLayout = SplashForm.mySaveLayoutPath + @"\MoienOfSandogh_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

		/// <summary>
		/// Starts the grid load without waiting for it, then fills the lookup with a second,
		/// synchronous query. If that query yields no stiUserReportDT table, the constructor
		/// returns and the lookup stays unbound.
		/// </summary>
		public MoienOfSandogh_stiUserReportForm(string ReportKey)
		{
			this.InitializeComponent();
			m_CommonDA = new CommonDA();
			m_StiUserReportDA = new StiUserReportDA();
			m_MyPcDefaultDA = new MyPcDefaultDA();
			reportKey = ReportKey;
			this.Text = "طراحی گزارش توسط کاربر - " + "معین صندوق";
			// The loading panel is hidden by RefreshGrid once its query returns.
			gridView1.ShowLoadingPanel();
			// RefreshGrid is async void and returns at its first await, so the lines below run
			// while the grid query is still in progress.
			RefreshGrid();


			DataSet _DataSet1 = new DataSet();
			_DataSet1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
			if (_DataSet1.Tables["stiUserReportDT"] == null) return;

			// A row with only ReportKey and ReportName is put at index 0, so the default design is
			// the first choice; it exists only in this in-memory table, not in the database.
			DataRow _DataRow = _DataSet1.Tables["stiUserReportDT"].NewRow();
			_DataRow["ReportKey"] = reportKey;
			_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
			_DataSet1.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
			lookUpEdit_ActiveReport.Properties.DataSource = _DataSet1.Tables["stiUserReportDT"];

			lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
			// The name is both shown and used as the value, so EditValue, the per-machine default
			// and the stored records are all matched by report name.
			lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

			// The default is kept per machine: the key is the trimmed, lowercased host name plus a
			// setting name built from reportKey; for example, reportKey "A" gives
			// "A_RepDefaultName".
			string _myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

			// An empty string means no default has been saved yet, so the placeholder row at index
			// 0 is chosen.
			if (_myDefaultReport != "")
			{
				lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultReport);
			}
			else
			{
				lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
			}
		}

		/// <summary>
		/// Rebinds the grid to a fresh query result. Every create, edit, import and delete path
		/// calls it right after ShowLoadingPanel, and it is the only place that hides that panel.
		/// </summary>
		private async void RefreshGrid()
		{
			gridView1.ViewCaption = this.Text;
			// The query runs on a thread-pool thread; everything after the await touches controls,
			// so none of it may move into the lambda.
			DataSet _DataSet1 = await Task.Run(() => GetData());
			// Hidden before the table check, so the panel does not stay up when the query has
			// failed.
			gridView1.HideLoadingPanel();
			// A failed query has shown its message and left no table; the grid stays empty.
			if (_DataSet1.Tables["stiUserReportDT"] == null) return;
			gridControl1.DataSource = _DataSet1.Tables["stiUserReportDT"];
			// Creates the columns from the data source now, so the Columns lookups below find
			// them.
			gridControl1.ForceInitialize();

			// The key and the stored report bytes are hidden and cannot be brought back from the
			// column menu or filtered.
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
				// The saved layout is applied after the column setup, so its stored settings are
				// laid over the ones above. A damaged file only produces a message.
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
		/// Runs off the UI thread when called from RefreshGrid, so it must only query and must not
		/// touch controls.
		/// </summary>
		DataSet GetData()
		{
			return m_StiUserReportDA.FindAllstiUserReport(reportKey);
		}

		/// <summary>
		/// Bounds are applied only when both the saved height and width are positive, so a missing
		/// or empty file leaves the size set in InitializeComponent. A negative saved left or top,
		/// such as -8, is clamped to 0.
		/// </summary>
		private void MoienOfSandogh_stiUserReportForm_Load(object sender, EventArgs e)
		{
			int Left = 0, Top = 0, Height = 0, Width = 0;
			ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
			if ((Height > 0) && (Width > 0))
			{
				this.Left = Left < 0 ? 0 : Left;
				this.Top = Top < 0 ? 0 : Top;
				this.Height = Height;
				this.Width = Width;
			}
			// TopMost is turned on when IndexOf finds the marker in SplashForm._Kit at a position
			// greater than zero.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				this.TopMost = true;
			}
		}

		/// <summary>
		/// Dispatches the group's custom buttons by the integer in their Tag: 0 creates a new
		/// design, 1 edits the focused design, 2 deletes it, 3 imports an .mrt file, 4 starts from
		/// the shipped template, 5 previews the grid and 6 resets the saved layout. Any other Tag
		/// does nothing.
		/// </summary>
		private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
		{
			int _Tag = Convert.ToInt32(e.Button.Properties.Tag);
			switch (_Tag)
			{

				case 0:
					// The naming dialog is disposed after the if block, so its myReportFileName is
					// read inside the using.
					using (RequsetStiReportFileNameForm ParentForm = new RequsetStiReportFileNameForm(reportKey))
					if (ParentForm.ShowDialog() == DialogResult.OK)
					{
						// This is a static designer setting, so it stays in effect for later
						// designer sessions too; each path sets it before opening the designer.
						StiDesigner.DontAskSaveReport = true;
						StiReport _StiReport = new StiReport();

						// These are the assemblies the report's own code is compiled against.
						_StiReport.ReferencedAssemblies =
						   new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll",
					"System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll" , "EllaLin.dll" };

						// An empty typed data set is registered under a fixed DataSetName only so
						// the designer can list its tables and fields; it holds no rows here.
						MoienOfSandogh_DataSet _DataSet1 = new MoienOfSandogh_DataSet();
						_DataSet1.DataSetName = "جدول اسناد";
						_StiReport.RegData(_DataSet1);
						// Compile and Render run before the variables below are added to the
						// dictionary.
						_StiReport.Compile();
						_StiReport.Render();

						// Each call passes an empty category, the variable name, a display alias,
						// the type, an initial value and false. The same eleven names are added in
						// the edit and template paths, and report expressions refer to them by
						// these names.
						_StiReport.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(System.Decimal), "", false);
						_StiReport.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(System.Decimal), "", false);
						_StiReport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(System.Boolean), "true", false);
						_StiReport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(System.Boolean), "true", false);
						_StiReport.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(System.Boolean), "true", false);

						_StiReport.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(System.Decimal), "", false);
						_StiReport.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(System.Decimal), "", false);
						_StiReport.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(System.String), "", false);
						_StiReport.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(System.String), "", false);
						_StiReport.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(System.String), "", false);
						_StiReport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(System.Int32), "", false);

						// Brings the dictionary in line with the registered data and the added
						// variables before the designer opens.
						_StiReport.Dictionary.Synchronize();

						// Opens the designer modally, owned by this form. The record below is
						// built from whatever layout the user leaves in _StiReport when the
						// designer closes.
						_StiReport.Design(true, this);

						StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
						_StiUserReportDATA.ReportKey = reportKey;
						_StiUserReportDATA.ReportName = ParentForm.myReportFileName;
						_StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
						// The creation date is passed through both CommonDA conversions before it
						// is stored.
						string _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
						_StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_Date);
						_StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
						_StiUserReportDATA.Description = this.Text;

						try
						{
							// The layout is written as a file under StartupPath\Report, named with
							// the chosen report name, only so its bytes can be read back; the file
							// is deleted once the bytes are in the record.
							string FilePath = Application.StartupPath + "\\" + "Report" + "\\" + ParentForm.myReportFileName;
							System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
							_StiReport.Save(FilePath);
							_StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
							File.Delete(FilePath);

							// The grid and the lookup are reloaded only when Insert reports
							// success; otherwise the designed layout is not stored.
							if (m_StiUserReportDA.Insert(_StiUserReportDATA))
							{
								gridView1.ShowLoadingPanel();
								RefreshGrid();



								//StiUserReport
								lookUpEdit_ActiveReport.Properties.DataSource = null;

								// The lookup, unbound just above, is rebuilt as in the
								// constructor, with the placeholder row again at index 0.
								DataSet _DataSet2 = new DataSet();
								_DataSet2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

								DataRow _DataRow2 = _DataSet2.Tables["stiUserReportDT"].NewRow();
								_DataRow2["ReportKey"] = reportKey;
								_DataRow2["ReportName"] = SafeFarsiStr("طرح پیش فرض");
								_DataSet2.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow2, 0);
								lookUpEdit_ActiveReport.Properties.DataSource = _DataSet2.Tables["stiUserReportDT"];

								lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
								lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

								string _myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

								if (_myDefaultReport != "")
								{
									lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultReport);
								}
								else
								{
									lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet2.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
								}
							}
						}
						catch (System.Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
						}

					}

					break;

				case 1:

					// Only a real data row counts: the handles Int32.MinValue and -2147483646 are
					// rejected, and IsDataRow rejects group rows. In any other case the button
					// does nothing.
					int selectedRowHandle = gridView1.FocusedRowHandle;

					if ((selectedRowHandle != System.Int32.MinValue) && (selectedRowHandle != -2147483646) && (gridView1.IsDataRow(selectedRowHandle)))
					{

						// The key and name are read as display text of the focused row and used to
						// fetch the current record again, since the grid can be older than the
						// database.
						string _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
						string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));


						StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
						// Null means the record is gone, so the user is told and the grid is
						// reloaded instead of opening the designer.
						if (_StiUserReportDATA == null)
						{
							XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
							gridView1.ShowLoadingPanel();
							RefreshGrid();
							return;
						}

						StiDesigner.DontAskSaveReport = true;
						StiReport _StiReport = new StiReport();
						try
						{
							// The stored bytes are loaded directly. The data is registered
							// again, and only the variables the saved layout lacks are added.
							_StiReport.Load(_StiUserReportDATA.StiReportFileStream);
							_StiReport.ReferencedAssemblies =
								new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll",
					"System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll" , "EllaLin.dll" };

							MoienOfSandogh_DataSet _DataSet1 = new MoienOfSandogh_DataSet();
							_DataSet1.DataSetName = "جدول اسناد";

							_StiReport.RegData(_DataSet1);

							if (_StiReport.Dictionary.Variables["MyMandeh"] == null)
								_StiReport.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(System.Decimal), "", false);
							if (_StiReport.Dictionary.Variables["FirstRowMandeh"] == null)
								_StiReport.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(System.Decimal), "", false);
							if (_StiReport.Dictionary.Variables["ProgramSharh"] == null)
								_StiReport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(System.Boolean), "true", false);
							if (_StiReport.Dictionary.Variables["SharhBaTozihat"] == null)
								_StiReport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(System.Boolean), "true", false);
							if (_StiReport.Dictionary.Variables["NoShowBedBes"] == null)
								_StiReport.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(System.Boolean), "true", false);

							if (_StiReport.Dictionary.Variables["MangoolBed"] == null)
								_StiReport.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(System.Decimal), "", false);
							if (_StiReport.Dictionary.Variables["MangoolBes"] == null)
								_StiReport.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(System.Decimal), "", false);
							if (_StiReport.Dictionary.Variables["SarfaslCode"] == null)
								_StiReport.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(System.String), "", false);
							if (_StiReport.Dictionary.Variables["SarfaslName"] == null)
								_StiReport.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(System.String), "", false);
							if (_StiReport.Dictionary.Variables["MarkazHazineh"] == null)
								_StiReport.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(System.String), "", false);
							if (_StiReport.Dictionary.Variables["SanadColType"] == null)
								_StiReport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(System.Int32), "", false);

							_StiReport.Dictionary.Synchronize();
							_StiReport.Design(true, this);


							// Saving is offered after the designer closes. Answering No leaves the
							// stored bytes unchanged and skips the grid reload.
							if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
							{
								try
								{
									// The layout is staged under the record's own name, read back
									// into the fetched record and deleted, as in the create path.
									string FilePath = Application.StartupPath + "\\" + "Report" + "\\" + _ReportName;
									System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
									_StiReport.Save(FilePath);
									_StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
									File.Delete(FilePath);

									int _EffectedRow = 0;
									// Update reports a count through its out parameter; a nonzero
									// count here shows the message that another user changed the
									// file.
									m_StiUserReportDA.Update(_StiUserReportDATA, out _EffectedRow);
									if (_EffectedRow != 0) XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
								}
								catch (System.Exception ex)
								{
									XtraMessageBox.Show(ex.Message);
								}


								// The grid reloads after the save attempt whether or not it
								// succeeded.
								gridView1.ShowLoadingPanel();
								RefreshGrid();

							}
						}
						catch (System.Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
						}

					}

					break;

				case 2:

					// Uses the same focused-row rule as the edit button.
					int selectedRowHandle1 = gridView1.FocusedRowHandle;

					if ((selectedRowHandle1 != System.Int32.MinValue) && (selectedRowHandle1 != -2147483646) && (gridView1.IsDataRow(selectedRowHandle1)))
					{
						string _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
						string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

						StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
						if (_StiUserReportDATA == null)
						{
							XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
							gridView1.ShowLoadingPanel();
							RefreshGrid();
							return;
						}


						if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
						{
							// The record is looked up again after the confirmation, because the
							// dialog can stay open while another user removes it.
							_StiUserReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
							if (_StiUserReportDATA == null)
							{
								XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

								gridView1.ShowLoadingPanel();
								RefreshGrid();
								return;
							}


							// The delete uses the key and name read from the focused row.
							m_StiUserReportDA.Delete(_ReportKey, _ReportName);

							gridView1.ShowLoadingPanel();
							RefreshGrid();



							//StiUserReport
							lookUpEdit_ActiveReport.Properties.DataSource = null;

							DataSet _DataSet = new DataSet();
							_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);


							DataRow _DataRow = _DataSet.Tables["stiUserReportDT"].NewRow();
							_DataRow["ReportKey"] = reportKey;
							_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
							_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
							lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];

							lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
							lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

							string _myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

							// If the machine default names the design just deleted, the
							// placeholder row is chosen instead. For example, a default of "B"
							// with "B" deleted selects row 0, and EditValueChanged then stores
							// that as the new default.
							if ((_myDefaultReport != "") && (SafeFarsiStr(_myDefaultReport) != SafeFarsiStr(_ReportName)))
							{
								lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultReport);
							}
							else
							{
								lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
							}

						}

					}

					break;

				case 3:

					// The folder is created only so the file dialog can start there; if creating
					// it fails, the message is shown and the dialog still opens.
					string _Directory2 = Application.StartupPath + "\\" + "Report";
					if (!Directory.Exists(_Directory2))
					{
						try
						{
							Directory.CreateDirectory(_Directory2);
						}
						catch (System.Exception ex)
						{
							XtraMessageBox.Show(this, ex.Message);
						}
					}
					xtraOpenFileDialog1.InitialDirectory = _Directory2;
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
							return;
						}
						// Names longer than 50 characters are refused; only the import stops.
						if (xtraOpenFileDialog1.SafeFileName.Length > 50)
						{
							XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
							return;
						}

						// The record is named after the picked file's name with its extension;
						// picking C:\x\Daily.mrt gives the ReportName Daily.mrt.
						StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
						_StiUserReportDATA.ReportKey = reportKey;
						_StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
						_StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
						string _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
						_StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_Date);
						_StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
						_StiUserReportDATA.Description = this.Text;


						string FilePath = xtraOpenFileDialog1.FileName;
						try
						{
							// The picked file's bytes are stored as they are. An unreadable file
							// ends the import before anything is inserted.
							_StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(this, ex.Message);
							return;
						}
						// The designer opens on the picked file only after a successful insert.
						// This path registers no data and adds no variables, so the file keeps its
						// own dictionary.
						if (m_StiUserReportDA.Insert(_StiUserReportDATA))
						{
							try
							{
								StiDesigner.DontAskSaveReport = true;
								StiReport _StiReport = new StiReport();
								_StiReport.Load(xtraOpenFileDialog1.FileName);
								_StiReport.Design(true, this);
								// The inserted record is fetched again by name, and the designed
								// layout replaces its bytes; the out count from Update is not
								// used.
								var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
								importedData.StiReportFileStream = _StiReport.SaveToByteArray();
								int importBusy;
								m_StiUserReportDA.Update(importedData, out importBusy);


								gridView1.ShowLoadingPanel();
								RefreshGrid();


								//StiUserReport

								lookUpEdit_ActiveReport.Properties.DataSource = null;

								DataSet _DataSet1 = new DataSet();
								_DataSet1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

								DataRow _DataRow = _DataSet1.Tables["stiUserReportDT"].NewRow();
								_DataRow["ReportKey"] = reportKey;
								_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
								_DataSet1.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
								lookUpEdit_ActiveReport.Properties.DataSource = _DataSet1.Tables["stiUserReportDT"];

								lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
								lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

								string _myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

								if (_myDefaultReport != "")
								{
									lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultReport);
								}
								else
								{
									lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
								}
							}
							catch (System.Exception ex)
							{
								XtraMessageBox.Show(ex.Message);
							}
						}

					}
					break;
				case 4:
					// The shipped template is ReportNULL\{reportKey}.mrt under the program folder.
					// It is copied over any Report\{reportKey}.mrt, so the template itself is
					// never opened or changed.
					string FilePath1 = Application.StartupPath + "\\" + @"ReportNULL" + "\\" + reportKey + ".mrt";
					string FilePath2 = Application.StartupPath + "\\" + "Report" + "\\" + reportKey + ".mrt";
					if (File.Exists(FilePath1))
					{
						try
						{
							string _Directory1 = Application.StartupPath + "\\" + "Report";
							if (!Directory.Exists(_Directory1))
							{
								// When the Report folder is first created here, the built-in Users
								// group gets full control of it, inherited by files and
								// subfolders, so other local users can also write the staged
								// files.
								Directory.CreateDirectory(_Directory1);

								//بدست آوردن دسترسی های پوشه جاری
								SecurityIdentifier securityIdentifier = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
								System.Security.AccessControl.DirectorySecurity dInfo = Directory.GetAccessControl(_Directory1);
								FileSystemAccessRule rule = new FileSystemAccessRule(securityIdentifier, FileSystemRights.FullControl,
				 InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
								dInfo.AddAccessRule(rule);
								Directory.SetAccessControl(_Directory1, dInfo);
							}

							File.Copy(FilePath1, FilePath2, true);


							// If the naming dialog is cancelled, nothing is stored and the copied
							// template stays in the Report folder.
							using (RequsetStiReportFileNameForm ParentForm2 = new RequsetStiReportFileNameForm(reportKey))
							if (ParentForm2.ShowDialog() == DialogResult.OK)
							{
								StiDesigner.DontAskSaveReport = true;
								StiReport _StiReport = new StiReport();
								_StiReport.Load(FilePath2);

								_StiReport.ReferencedAssemblies =
						   new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll",
					"System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll" , "EllaLin.dll" };

								MoienOfSandogh_DataSet _DataSet1 = new MoienOfSandogh_DataSet();
								_DataSet1.DataSetName = "جدول اسناد";
								_StiReport.RegData(_DataSet1);

								// All eleven variables are added here without checking, unlike the
								// edit path, which adds only the missing ones.
								_StiReport.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(System.Decimal), "", false);
								_StiReport.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(System.Decimal), "", false);
								_StiReport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(System.Boolean), "true", false);
								_StiReport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(System.Boolean), "true", false);
								_StiReport.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(System.Boolean), "true", false);

								_StiReport.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(System.Decimal), "", false);
								_StiReport.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(System.Decimal), "", false);
								_StiReport.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(System.String), "", false);
								_StiReport.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(System.String), "", false);
								_StiReport.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(System.String), "", false);
								_StiReport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(System.Int32), "", false);

								_StiReport.Dictionary.Synchronize();
								_StiReport.Design(true, this);

								// On Yes, the copied template is deleted and the designed layout
								// is staged under the chosen name, read, deleted and inserted. On
								// No, nothing is stored and the copy remains.
								if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
								{
									File.Delete(FilePath2);

									StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
									_StiUserReportDATA.ReportKey = reportKey;
									_StiUserReportDATA.ReportName = ParentForm2.myReportFileName;
									_StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
									string _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
									_StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_Date);
									_StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
									_StiUserReportDATA.Description = this.Text;

									string _FilePath = Application.StartupPath + "\\" + "Report" + "\\" + ParentForm2.myReportFileName;
									_StiReport.Save(_FilePath);

									_StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(_FilePath);
									File.Delete(_FilePath);

									if (m_StiUserReportDA.Insert(_StiUserReportDATA))
									{
										gridView1.ShowLoadingPanel();
										RefreshGrid();


										//StiUserReport
										lookUpEdit_ActiveReport.Properties.DataSource = null;

										DataSet _DataSet = new DataSet();
										_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

										DataRow _DataRow = _DataSet.Tables["stiUserReportDT"].NewRow();
										_DataRow["ReportKey"] = reportKey;
										_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
										_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
										lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];

										lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
										lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

										string _myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
										if (_myDefaultReport != "")
										{
											lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultReport);
										}
										else
										{
											lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
										}
									}
								}

							}
						}
						catch (System.Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
						}
					}
					else
					{
						XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
						return;
					}
					break;

				case 5:
					// Previews the grid as it is currently shown, including its layout.
					gridView1.ShowRibbonPrintPreview();
					break;

				case 6:
					// Deleting both layout files and closing makes the next opening use the
					// InitializeComponent defaults; File.Delete does not fail on a file that is
					// already gone.
					if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						try
						{
							File.Delete(SavedGridViewLayoutFileName);
							File.Delete(mListLayout);
							// Must be set before Close, so FormClosed does not write the files
							// straight back.
							_RestoreFormClick = true;
							this.Close();
						}
						catch (System.Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
						}
					}
					break;

			}
		}

		/// <summary>
		/// Saves the grid layout and the window bounds unless the reset button closed the form.
		/// </summary>
		private void MoienOfSandogh_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_RestoreFormClick) return;

			try
			{
				gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
				// RestoreBounds is used when the window is maximized or minimized, so the
				// normal-state bounds are saved. The argument order X, Y, Height, Width matches
				// what Load reads back.
				System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
				CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
			}
			catch (System.Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// Runs before each drop-down opens. Because PopulateColumns rebuilds the column list from
		/// the current data source, the hiding below has to be repeated every time.
		/// </summary>
		private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LookUpEdit lookUpEdit = sender as LookUpEdit;
			if (lookUpEdit != null)
			{
				// Fill columns of LookUpEdit
				lookUpEdit.Properties.PopulateColumns();
				// Hide unnecessary columns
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
		/// Stores the selection as this machine's default under the same host-name key the
		/// constructor reads. It also runs when code assigns a changed EditValue, so the
		/// constructor and every rebinding path write the default too.
		/// </summary>
		private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
		{
			m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
		}


	}
}
