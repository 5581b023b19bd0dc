/*
 * Lists the stored Stimulsoft report designs for one report key and lets the user create, edit,
 * delete, import, or start from a bundled template, each time opening the Stimulsoft designer on a
 * report bound to an empty ColMoienTafziliMerged_DataSet. RefreshGrid fills the grid from GetData
 * on a worker thread. The lookup shows the same rows plus a placeholder at index 0, and its
 * selection is kept per machine through MyPcDefaultDA under reportKey + "_RepDefaultName". Designs
 * pass through a temporary .mrt file under the Report folder and are stored as bytes. Grid layout
 * and window bounds are written to per-user XML files on close and read back on load.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.Data;

using System.Security.AccessControl;
using System.Security.Principal;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraBars.Docking2010;


namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form over the designs stored for one reportKey; the layout helpers ReadFromXML, CreateToXML
    /// and SafeFarsiStr come from the base form.
    /// </summary>
    public class ColMoienTafziliEdgham_stiUserReportForm : MyBase_AdvancedStiUserReportForm
	{
		/// <summary>
		/// Supplies the date and time conversions used to stamp CreateDate and CreateTime on new
		/// rows.
		/// </summary>
		private readonly CommonDA m_CommonDA;
		/// <summary>
		/// Reads, inserts, updates and deletes design rows, keyed by report key and report name.
		/// </summary>
		private readonly StiUserReportDA m_StiUserReportDA;
		/// <summary>
		/// Per-machine string settings, keyed by the trimmed lower-case host name plus a setting
		/// name.
		/// </summary>
		private readonly MyPcDefaultDA m_MyPcDefaultDA;

		/// <summary>
		/// Database key for this report family, part of the per-machine setting name, and the file
		/// name of the bundled template in case 4.
		/// </summary>
		private string reportKey;
		/// <summary>
		/// Set only by the restore-defaults action so that FormClosed does not rewrite the layout
		/// files that were just deleted.
		/// </summary>
		private bool _RestoreFormClick;
		/// <summary>
		/// Per-user grid layout file; for user id 7 the name ends in
		/// "ColMoienTafziliEdgham_stiUserReportFormGridView7.xml" inside the saved-layout folder.
		/// </summary>
		private readonly string SavedGridViewLayoutFileName;
		/// <summary>
		/// Per-user window-bounds file, read in Load and written in FormClosed.
		/// </summary>
		private readonly string mListLayout;

		/// <summary>
		/// Disposed in Dispose when the form is disposed.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Builds the per-user paths, then starts the asynchronous grid load and fills the lookup
		/// with its own synchronous query, so the two reads run independently.
		/// </summary>
		public ColMoienTafziliEdgham_stiUserReportForm(string ReportKey)
		{
		    SavedGridViewLayoutFileName = $"{SplashForm.mySaveLayoutPath}" + @"\ColMoienTafziliEdgham_stiUserReportFormGridView" + $"{HomePageForm.CurrentUser_Data.UserId}" + ".xml";
		    mListLayout = $"{SplashForm.mySaveLayoutPath}" + @"\ColMoienTafziliEdgham_stiUserReportFormLayout" + $"{HomePageForm.CurrentUser_Data.UserId}" + ".xml";

		    // Creates the controls and hooks their events, so the handlers below are already live
		    // when the lookup is filled.
		    InitializeComponent();
			m_CommonDA = new CommonDA();
			m_StiUserReportDA = new StiUserReportDA();
			m_MyPcDefaultDA = new MyPcDefaultDA();
			reportKey = ReportKey;

		    // Replaces the caption set in InitializeComponent; RefreshGrid copies this text into
		    // the grid caption.
		    Text = @"طراحی گزارش توسط کاربر - دفاتر کل - معین - تفضیلی - اسناد ادغام شده";

			// RefreshGrid hides this panel once its data arrives.
			gridView1.ShowLoadingPanel();
			// RefreshGrid is async void, so the constructor continues before the grid is filled.
			RefreshGrid();

			var ds = new DataSet();
			ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
			// Without the table the lookup gets no data source and no selection.
			if (ds.Tables["stiUserReportDT"] == null) return;

			// Placeholder row at index 0 carries only ReportKey and ReportName; the other columns
			// stay null.
			var dr = ds.Tables["stiUserReportDT"].NewRow();
			dr["ReportKey"] = reportKey;
			dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
			ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

			lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
			lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
			// Because ValueMember is ReportName, EditValue is the report name string, which is
			// what the per-machine setting stores.
			lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

			// An empty result means no remembered choice on this machine, and the placeholder at
			// index 0 is selected instead.
			var sAR = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
			if (sAR != "")
			{
				// Assigning EditValue raises EditValueChanged, which writes the value back to the
				// same per-machine setting.
				lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sAR);
			}
			else
			{
				lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
			}
		}


		/// <summary>
		/// Reads the rows off the UI thread, then binds them and configures the columns on the UI
		/// thread when the await resumes.
		/// </summary>
		private async void RefreshGrid()
		{
			gridView1.ViewCaption = Text;
			var ds = await Task.Run(() => GetData());

			// Hidden before the null check so the panel also disappears when the read failed.
			gridView1.HideLoadingPanel();
			// A failed read has already shown its message and leaves no table.
			if (ds.Tables["stiUserReportDT"] == null)
				return;
			gridControl1.DataSource = ds.Tables["stiUserReportDT"];

			// Creates the columns from the new data source right away, so the lookups by column
			// name below find them.
			gridControl1.ForceInitialize();

			// ReportKey and the stored design bytes are hidden and removed from the column chooser
			// and filters.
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

		    // The saved layout is applied after the default captions and visibility, so a user's
		    // stored layout takes precedence over them; a bad file only shows its message.
		    try
		    {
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
		/// Runs on a thread-pool thread and touches only the data-access object.
		/// </summary>
		private DataSet GetData()
		{
			return m_StiUserReportDA.FindAllstiUserReport(reportKey);
		}

		/// <summary>
		/// Restores the last window bounds; if ReadFromXML yields a height or width that is not
		/// positive, the size set in InitializeComponent is kept.
		/// </summary>
		private void ColMoienTafziliEdgham_stiUserReportForm_Load(object sender, EventArgs e)
		{
		    ReadFromXML(mListLayout, out var x, out var y, out var h, out var w);
		    if (h > 0 && w > 0)
		    {
		        // Negative coordinates are pulled to 0; a stored x of -8 places the window at Left
		        // 0.
		        Left = x < 0 ? 0 : x;
		        Top = y < 0 ? 0 : y;
		        Height = h;
		        Width = w;
		    }
		    // TopMost is set only when "TopMost" occurs in _Kit at an index greater than 0.
		    if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
		        TopMost = true;
		}



		/// <summary>
		/// Each custom button's Tag, converted to an int from 0 to 6, selects the action: new,
		/// edit, delete, import, start from template, print the grid, restore defaults.
		/// </summary>
		private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
		{
			var Tag = Convert.ToInt32(e.Button.Properties.Tag);
			switch (Tag)
			{
				case 0: //جديد
					{
						// The using statement covers only the following if statement, so the name
						// dialog is disposed when that block ends.
						using (var f = new RequsetStiReportFileNameForm(reportKey))

						if (f.ShowDialog() == DialogResult.OK)
						{
							// Set before each designer session so the designer does not ask about
							// saving; each case decides for itself whether to store the result.
							StiDesigner.DontAskSaveReport = true;
							var r = new StiReport();

							// Assemblies made available to the report's compiled code.
							r.ReferencedAssemblies = new string[]
								{
								"System.Dll",
								"System.Drawing.Dll",
								"System.Windows.Forms.Dll",
								"System.Data.Dll",
								"System.Xml.Dll",
								"Stimulsoft.Controls.Dll",
								"Stimulsoft.Base.Dll",
								"Stimulsoft.Report.Dll",
								"EllaLin.dll"
								};

							// An empty typed DataSet registered only so that its tables appear in
							// the designer's dictionary.
							var ds = new ColMoienTafziliMerged_DataSet
							{
								DataSetName = "جدول اسناد ادغامی"
							};

							r.RegData(ds);
							// Compiled and rendered before the variables are added.
							r.Compile();
							r.Render();

							// SarfaslCode, SarfaslName and DaftarType are added as report
							// variables, then Synchronize updates the dictionary.
							r.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
							r.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
							r.Dictionary.Variables.Add("", "DaftarType", "نوع حساب", typeof(int), "", false);
							r.Dictionary.Synchronize();

							// Modal designer session; a new design is stored once it closes, with
							// no save prompt.
							r.Design(true, this);

							var userReport = new StiUserReportDATA();
							userReport.ReportKey = reportKey;
							userReport.ReportName = f.myReportFileName;
							userReport.UserId = HomePageForm.CurrentUser_Data.UserId;
							// The current date is converted to Shamsi and back, and the result is
							// stored as CreateDate.
							var miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
							userReport.CreateDate = m_CommonDA.ShamsiToMiladi(miladi);
							userReport.CreateTime = m_CommonDA.CurrentTimeLong();
							userReport.Description = Text;

							try
							{
								// The design is saved to a temporary file named after the user's
								// chosen name, read back as bytes, and the file is then deleted.
								var Report_fn = Application.StartupPath + "\\Report\\" + f.myReportFileName;
								System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Report_fn));
								r.Save(Report_fn);
								userReport.StiReportFileStream = File.ReadAllBytes(Report_fn);
								File.Delete(Report_fn);

								// Only a successful insert refreshes the grid and rebuilds the
								// lookup.
								if (m_StiUserReportDA.Insert(userReport))
								{
									gridView1.ShowLoadingPanel();
									RefreshGrid();

									// Cleared first so the lookup drops the old table before the
									// newly queried one replaces it.
									lookUpEdit_ActiveReport.Properties.DataSource = null;

									var ds2 = new DataSet();
									ds2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

									var dr = ds2.Tables["stiUserReportDT"].NewRow();
									dr["ReportKey"] = reportKey;
									dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
									ds2.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

									lookUpEdit_ActiveReport.Properties.DataSource = ds2.Tables["stiUserReportDT"];
									lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
									lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

									var sAR = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
									if (sAR != "")
									{
										lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sAR);
									}
									else
									{
										lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds2.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
									}
								}


							}
							catch (Exception ex)
							{
								XtraMessageBox.Show(ex.Message);
								return;
							}
						}
						break;
					}

				case 1: //ویرایش
					{
						// Rejects the invalid handle, the auto-filter row and group rows, so only
						// a real data row is edited.
						var index = gridView1.FocusedRowHandle;
						if (index != GridControl.InvalidRowHandle && index != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(index))
						{
						// Key and name come from the focused row's display text and are used to
						// fetch the stored row again.
						var thisRepKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
						var repName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

						var sUR = m_StiUserReportDA.GetByReportName(thisRepKey, repName);
						// A missing row means it was deleted after the grid was loaded; the grid
						// is reloaded and nothing opens.
						if (sUR == null)
						{
							XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
							gridView1.ShowLoadingPanel();
							RefreshGrid();
							return;
						}

						StiDesigner.DontAskSaveReport = true;

						var r = new StiReport();
						try
						{
							// The design is loaded from the stored bytes, not from a file.
							r.Load(sUR.StiReportFileStream);

							r.ReferencedAssemblies = new string[]
								{
								"System.Dll",
								"System.Drawing.Dll",
								"System.Windows.Forms.Dll",
								"System.Data.Dll",
								"System.Xml.Dll",
								"Stimulsoft.Controls.Dll",
								"Stimulsoft.Base.Dll",
								"Stimulsoft.Report.Dll",
								"EllaLin.dll"
								};

							var ds = new ColMoienTafziliMerged_DataSet
							{
								DataSetName = "جدول اسناد ادغامی"
							};
							r.RegData(ds);


							// Variables are added only when the stored design lacks them, so an
							// edited design keeps its own definitions.
							if (r.Dictionary.Variables["SarfaslCode"] == null)
								r.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
							if (r.Dictionary.Variables["SarfaslName"] == null)
								r.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
							if (r.Dictionary.Variables["DaftarType"] == null)
								r.Dictionary.Variables.Add("", "DaftarType", "نوع حساب", typeof(int), "", false);
							r.Dictionary.Synchronize();

							r.Design(true, this);

							// Answering No discards the designer changes and leaves the database
							// row and grid as they were.
							if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
								== DialogResult.Yes)
							{

								try
								{
									var Report_fn = Application.StartupPath + "\\Report\\" + repName;

									System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Report_fn));
									r.Save(Report_fn);
									sUR.StiReportFileStream = File.ReadAllBytes(Report_fn);
									File.Delete(Report_fn);

									// Update reports a count through _RowAffected, and any nonzero
									// value shows the message below.
									m_StiUserReportDA.Update(sUR, out var _RowAffected);
                                    if (_RowAffected != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }

                                }
								catch (Exception ex)
								{
									XtraMessageBox.Show(ex.Message);
								}

								// The grid is reloaded after a save attempt even when saving
								// raised an error.
								gridView1.ShowLoadingPanel();
								RefreshGrid();
								return;
							}


						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
							return;
						}
					}

					break;
					}

				case 2: //حذف
					{
						var index = gridView1.FocusedRowHandle;
						if (index != GridControl.InvalidRowHandle && index != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(index))
						{
						var thisRepKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
						var repName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

						// The row is fetched once to confirm it still exists before asking for
						// confirmation.
						var sUR = m_StiUserReportDA.GetByReportName(thisRepKey, repName);
						if (sUR == null)
						{
							XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
							gridView1.ShowLoadingPanel();
							RefreshGrid();
							return;
						}

						if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
							== DialogResult.OK)
						{
							// Fetched again after the confirmation, since the row can disappear
							// while the dialog is open.
							var sUR2 = m_StiUserReportDA.GetByReportName(thisRepKey, repName);
							if (sUR2 == null)
							{
								XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
								gridView1.ShowLoadingPanel();
								RefreshGrid();
								return;
							}

							// Uses the key and name read from the grid row, not this form's
							// reportKey.
							m_StiUserReportDA.Delete(thisRepKey, repName);

							gridView1.ShowLoadingPanel();
							RefreshGrid();

							lookUpEdit_ActiveReport.Properties.DataSource = null;

							var ds = new DataSet();
							ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

							var dr = ds.Tables["stiUserReportDT"].NewRow();
							dr["ReportKey"] = reportKey;
							dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
							ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

							lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
							lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
							lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

							var sAR = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
							// If the remembered choice is the design just deleted, the selection
							// falls back to the placeholder; with sAR and repName both "A.mrt",
							// index 0 is selected.
							if (sAR != "" && (SafeFarsiStr(sAR) != SafeFarsiStr(repName)))
							{
								lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sAR);
							}
							else
							{
								lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
							}
						}
						}
						break;
					}

				case 3: //لود طرح از سيستم کاربر
					{
						// Failure to create the folder only shows a message; the open dialog still
						// starts there.
						var filePath = Application.StartupPath + "\\Report";
						if (Directory.Exists(filePath) == false)
						{
							try
							{
								Directory.CreateDirectory(filePath);
							}
							catch (Exception ex)
							{
								XtraMessageBox.Show(this, ex.Message);
							}
						}
						xtraOpenFileDialog1.InitialDirectory = filePath;
						xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
						xtraOpenFileDialog1.FileName = "";
						xtraOpenFileDialog1.CheckFileExists = true;
						xtraOpenFileDialog1.ValidateNames = true;
						xtraOpenFileDialog1.RestoreDirectory = true;
						xtraOpenFileDialog1.Multiselect = false;

						if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
						{
							// SafeFileName is the name without its folder and becomes the stored
							// ReportName.
							if (xtraOpenFileDialog1.SafeFileName == null)
							{
								XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
								return;
							}
							// Import stops at names longer than 50 characters; the form stays open.
							if (xtraOpenFileDialog1.SafeFileName.Length > 50)
							{
								XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
								return;
							}

							var userReport = new StiUserReportDATA();
							userReport.ReportKey = reportKey;
							userReport.ReportName = xtraOpenFileDialog1.SafeFileName;
							userReport.UserId = HomePageForm.CurrentUser_Data.UserId;
							var miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
							userReport.CreateDate = m_CommonDA.ShamsiToMiladi(miladi);
							userReport.CreateTime = m_CommonDA.CurrentTimeLong();
							userReport.Description = Text;

							var Report_fn = xtraOpenFileDialog1.FileName;
							try
							{
								// An unreadable file stops the import before any row is inserted.
								userReport.StiReportFileStream = File.ReadAllBytes(Report_fn);
							}
							catch (Exception ex)
							{
								XtraMessageBox.Show(this, ex.Message);
								return;
							}

							// The database row is inserted before the designer opens. Changes made
							// in the designer for an imported file are written back to the row
							// once it closes.
							if (m_StiUserReportDA.Insert(userReport))
							{
								try
								{
									StiDesigner.DontAskSaveReport = true;

									var r = new StiReport();
									// The designer opens on the file on disk, without the assembly
									// list, data set or variables set in the other cases.
									r.Load(xtraOpenFileDialog1.FileName);
									r.Design(true, this);
									// The row just inserted is fetched by this form's reportKey
									// and the imported name, and its bytes are replaced with the
									// design as the designer left it.
									var importedData = m_StiUserReportDA.GetByReportName(reportKey, userReport.ReportName);
									importedData.StiReportFileStream = r.SaveToByteArray();
									int importBusy;
									m_StiUserReportDA.Update(importedData, out importBusy);

									gridView1.ShowLoadingPanel();
									RefreshGrid();

									lookUpEdit_ActiveReport.Properties.DataSource = null;

									var ds = new DataSet();
									ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

									var dr = ds.Tables["stiUserReportDT"].NewRow();
									dr["ReportKey"] = reportKey;
									dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
									ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

									lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
									lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
									lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

									var sAR = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
									if (sAR != "")
									{
										lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sAR);
									}
									else
									{
										lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
									}
								}
								catch (Exception ex)
								{
									XtraMessageBox.Show(ex.Message);
									return;
								}
							}
						}

						break;
					}
				case 4: // خواندن طرح پیش فرض
					{
						// The template for this report key is read from the ReportNULL folder and
						// copied over any file of the same name in the Report folder.
						var sourceFileName = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
						var destFileName = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
						var filePath = Application.StartupPath + "\\Report";

						if (File.Exists(sourceFileName))
						{
							try
							{
								// Only when the Report folder is created here, the built-in Users
								// group gets full control, inherited by its subfolders and files.
								if (Directory.Exists(filePath) == false)
								{
									Directory.CreateDirectory(filePath);

									var everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

									var dSecurity = Directory.GetAccessControl(filePath);

									var accessRule = new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
										InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
										PropagationFlags.None, AccessControlType.Allow);

									dSecurity.AddAccessRule(accessRule);
									Directory.SetAccessControl(filePath, dSecurity);
								}

								File.Copy(sourceFileName, destFileName, true);

								// The using statement covers only the following if statement;
								// cancelling the name dialog leaves the copied template in the
								// Report folder.
								using (var f = new RequsetStiReportFileNameForm(reportKey))

								if (f.ShowDialog() == DialogResult.OK)
								{
									StiDesigner.DontAskSaveReport = true;

									var r = new StiReport();
									// The designer works on the copy, so the template in
									// ReportNULL is never changed.
									r.Load(destFileName);

									r.ReferencedAssemblies = new string[]
										{
										"System.Dll",
										"System.Drawing.Dll",
										"System.Windows.Forms.Dll",
										"System.Data.Dll",
										"System.Xml.Dll",
										"Stimulsoft.Controls.Dll",
										"Stimulsoft.Base.Dll",
										"Stimulsoft.Report.Dll",
										"EllaLin.dll"
										};

									var ds = new ColMoienTafziliMerged_DataSet
									{
										DataSetName = "جدول اسناد ادغامی"
									};
									r.RegData(ds);

									r.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
									r.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
									r.Dictionary.Variables.Add("", "DaftarType", "نوع حساب", typeof(int), "", false);
									r.Dictionary.Synchronize();

									r.Design(true, this);

									// Answering No leaves the copied template in the Report folder
									// and stores nothing.
									if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
										== DialogResult.Yes)
									{
										// The copied template is deleted, and the design is then
										// written to a temporary file under the chosen name.
										File.Delete(destFileName);

										var userReport = new StiUserReportDATA();
										userReport.ReportKey = reportKey;
										userReport.ReportName = f.myReportFileName;
										userReport.UserId = HomePageForm.CurrentUser_Data.UserId;
										var miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
										userReport.CreateDate = m_CommonDA.ShamsiToMiladi(miladi);
										userReport.CreateTime = m_CommonDA.CurrentTimeLong();
										userReport.Description = Text;

										var Report_fn = Application.StartupPath + "\\Report\\" + f.myReportFileName;

										r.Save(Report_fn);
										userReport.StiReportFileStream = File.ReadAllBytes(Report_fn);
										File.Delete(Report_fn);

										// As in case 0, only a successful insert reloads the grid
										// and rebuilds the lookup.
										if (m_StiUserReportDA.Insert(userReport))
										{
											gridView1.ShowLoadingPanel();
											RefreshGrid();

											lookUpEdit_ActiveReport.Properties.DataSource = null;

											var ds2 = new DataSet();
											ds2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

											var dr = ds2.Tables["stiUserReportDT"].NewRow();
											dr["ReportKey"] = reportKey;
											dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
											ds2.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

											lookUpEdit_ActiveReport.Properties.DataSource = ds2.Tables["stiUserReportDT"];
											lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
											lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

											var sAR = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
											if (sAR != "")
											{
												lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sAR);
											}
											else
											{
												lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds2.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
											}
										}
									}
								}
							}
							catch (Exception ex)
							{
								XtraMessageBox.Show(ex.Message);
								return;
							}
						}
						else
						{
							// Without the template file nothing is copied and no designer opens.
							XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
							return;
						}
						break;
					}
				case 5:
					// Print preview of the grid as currently shown.
					gridView1.ShowRibbonPrintPreview();
					break;

				case 6:
					if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
						== DialogResult.Yes)
					{
						try
						{
							// File.Delete does not throw for a missing file, so this works when no
							// layout was ever saved.
							File.Delete(SavedGridViewLayoutFileName);

							File.Delete(mListLayout);
							// Set before Close so FormClosed skips saving, and the next opening
							// starts from the default layout and size.
							_RestoreFormClick = true;

							Close();
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
							return;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Saves the grid layout and window bounds unless the restore-defaults action closed the
		/// form.
		/// </summary>
		private void ColMoienTafziliEdgham_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_RestoreFormClick) return;
			try
			{
				gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the window is minimized or maximized, so the stored
                // size is the normal-window size.
                Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Arguments go in x, y, height, width order, the same order in which Load reads
                // them back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// Rebuilds the popup columns from the current data source every time it opens, then shows
		/// only ReportName under its caption.
		/// </summary>
		private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
		{
			var look = sender as LookUpEdit;
			if (look == null) return;

			look.Properties.PopulateColumns();

			look.Properties.Columns["ReportKey"].Visible = false;
			look.Properties.Columns["StiReportFileStream"].Visible = false;
			look.Properties.Columns["CreateDate"].Visible = false;
			look.Properties.Columns["CreateTime"].Visible = false;
			look.Properties.Columns["Description"].Visible = false;
			look.Properties.Columns["UserName"].Visible = false;
			look.Properties.Columns["ReportName"].Caption = "نام گزارش";
		}

		/// <summary>
		/// Every change, including programmatic assignments in the constructor and after the
		/// rebuilds, is stored as this machine's remembered design; a null EditValue becomes an
		/// empty string through Convert.ToString.
		/// </summary>
		private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
		{
			m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(),
				reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
		}

		/// <summary>
		/// Disposes components before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets fonts, sizes and grid options, and hooks every event handler in this form; the grid
		/// is read-only, and the caption set here is replaced in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			((ISupportInitialize)groupControl_UserReport).BeginInit();
			groupControl_UserReport.SuspendLayout();
			((ISupportInitialize)gridControl1).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)panelControl_Bottom).BeginInit();
			panelControl_Bottom.SuspendLayout();
			((ISupportInitialize)lookUpEdit_ActiveReport.Properties).BeginInit();
			SuspendLayout();
			// 
			// groupControl_UserReport
			// 
			groupControl_UserReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupControl_UserReport.Appearance.Options.UseFont = true;
			groupControl_UserReport.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
			groupControl_UserReport.Margin = new Padding(3, 3, 3, 3);
			groupControl_UserReport.Size = new Size(915, 384);
			groupControl_UserReport.CustomButtonClick += new BaseButtonEventHandler(groupControl_UserReport_CustomButtonClick);
			// 
			// gridControl1
			// 
			gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
			gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
			gridControl1.Margin = new Padding(3, 3, 3, 3);
			gridControl1.Size = new Size(911, 337);
			// 
			// gridView1
			// 
			gridView1.Appearance.FocusedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			gridView1.Appearance.FocusedRow.Options.UseFont = true;
			gridView1.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			gridView1.Appearance.FooterPanel.Options.UseFont = true;
			gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
			gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridView1.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			gridView1.Appearance.Row.Options.UseFont = true;
			gridView1.Appearance.ViewCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			gridView1.Appearance.ViewCaption.Options.UseFont = true;
			gridView1.DetailHeight = 284;
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsBehavior.ReadOnly = true;
			gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
			gridView1.OptionsView.RowAutoHeight = true;
			gridView1.OptionsView.ShowFooter = true;
			gridView1.OptionsView.ShowGroupedColumns = true;
			gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
			gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
			gridView1.OptionsView.ShowViewCaption = true;
			gridView1.RowHeight = 24;
			// 
			// panelControl_Bottom
			// 
			panelControl_Bottom.Location = new Point(0, 384);
			panelControl_Bottom.Margin = new Padding(3, 3, 3, 3);
			panelControl_Bottom.Size = new Size(915, 66);
			// 
			// lookUpEdit_ActiveReport
			// 
			lookUpEdit_ActiveReport.Location = new Point(316, 19);
			lookUpEdit_ActiveReport.Margin = new Padding(3, 3, 3, 3);
			lookUpEdit_ActiveReport.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
			lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
			lookUpEdit_ActiveReport.QueryPopUp += new CancelEventHandler(lookUpEdit_ActiveReport_QueryPopUp);
			lookUpEdit_ActiveReport.EditValueChanged += new EventHandler(lookUpEdit_ActiveReport_EditValueChanged);
			// 
			// labelControl_ActiveReport
			// 
			labelControl_ActiveReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			labelControl_ActiveReport.Appearance.Options.UseFont = true;
			labelControl_ActiveReport.Location = new Point(619, 22);
			labelControl_ActiveReport.Margin = new Padding(3, 3, 3, 3);
			// 
			// ColMoienTafziliEdgham_stiUserReportForm
			// 
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(915, 450);
			Name = "ColMoienTafziliEdgham_stiUserReportForm";
			Text = "ColMoienTafziliEdgham_stiUserReportForm";
			FormClosed += new FormClosedEventHandler(ColMoienTafziliEdgham_stiUserReportForm_FormClosed);
			Load += new EventHandler(ColMoienTafziliEdgham_stiUserReportForm_Load);
			((ISupportInitialize)groupControl_UserReport).EndInit();
			groupControl_UserReport.ResumeLayout(false);
			((ISupportInitialize)gridControl1).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)panelControl_Bottom).EndInit();
			panelControl_Bottom.ResumeLayout(false);
			panelControl_Bottom.PerformLayout();
			((ISupportInitialize)lookUpEdit_ActiveReport.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
