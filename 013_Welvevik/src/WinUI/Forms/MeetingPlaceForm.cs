/*
 * Lets the user add a new meeting place or edit an existing one through a single text field,
 * saving it through MeetingPlaceDA. The constructor chosen sets NewMode, which decides whether a
 * save inserts (with a duplicate-name prompt) or updates. The navigation overrides move the
 * focused row of the shared MeetingPlaceList grid, reload that row's record by id and refill the
 * editor. Both buttons validate, save and then reload that grid in the background;
 * simpleButton_Taeed clears the form for another entry, while simpleButton_Enseraf closes it. The
 * bar layout is restored on Load and saved on close to a per-user XML file.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.WinUI.List;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace Welvevik.WinUI.Forms
{
    public class MeetingPlaceForm : MyNavigatedBasedForm
    {
        #region ... Feilds ...

        /// <summary>
        /// Used for the duplicate lookup, insert, update, reload by id and the grid reload.
        /// </summary>
        MeetingPlaceDA m_MeetingPlaceDA;
        /// <summary>
        /// Record the editor is bound to; after each successful save it is replaced by a fresh
        /// instance, so the next save starts from an empty record.
        /// </summary>
        public MeetingPlaceDATA MeetingPlace_Data;
        /// <summary>
        /// Set true only just before the empty-name early return.
        /// </summary>
        bool _Error;
        /// <summary>
        /// True selects Insert and the duplicate prompt, false selects Update; navigation sets it
        /// false and a completed update sets it back to true.
        /// </summary>
        bool NewMode;
        CommonDA m_CommonDA;
        /// <summary>
        /// Built once, before any constructor body runs, so HomePageForm.CurrentUser_Data must
        /// already be set; for user id 7 the file name ends in barManagerInMeetingPlaceForm7.xml.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInMeetingPlaceForm" +
                             HomePageForm.CurrentUser_Data.UserId + ".xml";

        #endregion
        #region ... Constructors ...

        /// <summary>
        /// New-record mode: empty data object and the title for a new place.
        /// </summary>
        public MeetingPlaceForm()
        {
            InitializeComponent();
            m_MeetingPlaceDA = new MeetingPlaceDA();
            NewMode = true;
            MeetingPlace_Data = new MeetingPlaceDATA();
            this.Text = "معرفی مکان جدید";
            textEdit_Place.Select();
        }

        /// <summary>
        /// Edit mode: FillForm runs after InitializeComponent because it writes to textEdit_Place.
        /// </summary>
        public MeetingPlaceForm(MeetingPlaceDATA myMeetingPlacedata)
        {
            InitializeComponent();
            m_MeetingPlaceDA = new MeetingPlaceDA();
            NewMode = false;
            MeetingPlace_Data = myMeetingPlacedata;
            this.Text = "اصلاح مشخصات مکان";
            FillForm(MeetingPlace_Data);
            textEdit_Place.Select();
        }

        #endregion
        #region ... Method ...

        /// <summary>
        /// Only the name is shown; the id stays in MeetingPlace_Data and is used by Update.
        /// </summary>
        private void FillForm(MeetingPlaceDATA myMeetingPlacedata)
        {
            textEdit_Place.EditValue = myMeetingPlacedata.Place;
        }

        /// <summary>
        /// An empty string rather than null, so the later Convert.ToString(...).Trim() check sees
        /// "".
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_Place.EditValue = "";
        }

        #endregion
        #region ... Events ...

        /// <summary>
        /// Load runs after the constructor, so the caption picks up the mode-specific title; bar1
        /// is shown only in edit mode.
        /// </summary>
        private void MeetingPlaceForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            if (File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);

            bar1.Visible = !NewMode;
            // TopMost is set only when "TopMost" occurs in SplashForm._Kit at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// A failed layout save is shown as a message and not rethrown, so closing continues.
        /// </summary>
        private void MeetingPlaceForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Skips an empty grid; after the move the handle is rejected if it is int.MinValue, the
        /// auto-filter row or not a data row, such as a group row. The id comes from the cell's
        /// display text, so that text must parse as an integer, and the record is reloaded from the
        /// database instead of taken from the grid. NewMode becomes false even if no data row is
        /// reached.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MeetingPlaceList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingPlaceList.DvDataGridView.MoveLast();
                int i = MeetingPlaceList.DvDataGridView.FocusedRowHandle;
                if (i != int.MinValue && i != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    MeetingPlaceList.DvDataGridView.IsDataRow(i))
                {
                    var myMeetingPlaceId = Convert.ToInt32(MeetingPlaceList.DvDataGridView.GetRowCellDisplayText
          (MeetingPlaceList.DvDataGridView.FocusedRowHandle,
            MeetingPlaceList.DvDataGridView.Columns["MeetingPlaceId"]));
                    MeetingPlace_Data = m_MeetingPlaceDA.GetById(myMeetingPlaceId);
                    FillForm(MeetingPlace_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, moving one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MeetingPlaceList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingPlaceList.DvDataGridView.MovePrev();
                int i = MeetingPlaceList.DvDataGridView.FocusedRowHandle;
                if (i != int.MinValue && i != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    MeetingPlaceList.DvDataGridView.IsDataRow(i))
                {

                    var myMeetingPlaceId = Convert.ToInt32(MeetingPlaceList.DvDataGridView.GetRowCellDisplayText
          (MeetingPlaceList.DvDataGridView.FocusedRowHandle,
            MeetingPlaceList.DvDataGridView.Columns["MeetingPlaceId"]));
                    MeetingPlace_Data = m_MeetingPlaceDA.GetById(myMeetingPlaceId);
                    FillForm(MeetingPlace_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, moving to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MeetingPlaceList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingPlaceList.DvDataGridView.MoveFirst();
                int i = MeetingPlaceList.DvDataGridView.FocusedRowHandle;
                if (i != int.MinValue && i != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    MeetingPlaceList.DvDataGridView.IsDataRow(i))
                {
                    var myMeetingPlaceId = Convert.ToInt32(MeetingPlaceList.DvDataGridView.GetRowCellDisplayText
          (MeetingPlaceList.DvDataGridView.FocusedRowHandle,
            MeetingPlaceList.DvDataGridView.Columns["MeetingPlaceId"]));
                    MeetingPlace_Data = m_MeetingPlaceDA.GetById(myMeetingPlaceId);
                    FillForm(MeetingPlace_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, moving one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MeetingPlaceList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingPlaceList.DvDataGridView.MoveNext();
                int i = MeetingPlaceList.DvDataGridView.FocusedRowHandle;
                if (i != int.MinValue && i != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                    MeetingPlaceList.DvDataGridView.IsDataRow(i))
                {
                    var myMeetingPlaceId = Convert.ToInt32(MeetingPlaceList.DvDataGridView.GetRowCellDisplayText
          (MeetingPlaceList.DvDataGridView.FocusedRowHandle,
            MeetingPlaceList.DvDataGridView.Columns["MeetingPlaceId"]));
                    MeetingPlace_Data = m_MeetingPlaceDA.GetById(myMeetingPlaceId);
                    FillForm(MeetingPlace_Data);
                }
            }
        }

        /// <summary>
        /// Saves and keeps the form open for the next entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (Convert.ToString(textEdit_Place.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Place, "لطفا نام مکان را وارد کنید");
                return;
            }

            //بررسی تخصیص کد تکراری
            bool AddNewMeetingPlace = true;
            // The query runs on every save because it is evaluated before NewMode, but the prompt
            // appears only in new mode; quotes are doubled, so O'Hara is sent as 'O''Hara'.
            if (m_MeetingPlaceDA.FindDTO(" where Place='" + Convert.ToString(textEdit_Place.EditValue).Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                if (XtraMessageBox.Show("نام مکان تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {
                    AddNewMeetingPlace = true;
                }
                else
                {
                    AddNewMeetingPlace = false;
                }
            }

            if (!_Error)
            {


                // When the user cancels the prompt nothing is saved and the form keeps its text.
                if (AddNewMeetingPlace)
                {
                    var MeetingPlaceid = MeetingPlace_Data.MeetingPlaceId;
                    MeetingPlace_Data.Place = SafeFarsiStr(Convert.ToString(textEdit_Place.EditValue));
                    if (NewMode)
                    {
                        m_MeetingPlaceDA.Insert(MeetingPlace_Data);
                    }
                    else
                    {
                        int RefreshStatuse;
                        // A nonzero RefreshStatuse raises a warning that another user changed the
                        // record, yet the steps below still run.
                        m_MeetingPlaceDA.Update(MeetingPlace_Data, out RefreshStatuse);
                        if (RefreshStatuse != 0)
                        {
                            XtraMessageBox.Show(this, "مکان مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مکان ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // Back to new mode, so the next save inserts.
                        NewMode = true;
                    }

                    // The reload starts in the background; clearing and replacing the record
                    // happen at once, without waiting for it.
                    RefreshGrid();
                    ClearMyForm();
                    MeetingPlace_Data = new MeetingPlaceDATA();
                    textEdit_Place.Select();
                }

            }
        }

        /// <summary>
        /// async void: GetData runs on a pool thread, and the rest resumes on the UI thread's
        /// context before the grid's source is set. The dataset must hold a table named
        /// MeetingPlaceDT.
        /// </summary>
        private async void RefreshGrid()
        {
            DataSet MyMeetingPlaceDataSet = await Task.Run(() => GetData());
            MeetingPlaceList.DvDataGridView.HideLoadingPanel();
            MeetingPlaceList.DvGridControl.DataSource = MyMeetingPlaceDataSet.Tables["MeetingPlaceDT"];
            MeetingPlaceList.DvGridControl.ForceInitialize();
        }

        private DataSet GetData()
        {
            // Passes a single space as the filter text, unlike the where clauses used with
            // FindDTO.
            return m_MeetingPlaceDA.FindDataSetDTO(" ");
        }

        /// <summary>
        /// Same validation, duplicate prompt and save as simpleButton_Taeed, then closes; an empty
        /// name or a declined prompt keeps the form open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (Convert.ToString(textEdit_Place.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Place, "لطفا نام مکان را وارد کنید");
                return;
            }

            //بررسی تخصیص کد تکراری
            bool AddNewMeetingPlace = true;
            if (m_MeetingPlaceDA.FindDTO(" where Place='" + Convert.ToString(textEdit_Place.EditValue).Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                if (XtraMessageBox.Show("نام مکان تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {
                    AddNewMeetingPlace = true;
                }
                else
                {
                    AddNewMeetingPlace = false;
                }
            }

            if (!_Error)
            {
                if (AddNewMeetingPlace)
                {
                    var MeetingPlaceid = MeetingPlace_Data.MeetingPlaceId;
                    MeetingPlace_Data.Place = SafeFarsiStr(Convert.ToString(textEdit_Place.EditValue));
                    if (NewMode)
                    {
                        m_MeetingPlaceDA.Insert(MeetingPlace_Data);
                    }
                    else
                    {
                        int RefreshStatuse;
                        m_MeetingPlaceDA.Update(MeetingPlace_Data, out RefreshStatuse);
                        if (RefreshStatuse != 0)
                        {
                            XtraMessageBox.Show(this, "مکان مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مکان ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }

                    RefreshGrid();
                    // Close follows right after the reload starts, so the reload may finish after
                    // this form has closed; it writes only to the MeetingPlaceList grid.
                    this.Close();
                }

            }
        }


        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then lets the base class
            // release its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeetingPlaceForm));
            this.labelControl_Place = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Place = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Place.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 102);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(495, 58);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(231, 6);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(12, 6);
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
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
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
            // labelControl_Place
            // 
            this.labelControl_Place.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Place.Appearance.Options.UseFont = true;
            this.labelControl_Place.Location = new System.Drawing.Point(386, 56);
            this.labelControl_Place.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Place.Name = "labelControl_Place";
            this.labelControl_Place.Size = new System.Drawing.Size(61, 13);
            this.labelControl_Place.TabIndex = 14;
            this.labelControl_Place.Text = "مکان جلسه :";
            // 
            // textEdit_Place
            // 
            this.textEdit_Place.Location = new System.Drawing.Point(32, 54);
            this.textEdit_Place.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Place.MenuManager = this.barManager1;
            this.textEdit_Place.Name = "textEdit_Place";
            this.textEdit_Place.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Place.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Place.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Place.Properties.MaxLength = 200;
            this.textEdit_Place.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Place.Size = new System.Drawing.Size(349, 20);
            this.textEdit_Place.TabIndex = 13;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // MeetingPlaceForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 203);
            this.Controls.Add(this.labelControl_Place);
            this.Controls.Add(this.textEdit_Place);
            this.Name = "MeetingPlaceForm";
            this.Text = "MeetingPlaceForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeetingPlaceForm_FormClosed);
            this.Load += new System.EventHandler(this.MeetingPlaceForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_Place, 0);
            this.Controls.SetChildIndex(this.labelControl_Place, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Place.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Limited to 200 characters and set right-to-left in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Place;
        /// <summary>
        /// Shows the empty-name error beside textEdit_Place; its container is this form.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl_Place;

    }
}
