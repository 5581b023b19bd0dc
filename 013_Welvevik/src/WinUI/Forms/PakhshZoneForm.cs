/*
 * Provides a dialog that creates or edits a single zone record, made of a name and a code, through
 * PakhshZoneDA. The parameterless constructor starts a new record, and the other constructor edits
 * a record passed in; NewMode decides whether a save inserts or updates. Both bottom buttons check
 * that the fields are filled in, query for duplicate names (the user may accept these) and
 * duplicate codes (always rejected), copy the trimmed text into PakhshZone_Data and save it. The
 * navigation buttons move the focus in PakhshZoneList's grid and load that row's record into the
 * fields by id. The toolbar layout is restored on load and saved on close, in a file for each
 * user.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.WinUI.List;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
	public class PakhshZoneForm : MyNavigatedBasedForm
	{
		/// <summary>
		/// Data access object for zone records. It supplies the suggested next code, duplicate
		/// lookups, loading by id, insert, update and the grid contents.
		/// </summary>
		private PakhshZoneDA m_PakhshZoneDA;

	    /// <summary>
	    /// The record the fields are copied into on save. Navigation replaces it with a freshly
	    /// loaded record, and a save from the confirm button replaces it with a new empty instance.
	    /// </summary>
	    public PakhshZoneDATA PakhshZone_Data;
	    private bool _Error;

	    /// <summary>
	    /// When true, saving inserts PakhshZone_Data; when false, it updates it. The editing
	    /// constructor and every navigation move set it to false, and a completed update sets it
	    /// back to true.
	    /// </summary>
	    private bool NewMode;
	    private CommonDA m_CommonDA;

	    #region Construction      ...............................................

		/// <summary>
		/// New-entry mode: the code field starts with whatever RetPakhshZoneCode returns, and falls
		/// back to 1 when that value converts to an empty string.
		/// </summary>
		public PakhshZoneForm()
		{
			InitializeComponent();
			m_PakhshZoneDA = new PakhshZoneDA();
			NewMode = true;
			PakhshZone_Data = new PakhshZoneDATA();
			Text = "معرفی ناحیه";
			textEdit_PakhshZoneCode.EditValue = m_PakhshZoneDA.RetPakhshZoneCode();
		    // Convert.ToString turns null into an empty string, so both null and "" from
		    // RetPakhshZoneCode lead to the default code 1.
		    if (Convert.ToString(textEdit_PakhshZoneCode.EditValue) == "")
		    {
                textEdit_PakhshZoneCode.EditValue = 1;
		    }
            textEdit_PakhshZoneName.Select();
		}

		/// <summary>
		/// Edit mode keeps a reference to the caller's object, so a later save writes the trimmed
		/// name and code into that same instance before updating it.
		/// </summary>
		public PakhshZoneForm(PakhshZoneDATA myPakhshZonedata)
		{
			InitializeComponent();
			m_PakhshZoneDA = new PakhshZoneDA();
			NewMode = false;
			PakhshZone_Data = myPakhshZonedata;
			Text = "اصلاح مشخصات ناحیه";
			FillForm(PakhshZone_Data);
			textEdit_PakhshZoneName.Select();

		}
		#endregion

		#region ScreenData

        /// <summary>
        /// Copies only the name and code into the editors; PakhshZoneId stays on PakhshZone_Data
        /// and is used later in the edit-mode duplicate queries.
        /// </summary>
        private void FillForm(PakhshZoneDATA myPakhshZonedata)
		{
			textEdit_PakhshZoneName.EditValue = myPakhshZonedata.PakhshZoneName;
			textEdit_PakhshZoneCode.EditValue = myPakhshZonedata.PakhshZoneCode;
		}

		/// <summary>
		/// Resets the fields for another new entry, using the same suggested-code logic and
		/// fallback to 1 as the new-entry constructor.
		/// </summary>
		private void ClearMyForm()
		{
			textEdit_PakhshZoneName.EditValue = "";
			textEdit_PakhshZoneCode.EditValue = m_PakhshZoneDA.RetPakhshZoneCode();

            if (Convert.ToString(textEdit_PakhshZoneCode.EditValue) == "")
            {
                textEdit_PakhshZoneCode.EditValue = 1;
            }
          
		}

		#endregion 

		#region SmallMethods

		private void PakhshZoneForm_Load(object sender, System.EventArgs e)
		{
			barStaticItem_TitleText.Caption = this.Text;
            // The layout is restored only if a file saved by an earlier close exists for this
            // user.
            if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);
            // The navigation bar is hidden when the form opens for a new record.
            bar1.Visible = (!NewMode);
			// The check is "> 0", so "TopMost" must appear after the first character of _Kit for
			// the form to stay on top.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;

		}
		/// <summary>
		/// Builds a per-user file name, for example user id 7 gives
		/// "...\barManagerInPakhshZoneForm7.xml". Field initializers run before the constructor
		/// body, so HomePageForm.CurrentUser_Data must already be set when the form is created.
		/// </summary>
		private readonly string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInPakhshZoneForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Saves the toolbar layout to the per-user file; any exception is shown in a message box
        /// instead of being allowed to escape the close.
        /// </summary>
        private void PakhshZoneForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
                barManager1.SaveLayoutToXml(myBarLayout);
            }
			catch (System.Exception ex)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this,ex.Message);
			}

		}
		#endregion

        #region NaviBar Events

        /// <summary>
        /// Moves the list grid to its last row and reloads that record from the database, rather
        /// than from the grid, so the fields show the stored values. An empty grid, an invalid
        /// handle, the auto-filter row and non-data rows such as group rows all leave the form
        /// unchanged. Any move switches the form to edit mode, even if no record is then loaded.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PakhshZoneList.DvDataGridView.RowCount < 1) return;

            NewMode = false;
            PakhshZoneList.DvDataGridView.MoveLast();
            int rowHandle = PakhshZoneList.DvDataGridView.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle) return;
            if (!PakhshZoneList.DvDataGridView.IsDataRow(rowHandle)) return;

            // The id is parsed from the displayed text of the PakhshZoneId column of the focused
            // row.
            var id = Convert.ToInt32(PakhshZoneList.DvDataGridView.GetRowCellDisplayText(PakhshZoneList.DvDataGridView.FocusedRowHandle, PakhshZoneList.DvDataGridView.Columns["PakhshZoneId"]));
            PakhshZone_Data = m_PakhshZoneDA.GetById(id);

            FillForm(PakhshZone_Data);
        }

        /// <summary>
        /// Same as Last, but steps back one row.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PakhshZoneList.DvDataGridView.RowCount < 1) return;
            NewMode = false;
            PakhshZoneList.DvDataGridView.MovePrev();
            int rowHandle = PakhshZoneList.DvDataGridView.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle) return;
            if (!PakhshZoneList.DvDataGridView.IsDataRow(rowHandle)) return;

            var id = Convert.ToInt32(PakhshZoneList.DvDataGridView.GetRowCellDisplayText(PakhshZoneList.DvDataGridView.FocusedRowHandle, PakhshZoneList.DvDataGridView.Columns["PakhshZoneId"]));
            PakhshZone_Data = m_PakhshZoneDA.GetById(id);

            FillForm(PakhshZone_Data);
        }

        /// <summary>
        /// Same as Last, but jumps to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PakhshZoneList.DvDataGridView.RowCount < 1) return;

            NewMode = false;
            PakhshZoneList.DvDataGridView.MoveFirst();
            int rowHandle = PakhshZoneList.DvDataGridView.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle) return;
            if (!PakhshZoneList.DvDataGridView.IsDataRow(rowHandle)) return;

            var id = Convert.ToInt32(PakhshZoneList.DvDataGridView.GetRowCellDisplayText(PakhshZoneList.DvDataGridView.FocusedRowHandle, PakhshZoneList.DvDataGridView.Columns["PakhshZoneId"]));
            PakhshZone_Data = m_PakhshZoneDA.GetById(id);
            FillForm(PakhshZone_Data);
        }

        /// <summary>
        /// Same as Last, but steps forward one row.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PakhshZoneList.DvDataGridView.RowCount < 1) return;
            NewMode = false;
            PakhshZoneList.DvDataGridView.MoveNext();
            int rowHandle = PakhshZoneList.DvDataGridView.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle) return;
            if (!PakhshZoneList.DvDataGridView.IsDataRow(rowHandle)) return;

            var id = Convert.ToInt32(PakhshZoneList.DvDataGridView.GetRowCellDisplayText(PakhshZoneList.DvDataGridView.FocusedRowHandle, PakhshZoneList.DvDataGridView.Columns["PakhshZoneId"]));
            PakhshZone_Data = m_PakhshZoneDA.GetById(id);
            FillForm(PakhshZone_Data);
        }

        #endregion

        #region Refresh Grids 

        /// <summary>
        /// Fetches the zone DTOs on a thread-pool thread. Because the await resumes on the UI
        /// thread, it then hides the grid's loading panel and binds the result as an array. The
        /// method is async void, so callers continue without waiting for the reload.
        /// </summary>
        private async void RefreshGrid()
        {
            var result = await Task.Run(() => { return GetPakhshZone(); });
            PakhshZoneList.DvDataGridView.HideLoadingPanel();
            PakhshZoneList.DvGridControl.DataSource = result.ToArray();
            PakhshZoneList.DvGridControl.ForceInitialize();
        }


        private System.Collections.Generic.IList<PakhshZoneDTO> GetPakhshZone()
        {
            // A blank filter, where the save handlers pass " where ..." clauses to the same
            // method.
            var querysting = " ";
            return m_PakhshZoneDA.FindDTO(querysting);
        }
        #endregion
        
        /// <summary>
        /// Validates, checks for duplicates, saves, then refreshes the list and clears the form so
        /// another new zone can be entered at once.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
            // Old error icons are cleared first, so only the current failure is marked.
            dxErrorProvider1.ClearErrors();

            // A name made only of spaces counts as empty; the error icon is set on that editor and
            // nothing is saved.
            if (Convert.ToString(textEdit_PakhshZoneName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_PakhshZoneName, "لطفا نام ناحیه را وارد کنید");
                return;
                
            }

            if (Convert.ToString(textEdit_PakhshZoneCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_PakhshZoneCode, "لطفا کد ناحیه را وارد کنید");
                return;

            }

            // flag decides whether the save goes ahead. A duplicate name only asks Yes/No, while a
            // duplicate code always stops the save.
            var flag = true;
            if (NewMode)
            {
                // Single quotes are doubled so the text stays inside the SQL string literal, for
                // example a'b becomes 'a''b'.
                if (m_PakhshZoneDA.FindDTO(" where PakhshZoneName='" + Convert.ToString(textEdit_PakhshZoneName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام ناحیه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                // The code check runs only if the user accepted a duplicate name or there was
                // none; codes are compared as text.
                if (flag && m_PakhshZoneDA.FindDTO(" where PakhshZoneCode='" + Convert.ToString(textEdit_PakhshZoneCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کد ناحیه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    flag = false;
                    return;
                }
            }
            else
            {
                // In edit mode the record's own id is excluded, so keeping its current name or
                // code does not count as a duplicate.
                if (m_PakhshZoneDA.FindDTO(" where PakhshZoneId <> " + PakhshZone_Data.PakhshZoneId + " AND PakhshZoneName='" + Convert.ToString(textEdit_PakhshZoneName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام ناحیه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                if (flag && m_PakhshZoneDA.FindDTO(" where PakhshZoneId <> " + PakhshZone_Data.PakhshZoneId + " AND PakhshZoneCode='" + Convert.ToString(textEdit_PakhshZoneCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کد ناحیه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    flag = false;
                    return;

                }
            }
            if (flag)
            {
                // The id is read before the fields are overwritten, and it remains the key for the
                // update.
                var myPakhshZoneId = PakhshZone_Data.PakhshZoneId;
                PakhshZone_Data.PakhshZoneName = Convert.ToString(textEdit_PakhshZoneName.EditValue).Trim();
                PakhshZone_Data.PakhshZoneCode = Convert.ToString(textEdit_PakhshZoneCode.EditValue).Trim();
         
                if (NewMode)
                {
                    m_PakhshZoneDA.Insert(PakhshZone_Data);
                }
                else
                {
                    // A non-zero Error_Code from Update is reported with a message that another
                    // user has changed the record.
                    var Error_Code = 0;
                    m_PakhshZoneDA.Update(PakhshZone_Data,out Error_Code);
                    if (Error_Code != 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "ناحیه مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + 
                            "لطفا فرم را بسته و جهت اصلاح ناحیه ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                    }
                    // The form returns to new-entry mode after an update whether or not Error_Code
                    // was zero.
                    NewMode = true;
                }

                // The refresh is not awaited, so the fields are cleared while the grid reloads in
                // the background.
                RefreshGrid();
                ClearMyForm();
                // A fresh instance makes the next save insert a new row instead of reusing the
                // record that was just saved.
                PakhshZone_Data = new PakhshZoneDATA();
                textEdit_PakhshZoneName.Select();
            }
        }

		/// <summary>
		/// Runs the same validation, duplicate checks and save as the confirm button, but closes
		/// the form afterwards. The form stays open when a field is empty, when the code is a
		/// duplicate, or when the user declines a duplicate name.
		/// </summary>
		private void simpleButton_Enseraf_Click(object sender, EventArgs e)
		{
            dxErrorProvider1.ClearErrors();

            if (Convert.ToString(textEdit_PakhshZoneName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_PakhshZoneName, "لطفا نام ناحیه را وارد کنید");
                return;
            }

            if (Convert.ToString(textEdit_PakhshZoneCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_PakhshZoneCode, "لطفا کد ناحیه را وارد کنید");
                return;
            }

            var flag = true;
            if (NewMode)
            {
                if (m_PakhshZoneDA.FindDTO(" where PakhshZoneName='" + Convert.ToString(textEdit_PakhshZoneName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام ناحیه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                if (flag && m_PakhshZoneDA.FindDTO(" where PakhshZoneCode='" + Convert.ToString(textEdit_PakhshZoneCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کد ناحیه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    flag = false;
                    return;
                }
            }
            else
            {
                if (m_PakhshZoneDA.FindDTO(" where PakhshZoneId <> " + PakhshZone_Data.PakhshZoneId + " AND PakhshZoneName='" + Convert.ToString(textEdit_PakhshZoneName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام ناحیه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                if (flag && m_PakhshZoneDA.FindDTO(" where PakhshZoneId <> " + PakhshZone_Data.PakhshZoneId + " AND PakhshZoneCode='" + Convert.ToString(textEdit_PakhshZoneCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کد ناحیه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    flag = false;
                    return;

                }
            }
            if (flag)
            {
                var myPakhshZoneId = PakhshZone_Data.PakhshZoneId;
                PakhshZone_Data.PakhshZoneName = Convert.ToString(textEdit_PakhshZoneName.EditValue).Trim();
                PakhshZone_Data.PakhshZoneCode = Convert.ToString(textEdit_PakhshZoneCode.EditValue).Trim();

                if (NewMode)
                {
                    m_PakhshZoneDA.Insert(PakhshZone_Data);
                }
                else
                {
                    var Error_Code = 0;
                    m_PakhshZoneDA.Update(PakhshZone_Data, out Error_Code);
                    if (Error_Code != 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "ناحیه مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                            "لطفا فرم را بسته و جهت اصلاح ناحیه ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                    }
                    NewMode = true;
                }

                // Closing raises FormClosed, which saves the toolbar layout.
                Close();
            }
			
		}

		/// <summary>
		/// Container for designer components such as dxErrorProvider1, and it is released in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.TextEdit textEdit_PakhshZoneCode;
		private DevExpress.XtraEditors.TextEdit textEdit_PakhshZoneName;
		private DevExpress.XtraEditors.LabelControl labelControl_PakhshZoneCode;
		private DevExpress.XtraEditors.LabelControl labelControl_PakhshZoneName;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

		/// <summary>
		/// Releases the designer components before the base form releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer setup. It limits the code to 15 characters and the name to 50, wires both
		/// bottom buttons and the Load and FormClosed handlers, and configures base-form items such
		/// as barManager1 and panelControl_Bottom.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PakhshZoneForm));
            this.textEdit_PakhshZoneCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PakhshZoneName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PakhshZoneCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PakhshZoneName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PakhshZoneCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PakhshZoneName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 112);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(496, 64);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/05/22";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // textEdit_PakhshZoneCode
            // 
            this.textEdit_PakhshZoneCode.EditValue = "";
            this.textEdit_PakhshZoneCode.Location = new System.Drawing.Point(232, 76);
            this.textEdit_PakhshZoneCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PakhshZoneCode.MenuManager = this.barManager1;
            this.textEdit_PakhshZoneCode.Name = "textEdit_PakhshZoneCode";
            this.textEdit_PakhshZoneCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PakhshZoneCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PakhshZoneCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PakhshZoneCode.Properties.MaxLength = 15;
            this.textEdit_PakhshZoneCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PakhshZoneCode.Size = new System.Drawing.Size(126, 20);
            this.textEdit_PakhshZoneCode.TabIndex = 32;
            // 
            // textEdit_PakhshZoneName
            // 
            this.textEdit_PakhshZoneName.Location = new System.Drawing.Point(75, 54);
            this.textEdit_PakhshZoneName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PakhshZoneName.MenuManager = this.barManager1;
            this.textEdit_PakhshZoneName.Name = "textEdit_PakhshZoneName";
            this.textEdit_PakhshZoneName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PakhshZoneName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PakhshZoneName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PakhshZoneName.Properties.MaxLength = 50;
            this.textEdit_PakhshZoneName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_PakhshZoneName.TabIndex = 31;
            // 
            // labelControl_PakhshZoneCode
            // 
            this.labelControl_PakhshZoneCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PakhshZoneCode.Appearance.Options.UseFont = true;
            this.labelControl_PakhshZoneCode.Location = new System.Drawing.Point(363, 79);
            this.labelControl_PakhshZoneCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PakhshZoneCode.Name = "labelControl_PakhshZoneCode";
            this.labelControl_PakhshZoneCode.Size = new System.Drawing.Size(44, 13);
            this.labelControl_PakhshZoneCode.TabIndex = 30;
            this.labelControl_PakhshZoneCode.Text = "کد ناحیه :";
            // 
            // labelControl_PakhshZoneName
            // 
            this.labelControl_PakhshZoneName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PakhshZoneName.Appearance.Options.UseFont = true;
            this.labelControl_PakhshZoneName.Location = new System.Drawing.Point(363, 56);
            this.labelControl_PakhshZoneName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PakhshZoneName.Name = "labelControl_PakhshZoneName";
            this.labelControl_PakhshZoneName.Size = new System.Drawing.Size(46, 13);
            this.labelControl_PakhshZoneName.TabIndex = 29;
            this.labelControl_PakhshZoneName.Text = "نام ناحیه :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // PakhshZoneForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 219);
            this.Controls.Add(this.textEdit_PakhshZoneCode);
            this.Controls.Add(this.textEdit_PakhshZoneName);
            this.Controls.Add(this.labelControl_PakhshZoneCode);
            this.Controls.Add(this.labelControl_PakhshZoneName);
            this.Name = "PakhshZoneForm";
            this.Text = "PakhshZoneForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PakhshZoneForm_FormClosed);
            this.Load += new System.EventHandler(this.PakhshZoneForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_PakhshZoneName, 0);
            this.Controls.SetChildIndex(this.labelControl_PakhshZoneCode, 0);
            this.Controls.SetChildIndex(this.textEdit_PakhshZoneName, 0);
            this.Controls.SetChildIndex(this.textEdit_PakhshZoneCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PakhshZoneCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PakhshZoneName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
