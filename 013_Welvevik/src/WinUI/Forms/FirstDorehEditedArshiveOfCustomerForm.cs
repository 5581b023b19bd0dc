/*
 * Loads the records from FindFirstDorehEditedArshiveOfCustomer on a background thread and shows
 * them in a read-only grid. Per user, it keeps the grid layout and the window bounds in two XML
 * files. The constructor starts RefreshGrid without waiting, so the query may still be running
 * when Load applies the saved window bounds. FormClosed writes both files back unless
 * restore-to-default has deleted them and set the flag that skips saving.
 */
namespace Welvevik.WinUI.Forms
{
    using Welvevik.MODEL.DA;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections.Generic;
    using Welvevik.MODEL.DTO;
    using System.Threading.Tasks;

    public class FirstDorehEditedArshiveOfCustomerForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private FirstDorehEditedArshiveDA m_FirstDorehEditedArshiveDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file; whether it exists decides in RefreshGrid if the two id
        /// columns are hidden by default.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath +
                                                          "\\FirstDorehEditedArshiveOfCustomerFormGridView" +
                                                          HomePageForm.CurrentUser_Data.UserId + ".xml";

        string mListLayout = SplashForm.mySaveLayoutPath +
                             "\\FirstDorehEditedArshiveOfCustomerFormLayout" +
                             HomePageForm.CurrentUser_Data.UserId + ".xml";
        int myGridIndicatorWidth;
        private IContainer components;
        #region ctor
        public FirstDorehEditedArshiveOfCustomerForm()
        {
            this.InitializeComponent();
            this.m_FirstDorehEditedArshiveDA = new FirstDorehEditedArshiveDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.Text = "لیست بایگانی اصلاحات مبلغ بدهکاری اول دوره طرف حسابها";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            RefreshGrid();
        }

        /// <summary>
        /// As an async void method it returns to the constructor at the await. GetData then runs on
        /// a thread-pool thread, and the continuation resumes on the UI thread, so the binding
        /// below touches the controls from the thread that created them.
        /// </summary>
        private async void RefreshGrid()
        {

            gridView1.ViewCaption = this.Text;

            gridView1.ShowLoadingPanel();
            List<FirstDorehEditedArshiveOfCustomerDTO> mList = await Task.Run(() =>
            {
                return GetData();
            });
            // The loading panel covers only the query; binding an array copy keeps later changes
            // to the returned list out of the grid.
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = mList.ToArray();

            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    // Without a saved layout the two id columns start hidden; once a layout file
                    // exists, its stored visibility decides. Both names must match fields of the
                    // bound rows, since PopulateColumns just rebuilt the columns from them.
                    gridView1.Columns["EditedId"].Visible = false;
                    gridView1.Columns["CustomerId"].Visible = false;
                }
                // Set after the layout, so the setting overrides any indicator width stored in the
                // file.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region GetData
        /// <summary>
        /// Runs inside Task.Run, so it must not touch any control.
        /// </summary>
        private List<FirstDorehEditedArshiveOfCustomerDTO> GetData()
        {
            return m_FirstDorehEditedArshiveDA.FindFirstDorehEditedArshiveOfCustomer();
        }
        #endregion

        #region Form and Control Events
        private void FirstDorehEditedArshiveOfCustomerForm_Load(object sender, EventArgs e)
        {

            int myLeft; int myTop; int myHeight; int myWidth;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // Only a positive saved height and width are applied; a negative left or top, such as
            // -8, is clamped to 0.
            if (myHeight > 0 && myWidth > 0)
            {
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Deletes both files and closes; the flag makes FormClosed skip saving, so the next
        /// opening starts from defaults. If a delete throws, the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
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

        private void FirstDorehEditedArshiveOfCustomerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then always hands on to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FirstDorehEditedArshiveOfCustomerForm));
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new Size(801, 440);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // bar items
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_Font.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // FirstDorehEditedArshiveOfCustomerForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(801, 483);
            this.Name = "FirstDorehEditedArshiveOfCustomerForm";
            this.Text = "FirstDorehEditedArshiveOfCustomerForm";
            this.FormClosed += new FormClosedEventHandler(this.FirstDorehEditedArshiveOfCustomerForm_FormClosed);
            this.Load += new EventHandler(this.FirstDorehEditedArshiveOfCustomerForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
