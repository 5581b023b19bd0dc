/*
 * Lets the user pick one or more SarfaslDTO rows from a read-only, multi-select grid and turns
 * them into ManualSanadItemGrid_DapperDATA rows in sourceTable. The constructor starts
 * RefreshGrid, which loads the rows off the UI thread, binds them and then reapplies a saved
 * per-user grid layout. Load reapplies the saved window bounds, and FormClosed writes both layouts
 * back. The length of a SarfaslCode (3, 7 or 11 characters) decides its row colour, its cell
 * alignment and how it is split into Col_Code, Moien_Code and Tafzili_Code. When the confirm
 * handler refuses a row it sets _errorInRow, which FormClosing reads to cancel that close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public class LoadFromSomeSarfaslForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Filled by simpleButton_Taeed_Click and replaced with a new list on each click, so a
        /// reader sees only the rows from the latest click.
        /// </summary>
        public List<ManualSanadItemGrid_DapperDATA> sourceTable;
        /// <summary>
        /// Set when a selected row is refused. FormClosing copies it into e.Cancel and clears it,
        /// and the cancel button clears it beforehand.
        /// </summary>
        private bool _errorInRow;
        /// <summary>
        /// Set by restore-to-default just before Close, so FormClosed skips saving and the deleted
        /// layout files stay deleted.
        /// </summary>
        private bool _RestoreFormClick;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Per-user file holding window position and size, read in Load and written in FormClosed.
        /// The user id in the name keeps each user's file apart.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\LoadFromSomeSarfaslFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user grid layout file, restored in RefreshGrid, saved in FormClosed and deleted by
        /// restore-to-default.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\LoadFromSomeSarfaslFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private SoftwareSettingDA m_SoftwareSettingDA;
        private IContainer components;
        private BarStaticItem barStaticItem_Help;

        public LoadFromSomeSarfaslForm()
        {
            InitializeComponent();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            Text = "سرفصلها";

            // RefreshGrid is async void, so the constructor returns before the data arrives and
            // the grid is filled later on the UI thread.
            RefreshGrid();
        }

        private async void RefreshGrid()
        {
            var viewCaption= this.Text;
             gridView1.ViewCaption = viewCaption;
            gridView1.ShowLoadingPanel();
            // The query runs on a thread pool thread, and the await resumes on the UI thread,
            // where the grid calls below must run.
            var result =
                await Task.Run(
                    () => GetSarfasl()
                );

            gridView1.HideLoadingPanel();
             gridControl1.DataSource = result.ToArray();
           gridControl1.ForceInitialize();
            // Columns are rebuilt from the bound array, so they must exist before the saved layout
            // and the column settings below are applied.
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                   // Restored first so that hiding SarfaslId and ExpenseCenterName below wins over
                   // anything the saved file holds.
                   gridView1.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                gridView1.Columns["SarfaslId"].Visible = false;
                gridView1.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;
                // ExpenseCenterName stays visible only when _Kit contains "mhaz".
                if (SplashForm._Kit.IndexOf("mhaz") < 0)
                {
                    gridView1.Columns["ExpenseCenterName"].Visible = false;
                    gridView1.Columns["ExpenseCenterName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ExpenseCenterName"].OptionsFilter.AllowFilter = false;
                }
                int indicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                                  
                    gridView1.IndicatorWidth = indicatorWidth;
                }                                 
            
            catch (Exception err)
            {
                // Any failure, such as a missing column name, is shown to the user here instead of
                // escaping the async void method.
                XtraMessageBox.Show(this, err.Message);
            }
        }

        private List<SarfaslDTO> GetSarfasl()
        {
           
            var _Sarfasl = new List<SarfaslDTO>();
            var query = " ";
             _Sarfasl = m_SarfaslDA.FindDTOByDapper(query);
       
            return _Sarfasl;
        }

        private void LoadFromSomeSarfaslForm_Load(object sender, System.EventArgs e)
        {
            int _left = 0;
            int _top = 0;
            int _height = 0;
            int _width = 0;
            ReadFromXML(mListLayout, out _left, out _top, out _height, out _width);

            // A zero height or width means there are no usable saved bounds, so the designer size
            // is kept. A negative left or top, e.g. -8, is clamped to 0.
            if (_height > 0 && _width > 0)
            {
                Left = _left < 0 ? 0 : _left;
                Top = _top < 0 ? 0 : _top;
                Height = _height;
                Width = _width;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Builds sourceTable from the selected rows in selection order. Each refusal sets
        /// _errorInRow, shows a message and returns at once, so sourceTable keeps only the rows
        /// accepted before it.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            _errorInRow = false;
         sourceTable=new List<ManualSanadItemGrid_DapperDATA>();

            var selectedIndexArray =gridView1.GetSelectedRows();

            if (selectedIndexArray.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            for (int i = 0; i < selectedIndexArray.Length; i++)
            {
                int RowIndex = selectedIndexArray[i];
                // Negative handles belong to group rows, not data rows, so they are skipped.
                if (RowIndex < 0)
                    continue;

                ManualSanadItemGrid_DapperDATA smiData = new ManualSanadItemGrid_DapperDATA();

                SarfaslDTO sarfaslDTO = gridView1.GetRow(RowIndex) as SarfaslDTO;
                smiData.SarfaslId = sarfaslDTO.SarfaslId;
                smiData.SarfaslCode = sarfaslDTO.SarfaslCode;

                // Example: "1011234" has length 7 and splits into Col_Code "101" and Moien_Code
                // "1234", while an 11-character code also takes Tafzili_Code from its last four
                // characters. Other lengths leave all three codes as the new object holds them.
                switch (sarfaslDTO.SarfaslCode.Length)
                {
                    case 3:
                        smiData.Col_Code = sarfaslDTO.SarfaslCode;
                        smiData.Moien_Code = "";
                        smiData.Tafzili_Code = "";

                        // A 3-character code is refused if any Sarfasl row under it has a
                        // non-empty Moien_Code. Quotes are doubled because the code is spliced
                        // into the SQL text.
                        if (m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + smiData.Col_Code.Replace("'", "''") + "' and dbo.Sarfasl.Moien_Code<>''").Count > 0)
                        {
                            _errorInRow = true;
                            XtraMessageBox.Show(this, "بعلت اینکه ، این حساب کل ، حساب معین دارد ، \n نمیتوانید مستقیما از حساب کل استفاده کنید" +
                                              "\nکد سرفصل = " + sarfaslDTO.SarfaslCode, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 7:
                        smiData.Col_Code = sarfaslDTO.SarfaslCode.Substring(0, 3);
                        smiData.Moien_Code = sarfaslDTO.SarfaslCode.Substring(3, 4);
                        smiData.Tafzili_Code = "";

                        // A 7-character code is refused when a row with the same Col_Code and
                        // Moien_Code has a non-empty Tafzili_Code, so only codes without children
                        // pass these checks.
                        if (m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + smiData.Col_Code.Replace("'", "''") + "' AND dbo.Sarfasl.Moien_Code='" +
                            smiData.Moien_Code.Replace("'", "''") + "' and dbo.Sarfasl.Tafzili_Code<>''").Count > 0)
                        {
                            _errorInRow = true;
                            XtraMessageBox.Show(this, "بعلت اینکه ، این حساب معین ، حساب تفضیلی دارد ، \n نمیتوانید مستقیما از حساب معین استفاده کنید" +
                                              "\nکد سرفصل = " + sarfaslDTO.SarfaslCode, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 11:
                        smiData.Col_Code = sarfaslDTO.SarfaslCode.Substring(0, 3);
                        smiData.Moien_Code = sarfaslDTO.SarfaslCode.Substring(3, 4);
                        smiData.Tafzili_Code = sarfaslDTO.SarfaslCode.Substring(7, 4);
                        break;
                    default:
                        break;
                }

                // Codes under Col_Code 104 or 402 are refused at every length, because this test
                // uses only the first three characters.
                if (smiData.Col_Code == "104" || smiData.Col_Code == "402")
                {
                    _errorInRow = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر فرم سند دستی جهت ثبت اسناد دریافتی و یا پرداختی از ثبت چک استفاده نمایید ", " ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Each accepted row starts with an empty comment and zero Bed and Bes.
                smiData.CommentLine = "";
                smiData.Bed = 0;
                smiData.Bes = 0;
                sourceTable.Add(smiData);
            }
        }

        private void LoadFromSomeSarfaslForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
               // Saved on every close that restore did not cause, so this user's next opening
               // reuses both the grid and the window layout.
               gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(this, er.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " +
                     "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so restoring twice does not
                    // fail. The flag must be set before Close so FormClosed does not write the
                    // files again.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);

                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // GetRow returns null for group rows, which then keep the default styling.
            var sarfaslDTO = gridView1.GetRow(e.RowHandle) as SarfaslDTO;
            if (sarfaslDTO == null) return;

            switch (sarfaslDTO.SarfaslCode.Length)
            {
                case 3:
                    e.Appearance.ForeColor = Color.Red;
                    break;

                case 7:
                    e.Appearance.ForeColor = Color.DarkOrchid;
                    break;

                case 11:
                    e.Appearance.ForeColor = Color.Blue;
                    break;
                default:
                    break;
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Aligning 3-, 7- and 11-character codes near, centre and far shows each code's depth
            // within the column. Other lengths keep the column's own alignment.
            if (e.Column.FieldName == "SarfaslCode")
            {
                switch (Convert.ToString(e.CellValue).Length)
                {
                    case 3: e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        break;
                    case 7: e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case 11: e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                        break;
                }
            }
        }

        private void LoadFromSomeSarfaslForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked once after a confirm refused a row; the flag is cleared here so it
            // does not block the next close.
            e.Cancel = _errorInRow;
            _errorInRow = false;
        }

        private void simpleButton_Enseraf_Click(object sender, System.EventArgs e)
        {
            // Clears any refusal left from an earlier confirm, so this close is not cancelled.
            _errorInRow = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the help item and the read-only, multi-select grid options, and hooks up every
        /// handler this form relies on. MultiSelect is what lets simpleButton_Taeed_Click receive
        /// several rows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoadFromSomeSarfaslForm));
            barStaticItem_Help = new BarStaticItem();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Size = new Size(935, 495);
            // 
            // gridView1
            // 
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsLayout.StoreAppearance = true;
            gridView1.OptionsLayout.StoreFormatRules = true;
            gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
            // 
            // barManager1
            // 
            barManager1.Items.AddRange(new BarItem[] { barStaticItem_Help });
            barManager1.MaxItemId = 8;
            // 
            // bar3
            // 
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barStaticItem_Help) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            // 
            // barCheckItem_AutoFilterRow
            // 
            barCheckItem_AutoFilterRow.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image");
            // 
            // barCheckItem_FindPanel
            // 
            barCheckItem_FindPanel.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image");
            // 
            // barCheckItem_GroupPanel
            // 
            barCheckItem_GroupPanel.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image");
            // 
            // barCheckItem_ShowViewCaption
            // 
            barCheckItem_ShowViewCaption.ImageOptions.Image = (Image)resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image");
            // 
            // barButtonItem_RestoreToDefault
            // 
            barButtonItem_RestoreToDefault.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image");
            barButtonItem_RestoreToDefault.ItemClick += new ItemClickEventHandler(barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            barButtonItem_PreviewGrid.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image");
            // 
            // barButtonItem_Font
            // 
            barButtonItem_Font.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_Font.ImageOptions.Image");
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            simpleButton_Enseraf.Click += new System.EventHandler(simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new System.EventHandler(simpleButton_Taeed_Click);
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 495);
            panelControl_Bottom.Size = new Size(935, 63);
            // 
            // barStaticItem_Help
            // 
            barStaticItem_Help.Caption = "کاربر گرامی : می توانید با Drag کردن ماوس روی سطرهای جدول ، سطرهای مورد نظر را انتخاب نمایید .";
            barStaticItem_Help.Id = 7;
            barStaticItem_Help.ImageOptions.Image = (Image)resources.GetObject("barStaticItem_Help.ImageOptions.Image");
            barStaticItem_Help.Name = "barStaticItem_Help";
            barStaticItem_Help.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // LoadFromSomeSarfaslForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(935, 601);
            Name = "LoadFromSomeSarfaslForm";
            Text = "LoadFromSomeSarfaslForm";
            FormClosing += new FormClosingEventHandler(LoadFromSomeSarfaslForm_FormClosing);
            FormClosed += new FormClosedEventHandler(LoadFromSomeSarfaslForm_FormClosed);
            Load += new System.EventHandler(LoadFromSomeSarfaslForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
