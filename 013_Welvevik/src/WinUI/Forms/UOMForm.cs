/*
 * Provides a dialog that creates a new UOM record or edits an existing one, holding a name and a
 * numeric tax id. The constructor that is called sets NewMode and UOM_DATA. Each of the two save
 * buttons reads the editors back into UOM_DATA, checks the name for duplicates through UOMDA, then
 * inserts or updates depending on NewMode. The four navigation overrides move focus in the shared
 * UOMList grid, reload UOM_DATA by the focused row's UOMId, and switch the form to edit mode.
 * Toolbar layout is restored on load and saved on close to an XML file specific to each user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public class UOMForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The record that the save handlers write the editors into. Navigation replaces it with a
        /// fresh read from the database, and each save through the Taeed handler replaces it with
        /// an empty UOMData.
        /// </summary>
        public UOMData UOM_DATA;
        private UOMDA m_UOMDA;
        bool _Error = false;
        private CommonDA m_CommonDA;
        /// <summary>
        /// When true, a save inserts and checks the name against every row. When false, a save
        /// updates and leaves UOM_DATA.UOMId out of the duplicate check.
        /// </summary>
        bool NewMode;
        private System.ComponentModel.IContainer components = null;
        private TextEdit textEdit_UOMName;
        private LabelControl labelControl_UOMName;
        private DXErrorProvider dxErrorProvider1;
        private TextEdit textEdit_ShenasehInTAX;
        private LabelControl labelControl_ShenasehInTAX;
        /// <summary>
        /// This is built in a field initializer, which runs before the constructor body, so
        /// HomePageForm.CurrentUser_Data must already be set. For user id 7 the path ends in
        /// barManagerInUOMForm7.xml.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInUOMForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        #region - User_Defined_Methods -

        /// <summary>
        /// New-record mode starts with an empty UOMData, so the first save inserts it.
        /// </summary>
        public UOMForm()
        {
            InitializeComponent();

            this.Text = "معرفی واحد جدید";
            UOM_DATA = new UOMData();
            m_UOMDA = new UOMDA();

            textEdit_UOMName.Select();
            NewMode = true;
        }

        /// <summary>
        /// Edit mode keeps the passed record as UOM_DATA, so its UOMId drives the update and is
        /// excluded from the duplicate check.
        /// </summary>
        public UOMForm(UOMData UOMdata)
        {
            InitializeComponent();

            this.Text = "اصلاح واحد";
            UOM_DATA = UOMdata;
            m_UOMDA = new UOMDA();

            textEdit_UOMName.EditValue = UOM_DATA.UOMName;
            textEdit_ShenasehInTAX.EditValue = UOM_DATA.ShenasehInTAX;

            NewMode = false;
            textEdit_UOMName.Select();
        }

        #endregion

        #region - Form_Utilities -

        private void UOMForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;

            #region - Set_BarManager_Layout_From_Xml -
            // The layout is restored only if an earlier close wrote the file; otherwise the
            // designer layout stays.
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            #endregion

            // bar1 is visible only when the form opens on an existing record.
            bar1.Visible = !NewMode;
            // The ordinal search is case-sensitive. Without "Moaddian" in the kit string, the tax
            // id box is hidden and keeps its empty value, which a save stores as "0".
            if (SplashForm._Kit.IndexOf("Moaddian", StringComparison.Ordinal) < 0)
            {
                labelControl_ShenasehInTAX.Visible = false;
                textEdit_ShenasehInTAX.Visible = false;
            }
            // TopMost is set only when IndexOf returns a position above 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Runs after Close() in either button handler and after a user close. A failed write is
        /// shown in a message box rather than thrown.
        /// </summary>
        private void UOMForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                #region - Save_BarManager_Layout_To_Xml -
                barManager1.SaveLayoutToXml(myBarLayout);
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Copies only the two editable fields; navigation calls it after reading the record by id.
        /// </summary>
        void FillForm(UOMData myUOMdata)
        {
            textEdit_UOMName.EditValue = myUOMdata.UOMName;
            textEdit_ShenasehInTAX.EditValue = myUOMdata.ShenasehInTAX;
        }

        /// <summary>
        /// Resets only the editors; UOM_DATA and the error provider are left as they are.
        /// </summary>
        void ClearMyForm()
        {
            textEdit_UOMName.EditValue = "";
            textEdit_ShenasehInTAX.EditValue = "";
        }

        /// <summary>
        /// Each navigation handler follows the same steps. It does nothing on an empty grid, moves
        /// the grid focus, and loads the focused row's record in edit mode. It does not save
        /// pending edits first.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UOMList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                UOMList.DvDataGridView.MoveLast();
                int rowhandle = UOMList.DvDataGridView.FocusedRowHandle;
                // The guard rejects the invalid handle, the auto-filter row and group rows
                // (IsDataRow is false for these), so only real records are loaded.
                if (rowhandle != GridControl.InvalidRowHandle && rowhandle != GridControl.AutoFilterRowHandle &&
                    UOMList.DvDataGridView.IsDataRow(rowhandle))
                {
                    // The id is parsed from the UOMId column's display text. The record is then
                    // read from the database rather than taken from the grid row.
                    int ID = Convert.ToInt32(UOMList.DvDataGridView.GetRowCellDisplayText(UOMList.DvDataGridView.FocusedRowHandle,
                         UOMList.DvDataGridView.Columns["UOMId"]));
                    UOM_DATA = m_UOMDA.GetByIdByDapper(ID);
                    FillForm(UOM_DATA);
                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UOMList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                UOMList.DvDataGridView.MovePrev();
                int rowhandle = UOMList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != GridControl.InvalidRowHandle && rowhandle != GridControl.AutoFilterRowHandle &&
                    UOMList.DvDataGridView.IsDataRow(rowhandle))
                {
                    int ID = Convert.ToInt32(UOMList.DvDataGridView.GetRowCellDisplayText(UOMList.DvDataGridView.FocusedRowHandle,
                         UOMList.DvDataGridView.Columns["UOMId"]));
                    UOM_DATA = m_UOMDA.GetByIdByDapper(ID);
                    FillForm(UOM_DATA);
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UOMList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                UOMList.DvDataGridView.MoveFirst();

                int rowhandle = UOMList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != GridControl.InvalidRowHandle && rowhandle != GridControl.AutoFilterRowHandle &&
                    UOMList.DvDataGridView.IsDataRow(rowhandle))
                {
                    int ID = Convert.ToInt32(UOMList.DvDataGridView.GetRowCellDisplayText(UOMList.DvDataGridView.FocusedRowHandle,
                         UOMList.DvDataGridView.Columns["UOMId"]));
                    UOM_DATA = m_UOMDA.GetByIdByDapper(ID);
                    FillForm(UOM_DATA);
                }
            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (UOMList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                UOMList.DvDataGridView.MoveNext();
                int rowhandle = UOMList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != GridControl.InvalidRowHandle && rowhandle != GridControl.AutoFilterRowHandle &&
                    UOMList.DvDataGridView.IsDataRow(rowhandle))
                {
                    int ID = Convert.ToInt32(UOMList.DvDataGridView.GetRowCellDisplayText(UOMList.DvDataGridView.FocusedRowHandle,
                         UOMList.DvDataGridView.Columns["UOMId"]));
                    UOM_DATA = m_UOMDA.GetByIdByDapper(ID);
                    FillForm(UOM_DATA);
                }
            }
        }

        /// <summary>
        /// GetUOM runs on the thread pool, and the code after await resumes on the UI thread, where
        /// the grid is updated. Callers do not wait for it, so the form is cleared before the new
        /// rows arrive.
        /// </summary>
        private async void RefreshGrid()
        {
            List<UOMDTO> LST = await Task.Run(() => GetUOM());
            UOMList.DvDataGridView.HideLoadingPanel();
            UOMList.DvGridControl.DataSource = LST;
            UOMList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Passes a blank condition in place of the where clause that the duplicate checks build.
        /// </summary>
        List<UOMDTO> GetUOM()
        {
            return m_UOMDA.FindDTOByDapper(" ");
        }

        /// <summary>
        /// Saves the record, then leaves the form open and reset for the next entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The name is trimmed only for this emptiness check; the untrimmed EditValue is what
            // gets stored.
            if (textEdit_UOMName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_UOMName, "لطفا نام واحد را وارد کنید");
                return;
            }

            // In edit mode the query adds UOMId <> current id, so renaming record 5 to its own
            // name finds no duplicate.
            if (NewMode)
            {
                // Single quotes are doubled to keep the SQL literal intact, so O'Neil becomes
                // 'O''Neil'. Only a No answer aborts; Yes, the default button, saves the duplicate
                // anyway.
                if (m_UOMDA.FindDTOByDapper(" where (UOMName=" + "'" + textEdit_UOMName.Text.Replace("'", "''") + "'" + ")").Count > 0)
                {
                    if (XtraMessageBox.Show("نام واحد تکراری است . آیا ثبت شود ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else if (m_UOMDA.FindDTOByDapper(" where (UOMId <> " + UOM_DATA.UOMId + ") AND " +
                "(UOMName=" + "'" + textEdit_UOMName.Text.Replace("'", "''") + "'" + ")").Count > 0)
            {
                if (XtraMessageBox.Show("نام واحد تکراری است . آیا ثبت شود ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
            }

            UOM_DATA.UOMName = Convert.ToString(textEdit_UOMName.EditValue);
            // A null or empty tax id becomes 0 in the editor and is stored as the string "0".
            if (Convert.ToString(textEdit_ShenasehInTAX.EditValue) == "")
            {
                textEdit_ShenasehInTAX.EditValue = 0;
            }
            UOM_DATA.ShenasehInTAX = Convert.ToString(textEdit_ShenasehInTAX.EditValue).Trim();

            if (NewMode)
            {
                m_UOMDA.InsertByDapper(UOM_DATA);
            }
            else
            {
                int AffectRow = 0;
                // AffectRow -1 shows one message, any other nonzero value shows another, and 0
                // shows none. The form resets in every case.
                m_UOMDA.UpdateByDapper(UOM_DATA, out AffectRow);

                if (AffectRow == -1)
                {
                    XtraMessageBox.Show(this, "واحد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else if (AffectRow != 0)
                {
                    XtraMessageBox.Show(this, "واحد مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                        "لطفا فرم را بسته و جهت اصلاح واحد ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

                // Returns to insert mode so that the cleared form creates a new record on the next
                // save.
                NewMode = true;
            }


            // The grid reload starts without being awaited, and then the form is emptied for a
            // fresh UOMData.
            RefreshGrid();
            ClearMyForm();
            UOM_DATA = new UOMData();
            textEdit_UOMName.Select();
        }

        /// <summary>
        /// Repeats the same validation, duplicate prompt and insert or update as the Taeed handler,
        /// then closes instead of refreshing and clearing. Closing triggers the layout save.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (textEdit_UOMName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_UOMName, "لطفا نام واحد را وارد کنید");
                return;
            }

            if (NewMode)
            {
                if (m_UOMDA.FindDTOByDapper(" where (UOMName=" + "'" + textEdit_UOMName.Text.Replace("'", "''") + "'" + ")").Count > 0)
                {
                    if (XtraMessageBox.Show("نام واحد تکراری است . آیا ثبت شود ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else if (m_UOMDA.FindDTOByDapper(" where (UOMId <> " + UOM_DATA.UOMId + ") AND " +
                "(UOMName=" + "'" + textEdit_UOMName.Text.Replace("'", "''") + "'" + ")").Count > 0)
            {
                if (XtraMessageBox.Show("نام واحد تکراری است . آیا ثبت شود ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
            }

            UOM_DATA.UOMName = Convert.ToString(textEdit_UOMName.EditValue);
            if (Convert.ToString(textEdit_ShenasehInTAX.EditValue) == "")
            {
                textEdit_ShenasehInTAX.EditValue = 0;
            }
            UOM_DATA.ShenasehInTAX = Convert.ToString(textEdit_ShenasehInTAX.EditValue).Trim();

            if (NewMode)
            {
                m_UOMDA.InsertByDapper(UOM_DATA);
            }
            else
            {
                int AffectRow = 0;
                m_UOMDA.UpdateByDapper(UOM_DATA, out AffectRow);

                if (AffectRow == -1)
                {
                    XtraMessageBox.Show(this, "واحد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else if (AffectRow != 0)
                {
                    XtraMessageBox.Show(this, "واحد مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                        "لطفا فرم را بسته و جهت اصلاح واحد ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

                NewMode = true;
            }

            Close();
        }

        private void textEdit_ShenasehInTAX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber also accepts non-Latin Unicode digits. Backspace, (char)8, is let
            // through so deletion still works.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_UOMName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the name box to the tax id box.
            if (e.KeyCode == Keys.Return)
            {
                textEdit_ShenasehInTAX.Select();
            }
        }

        private void textEdit_ShenasehInTAX_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the Taeed button without clicking it.
            if (e.KeyCode == Keys.Return)
            {
                simpleButton_Taeed.Select();
            }
        }

        /// <summary>
        /// components owns dxErrorProvider1, which was created with this.components.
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
        /// Sets the name box MaxLength to 30 and makes the tax id box left-to-right with MaxLength
        /// 9. Wires the button, key and form events, and brings the new editors to the front with
        /// SetChildIndex 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UOMForm));
            this.textEdit_UOMName = new TextEdit();
            this.labelControl_UOMName = new LabelControl();
            this.dxErrorProvider1 = new DXErrorProvider(this.components);
            this.textEdit_ShenasehInTAX = new TextEdit();
            this.labelControl_ShenasehInTAX = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOMName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehInTAX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 133);
            this.panelControl_Bottom.Margin = new Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new Size(589, 70);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
            this.barStaticItem_Today.ImageOptions.Image = ((Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // textEdit_UOMName
            // 
            this.textEdit_UOMName.Location = new Point(46, 63);
            this.textEdit_UOMName.Margin = new Padding(3, 2, 3, 2);
            this.textEdit_UOMName.MenuManager = this.barManager1;
            this.textEdit_UOMName.Name = "textEdit_UOMName";
            this.textEdit_UOMName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_UOMName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_UOMName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_UOMName.Properties.MaxLength = 30;
            this.textEdit_UOMName.Size = new Size(334, 20);
            this.textEdit_UOMName.TabIndex = 13;
            this.textEdit_UOMName.KeyDown += new KeyEventHandler(this.textEdit_UOMName_KeyDown);
            // 
            // labelControl_UOMName
            // 
            this.labelControl_UOMName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_UOMName.Appearance.Options.UseFont = true;
            this.labelControl_UOMName.Location = new Point(388, 67);
            this.labelControl_UOMName.Margin = new Padding(3, 2, 3, 2);
            this.labelControl_UOMName.Name = "labelControl_UOMName";
            this.labelControl_UOMName.Size = new Size(44, 13);
            this.labelControl_UOMName.TabIndex = 12;
            this.labelControl_UOMName.Text = "نام واحد :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // textEdit_ShenasehInTAX
            // 
            this.textEdit_ShenasehInTAX.EditValue = "";
            this.textEdit_ShenasehInTAX.Location = new Point(296, 87);
            this.textEdit_ShenasehInTAX.Margin = new Padding(3, 2, 3, 2);
            this.textEdit_ShenasehInTAX.MenuManager = this.barManager1;
            this.textEdit_ShenasehInTAX.Name = "textEdit_ShenasehInTAX";
            this.textEdit_ShenasehInTAX.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ShenasehInTAX.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShenasehInTAX.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShenasehInTAX.Properties.MaxLength = 9;
            this.textEdit_ShenasehInTAX.RightToLeft = RightToLeft.No;
            this.textEdit_ShenasehInTAX.Size = new Size(84, 20);
            this.textEdit_ShenasehInTAX.TabIndex = 15;
            this.textEdit_ShenasehInTAX.KeyDown += new KeyEventHandler(this.textEdit_ShenasehInTAX_KeyDown);
            this.textEdit_ShenasehInTAX.KeyPress += new KeyPressEventHandler(this.textEdit_ShenasehInTAX_KeyPress);
            // 
            // labelControl_ShenasehInTAX
            // 
            this.labelControl_ShenasehInTAX.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ShenasehInTAX.Appearance.Options.UseFont = true;
            this.labelControl_ShenasehInTAX.Location = new Point(388, 91);
            this.labelControl_ShenasehInTAX.Margin = new Padding(3, 2, 3, 2);
            this.labelControl_ShenasehInTAX.Name = "labelControl_ShenasehInTAX";
            this.labelControl_ShenasehInTAX.Size = new Size(145, 13);
            this.labelControl_ShenasehInTAX.TabIndex = 14;
            this.labelControl_ShenasehInTAX.Text = "شناسه واحد در سامانه مؤدیان :";
            // 
            // UOMForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(589, 246);
            this.Controls.Add(this.textEdit_ShenasehInTAX);
            this.Controls.Add(this.labelControl_ShenasehInTAX);
            this.Controls.Add(this.textEdit_UOMName);
            this.Controls.Add(this.labelControl_UOMName);
            this.Name = "UOMForm";
            this.Text = "UOMForm";
            this.FormClosed += new FormClosedEventHandler(this.UOMForm_FormClosed);
            this.Load += new EventHandler(this.UOMForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_UOMName, 0);
            this.Controls.SetChildIndex(this.textEdit_UOMName, 0);
            this.Controls.SetChildIndex(this.labelControl_ShenasehInTAX, 0);
            this.Controls.SetChildIndex(this.textEdit_ShenasehInTAX, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOMName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehInTAX.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
