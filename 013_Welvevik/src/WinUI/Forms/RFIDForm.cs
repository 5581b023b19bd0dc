/*
 * Lets a user enter a new RFID card value or edit an existing one, and saves it through RFIDDA.
 * The constructor used sets NewMode, and NewMode decides whether a save calls Insert or Update.
 * The First, Previous, Next and Last buttons move the focused row in RFIDList's grid and load that
 * record by its id. After each save the grid is reloaded in the background. Toolbar layout is kept
 * per user in an XML file that is restored on load and written on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class RFIDForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The path holds the current user's id, so each user keeps a separate toolbar layout. It
        /// is built when the form is constructed, so CurrentUser_Data must be set before then.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInRFIDForm" +
                                      HomePageForm.CurrentUser_Data.UserId + ".xml";

        #region FileAndConstraction
        /// <summary>
        /// When true, saving inserts myRFID as a new record; when false, saving updates it. It is
        /// reset to true after every update, so the next save starts a new card.
        /// </summary>
        bool NewMode;
        RFIDDA m_RFIDDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// The record the text box is bound to. It is replaced by a fresh instance after each save
        /// and by a loaded record on each navigation.
        /// </summary>
        RFIDDATA myRFID;

        /// <summary>
        /// Entry mode: starts with an empty record, and the navigation bar is hidden on load.
        /// </summary>
        public RFIDForm()
        {
            InitializeComponent();
            m_RFIDDA = new RFIDDA();
            m_CommonDA = new CommonDA();
            Text = "معرفی کارت RFID ";
            NewMode = true;
            myRFID = new RFIDDATA();
            textEdit_RFIDValue.Select();
        }

        /// <summary>
        /// Edit mode: the caller's record is shown and later updated in place, so the caller's
        /// instance gets the new field values.
        /// </summary>
        public RFIDForm(RFIDDATA _myRFID)
        {
            InitializeComponent();
            m_RFIDDA = new RFIDDA();
            m_CommonDA = new CommonDA();
            Text = "اصلاح کارت RFID ";
            NewMode = false;
            myRFID = _myRFID;
            FillForm(myRFID);
            textEdit_RFIDValue.Select();
        }

        #endregion

        #region ClearAndFillMyForm
        void FillForm(RFIDDATA myRFIDdata)
        {
            textEdit_RFIDValue.EditValue = myRFIDdata.RFIDValue;
        }

        void ClearMyForm()
        {
            textEdit_RFIDValue.EditValue = "";
        }
        #endregion

        #region RFIDForm_Load
        private void RFIDForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            //--------------LayOutSave
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // The navigation bar only appears in edit mode. NewMode is read here, after the
            // constructor has set it.
            bar1.Visible = !NewMode;
            #region TopMost
            // Because the test is IndexOf > 0, the marker only counts when it starts after the
            // first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
            #endregion TopMost
        }
        #endregion

        #region RFIDForm_FormClosed
        private void RFIDForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A failed layout write only shows a message, so closing the form still goes
                // ahead.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion Closed

        #region Navigation
        /// <summary>
        /// Each navigation handler does the same steps. It moves the grid focus, skips the two
        /// excluded handle values and any non-data row, reads the "RFIDId" cell, and reloads the
        /// record from the database rather than from the grid row. It also sets NewMode to false,
        /// so the next save updates the shown card.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RFIDList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RFIDList.DvDataGridView.MoveLast();
                int RFIDFocusedRowHandle = RFIDList.DvDataGridView.FocusedRowHandle;
                if (RFIDFocusedRowHandle != Int32.MinValue && RFIDFocusedRowHandle != -2147483646 && RFIDList.DvDataGridView.IsDataRow(RFIDFocusedRowHandle))
                {
                    int selectedId = Convert.ToInt32(RFIDList.DvDataGridView.GetRowCellValue(RFIDFocusedRowHandle, "RFIDId"));
                    myRFID = m_RFIDDA.GetById(selectedId);
                    FillForm(myRFID);
                }
            }
        }
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RFIDList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RFIDList.DvDataGridView.MovePrev();
                int RFIDFocusedRowHandle = RFIDList.DvDataGridView.FocusedRowHandle;
                if (RFIDFocusedRowHandle != Int32.MinValue && RFIDFocusedRowHandle != -2147483646 && RFIDList.DvDataGridView.IsDataRow(RFIDFocusedRowHandle))
                {
                    int selectedId = Convert.ToInt32(RFIDList.DvDataGridView.GetRowCellValue(RFIDFocusedRowHandle, "RFIDId"));
                    myRFID = m_RFIDDA.GetById(selectedId);
                    FillForm(myRFID);
                }
            }
        }
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RFIDList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RFIDList.DvDataGridView.MoveFirst();
                int RFIDFocusedRowHandle = RFIDList.DvDataGridView.FocusedRowHandle;
                if (RFIDFocusedRowHandle != Int32.MinValue && RFIDFocusedRowHandle != -2147483646 && RFIDList.DvDataGridView.IsDataRow(RFIDFocusedRowHandle))
                {
                    int selectedId = Convert.ToInt32(RFIDList.DvDataGridView.GetRowCellValue(RFIDFocusedRowHandle, "RFIDId"));
                    myRFID = m_RFIDDA.GetById(selectedId);
                    FillForm(myRFID);
                }
            }
        }
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RFIDList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RFIDList.DvDataGridView.MoveNext();
                int RFIDFocusedRowHandle = RFIDList.DvDataGridView.FocusedRowHandle;
                if (RFIDFocusedRowHandle != Int32.MinValue && RFIDFocusedRowHandle != -2147483646 && RFIDList.DvDataGridView.IsDataRow(RFIDFocusedRowHandle))
                {
                    int selectedId = Convert.ToInt32(RFIDList.DvDataGridView.GetRowCellValue(RFIDFocusedRowHandle, "RFIDId"));
                    myRFID = m_RFIDDA.GetById(selectedId);
                    FillForm(myRFID);
                }
            }
        }
        #endregion

        #region SaveChanges
        /// <summary>
        /// Saves and keeps the form open for another entry. An empty box is rejected before any
        /// field of myRFID changes.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_RFIDValue.EditValue) == "")
            {
                XtraMessageBox.Show(this, "لطفا مقدار حافظه کارت را وارد نمایید");
                return;
            }

            myRFID.RFIDValue = Convert.ToString(textEdit_RFIDValue.EditValue);
            // The creation date is made by converting now to Shamsi and back, so it holds whatever
            // ShamsiToMiladi returns rather than DateTime.Now itself.
            var retShams = m_CommonDA.MiladiToShamsi(DateTime.Now);
            myRFID.CreateDate = m_CommonDA.ShamsiToMiladi(retShams);
            myRFID.CreateTime = m_CommonDA.CurrentTimeLong();
            myRFID.UserId = HomePageForm.CurrentUser_Data.UserId;
            if (NewMode)
            {
                m_RFIDDA.Insert(myRFID);
            }
            else
            {
                int Conqurrency = 0;
                m_RFIDDA.Update(myRFID, out Conqurrency);
                // A nonzero out value means the row was changed by someone else. After the message
                // the form still clears and switches to new mode, so the edit is not retried.
                if (Conqurrency != 0)
                {
                    XtraMessageBox.Show(this, "کارت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

                NewMode = true;
            }
            RefreshGrid();
            ClearMyForm();
            myRFID = new RFIDDATA();
            textEdit_RFIDValue.Select();
        }

        /// <summary>
        /// This method is async void, so callers get control back at the await and are not told
        /// about failures. The grid receives the new list only after FindDTO has finished on a pool
        /// thread.
        /// </summary>
        private async void RefreshGrid()
        {
            var employees = await Task.Run(() => GetRFID());
            RFIDList.DvDataGridView.HideLoadingPanel();
            RFIDList.DvGridControl.DataSource = employees;
            RFIDList.DvGridControl.ForceInitialize();
        }

        private List<RFIDDTO> GetRFID()
        {
            // Passes a single-space string as the FindDTO argument.
            return m_RFIDDA.FindDTO(" ");
        }

        /// <summary>
        /// Does the same validate-and-save steps as the confirm button, then closes the form.
        /// RefreshGrid returns at its first await, so Close runs before the list is reloaded.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_RFIDValue.EditValue) == "")
            {
                XtraMessageBox.Show(this, "لطفا مقدار حافظه کارت را وارد نمایید");
                return;
            }

            myRFID.RFIDValue = Convert.ToString(textEdit_RFIDValue.EditValue);
            var retShams = m_CommonDA.MiladiToShamsi(DateTime.Now);
            myRFID.CreateDate = m_CommonDA.ShamsiToMiladi(retShams);
            myRFID.CreateTime = m_CommonDA.CurrentTimeLong();
            myRFID.UserId = HomePageForm.CurrentUser_Data.UserId;
            if (NewMode)
            {
                m_RFIDDA.Insert(myRFID);
            }
            else
            {
                int Conqurrency = 0;
                m_RFIDDA.Update(myRFID, out Conqurrency);
                if (Conqurrency != 0)
                {
                    XtraMessageBox.Show(this, "کارت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

                NewMode = true;
            }
            RefreshGrid(); Close();
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Wires the two buttons' Click handlers and the form's Load and FormClosed events. It also
        /// creates the value label and text box and sets the look of the inherited bars and
        /// buttons. MaxLength 20 caps a card value at 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RFIDForm));
            labelControl_RFIDValue = new LabelControl();
            textEdit_RFIDValue = new TextEdit();
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)textEdit_RFIDValue.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 119);
            panelControl_Bottom.Size = new Size(509, 60);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            simpleButton_Enseraf.Click += new EventHandler(simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // barButtonItem_Last
            // 
            barButtonItem_Last.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Last.ImageOptions.Image");
            barButtonItem_Last.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            barButtonItem_Next.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Next.ImageOptions.Image");
            // 
            // barButtonItem_Previous
            // 
            barButtonItem_Previous.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Previous.ImageOptions.Image");
            // 
            // barButtonItem_First
            // 
            barButtonItem_First.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_First.ImageOptions.Image");
            // 
            // bar1
            // 
            bar1.BarAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bar1.BarAppearance.Normal.Options.UseFont = true;
            bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            barStaticItem_TitleText.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_TitleText.ImageOptions.Image");
            barStaticItem_TitleText.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            barStaticItem_Today.Caption = "امروز : جمعه  1403/07/20";
            barStaticItem_Today.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_Today.ImageOptions.Image");
            barStaticItem_Today.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            barStaticItem_UserName.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_UserName.ImageOptions.Image");
            barStaticItem_UserName.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            // 
            // labelControl_RFIDValue
            // 
            labelControl_RFIDValue.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            labelControl_RFIDValue.Appearance.Options.UseFont = true;
            labelControl_RFIDValue.Location = new Point(365, 64);
            labelControl_RFIDValue.Margin = new Padding(3, 2, 3, 2);
            labelControl_RFIDValue.Name = "labelControl_RFIDValue";
            labelControl_RFIDValue.Size = new Size(88, 13);
            labelControl_RFIDValue.TabIndex = 12;
            labelControl_RFIDValue.Text = "مقدار حافظه کارت :";
            // 
            // textEdit_RFIDValue
            // 
            textEdit_RFIDValue.EnterMoveNextControl = true;
            textEdit_RFIDValue.Location = new Point(54, 60);
            textEdit_RFIDValue.Margin = new Padding(3, 2, 3, 2);
            textEdit_RFIDValue.MenuManager = barManager1;
            textEdit_RFIDValue.Name = "textEdit_RFIDValue";
            textEdit_RFIDValue.Parmida_ActivePlusMultiKeys = false;
            textEdit_RFIDValue.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            textEdit_RFIDValue.Properties.Appearance.Options.UseFont = true;
            textEdit_RFIDValue.Properties.MaxLength = 20;
            textEdit_RFIDValue.RightToLeft = RightToLeft.No;
            textEdit_RFIDValue.Size = new Size(305, 20);
            textEdit_RFIDValue.TabIndex = 11;
            // 
            // RFIDForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(509, 222);
            Controls.Add(labelControl_RFIDValue);
            Controls.Add(textEdit_RFIDValue);
            Name = "RFIDForm";
            Text = "RFIDForm";
            FormClosed += new FormClosedEventHandler(RFIDForm_FormClosed);
            Load += new EventHandler(RFIDForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(textEdit_RFIDValue, 0);
            Controls.SetChildIndex(labelControl_RFIDValue, 0);
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)textEdit_RFIDValue.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        /// <summary>
        /// Created in InitializeComponent; the label only captions the text box.
        /// </summary>
        private LabelControl labelControl_RFIDValue;
        /// <summary>
        /// The only input. Its EditValue is read as a string on save, and "" means nothing was
        /// entered.
        /// </summary>
        private TextEdit textEdit_RFIDValue;
        #endregion Designer
    }
}
