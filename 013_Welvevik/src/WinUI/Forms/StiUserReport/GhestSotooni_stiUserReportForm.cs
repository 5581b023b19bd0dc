/*
 * Lists the saved Stimulsoft report designs for one report key in a DevExpress grid. The user can
 * create, edit, delete, import or reset designs, and a lookup picks which design this machine uses
 * by default. Each design is one row whose StiReportFileStream column holds the saved .mrt bytes.
 * Designer output is written to a file under the startup Report folder, read back into bytes and
 * the file deleted, then StiUserReportDA inserts or updates the row. After any change the grid
 * reloads through the async RefreshGrid and the lookup is rebuilt with a placeholder row at the
 * top. The lookup choice is stored per host name, and grid layout and window bounds go to per-user
 * XML files on close and are restored on load.
 */
namespace Welvevik.WinUI.Forms.StiUserReport {
	public class GhestSotooni_stiUserReportForm : MyBase_AdvancedStiUserReportForm {
		Welvevik.MODEL.DA.CommonDA m_CommonDA ;
		Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA ;
		Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA ;
		/// <summary>
		/// Key used by every query, insert and default-name setting in this form; it is set once in
		/// the constructor and never changed.
		/// </summary>
		private string reportKey;
		/// <summary>
		/// Set by the reset button just before Close, so FormClosed skips saving and the layout
		/// files it just deleted are not written again.
		/// </summary>
		private bool _RestoreFormClick = false;
		/// <summary>
		/// The current user's id is part of the file name, so each user keeps a separate grid
		/// column layout.
		/// </summary>
		private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\GhestSotooni_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
		/// <summary>
		/// Holds window position and size; ReadFromXML reads it in Load and CreateToXML writes it
		/// in FormClosed.
		/// </summary>
		private string mListLayout = SplashForm.mySaveLayoutPath + @"\GhestSotooni_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
		/// <summary>
		/// The data-access objects are created first because RefreshGrid and the lookup setup below
		/// both use them.
		/// </summary>
		public GhestSotooni_stiUserReportForm( string ReportKey ) {
			InitializeComponent();
			this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
			this.m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
			this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
			this.reportKey = ReportKey ;
			this.Text = "طراحی گزارش توسط کاربر - گزارش قسط بصورت جزئی";
			// The panel shown here is hidden by RefreshGrid once its background query returns.
			this.gridView1.ShowLoadingPanel();
			// RefreshGrid returns at its first await, so the lookup setup below runs with its own
			// query while the grid's query is still running.
			this.RefreshGrid();
			System.Data.DataSet local_ds = new System.Data.DataSet();
			local_ds = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
			// With no table the lookup is left unbound and no default is selected.
			if (local_ds.Tables["stiUserReportDT"] == null) return;
			// A placeholder row holding only ReportKey and the default-design name is inserted at
			// index 0, so the lookup lists it first and Rows[0] below refers to it.
			System.Data.DataRow local_newRow=local_ds.Tables["stiUserReportDT"].NewRow();
			local_newRow["ReportKey"]=reportKey;
			local_newRow["ReportName"]=this.SafeFarsiStr("طرح پیش فرض");
			local_ds.Tables["stiUserReportDT"].Rows.InsertAt(local_newRow,0);
			this.lookUpEdit_ActiveReport.Properties.DataSource = local_ds.Tables["stiUserReportDT"];
			this.lookUpEdit_ActiveReport.Properties.DisplayMember ="ReportName";
			// ValueMember is the name column, so EditValue holds a report name and the stored
			// default is matched by name.
			this.lookUpEdit_ActiveReport.Properties.ValueMember ="ReportName";
			// The stored default is keyed by the trimmed, lower-cased host name plus reportKey +
			// "_RepDefaultName", so each machine keeps its own choice per report key.
			string local_str=m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),(reportKey + "_RepDefaultName"));
			// An empty stored value falls back to the placeholder's name. Setting EditValue raises
			// EditValueChanged, which writes the chosen name back for this host.
			if(local_str!="")
				this.lookUpEdit_ActiveReport.EditValue =this.SafeFarsiStr(local_str);
			else	
				this.lookUpEdit_ActiveReport.EditValue =this.SafeFarsiStr(local_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
		}
		/// <summary>
		/// async void, so callers cannot await it; code after a call runs before the grid is bound,
		/// and each caller shows the loading panel first.
		/// </summary>
		private async void RefreshGrid() {
			gridView1.ViewCaption = this.Text;
			// The query runs on a thread-pool thread; the await resumes on the form's UI thread
			// through the WinForms synchronization context, so the control access below is
			// allowed.
			var myObject = await System.Threading.Tasks.Task.Run(() => GetData());
			gridView1.HideLoadingPanel();
			// A failed read has already shown its message and leaves no table.
			if (myObject.Tables["stiUserReportDT"] == null)
				return;
			gridControl1.DataSource = myObject.Tables["stiUserReportDT"];
			// ForceInitialize builds the columns from the table now, so the look-ups by column
			// name below find them.
			gridControl1.ForceInitialize();
			// ReportKey and StiReportFileStream are hidden and also kept out of the column chooser
			// and filter, so the user cannot bring them back.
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
			try {    
				// The saved layout is applied after the column setup above; if no file exists that
				// setup stays, and a read failure is shown without unbinding the grid.
				if (System.IO.File.Exists(this.SavedGridViewLayoutFileName) == true)
					this.gridControl1.MainView.RestoreLayoutFromXml( this.SavedGridViewLayoutFileName);
			} catch (System.Exception E) {  
				DevExpress.XtraEditors.XtraMessageBox.Show(this, E.Message);
			} 
		}
		/// <summary>
		/// Runs on the thread-pool thread started by RefreshGrid, so it touches no controls and
		/// only reads reportKey.
		/// </summary>
		private System.Data.DataSet GetData() {
			return this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
		}
		private void GhestSotooni_stiUserReportForm_Load( object sender ,System.EventArgs e) {
			int oLeft = 0;
			int oTop = 0;
			int oHeight = 0;
			int oWidth = 0;
			// ReadFromXML fills the four bounds from the per-user layout file written by
			// FormClosed.
			this.ReadFromXML(this.mListLayout,out oLeft,out oTop,out oHeight,out oWidth);
			// Bounds are applied only when both height and width read back above zero; otherwise
			// the designer size stays.
			if( ( oHeight > 0 ) && ( oWidth > 0 )) {
				// Negative coordinates are clamped to 0; for example, a saved Left of -1200 puts
				// the form at Left 0.
				this.Left = ( oLeft >= 0 ) ? oLeft : 0 ;
				this.Top = ( oTop >= 0 ) ? oTop : 0 ;
				this.Height = oHeight;
				this.Width = oWidth;
			}
			// Ordinal comparison, so "TopMost" must match with exact case.
			if ( Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0 )
				this.TopMost = true ;			 
		}
		/// <summary>
		/// Dispatches on the button Tag: 0 designs a new report, 1 edits the focused one, 2 deletes
		/// it, 3 imports an .mrt file, 4 starts from the bundled template, 5 previews the grid, 6
		/// resets layout and closes. Convert.ToInt32 turns a null Tag into 0.
		/// </summary>
		private void groupControl_UserReport_CustomButtonClick( object sender ,DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e ) {
			System.Int32 ButtonTag = System.Convert.ToInt32(e.Button.Properties.Tag);
			switch ( ButtonTag ) {
				case 0 :{
					// The name dialog is disposed when the using block ends; its myReportFileName
					// is read only after ShowDialog returns OK.
					using (Welvevik.WinUI.Forms.RequsetStiReportFileNameForm RequsetStiReportFileNameForm = new Welvevik.WinUI.Forms.RequsetStiReportFileNameForm(this.reportKey))
					if ( RequsetStiReportFileNameForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {			
						// DontAskSaveReport turns off the designer's own save prompt; saving is
						// done here from the in-memory report after Design returns.
						Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
						Stimulsoft.Report.StiReport local_Report = new Stimulsoft.Report.StiReport();
						// The referenced assemblies are set before Compile so the compiled report
						// can use types from them.
						local_Report.ReferencedAssemblies = new string[]{"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};
						// The typed dataset registered under this DataSetName gives the designer
						// its data dictionary to design against.
						Welvevik.WinUI.Forms.stiDataSet.GhestSotooni_DataSet local_DataSet = new Welvevik.WinUI.Forms.stiDataSet.GhestSotooni_DataSet();
						local_DataSet.DataSetName = "جدول اطلاعات قسط";
						local_Report.RegData(local_DataSet);
						// Only this new-report path calls Compile and Render; the edit and
						// template paths go straight to Synchronize and Design.
						local_Report.Compile();
						local_Report.Render();
						local_Report.Dictionary.Synchronize();
						// Design(true, this) opens the designer as a dialog owned by this form, so
						// the lines after it run once it closes and save what the user left in
						// local_Report.
						local_Report.Design(true,this);
						Welvevik.MODEL.DATA.StiUserReportDATA local_StiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
						local_StiUserReportDATA.ReportKey = this.reportKey ;
						local_StiUserReportDATA.ReportName = RequsetStiReportFileNameForm.myReportFileName ;
						local_StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId ;
						// CreateDate is whatever ShamsiToMiladi returns for today's Shamsi date
						// string; time of day is stored separately through CurrentTimeLong.
						string local_Date = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
						local_StiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(local_Date) ;
						local_StiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong() ;
						local_StiUserReportDATA.Description = this.Text ;
						try {			
							// The temporary file goes in the Report folder under the chosen name;
							// GetDirectoryName with CreateDirectory also covers a name that
							// includes subfolders.
							string local_Path = System.Windows.Forms.Application.StartupPath + @"\Report\";
							local_Path = local_Path + RequsetStiReportFileNameForm.myReportFileName ;
							System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(local_Path)) ;
							local_Report.Save(local_Path) ;
							// The bytes are read before the file is deleted, so the database row
							// is the only copy kept.
							local_StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(local_Path);
							System.IO.File.Delete(local_Path);			
							// Only a successful insert refreshes the grid and rebuilds the lookup;
							// when Insert returns false nothing more happens here.
							if ( this.m_StiUserReportDA.Insert(local_StiUserReportDATA) == true ) {
								this.gridView1.ShowLoadingPanel();
								this.RefreshGrid();
								// DataSource is cleared before the fresh table is bound, and the
								// same placeholder row is put back at index 0 as in the
								// constructor.
								this.lookUpEdit_ActiveReport.Properties.DataSource =null;
								System.Data.DataSet local_ds = new System.Data.DataSet();
								local_ds = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
								System.Data.DataRow local_newRow=local_ds.Tables["stiUserReportDT"].NewRow();
								local_newRow["ReportKey"]=reportKey;
								local_newRow["ReportName"]=this.SafeFarsiStr("طرح پیش فرض");
								local_ds.Tables["stiUserReportDT"].Rows.InsertAt(local_newRow,0);
								this.lookUpEdit_ActiveReport.Properties.DataSource = local_ds.Tables["stiUserReportDT"];
								this.lookUpEdit_ActiveReport.Properties.DisplayMember ="ReportName";
								this.lookUpEdit_ActiveReport.Properties.ValueMember ="ReportName";
								// As in the constructor, the host's stored default is reselected;
								// otherwise the placeholder is selected, and either choice is
								// written back through EditValueChanged.
								string local_str=m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),(reportKey + "_RepDefaultName"));
								if(local_str!="")
									this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(local_str);
								else	
									this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(local_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
							}				
						} catch ( System.Exception E ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(E.Message);	
						}
					}
					break;
				}					
				case 1 :{
					System.Int32 FocusedRowHandle = this.gridView1.FocusedRowHandle ;
					// A focused row is used only when its handle is neither int.MinValue nor the
					// other reserved value listed and IsDataRow confirms it is a data row, so
					// group rows and empty grids do nothing.
					if ( ( FocusedRowHandle != System.Int32.MinValue ) && ( FocusedRowHandle != -2147483646 ) && ( gridView1.IsDataRow(FocusedRowHandle) == true ) ) {
						// Key and name come from the grid's display text and are used to fetch the
						// current row, so a row deleted by another user comes back null.
						string local_ReportKey = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle , this.gridView1.Columns["ReportKey"]));
						string local_FileName = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle , this.gridView1.Columns["ReportName"]));
						Welvevik.MODEL.DATA.StiUserReportDATA local_StiUserReportDATA=this.m_StiUserReportDA.GetByReportName(local_ReportKey, local_FileName);
						if ( local_StiUserReportDATA == null ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ","خطای شبکه ");
							this.gridView1.ShowLoadingPanel();
							this.RefreshGrid();
						} else {
							// Everything from Load on sits inside the try, so stored bytes that
							// fail to load are shown as a message instead of escaping the handler.
							Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
							Stimulsoft.Report.StiReport local_Report = new Stimulsoft.Report.StiReport();
							try {
								local_Report.Load(local_StiUserReportDATA.StiReportFileStream);
								// ReferencedAssemblies is set after Load, so it replaces any list
								// stored in the saved report.
								local_Report.ReferencedAssemblies = new string[]{"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};
								Welvevik.WinUI.Forms.stiDataSet.GhestSotooni_DataSet local_DataSet = new Welvevik.WinUI.Forms.stiDataSet.GhestSotooni_DataSet();
								local_DataSet.DataSetName = "جدول اطلاعات قسط";
								local_Report.RegData(local_DataSet);
								// Synchronize brings the report dictionary in line with the
								// dataset registered just above before the designer opens.
								local_Report.Dictionary.Synchronize();
								local_Report.Design(true,this);
								// The save question comes after the designer closes; No leaves the
								// stored bytes unchanged and skips the grid refresh.
								if ( DevExpress.XtraEditors.XtraMessageBox.Show(this,"آیا فایل طراحی ویرایش شده ذخیره گردد ؟" ," ", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes ) {
									try {			
										string local_Path = System.Windows.Forms.Application.StartupPath + @"\Report\";
										local_Path = local_Path + local_FileName ;
										System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(local_Path)) ;
										local_Report.Save(local_Path) ;
										local_StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(local_Path);
										System.IO.File.Delete(local_Path);
										int local_ChangeCount=0;
										// A nonzero local_ChangeCount from Update is taken as a
										// change by another user, and only a message is shown.
										m_StiUserReportDA.Update(local_StiUserReportDATA,out local_ChangeCount);
										if ( local_ChangeCount != 0 ) 
											DevExpress.XtraEditors.XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید","خطای شبکه ");	
									}catch ( System.Exception E ) {
										DevExpress.XtraEditors.XtraMessageBox.Show(E.Message);	
									}			
									// The grid reloads after Yes whether or not the save
									// succeeded.
									this.gridView1.ShowLoadingPanel();
									this.RefreshGrid();
								}
							} catch ( System.Exception E ) {
								DevExpress.XtraEditors.XtraMessageBox.Show(E.Message);	
							}
						}
					}
					break;
				}
				case 2 :{
					System.Int32 FocusedRowHandle = this.gridView1.FocusedRowHandle ;
					if ( ( FocusedRowHandle != System.Int32.MinValue ) && ( FocusedRowHandle != -2147483646 ) && ( gridView1.IsDataRow(FocusedRowHandle) == true ) ) {
						string local_ReportKey = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle , this.gridView1.Columns["ReportKey"]));
						string local_FileName = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle , this.gridView1.Columns["ReportName"]));
						Welvevik.MODEL.DATA.StiUserReportDATA local_StiUserReportDATA=this.m_StiUserReportDA.GetByReportName(local_ReportKey, local_FileName);
						if ( local_StiUserReportDATA == null ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ","خطای شبکه ");
							this.gridView1.ShowLoadingPanel();
							this.RefreshGrid();
						} else {
							// After confirmation the row is fetched again, because another user
							// may delete it while the question is open; if it is gone, the method
							// returns after a refresh.
							if ( DevExpress.XtraEditors.XtraMessageBox.Show(this,"آیا از حذف مطمئن هستید ؟" ," ", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes ) {
								if ( this.m_StiUserReportDA.GetByReportName(local_ReportKey, local_FileName) == null ) {
									DevExpress.XtraEditors.XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ","خطای شبکه ");
									this.gridView1.ShowLoadingPanel();
									this.RefreshGrid();
									return;
								}
								this.m_StiUserReportDA.Delete(local_ReportKey, local_FileName);
								this.gridView1.ShowLoadingPanel();
								this.RefreshGrid();
								this.lookUpEdit_ActiveReport.Properties.DataSource =null;
								System.Data.DataSet local_ds = new System.Data.DataSet();
								local_ds = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
								System.Data.DataRow local_newRow=local_ds.Tables["stiUserReportDT"].NewRow();
								local_newRow["ReportKey"]=reportKey;
								local_newRow["ReportName"]=this.SafeFarsiStr("طرح پیش فرض");
								local_ds.Tables["stiUserReportDT"].Rows.InsertAt(local_newRow,0);
								this.lookUpEdit_ActiveReport.Properties.DataSource = local_ds.Tables["stiUserReportDT"];
								this.lookUpEdit_ActiveReport.Properties.DisplayMember ="ReportName";
								this.lookUpEdit_ActiveReport.Properties.ValueMember ="ReportName";
								string local_str=m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),(reportKey + "_RepDefaultName"));
								// If the saved default names the design just deleted, the
								// placeholder is selected instead; both names pass through
								// SafeFarsiStr before comparing. For example, a default of "A.mrt"
								// and a deleted "A.mrt" selects the placeholder, which then
								// becomes this host's stored default.
								if(local_str!="" && this.SafeFarsiStr(local_str) != this.SafeFarsiStr(local_FileName))
									this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(local_str);
								else	
									this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(local_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
							}
						}
					}
					break;
				}
				case 3 :{
					string local_Path = System.Windows.Forms.Application.StartupPath + @"\Report";
					// If the folder cannot be created, the error is shown and the open dialog
					// still starts at that path.
					if(System.IO.Directory.Exists(local_Path)	== false ) {
						try {
							System.IO.Directory.CreateDirectory(local_Path);
						} catch ( System.Exception E ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(this,E.Message);	
						}
					}
					this.xtraOpenFileDialog1.InitialDirectory	=	local_Path;
					this.xtraOpenFileDialog1.Filter =  "Report Files(*.mrt)|*.mrt";
					this.xtraOpenFileDialog1.FileName = "";
					this.xtraOpenFileDialog1.CheckFileExists = true ;
					this.xtraOpenFileDialog1.ValidateNames = true ;
					this.xtraOpenFileDialog1.RestoreDirectory = true;
					this.xtraOpenFileDialog1.Multiselect = false;
					if (this.xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK ) {
						// The chosen file's bare name, without folder, becomes ReportName, so it
						// is checked before use.
						if ( this.xtraOpenFileDialog1.SafeFileName == null ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(this,"نام فایل دریافت نشد ");
							return;
						}
						// Names longer than 50 characters are refused, and nothing is imported; the
						// form stays open.
						if ( this.xtraOpenFileDialog1.SafeFileName.Length > 50 ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(this,"طول نام فایل گزارش از حد مجاز بیشتر است ");
							return;
						}
						Welvevik.MODEL.DATA.StiUserReportDATA local_StiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
						local_StiUserReportDATA.ReportKey = this.reportKey ;
						local_StiUserReportDATA.ReportName = this.xtraOpenFileDialog1.SafeFileName ;
						local_StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId ;
						string local_Date = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
						local_StiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(local_Date) ;
						local_StiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong() ;
						local_StiUserReportDATA.Description = this.Text ;
						string local_FilePath = this.xtraOpenFileDialog1.FileName ;
						// The file bytes are stored as they were picked, and replaced with the
						// designer's edits once it closes.
						try {
							local_StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(local_FilePath);
						} catch ( System.Exception E ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(this, E.Message);
							return;
						}
						// The row is inserted with the picked bytes before the designer opens, so
						// the import is kept even if the designer step then fails.
						if ( this.m_StiUserReportDA.Insert(local_StiUserReportDATA) == true ) {
							try {
								Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
								Stimulsoft.Report.StiReport local_Report = new Stimulsoft.Report.StiReport();
								// The designer loads from the picked path, not from the stored
								// bytes, and no dataset is registered on this path.
								local_Report.Load(this.xtraOpenFileDialog1.FileName);
								local_Report.Design(true,this);
								// The row is read back by key and name to get the stored record
								// that Update needs.
								var importedData = this.m_StiUserReportDA.GetByReportName(reportKey, local_StiUserReportDATA.ReportName);
								// SaveToByteArray captures the report as left in the designer
								// without a temporary file.
								importedData.StiReportFileStream = local_Report.SaveToByteArray();
								int importBusy;
								this.m_StiUserReportDA.Update(importedData, out importBusy);
								this.gridView1.ShowLoadingPanel();
								this.RefreshGrid();
								this.lookUpEdit_ActiveReport.Properties.DataSource =null;
								System.Data.DataSet local_ds = new System.Data.DataSet();
								local_ds = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
								System.Data.DataRow local_newRow=local_ds.Tables["stiUserReportDT"].NewRow();
								local_newRow["ReportKey"]=reportKey;
								local_newRow["ReportName"]=this.SafeFarsiStr("طرح پیش فرض");
								local_ds.Tables["stiUserReportDT"].Rows.InsertAt(local_newRow,0);
								this.lookUpEdit_ActiveReport.Properties.DataSource = local_ds.Tables["stiUserReportDT"];
								this.lookUpEdit_ActiveReport.Properties.DisplayMember ="ReportName";
								this.lookUpEdit_ActiveReport.Properties.ValueMember ="ReportName";
								string local_str=m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),(reportKey + "_RepDefaultName"));
								if(local_str!="")
									this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(local_str);
								else	
									this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(local_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
							} catch ( System.Exception E ) {
								DevExpress.XtraEditors.XtraMessageBox.Show(E.Message);	
							}
						}
					}
					break;
				}
				case 4: {
					// The bundled template ReportNULL\<key>.mrt is copied over Report\<key>.mrt,
					// and the designer works on the copy, so the template itself is only read.
					string local_DefaultFilePath = System.Windows.Forms.Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
					string local_Path = System.Windows.Forms.Application.StartupPath + @"\Report\" + reportKey + ".mrt";
					string local_DirPath = System.Windows.Forms.Application.StartupPath + @"\Report";
					if ( System.IO.File.Exists(local_DefaultFilePath) == true ) {
						try {
							// When the Report folder is first created here, BuiltinUsers get full
							// control inherited by files and subfolders, so other Windows accounts
							// on the machine can write into it.
							if(System.IO.Directory.Exists(local_DirPath)==false){
								System.IO.Directory.CreateDirectory(local_DirPath);
								System.Security.Principal.SecurityIdentifier local_sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid,null);
								System.Security.AccessControl.DirectorySecurity local_ds = System.IO.Directory.GetAccessControl(local_DirPath);
								System.Security.AccessControl.FileSystemAccessRule local_fsar = new System.Security.AccessControl.FileSystemAccessRule (local_sid,System.Security.AccessControl.FileSystemRights.FullControl,System.Security.AccessControl.InheritanceFlags.ObjectInherit |System.Security.AccessControl.InheritanceFlags.ContainerInherit ,System.Security.AccessControl.PropagationFlags.None ,System.Security.AccessControl.AccessControlType.Allow); 
								local_ds.AddAccessRule(local_fsar);
								System.IO.Directory.SetAccessControl(local_DirPath,local_ds);
							}
							System.IO.File.Copy(local_DefaultFilePath,local_Path,true);
							using (Welvevik.WinUI.Forms.RequsetStiReportFileNameForm RequsetStiReportFileNameForm = new Welvevik.WinUI.Forms.RequsetStiReportFileNameForm(this.reportKey))
							if ( RequsetStiReportFileNameForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {			
								Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
								Stimulsoft.Report.StiReport local_Report = new Stimulsoft.Report.StiReport();
								local_Report.Load(local_Path);
								local_Report.ReferencedAssemblies = new string[]{"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};
								Welvevik.WinUI.Forms.stiDataSet.GhestSotooni_DataSet local_DataSet = new Welvevik.WinUI.Forms.stiDataSet.GhestSotooni_DataSet();
								local_DataSet.DataSetName = "جدول اطلاعات قسط";
								local_Report.RegData(local_DataSet);
								local_Report.Dictionary.Synchronize();
								local_Report.Design(true,this);
								if ( DevExpress.XtraEditors.XtraMessageBox.Show(this,"آیا فایل طراحی شده ذخیره گردد ؟" ," ", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes ) {
									// The copy is deleted only when the user saves; after No it
									// stays in the Report folder and is overwritten by the next
									// Copy.
									System.IO.File.Delete(local_Path);
									Welvevik.MODEL.DATA.StiUserReportDATA local_StiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
									local_StiUserReportDATA.ReportKey = this.reportKey ;
									local_StiUserReportDATA.ReportName = RequsetStiReportFileNameForm.myReportFileName ;
									local_StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId ;
									string local_Date = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
									local_StiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(local_Date) ;
									local_StiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong() ;
									local_StiUserReportDATA.Description = this.Text ;
									// No CreateDirectory call precedes this Save; the folder
									// already exists because the template copy was written into
									// it.
									string local_FilePath = System.Windows.Forms.Application.StartupPath + @"\Report\";
									local_FilePath = local_FilePath + RequsetStiReportFileNameForm.myReportFileName ;
									local_Report.Save(local_FilePath) ;
									local_StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(local_FilePath);
									System.IO.File.Delete(local_FilePath);			
									// As in the new-report path, only a successful insert
									// refreshes the grid and rebuilds the lookup.
									if ( this.m_StiUserReportDA.Insert(local_StiUserReportDATA) == true ) {
										this.gridView1.ShowLoadingPanel();
										this.RefreshGrid();
										this.lookUpEdit_ActiveReport.Properties.DataSource =null;
										System.Data.DataSet local_ds = new System.Data.DataSet();
										local_ds = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
										System.Data.DataRow local_newRow=local_ds.Tables["stiUserReportDT"].NewRow();
										local_newRow["ReportKey"]=reportKey;
										local_newRow["ReportName"]=this.SafeFarsiStr("طرح پیش فرض");
										local_ds.Tables["stiUserReportDT"].Rows.InsertAt(local_newRow,0);
										this.lookUpEdit_ActiveReport.Properties.DataSource = local_ds.Tables["stiUserReportDT"];
										this.lookUpEdit_ActiveReport.Properties.DisplayMember ="ReportName";
										this.lookUpEdit_ActiveReport.Properties.ValueMember ="ReportName";
										string local_str=m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),(reportKey + "_RepDefaultName"));
										if(local_str!="")
											this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(local_str);
										else	
											this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(local_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
									}
								}		
							}
						}catch ( System.Exception E ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(E.Message);	
						}		
					} else {
						// Without the template nothing is copied or opened, and the handler
						// returns after the message.
						DevExpress.XtraEditors.XtraMessageBox.Show(this,"کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
						return;
					}
					break;
				}
				case 5: {
					// return and break end the handler the same way here.
					this.gridView1.ShowRibbonPrintPreview();
					return;
				}
				case 6: {
					// After confirmation both layout files are deleted and the flag is set before
					// Close, so FormClosed does not write them again and the next open uses the
					// designer layout; File.Delete does not fail on a file that does not exist.
					if ( DevExpress.XtraEditors.XtraMessageBox.Show(this,"کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟","",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes ) {
						try {
							System.IO.File.Delete(this.SavedGridViewLayoutFileName);
							System.IO.File.Delete(mListLayout);
							this._RestoreFormClick = true ;
							this.Close();
						} catch ( System.Exception E ) {
							DevExpress.XtraEditors.XtraMessageBox.Show(E.Message);	
						}
					}
					break;
				}
			}
		}
		private void GhestSotooni_stiUserReportForm_FormClosed( object sender ,System.Windows.Forms.FormClosedEventArgs e ) {
			// Skipped after a reset so the files deleted by button 6 stay deleted.
			if ( this._RestoreFormClick == true )
				return;
			try {
				this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
				// When maximized or minimized, RestoreBounds is saved instead of Bounds; for
				// example, a maximized form stores its normal 933×554 bounds rather than the
				// screen size.
				System.Drawing.Rectangle bounds = this.WindowState == System.Windows.Forms.FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
				this.CreateToXML(this.mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
			} catch ( System.Exception E ) {
				DevExpress.XtraEditors.XtraMessageBox.Show(this,E.Message);	
			}
		}	
		/// <summary>
		/// Columns are rebuilt from the bound table on every popup and all except ReportName are
		/// hidden, so the list shows only names under its own caption.
		/// </summary>
		private void lookUpEdit_ActiveReport_QueryPopUp( object sender ,System.ComponentModel.CancelEventArgs e ) {
			DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
			if ( lookUpEdit != null ) { 
				lookUpEdit.Properties.PopulateColumns();
				lookUpEdit.Properties.Columns["ReportKey"].Visible =false;
				lookUpEdit.Properties.Columns["StiReportFileStream"].Visible =false;
				lookUpEdit.Properties.Columns["CreateDate"].Visible =false;
				lookUpEdit.Properties.Columns["CreateTime"].Visible =false;
				lookUpEdit.Properties.Columns["Description"].Visible =false;
				lookUpEdit.Properties.Columns["UserName"].Visible =false;
				lookUpEdit.Properties.Columns["ReportName"].Caption ="نام گزارش";
			}
		}
		private void lookUpEdit_ActiveReport_EditValueChanged( object sender ,System.EventArgs e ) {
			// Every change of the selection is saved as this host's default, including changes set
			// in code when the lookup is rebuilt.
			m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),(reportKey + "_RepDefaultName"),this.SafeFarsiStr( System.Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
		}


		private System.ComponentModel.IContainer components = null ;
		/// <summary>
		/// Disposes the designer's component container, if any, before the base form disposes.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing == true && components != null ) 
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Sets fonts, sizes and captions, and attaches the click, popup, value-changed, Load and
		/// FormClosed handlers defined above.
		/// </summary>
		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this.groupControl_UserReport)).BeginInit();
			this.groupControl_UserReport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
			this.panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl_UserReport
			// 
			this.groupControl_UserReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_UserReport.Appearance.Options.UseFont = true;
			this.groupControl_UserReport.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
			this.groupControl_UserReport.Size = new System.Drawing.Size(933, 473);
			this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
			// 
			// gridControl1
			// 
			this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3,4,3,4);
			this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
			this.gridControl1.Size = new System.Drawing.Size(929, 426);
			// 
			// gridView1
			// 
			this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupedColumns = true;
			this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsView.ShowViewCaption = true;
			// 
			// panelControl_Bottom
			// 
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 473);
			this.panelControl_Bottom.Size = new System.Drawing.Size(933, 81);
			// 
			// lookUpEdit_ActiveReport
			// 
			this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(397, 23);
			this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
			this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
			// 
			// labelControl_ActiveReport
			// 
			this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
			this.labelControl_ActiveReport.Location = new System.Drawing.Point(750, 27);
			// 
			// GhestSotooni_stiUserReportForm
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F,16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933,554);
			this.Margin = new System.Windows.Forms.Padding(3,5,3,5);
			this.Name = "GhestSotooni_stiUserReportForm";
			this.Text = "GhestSotooni_stiUserReportForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GhestSotooni_stiUserReportForm_FormClosed);
			this.Load += new System.EventHandler(this.GhestSotooni_stiUserReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl_UserReport)).EndInit();
			this.groupControl_UserReport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
			this.panelControl_Bottom.ResumeLayout(false);
			this.panelControl_Bottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
