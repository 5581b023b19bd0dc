/*
 * Shows a grid of records that passes a date filter over dbo.Sanad.SanadDate, loaded through
 * SanadDA.FindCheckDeletedListInSanad. The radio group picks one of five filter modes and enables
 * only the date editors that mode reads. RefreshButtonClick turns the selection into an SQL
 * criteria fragment held in myCriteria, then RefreshGrid fetches rows on a worker thread and binds
 * them. Window bounds and grid layout are saved per user to XML files when the form closes and
 * restored on the next open, unless the user chose to restore defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Runs the first refresh from the constructor, before the Load event has applied the saved
    /// window bounds.
    /// </summary>
    public class CheckDeletedListInSanadForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.SanadDA m_SanadDA;
        /// <summary>
        /// Holds the criteria fragment that RefreshButtonClick builds and GetData reads on the
        /// worker thread, so it must be assigned before RefreshGrid starts the task.
        /// </summary>
        private string myCriteria = "";

        /// <summary>
        /// Adding the current user's id to the file name gives each user a separate saved grid
        /// layout.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\CheckDeletedListInSanadFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + @"\CheckDeletedListInSanadFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Set only by the restore-to-default action so that FormClosed skips saving and the
        /// deleted layout files are not written again.
        /// </summary>
        bool _RestoreFormClick = false;
        private int myGridIndicatorWidth;
        /// <summary>
        /// Increments on each RefreshGrid call so that a load finishing after a newer one has
        /// started can tell it is stale.
        /// </summary>
        private int myRefreshVersion;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;

        public CheckDeletedListInSanadForm()
        {
            InitializeComponent();

            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();

            Text = "لیست اسناد دارای چک که چک آن حذف شده است";

            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            radioGroup_Date.SelectedIndex = 0;

            // The setting is read once here and reapplied after every rebind, because restoring a
            // saved layout can override the indicator width.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            RefreshButtonClick(0);
        }

        /// <summary>
        /// Applies the saved bounds only when both height and width are positive, and moves a
        /// negative left or top edge to 0 so the window opens on screen.
        /// </summary>
        private void CheckDeletedListInSanadForm_Load(object sender, EventArgs e)
        {
            int myTop, myLeft, myHeight, myWidth;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if ((myHeight > 0) && (myWidth > 0))
            {
                Left = (myLeft < 0) ? 0 : myLeft;
                Top = (myTop < 0) ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // The check is > 0, so the marker counts only when it appears after the first
            // character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Rebuilds the criteria from nothing on each call. Index 0 filters with =, 1 with &lt;, 2
        /// with &gt;, and 3 with &gt;= and &lt;=, which is an inclusive range. Index 4 and any
        /// other value leave the criteria empty, so no date filter is applied. Each editor's text
        /// goes through ShamsiToMiladi and is written as yyyy/MM/dd.
        /// </summary>
        private void RefreshButtonClick(int focusedRowHandle)
        {
            myCriteria = "";
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    myCriteria += " AND ( dbo.Sanad.SanadDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1:
                    myCriteria += " AND ( dbo.Sanad.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    myCriteria += " AND ( dbo.Sanad.SanadDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 3:
                    myCriteria += " AND ( dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                        " AND ( dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 4:
                    break;
                default:
                    break;
            }
            
            RefreshGrid(focusedRowHandle);
        }

        /// <summary>
        /// Binds a new array of DTOs and regenerates the columns from it, then restores the saved
        /// layout so that it applies to those columns.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ViewCaption = Text;

            int myVersion = ++myRefreshVersion;

            gridView1.ShowLoadingPanel();

            List<Welvevik.MODEL.DTO.CheckDeletedListInSanadDTO> myDataTableL = await Task.Run(() =>
            {
                return GetData();
            });

            // If another refresh began while this one was waiting, these results are dropped and
            // the loading panel is left for the newer call to hide.
            if (myVersion != myRefreshVersion)
                return;

            gridView1.HideLoadingPanel();

            gridControl1.DataSource = myDataTableL.ToArray();

            gridControl1.ForceInitialize();

            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                gridView1.IndicatorWidth = myGridIndicatorWidth;

                // A handle equal to DataRowCount is one past the end, for example after a row has
                // gone. With 5 rows, a handle of 5 becomes 4.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                        gridView1.FocusedRowHandle = focusedRowHandle;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this,ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it reads only myCriteria and the data-access object and
        /// touches no controls.
        /// </summary>
        private List<Welvevik.MODEL.DTO.CheckDeletedListInSanadDTO> GetData()
        {
            return m_SanadDA.FindCheckDeletedListInSanad(myCriteria);
        }
        
        /// <summary>
        /// Once the user confirms, deletes both layout files and closes the form. The flag stops
        /// FormClosed from writing the files back, so the next open uses the designer defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this,
                "کاربر گرامی : \n\n" +
                "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                "آیا از برگشت به پیش فرض مطمئن هستید ؟"
                , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);

                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Saves the window's location and size, then the grid layout. A failure in either step is
        /// shown to the user and does not stop the close.
        /// </summary>
        private void CheckDeletedListInSanadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this,ex.Message);
            }
        }

        /// <summary>
        /// Leaves only the editor or editors that RefreshButtonClick reads for the chosen mode
        /// enabled. Index 4 disables every date editor.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Disposes the designer component container if one exists, then the base form, which
        /// releases the inherited grid and bar controls.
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
        /// Gives the five date editors the same formatting, font and button setup. Each starts with
        /// a null value, and the constructor sets them to the current date afterwards.
        /// </summary>
        private void SetupDateEdit(DevExpress.XtraEditors.DateEdit dateEdit, string name, Point location, int tabIndex)
        {
            dateEdit.EditValue = null;
            dateEdit.Location = location;
            dateEdit.Margin = new Padding(3, 2, 3, 2);
            dateEdit.Name = name;
            dateEdit.Wellenia_ActivePlusMultiKeys = true;
            // Null input is turned off, so an editor cannot be cleared to an empty value, which
            // would leave ShamsiToMiladi nothing to convert.
            dateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dateEdit.Properties.Appearance.Options.UseFont = true;
            dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEdit.Properties.DisplayFormat.FormatString = "";
            dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit.Properties.EditFormat.FormatString = "";
            dateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            dateEdit.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit.Size = new Size(86, 20);
            dateEdit.TabIndex = tabIndex;
        }

        /// <summary>
        /// Creates the filter dock panel, date editors, radio group and refresh button, and wires
        /// the event handlers. It also adjusts the grid, bar and dock manager that the base form
        /// supplies, which is why those controls are put into BeginInit/EndInit without being
        /// created here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDeletedListInSanadForm));
            dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).BeginInit();
            dockPanel1.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl_Date)).BeginInit();
            groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Bishtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Bishtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Kamtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Kamtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mosavi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mosavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroup_Date.Properties)).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Size = new Size(619, 562);
            // 
            // gridView1
            // 
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            gridView1.OptionsLayout.StoreAppearance = true;
            gridView1.OptionsLayout.StoreFormatRules = true;
            gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // bar3
            // 
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            // 
            // bar items
            // 
            barCheckItem_AutoFilterRow.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            barCheckItem_FindPanel.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            barCheckItem_GroupPanel.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            barCheckItem_ShowViewCaption.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            barButtonItem_RestoreToDefault.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_RestoreToDefault_ItemClick);
            barButtonItem_PreviewGrid.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            barButtonItem_Font.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // dockManager1
            // 
            dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { dockPanel1 });
            // 
            // barStaticItem_ProgressText
            // 
            barStaticItem_ProgressText.ImageOptions.Image = ((Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = Color.Yellow;
            barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = Color.Black;
            barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // dockPanel1
            // 
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            dockPanel1.ID = new Guid("f7022973-347d-4c28-8c64-b3fec1180d51");
            dockPanel1.Location = new Point(619, 0);
            dockPanel1.Name = "dockPanel1";
            dockPanel1.Options.AllowDockBottom = false;
            dockPanel1.Options.AllowDockFill = false;
            dockPanel1.Options.AllowDockTop = false;
            dockPanel1.Options.AllowFloating = false;
            dockPanel1.Options.FloatOnDblClick = false;
            dockPanel1.Options.ShowCloseButton = false;
            dockPanel1.OriginalSize = new Size(297, 200);
            dockPanel1.Size = new Size(297, 562);
            dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(groupControl_Date);
            dockPanel1_Container.Controls.Add(simpleButton_RefreshList);
            dockPanel1_Container.Location = new Point(4, 23);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new Size(288, 535);
            dockPanel1_Container.TabIndex = 0;
            // 
            // groupControl_Date
            // 
            groupControl_Date.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            groupControl_Date.Appearance.Options.UseFont = true;
            groupControl_Date.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            groupControl_Date.AppearanceCaption.Options.UseFont = true;
            groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl_Date.Controls.Add(dateEdit_Bishtar);
            groupControl_Date.Controls.Add(dateEdit_Kamtar);
            groupControl_Date.Controls.Add(dateEdit_Mosavi);
            groupControl_Date.Controls.Add(dateEdit_Mabayn1);
            groupControl_Date.Controls.Add(labelControl_SanadDate);
            groupControl_Date.Controls.Add(dateEdit_Mabayn2);
            groupControl_Date.Controls.Add(radioGroup_Date);
            groupControl_Date.Location = new Point(13, 15);
            groupControl_Date.Margin = new Padding(3, 2, 3, 2);
            groupControl_Date.Name = "groupControl_Date";
            groupControl_Date.Size = new Size(261, 212);
            groupControl_Date.TabIndex = 198;
            groupControl_Date.Text = "محدوده تاریخ";
            // 
            // date edits
            // 
            SetupDateEdit(dateEdit_Bishtar, "dateEdit_Bishtar", new Point(107, 108), 40);
            SetupDateEdit(dateEdit_Kamtar, "dateEdit_Kamtar", new Point(107, 72), 39);
            SetupDateEdit(dateEdit_Mosavi, "dateEdit_Mosavi", new Point(107, 32), 38);
            SetupDateEdit(dateEdit_Mabayn1, "dateEdit_Mabayn1", new Point(107, 144), 34);
            // 
            // labelControl_SanadDate
            // 
            labelControl_SanadDate.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            labelControl_SanadDate.Appearance.Options.UseFont = true;
            labelControl_SanadDate.Location = new Point(98, 146);
            labelControl_SanadDate.Margin = new Padding(3, 2, 3, 2);
            labelControl_SanadDate.Name = "labelControl_SanadDate";
            labelControl_SanadDate.Size = new Size(5, 13);
            labelControl_SanadDate.TabIndex = 36;
            labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            SetupDateEdit(dateEdit_Mabayn2, "dateEdit_Mabayn2", new Point(7, 144), 35);
            // 
            // radioGroup_Date
            // 
            radioGroup_Date.Dock = DockStyle.Fill;
            radioGroup_Date.Location = new Point(2, 20);
            radioGroup_Date.Margin = new Padding(3, 2, 3, 2);
            radioGroup_Date.Name = "radioGroup_Date";
            radioGroup_Date.Wellenia_ActivePlusMultiKeys = false;
            radioGroup_Date.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر از"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            radioGroup_Date.Size = new Size(257, 190);
            radioGroup_Date.TabIndex = 37;
            radioGroup_Date.SelectedIndexChanged += new EventHandler(radioGroup_Date_SelectedIndexChanged);
            // 
            // simpleButton_RefreshList
            // 
            simpleButton_RefreshList.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            simpleButton_RefreshList.Appearance.Options.UseFont = true;
            simpleButton_RefreshList.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            simpleButton_RefreshList.Location = new Point(13, 231);
            simpleButton_RefreshList.Margin = new Padding(3, 2, 3, 2);
            simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            simpleButton_RefreshList.Size = new Size(259, 39);
            simpleButton_RefreshList.TabIndex = 199;
            simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            simpleButton_RefreshList.Click += new EventHandler(simpleButton_RefreshList_Click);
            // 
            // CheckDeletedListInSanadForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(916, 605);
            Controls.Add(dockPanel1);
            Name = "CheckDeletedListInSanadForm";
            Text = "CheckDeletedListInSanadForm";
            FormClosed += new FormClosedEventHandler(CheckDeletedListInSanadForm_FormClosed);
            Load += new EventHandler(CheckDeletedListInSanadForm_Load);
            Controls.SetChildIndex(dockPanel1, 0);
            Controls.SetChildIndex(gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl_Date)).EndInit();
            groupControl_Date.ResumeLayout(false);
            groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Bishtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Bishtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Kamtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Kamtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mosavi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mosavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroup_Date.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
