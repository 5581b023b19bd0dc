/*
 * Provides a data-entry form for one invoice comment record, which holds a text and an added price
 * value, and reads and writes it through RestInvoiceCommentDA. The parameterless constructor opens
 * in new mode with an empty record. The other constructor takes an existing record and opens in
 * edit mode. The navigation buttons move the focused row of the shared RestInvoiceCommentList
 * grid, reload the form from the database by that row's id, and switch to edit mode. Both buttons
 * validate the text, ask for confirmation on a duplicate, then insert or update; one then
 * refreshes the grid and resets to a blank record, the other closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System.Threading.Tasks;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public class RestInvoiceCommentForm : MyNavigatedBasedForm
    {
        #region " Declarations "

        /// <summary>
        /// Data-access object used for the duplicate lookup, the load by id during navigation, and
        /// the insert or update on save.
        /// </summary>
        private RestInvoiceCommentDA m_RestInvoiceCommentDA;
        /// <summary>
        /// Record being edited; the save handlers copy the editors into it before writing.
        /// Navigation replaces it with the loaded record, and a save from the confirm button
        /// replaces it with a fresh instance.
        /// </summary>
        public RestInvoiceCommentDATA RestInvoiceComment_Data;
        /// <summary>
        /// Set by each save handler when the comment text is blank; while it is true nothing is
        /// written.
        /// </summary>
        bool _Error;
        /// <summary>
        /// Chooses Insert (true) or Update (false) on save, and limits the duplicate prompt to new
        /// records.
        /// </summary>
        bool NewMode;

        #endregion


        #region "Constructors "

        /// <summary>
        /// New mode starts with an empty record, so the first save inserts.
        /// </summary>
        public RestInvoiceCommentForm()
        {
            InitializeComponent();
            NewMode = true;
            RestInvoiceComment_Data = new RestInvoiceCommentDATA();
            m_RestInvoiceCommentDA = new RestInvoiceCommentDA();
            this.Text = "معرفی توضیح جدید";
            textEdit_RestInvoiceComment.Select();
        }

        /// <summary>
        /// Edit mode keeps the caller's record instance, so the save writes the editor values into
        /// that same object before Update.
        /// </summary>
        public RestInvoiceCommentForm(RestInvoiceCommentDATA myRestInvoiceCommentData)
        {
            InitializeComponent();
            NewMode = false;
            m_RestInvoiceCommentDA = new RestInvoiceCommentDA();
            this.RestInvoiceComment_Data = myRestInvoiceCommentData;
            this.Text = "اصلاح توضیح";
            FillForm(RestInvoiceComment_Data);
            textEdit_RestInvoiceComment.Select();
        }

        #endregion

        #region " plFillFormForm "

        /// <summary>
        /// Copies the record's text and added price into the two editors; the edit constructor and
        /// the navigation handlers both use this.
        /// </summary>
        private void FillForm(RestInvoiceCommentDATA myRestInvoiceCommentData)
        {
            this.textEdit_RestInvoiceComment.Text = myRestInvoiceCommentData.RestInvoiceComment;
            this.textEdit_PriceAddedValue.EditValue = myRestInvoiceCommentData.PriceAddedValue;
        }

        /// <summary>
        /// Resets the editors to blank text and a zero price.
        /// </summary>
        private void ClearMyForm()
        {

            this.textEdit_RestInvoiceComment.Text = "";
            this.textEdit_PriceAddedValue.EditValue = 0;
        }

        #endregion

        #region "RestInvoiceCommentForm_Load "

        private void RestInvoiceCommentForm_Load(object sender, EventArgs e)
        {

            this.barStaticItem_TitleText.Caption = this.Text;

            // TopMost is set only when the marker is found at an index above zero in
            // SplashForm._Kit; IndexOf returns -1 when the marker is absent.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            { this.TopMost = true; }
        }

        #endregion

        #region " plMovRecord "

        /// <summary>
        /// All four navigation handlers follow the same steps. Each does nothing when the shared
        /// grid is empty and otherwise moves the focus. Only for a real data row (not the invalid
        /// or auto-filter handle) does it read the RestInvoiceCommentId display text, load that
        /// record and show it. NewMode becomes false even when no row is loaded.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {


            if (RestInvoiceCommentList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RestInvoiceCommentList.DvDataGridView.MoveLast();
                int rowHandle = RestInvoiceCommentList.DvDataGridView.FocusedRowHandle;

                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && RestInvoiceCommentList.DvDataGridView.IsDataRow(rowHandle))
                {

                    // The id is parsed from the cell's display text, so that column must display a
                    // plain integer for Convert.ToInt32 to succeed.
                    int IdVariable = Convert.ToInt32(RestInvoiceCommentList.DvDataGridView.GetRowCellDisplayText(RestInvoiceCommentList.DvDataGridView.FocusedRowHandle, RestInvoiceCommentList.DvDataGridView.Columns["RestInvoiceCommentId"]));
                    RestInvoiceComment_Data = m_RestInvoiceCommentDA.GetById(IdVariable);
                    FillForm(RestInvoiceComment_Data);
                }
            }
        }
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (RestInvoiceCommentList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RestInvoiceCommentList.DvDataGridView.MovePrev();
                int rowHandle = RestInvoiceCommentList.DvDataGridView.FocusedRowHandle;

                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && RestInvoiceCommentList.DvDataGridView.IsDataRow(rowHandle))
                {

                    int IdVariable = Convert.ToInt32(RestInvoiceCommentList.DvDataGridView.GetRowCellDisplayText(RestInvoiceCommentList.DvDataGridView.FocusedRowHandle, RestInvoiceCommentList.DvDataGridView.Columns["RestInvoiceCommentId"]));
                    RestInvoiceComment_Data = m_RestInvoiceCommentDA.GetById(IdVariable);
                    FillForm(RestInvoiceComment_Data);
                }
            }
        }
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (RestInvoiceCommentList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RestInvoiceCommentList.DvDataGridView.MoveFirst();
                int rowHandle = RestInvoiceCommentList.DvDataGridView.FocusedRowHandle;

                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && RestInvoiceCommentList.DvDataGridView.IsDataRow(rowHandle))
                {

                    int IdVariable = Convert.ToInt32(RestInvoiceCommentList.DvDataGridView.GetRowCellDisplayText(RestInvoiceCommentList.DvDataGridView.FocusedRowHandle, RestInvoiceCommentList.DvDataGridView.Columns["RestInvoiceCommentId"]));
                    RestInvoiceComment_Data = m_RestInvoiceCommentDA.GetById(IdVariable);
                    FillForm(RestInvoiceComment_Data);
                }
            }
        }
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (RestInvoiceCommentList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RestInvoiceCommentList.DvDataGridView.MoveNext();
                int rowHandle = RestInvoiceCommentList.DvDataGridView.FocusedRowHandle;

                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && RestInvoiceCommentList.DvDataGridView.IsDataRow(rowHandle))
                {

                    int IdVariable = Convert.ToInt32(RestInvoiceCommentList.DvDataGridView.GetRowCellDisplayText(RestInvoiceCommentList.DvDataGridView.FocusedRowHandle, RestInvoiceCommentList.DvDataGridView.Columns["RestInvoiceCommentId"]));
                    RestInvoiceComment_Data = m_RestInvoiceCommentDA.GetById(IdVariable);
                    FillForm(RestInvoiceComment_Data);
                }
            }
        }


        #endregion

        #region "  plButtons "

        /// <summary>
        /// Save-and-continue: validates and saves, then refreshes the grid and prepares a blank
        /// record for the next entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {


            // Blank or whitespace-only text flags an error on the editor; the duplicate lookup
            // below still runs, but nothing is saved.
            if (textEdit_RestInvoiceComment.Text.Trim() != "")
            { _Error = false; }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_RestInvoiceComment, "لطفا توضیح را وارد کنید");
            }

            bool ReturnStatus = true;
            // Single quotes are doubled before the filter is built, e.g. Ali's becomes where
            // RestInvoiceComment='Ali''s'. The prompt appears only in new mode when a match
            // exists; Cancel sets ReturnStatus to false, which skips the save.
            if (m_RestInvoiceCommentDA.FindDTO(" where RestInvoiceComment='" + this.textEdit_RestInvoiceComment.Text.Replace("'", "''") + "'").Count > 0 && NewMode)

                if (DevExpress.XtraEditors.XtraMessageBox.Show("توضیح تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                { ReturnStatus = true; }
                else
                { ReturnStatus = false; }

            if (_Error == false)
            {
                if (ReturnStatus)
                {
                    // The text passes through SafeFarsiStr before it is stored; the price editor
                    // value goes through Convert.ToDecimal.
                    this.RestInvoiceComment_Data.RestInvoiceComment = SafeFarsiStr(this.textEdit_RestInvoiceComment.Text);
                    this.RestInvoiceComment_Data.PriceAddedValue = Convert.ToDecimal(this.textEdit_PriceAddedValue.EditValue);

                    if (NewMode)
                        m_RestInvoiceCommentDA.Insert(RestInvoiceComment_Data);
                    else
                    {
                        int LoginAnotherKodhesab = 0;
                        // A nonzero LoginAnotherKodhesab from Update triggers the message that
                        // another user changed the record; the flow then continues to refresh and
                        // clear the form.
                        m_RestInvoiceCommentDA.Update(RestInvoiceComment_Data, out LoginAnotherKodhesab);
                        if (LoginAnotherKodhesab != 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "توضیح مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیح ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                        }
                        // After an update the form returns to new mode, so the next save inserts
                        // the fresh record created below.
                        NewMode = true;



                    }


                    RefreshGrid();
                    ClearMyForm();
                    // A new instance keeps the next insert from reusing the object that was just
                    // saved.
                    RestInvoiceComment_Data = new RestInvoiceCommentDATA();
                    this.textEdit_RestInvoiceComment.Select();


                }
            }

        }

        /// <summary>
        /// Loads the list off the UI thread. After the await, WinForms resumes on the UI thread
        /// before the grid is touched. Because the method is async void, callers do not wait for it
        /// and do not observe its exceptions.
        /// </summary>
        private async void RefreshGrid()
        {
            var ResultTask = await Task.Run(() => GetRestInvoiceComment());
            RestInvoiceCommentList.DvDataGridView.HideLoadingPanel();
            RestInvoiceCommentList.DvGridControl.DataSource = ResultTask.ToArray();
            RestInvoiceCommentList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Calls FindDTO with a blank filter string instead of a where clause.
        /// </summary>
        private List<RestInvoiceCommentDTO> GetRestInvoiceComment()
        {
            return m_RestInvoiceCommentDA.FindDTO(" ");
        }
        /// <summary>
        /// Runs the same validation, duplicate prompt and insert or update as the confirm button,
        /// then closes the form instead of resetting it. On a blank text or a cancelled duplicate
        /// prompt the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {


            if (textEdit_RestInvoiceComment.Text.Trim() != "")
            { _Error = false; }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_RestInvoiceComment, "لطفا توضیح را وارد کنید");
            }


            bool ReturnStatus = true;
            if (m_RestInvoiceCommentDA.FindDTO(" where RestInvoiceComment='" + this.textEdit_RestInvoiceComment.Text.Replace("'", "''") + "'").Count > 0 && NewMode)

                if (DevExpress.XtraEditors.XtraMessageBox.Show("توضیح تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                { ReturnStatus = true; }
                else
                { ReturnStatus = false; }

            if (_Error == false)
            {
                if (ReturnStatus)
                {

                    this.RestInvoiceComment_Data.RestInvoiceComment = SafeFarsiStr(this.textEdit_RestInvoiceComment.Text);
                    this.RestInvoiceComment_Data.PriceAddedValue = Convert.ToDecimal(this.textEdit_PriceAddedValue.EditValue);

                    if (NewMode)
                        m_RestInvoiceCommentDA.Insert(RestInvoiceComment_Data);
                    else
                    {
                        int LoginAnotherKodhesab = 0;
                        m_RestInvoiceCommentDA.Update(RestInvoiceComment_Data, out LoginAnotherKodhesab);
                        if (LoginAnotherKodhesab != 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "توضیح مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیح ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                        }
                        NewMode = true;
                    }


                    this.Close();


                }
            }
        }


        /// <summary>
        /// Disposes the designer container, which owns the error provider, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion



        /// <summary>
        /// In the designer setup, the price editor uses an N0 numeric mask, allows 13 characters
        /// and starts at "0". The comment editor accepts up to 50 characters, and the error
        /// provider is bound to this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestInvoiceCommentForm));
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.labelControl_PriceAddedValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PriceAddedValue = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_RestInvoiceComment = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RestInvoiceComment = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriceAddedValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RestInvoiceComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 114);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(651, 62);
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
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // labelControl_PriceAddedValue
            // 
            this.labelControl_PriceAddedValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PriceAddedValue.Appearance.Options.UseFont = true;
            this.labelControl_PriceAddedValue.Location = new System.Drawing.Point(344, 72);
            this.labelControl_PriceAddedValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PriceAddedValue.Name = "labelControl_PriceAddedValue";
            this.labelControl_PriceAddedValue.Size = new System.Drawing.Size(288, 13);
            this.labelControl_PriceAddedValue.TabIndex = 24;
            this.labelControl_PriceAddedValue.Text = "در صورت انتخاب در فاکتور فروش ، مبلغ زیر به فاکتور اضافه گردد :";
            // 
            // textEdit_PriceAddedValue
            // 
            this.textEdit_PriceAddedValue.EditValue = "0";
            this.textEdit_PriceAddedValue.Location = new System.Drawing.Point(198, 69);
            this.textEdit_PriceAddedValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PriceAddedValue.MenuManager = this.barManager1;
            this.textEdit_PriceAddedValue.Name = "textEdit_PriceAddedValue";
            this.textEdit_PriceAddedValue.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_PriceAddedValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PriceAddedValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PriceAddedValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_PriceAddedValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PriceAddedValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_PriceAddedValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_PriceAddedValue.Properties.Mask.BeepOnError = true;
            this.textEdit_PriceAddedValue.Properties.Mask.EditMask = "N0";
            this.textEdit_PriceAddedValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_PriceAddedValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_PriceAddedValue.Properties.MaxLength = 13;
            this.textEdit_PriceAddedValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PriceAddedValue.Size = new System.Drawing.Size(131, 20);
            this.textEdit_PriceAddedValue.TabIndex = 23;
            // 
            // textEdit_RestInvoiceComment
            // 
            this.textEdit_RestInvoiceComment.Location = new System.Drawing.Point(10, 46);
            this.textEdit_RestInvoiceComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RestInvoiceComment.MenuManager = this.barManager1;
            this.textEdit_RestInvoiceComment.Name = "textEdit_RestInvoiceComment";
            this.textEdit_RestInvoiceComment.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RestInvoiceComment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RestInvoiceComment.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RestInvoiceComment.Properties.MaxLength = 50;
            this.textEdit_RestInvoiceComment.Size = new System.Drawing.Size(319, 20);
            this.textEdit_RestInvoiceComment.TabIndex = 22;
            // 
            // labelControl_RestInvoiceComment
            // 
            this.labelControl_RestInvoiceComment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RestInvoiceComment.Appearance.Options.UseFont = true;
            this.labelControl_RestInvoiceComment.Location = new System.Drawing.Point(344, 49);
            this.labelControl_RestInvoiceComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RestInvoiceComment.Name = "labelControl_RestInvoiceComment";
            this.labelControl_RestInvoiceComment.Size = new System.Drawing.Size(57, 13);
            this.labelControl_RestInvoiceComment.TabIndex = 21;
            this.labelControl_RestInvoiceComment.Text = "متن توضیح :";
            // 
            // RestInvoiceCommentForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 219);
            this.Controls.Add(this.labelControl_PriceAddedValue);
            this.Controls.Add(this.textEdit_PriceAddedValue);
            this.Controls.Add(this.textEdit_RestInvoiceComment);
            this.Controls.Add(this.labelControl_RestInvoiceComment);
            this.Name = "RestInvoiceCommentForm";
            this.Text = "RestInvoiceCommentForm";
            this.Load += new System.EventHandler(this.RestInvoiceCommentForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_RestInvoiceComment, 0);
            this.Controls.SetChildIndex(this.textEdit_RestInvoiceComment, 0);
            this.Controls.SetChildIndex(this.textEdit_PriceAddedValue, 0);
            this.Controls.SetChildIndex(this.labelControl_PriceAddedValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PriceAddedValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RestInvoiceComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the blank-text error that the save handlers set next to the comment editor.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceAddedValue;
        private DevExpress.XtraEditors.TextEdit textEdit_PriceAddedValue;
        private DevExpress.XtraEditors.TextEdit textEdit_RestInvoiceComment;
        private DevExpress.XtraEditors.LabelControl labelControl_RestInvoiceComment;
    }
}
