/*
 * Lets the user create or edit one Masir record through AndroidMasirDA and keep AndroidMasirList's
 * grid in step with the database. The constructor picks the mode: the NewMode flag then decides
 * whether a save calls Insert or Update, and the navigation buttons clear it whenever they move
 * the list's focus. Navigating reloads the focused row by its MasirId and copies it into the
 * editors, and a save copies the editors back into that same object before writing. One save
 * button refreshes the grid and clears the form for the next entry, while the other closes the
 * form. The toolbar layout is restored on load and saved on close, to a file for each user.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{


    public partial class AndroidMasirForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Layout file under SplashForm.mySaveLayoutPath with the current user's id in its name, so
        /// each user's bar arrangement is kept apart; it is read in Load and written in FormClosed.
        /// </summary>
        private readonly string myBarLayout = $@"{SplashForm.mySaveLayoutPath}\barManagerInAndroidMasirForm{HomePageForm.CurrentUser_Data.UserId}.xml";

        private AndroidMasirDA m_AndroidMasirDA;
        /// <summary>
        /// Record bound to the editors: a save writes the editor values into this object, so its
        /// MasirId decides which row Update targets.
        /// </summary>
        private AndroidMasirDATA MyVisitorMasir;
        /// <summary>
        /// True means the next save inserts; navigation sets it false and a successful update sets
        /// it back to true.
        /// </summary>
        private bool NewMode;

        /// <summary>
        /// New-record mode: an empty record, Active checked by default and focus on the code field.
        /// </summary>
        public AndroidMasirForm()
        {
            InitializeComponent();
            m_AndroidMasirDA = new AndroidMasirDA();
            Text = "معرفی مسیر ویزیتور";
            MyVisitorMasir = new AndroidMasirDATA();
            NewMode = true;
            checkEdit_IsActive.Checked = true;
            textEdit_MasirCode.Select();
        }

        /// <summary>
        /// Edit mode: the given record is shown and becomes the object that later saves write into
        /// and update.
        /// </summary>
        public AndroidMasirForm(AndroidMasirDATA _MyVisitorMasir)
        {
            InitializeComponent();
            m_AndroidMasirDA = new AndroidMasirDA();
            Text = "اصلاح مسیر ویزیتور";
            MyVisitorMasir = _MyVisitorMasir;
            FillForm(MyVisitorMasir);
            NewMode = false;
        }

        /// <summary>
        /// Copies the five fields into the editors; it leaves MyVisitorMasir and NewMode alone, so
        /// callers set those themselves.
        /// </summary>
        private void FillForm(AndroidMasirDATA _MyVisitorMasir)
        {
            textEdit_MasirCode.Text = _MyVisitorMasir.MasirCode;
            textEdit_MasirName.Text = _MyVisitorMasir.MasirName;
            textEdit_MasirAliasName.Text = _MyVisitorMasir.MasirAliasName;
            textEdit_Description.Text = _MyVisitorMasir.Description;
            checkEdit_IsActive.Checked = _MyVisitorMasir.IsActive;
        }

        /// <summary>
        /// Restores the new-record defaults (blank text, Active checked) but keeps the current
        /// record object; after a save it is replaced right after this call.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_MasirCode.Text = "";
            textEdit_MasirName.Text = "";
            textEdit_MasirAliasName.Text = "";
            textEdit_Description.Text = "";
            checkEdit_IsActive.Checked = true;
        }

        private void AndroidMasirForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            // Without a saved file, as on a user's first opening, the designer layout stays.
            if (File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);
            // bar1 is hidden when the form opens for a new record.
            bar1.Visible = !NewMode;
            // Ordinal search, so the text must match in exact case.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        private void AndroidMasirForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A failure here is shown to the user and does not stop the form from closing.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The four navigation handlers differ only in the Move call. Each moves the list grid's
        /// focus and loads a record only when the focus lands on a real data row, not the invalid
        /// or auto-filter handle. The record is then fetched fresh by id. Example: rows with
        /// MasirId 3, 7 and 9 and focus on 7; Next reaches 9, so GetById(9) fills the form. NewMode
        /// is cleared even when nothing is loaded.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AndroidMasirList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                AndroidMasirList.DvDataGridView.MoveLast();
                int rowHandle = AndroidMasirList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && AndroidMasirList.DvDataGridView.IsDataRow(rowHandle))
                {
                    // The id is parsed from the display text of the MasirId column, so that column
                    // must show a plain integer or Convert.ToInt32 throws.
                    int Id = Convert.ToInt32(((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).GetRowCellDisplayText(((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).FocusedRowHandle, ((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).Columns["MasirId"]));
                    MyVisitorMasir = m_AndroidMasirDA.GetById(Id);
                    FillForm(MyVisitorMasir);
                }
            }
        }

        /// <summary>
        /// Same as Last, moving one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AndroidMasirList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                AndroidMasirList.DvDataGridView.MovePrev();
                int rowHandle = AndroidMasirList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && AndroidMasirList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int Id = Convert.ToInt32(((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).GetRowCellDisplayText(((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).FocusedRowHandle, ((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).Columns["MasirId"]));
                    MyVisitorMasir = m_AndroidMasirDA.GetById(Id);
                    FillForm(MyVisitorMasir);
                }
            }
        }

        /// <summary>
        /// Same as Last, moving to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AndroidMasirList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                AndroidMasirList.DvDataGridView.MoveFirst();
                int rowHandle = AndroidMasirList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && AndroidMasirList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int Id = Convert.ToInt32(((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).GetRowCellDisplayText(((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).FocusedRowHandle, ((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).Columns["MasirId"]));
                    MyVisitorMasir = m_AndroidMasirDA.GetById(Id);
                    FillForm(MyVisitorMasir);
                }
            }
        }

        /// <summary>
        /// Same as Last, moving one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AndroidMasirList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                AndroidMasirList.DvDataGridView.MoveNext();
                int rowHandle = AndroidMasirList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && AndroidMasirList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int Id = Convert.ToInt32(((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).GetRowCellDisplayText(((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).FocusedRowHandle, ((DevExpress.XtraGrid.Views.Grid.GridView)AndroidMasirList.DvDataGridView).Columns["MasirId"]));
                    MyVisitorMasir = m_AndroidMasirDA.GetById(Id);
                    FillForm(MyVisitorMasir);
                }
            }
        }

        /// <summary>
        /// Save and stay: validates, inserts or updates, then refreshes the grid and readies the
        /// form for another new record.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            // A name that is empty or only spaces puts an error mark on the name field and saves
            // nothing.
            if (textEdit_MasirName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_MasirName, "لطفا نام مسیر را وارد کنید");
                return;
            }

            bool todamaId = true;
            // Single quotes are doubled for the SQL literal: O'Neil becomes 'O''Neil'. Only in new
            // mode does a match lead to a question, and answering No skips the save; in edit mode
            // a match is ignored, so a record's own name never blocks its update.
            if (m_AndroidMasirDA.FindDTO(" where MasirName='" + textEdit_MasirName.Text.Replace("'", "''") + "'").Count > 0)
                if (NewMode)
                    todamaId = XtraMessageBox.Show("نام مسیر تکراری است . آیا ثبت شود ؟",
                                   " ",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1) == DialogResult.Yes;

            if (todamaId)
            {
                int _MasirId = MyVisitorMasir.MasirId;
                // The code is only trimmed; the other text fields pass through SafeFarsiStr before
                // storing.
                MyVisitorMasir.MasirCode = textEdit_MasirCode.Text.Trim();
                MyVisitorMasir.MasirName = SafeFarsiStr(textEdit_MasirName.Text);
                MyVisitorMasir.MasirAliasName = SafeFarsiStr(textEdit_MasirAliasName.Text);
                MyVisitorMasir.Description = SafeFarsiStr(textEdit_Description.Text);
                MyVisitorMasir.IsActive = checkEdit_IsActive.Checked;
                if (NewMode)
                {
                    m_AndroidMasirDA.Insert(MyVisitorMasir);
                }
                else
                {
                    int updateError = 0;
                    m_AndroidMasirDA.Update(MyVisitorMasir, out updateError);
                    // A nonzero updateError is reported as a change by another user; the form is
                    // then left as it is, not refreshed and cleared as if saved.
                    if (updateError != 0)
                    {
                        XtraMessageBox.Show(this, "مسیر مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                  "\nلطفا فرم را بسته و جهت اصلاح مسیر ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                        return;
                    }
                    // After an update the form switches back to new mode, so the next save inserts
                    // a fresh record unless the user navigates to an existing one first.
                    NewMode = true;
                }

                // Runs only after a successful insert or update; a conflict returns before this
                // point.
                RefreshGrid();
                ClearMyForm();

                // A fresh object, so the next insert does not reuse the saved record's id or
                // values.
                MyVisitorMasir = new AndroidMasirDATA();
                textEdit_MasirCode.Select();
            }
        }

        /// <summary>
        /// Loads the list on a worker thread; after the await, the code runs on the UI thread to
        /// bind the array. Callers do not wait, so the grid may update after the form has been
        /// cleared.
        /// </summary>
        private async void RefreshGrid()
        {
            var result = await Task.Run(() => GetAndroidMasir());
            AndroidMasirList.DvDataGridView.HideLoadingPanel();
            AndroidMasirList.DvGridControl.DataSource = result.ToArray();
            AndroidMasirList.DvGridControl.ForceInitialize();
        }

        private System.Collections.Generic.IList<AndroidMasirDTO> GetAndroidMasir()
        {
            // A blank condition asks FindDTO for the list with no where clause.
            return m_AndroidMasirDA.FindDTO(" ");
        }

        /// <summary>
        /// Same validation, duplicate question and save as the other button, but it closes the form
        /// on success instead of refreshing the grid; a conflict or a No answer keeps the form
        /// open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            if (textEdit_MasirName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_MasirName, "لطفا نام مسیر را وارد کنید");
                return;
            }

            bool todamaId = true;
            if (m_AndroidMasirDA.FindDTO(" where MasirName='" + textEdit_MasirName.Text.Replace("'", "''") + "'").Count > 0)
                if (NewMode)
                    todamaId = XtraMessageBox.Show("نام مسیر تکراری است . آیا ثبت شود ؟",
                                   " ",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1) == DialogResult.Yes;

            if (todamaId)
            {
                int _MasirId = MyVisitorMasir.MasirId;
                MyVisitorMasir.MasirCode = textEdit_MasirCode.Text.Trim();
                MyVisitorMasir.MasirName = SafeFarsiStr(textEdit_MasirName.Text);
                MyVisitorMasir.MasirAliasName = SafeFarsiStr(textEdit_MasirAliasName.Text);
                MyVisitorMasir.Description = SafeFarsiStr(textEdit_Description.Text);
                MyVisitorMasir.IsActive = checkEdit_IsActive.Checked;
                if (NewMode)
                {
                    m_AndroidMasirDA.Insert(MyVisitorMasir);
                }
                else
                {
                    int updateError = 0;
                    m_AndroidMasirDA.Update(MyVisitorMasir, out updateError);
                    if (updateError != 0)
                    {
                        XtraMessageBox.Show(this, "مسیر مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                  "\nلطفا فرم را بسته و جهت اصلاح مسیر ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                        return;
                    }
                    NewMode = true;
                }

                Close();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns dxErrorProvider1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the editors and labels, caps code and alias at 50 characters and
        /// name and description at 500, sets the name, alias and description fields to
        /// right-to-left, and wires the click, Load and FormClosed handlers. It also styles
        /// controls declared on the base form, such as the bottom panel, the two buttons and the
        /// bar items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AndroidMasirForm));
            this.textEdit_MasirCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MasirCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MasirName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MasirName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MasirAliasName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MasirAliasName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasirCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasirName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasirAliasName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 180);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(560, 69);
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
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/03/21";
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
            // textEdit_MasirCode
            // 
            this.textEdit_MasirCode.EditValue = "";
            this.textEdit_MasirCode.Location = new System.Drawing.Point(272, 52);
            this.textEdit_MasirCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MasirCode.MenuManager = this.barManager1;
            this.textEdit_MasirCode.Name = "textEdit_MasirCode";
            this.textEdit_MasirCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MasirCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MasirCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MasirCode.Properties.MaxLength = 50;
            this.textEdit_MasirCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MasirCode.Size = new System.Drawing.Size(166, 20);
            this.textEdit_MasirCode.TabIndex = 10;
            // 
            // labelControl_MasirCode
            // 
            this.labelControl_MasirCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MasirCode.Appearance.Options.UseFont = true;
            this.labelControl_MasirCode.Location = new System.Drawing.Point(443, 54);
            this.labelControl_MasirCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MasirCode.Name = "labelControl_MasirCode";
            this.labelControl_MasirCode.Size = new System.Drawing.Size(48, 13);
            this.labelControl_MasirCode.TabIndex = 9;
            this.labelControl_MasirCode.Text = "کد مسیر :";
            // 
            // textEdit_MasirName
            // 
            this.textEdit_MasirName.EditValue = "";
            this.textEdit_MasirName.Location = new System.Drawing.Point(10, 75);
            this.textEdit_MasirName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MasirName.MenuManager = this.barManager1;
            this.textEdit_MasirName.Name = "textEdit_MasirName";
            this.textEdit_MasirName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MasirName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MasirName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MasirName.Properties.MaxLength = 500;
            this.textEdit_MasirName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_MasirName.Size = new System.Drawing.Size(428, 20);
            this.textEdit_MasirName.TabIndex = 12;
            // 
            // labelControl_MasirName
            // 
            this.labelControl_MasirName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MasirName.Appearance.Options.UseFont = true;
            this.labelControl_MasirName.Location = new System.Drawing.Point(443, 77);
            this.labelControl_MasirName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MasirName.Name = "labelControl_MasirName";
            this.labelControl_MasirName.Size = new System.Drawing.Size(50, 13);
            this.labelControl_MasirName.TabIndex = 11;
            this.labelControl_MasirName.Text = "نام مسیر :";
            // 
            // textEdit_MasirAliasName
            // 
            this.textEdit_MasirAliasName.EditValue = "";
            this.textEdit_MasirAliasName.Location = new System.Drawing.Point(272, 98);
            this.textEdit_MasirAliasName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MasirAliasName.MenuManager = this.barManager1;
            this.textEdit_MasirAliasName.Name = "textEdit_MasirAliasName";
            this.textEdit_MasirAliasName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MasirAliasName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MasirAliasName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MasirAliasName.Properties.MaxLength = 50;
            this.textEdit_MasirAliasName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_MasirAliasName.Size = new System.Drawing.Size(166, 20);
            this.textEdit_MasirAliasName.TabIndex = 14;
            // 
            // labelControl_MasirAliasName
            // 
            this.labelControl_MasirAliasName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MasirAliasName.Appearance.Options.UseFont = true;
            this.labelControl_MasirAliasName.Location = new System.Drawing.Point(443, 100);
            this.labelControl_MasirAliasName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MasirAliasName.Name = "labelControl_MasirAliasName";
            this.labelControl_MasirAliasName.Size = new System.Drawing.Size(93, 13);
            this.labelControl_MasirAliasName.TabIndex = 13;
            this.labelControl_MasirAliasName.Text = "نام اختصاری مسیر :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EditValue = "";
            this.textEdit_Description.Location = new System.Drawing.Point(10, 120);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.MenuManager = this.barManager1;
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Description.Size = new System.Drawing.Size(428, 20);
            this.textEdit_Description.TabIndex = 16;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(443, 123);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 15;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(377, 154);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.MenuManager = this.barManager1;
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_IsActive.TabIndex = 23;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // AndroidMasirForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 292);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_MasirAliasName);
            this.Controls.Add(this.labelControl_MasirAliasName);
            this.Controls.Add(this.textEdit_MasirName);
            this.Controls.Add(this.labelControl_MasirName);
            this.Controls.Add(this.textEdit_MasirCode);
            this.Controls.Add(this.labelControl_MasirCode);
            this.Name = "AndroidMasirForm";
            this.Text = "AndroidMasirForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AndroidMasirForm_FormClosed);
            this.Load += new System.EventHandler(this.AndroidMasirForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_MasirCode, 0);
            this.Controls.SetChildIndex(this.textEdit_MasirCode, 0);
            this.Controls.SetChildIndex(this.labelControl_MasirName, 0);
            this.Controls.SetChildIndex(this.textEdit_MasirName, 0);
            this.Controls.SetChildIndex(this.labelControl_MasirAliasName, 0);
            this.Controls.SetChildIndex(this.textEdit_MasirAliasName, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsActive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasirCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasirName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasirAliasName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container passed to dxErrorProvider1 so that Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textEdit_MasirCode;
        private DevExpress.XtraEditors.LabelControl labelControl_MasirCode;
        private DevExpress.XtraEditors.TextEdit textEdit_MasirName;
        private DevExpress.XtraEditors.LabelControl labelControl_MasirName;
        private DevExpress.XtraEditors.TextEdit textEdit_MasirAliasName;
        private DevExpress.XtraEditors.LabelControl labelControl_MasirAliasName;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
