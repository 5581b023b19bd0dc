/*
 * Maintains the menu tab records listed in the grid and a set of layout and font settings for
 * them. Load fills the grid in the background, then reads every setting into
 * InvoiceMenuProduct_Data before showing it in its editor. After that, each change handler updates
 * the matching field of that object and saves it at once; there is no separate save step. Settings
 * go to two stores. SoftwareSettingDA keys them by name alone, while MyPcDefaultDA and the
 * category and Shenaseh lookups also use the lowercased host name, so those settings apply per
 * computer.
 */
#pragma warning disable 1591

namespace Welvevik.WinUI.Forms.UsControl
{
    using System;
    using System.Threading.Tasks;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data;
    using System.Net;

    using Welvevik.WinUI.Forms.PreviewReport;
    using Welvevik.WinUI.List;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DTO;
    using Welvevik.MODEL.DATA;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraBars;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.ButtonsPanelControl;
    using DevExpress.Skins;
    using DevExpress.LookAndFeel;

    public partial class InvoiceMenu_Product_UserControl : myBaseUserControl
    {
        /// <summary>
        /// The data-access objects are created once in the constructor and reused by every handler.
        /// None of them is replaced later.
        /// </summary>
        Rest_ProductMenuDA m_Rest_ProductMenuDA;
        PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        PcShenasehDA m_PcShenasehDA;
        PcCategoryDA m_PcCategoryDA;
        ProductMainGroupDA m_ProductMainGroupDA;
        /// <summary>
        /// Holds the values currently shown in the editors. Load fills it from storage and every
        /// change handler updates it before saving, so the design-menu button can pass the font
        /// settings from here without reading storage again.
        /// </summary>
        public InvoiceMenuProductDATA  InvoiceMenuProduct_Data;
        public InvoiceMenu_Product_UserControl()
        {
            // Builds the controls and hooks their handlers. The DA objects below exist before Load
            // runs, and Load is where the handlers first touch them.
            InitializeComponent();
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_PcShenasehDA = new PcShenasehDA();
            m_PcCategoryDA = new PcCategoryDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            InvoiceMenuProduct_Data = new InvoiceMenuProductDATA();
        }
        private  void InvoiceMenu_Product_UserControl_Load(object sender, EventArgs e)
        {
            // RefreshGridMenu hides this panel once its data arrives. Because that method is async
            // void, it returns at its first await, and the rest of Load runs while the menu list
            // is still being fetched.
            gridView_Menu.ShowLoadingPanel();
            RefreshGridMenu();                  

            // Per-computer flag. The host name is trimmed and lowercased so that reads here and
            // writes in the change handlers use the same key; for example "POS-01 " becomes
            // "pos-01".
            InvoiceMenuProduct_Data.UseMenuInRestInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice");
            // Assigning Checked here can raise CheckedChanged, which saves the value just read
            // back under the same key.
            checkEdit_UseMenuInRestInvoice.Checked = InvoiceMenuProduct_Data.UseMenuInRestInvoice;

            // Global counts and sizes are read by name and shown in the spin editors. A value that
            // differs from the designer default raises EditValueChanged, which writes it straight
            // back.
            InvoiceMenuProduct_Data.FewProductInRestTab = m_SoftwareSettingDA.GetIdByName("FewProductInRestTab");
            spinEdit_FewProductInRestTab.Value = InvoiceMenuProduct_Data.FewProductInRestTab;

            InvoiceMenuProduct_Data.FewColInRestMenu = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
            spinEdit_TedadSoton.Value = InvoiceMenuProduct_Data.FewColInRestMenu;

            InvoiceMenuProduct_Data.ButtonWitdhInRestMenu = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
            spinEdit_ButtonWitdh.Value = InvoiceMenuProduct_Data.ButtonWitdhInRestMenu;

            InvoiceMenuProduct_Data.HeightButtonInRestMenu = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
            spinEdit_ButtonHeight.Value = InvoiceMenuProduct_Data.HeightButtonInRestMenu;

            // The button font is kept as four separate settings. The text box shows name, size and
            // style joined by " ;", for example "Tahoma ;12 ;Bold". No default is applied here, so
            // an empty name makes the font button fall back to Tahoma 10 when it is opened.
            InvoiceMenuProduct_Data.FontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
            InvoiceMenuProduct_Data.FontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
            InvoiceMenuProduct_Data.FontColorInRestMenu = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
            InvoiceMenuProduct_Data.FontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
            textEdit_ButtonFont.Text = InvoiceMenuProduct_Data.FontNameInRestMenu + " ;" + InvoiceMenuProduct_Data.FontSizeInRestMenu.ToString() + " ;" + InvoiceMenuProduct_Data.FontStyleInRestMenu;

            InvoiceMenuProduct_Data.FontNameSarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
            InvoiceMenuProduct_Data.FontStyleSarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
            InvoiceMenuProduct_Data.FontSizeSarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
            // An empty stored name means no tab font was ever chosen, so Tahoma, Bold, 12 is used
            // for both the display and the object. This default is not saved until the user picks
            // a font.
            if (InvoiceMenuProduct_Data.FontNameSarbarg.ToString().Trim() == "")
            {
                InvoiceMenuProduct_Data.FontNameSarbarg = "Tahoma";
                InvoiceMenuProduct_Data.FontStyleSarbarg = "Bold";
                InvoiceMenuProduct_Data.FontSizeSarbarg = 12;
            }
            textEdit_SarbargFont.Text = InvoiceMenuProduct_Data.FontNameSarbarg + " ;" + InvoiceMenuProduct_Data.FontSizeSarbarg.ToString() + " ;" + InvoiceMenuProduct_Data.FontStyleSarbarg;

            InvoiceMenuProduct_Data.FontNameCategory = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
            InvoiceMenuProduct_Data.FontStyleCategory = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
            InvoiceMenuProduct_Data.FontSizeCategory = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
            // The same default rule as for the tab font, applied to the category font.
            if (InvoiceMenuProduct_Data.FontNameCategory.ToString().Trim() == "")
            {
                InvoiceMenuProduct_Data.FontNameCategory = "Tahoma";
                InvoiceMenuProduct_Data.FontStyleCategory = "Bold";
                InvoiceMenuProduct_Data.FontSizeCategory = 12;
            }
            textEdit_CategoryFont.Text = InvoiceMenuProduct_Data.FontNameCategory + " ;" + InvoiceMenuProduct_Data.FontSizeCategory.ToString() + " ;" + InvoiceMenuProduct_Data.FontStyleCategory;
            InvoiceMenuProduct_Data.Entered = true;

            // Caption visibility and tab picture size are per-computer settings stored under the
            // normalized host name. The picture size editors accept 20 to 100.
            InvoiceMenuProduct_Data.SarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            checkEdit_SarbargWithoutCaption.Checked = InvoiceMenuProduct_Data.SarbargWithoutCaption;
            InvoiceMenuProduct_Data.SarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            spinEdit_SarbargPictureHeight.EditValue = InvoiceMenuProduct_Data.SarbargPictureHeight;
            InvoiceMenuProduct_Data.SarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            spinEdit_SarbargPictureWidth.EditValue = InvoiceMenuProduct_Data.SarbargPictureWidth;



            // Only active categories are offered. The combo shows CategoryName and stores
            // PPC_ProductMenuCategoryId as each item's value, which the OK handler later casts to
            // int.
            DataSet dsCategory = m_PPC_ProductMenuCategoryDA.FindMenuCategory(" WHERE (IsActive=1) ");
            checkedComboBoxEdit_Category.Properties.DataSource = dsCategory.Tables["Category"];
            checkedComboBoxEdit_Category.Properties.DisplayMember = "CategoryName";
            checkedComboBoxEdit_Category.Properties.ValueMember = "PPC_ProductMenuCategoryId";

            // Builds a comma list of the categories already assigned to this computer. For
            // example, rows 3 and 7 give "3,7,", which becomes "3,7" once the trailing comma is
            // cut. With no rows the string stays empty and nothing is checked.
            DataSet dsPCCategory = m_PcCategoryDA.FindAllCategoryOfPC(Dns.GetHostName().Trim().ToLower());
            string PCCategory = "";
            for (int i = 0; i < dsPCCategory.Tables["PCCategory"].Rows.Count; i++)
            {
                PCCategory = PCCategory + dsPCCategory.Tables["PCCategory"].Rows[i]["PPC_ProductMenuCategoryId"] + ",";
            }
            if (PCCategory.IndexOf(",") > 0)
            {
                PCCategory = PCCategory.Substring(0, PCCategory.Length - 1);
            }
            // SetEditValue checks the items whose values appear in the comma list.
            checkedComboBoxEdit_Category.SetEditValue(PCCategory);


            // All Shenaseh values are offered, and the same field is used for display and value.
            // That value must therefore be an int for the cast in the OK handler to succeed.
            DataSet dsShenaseh = m_Rest_ProductMenuDA.FindAllShenaseh(" ");
            checkedComboBoxEdit_Shenaseh.Properties.DataSource = dsShenaseh.Tables["Rest_ProductMenu"];
            checkedComboBoxEdit_Shenaseh.Properties.DisplayMember = "Shenaseh";
            checkedComboBoxEdit_Shenaseh.Properties.ValueMember = "Shenaseh";

            // The same comma-list build as for categories, using this computer's Shenaseh rows.
            DataSet dsPCShenaseh = m_PcShenasehDA.FindAllShenasehOfPC(Dns.GetHostName().Trim().ToLower());
            string PCShenaseh = "";
            for (int i = 0; i < dsPCShenaseh.Tables["PCShenaseh"].Rows.Count; i++)
            {
                PCShenaseh = PCShenaseh + dsPCShenaseh.Tables["PCShenaseh"].Rows[i]["Shenaseh"] + ",";
            }
            if (PCShenaseh.IndexOf(",") > 0)
            {
                PCShenaseh = PCShenaseh.Substring(0, PCShenaseh.Length - 1);
            }
            checkedComboBoxEdit_Shenaseh.SetEditValue(PCShenaseh);
        }
        /// <summary>
        /// Sets the caption and fetches every menu row on a worker thread. After the await it binds
        /// the rows and rebuilds the columns. PopulateColumns recreates the columns on each call,
        /// so the hiding and captions below must be applied again on every refresh. Each named
        /// column has to exist on Rest_ProductMenuDTO, or the indexer yields null and the next line
        /// throws.
        /// </summary>
        private async void RefreshGridMenu()
        {
            gridView_Menu.ViewCaption = "منوی کالا در فاکتور";

            // Task.Run keeps the database query off the UI thread. The continuation resumes on the
            // WinForms synchronization context, so the control updates below run on the UI thread.
            List<Rest_ProductMenuDTO> TheMenuList = await Task.Run(() => GetMenu());

            gridView_Menu.HideLoadingPanel();
            // ToArray binds a fixed snapshot. Later database changes only appear after another
            // RefreshGridMenu call.
            gridControl_Menu.DataSource = TheMenuList.ToArray();
            gridControl_Menu.ForceInitialize();
            gridView_Menu.PopulateColumns(gridControl_Menu.DataSource);

            // The key and colour component columns stay in the data so handlers can read
            // Rest_ProductMenuId from a row, but users cannot show or filter them.
            gridView_Menu.Columns["Rest_ProductMenuId"].Visible = false;
            gridView_Menu.Columns["Rest_ProductMenuId"].OptionsColumn.AllowShowHide = false;
            gridView_Menu.Columns["Rest_ProductMenuId"].OptionsFilter.AllowFilter = false;

            gridView_Menu.Columns["PPC_ProductMenuCategoryId"].Visible = false;
            gridView_Menu.Columns["PPC_ProductMenuCategoryId"].OptionsColumn.AllowShowHide = false;
            gridView_Menu.Columns["PPC_ProductMenuCategoryId"].OptionsFilter.AllowFilter = false;

            gridView_Menu.Columns["BackColorR"].Visible = false;
            gridView_Menu.Columns["BackColorR"].OptionsColumn.AllowShowHide = false;
            gridView_Menu.Columns["BackColorR"].OptionsFilter.AllowFilter = false;

            gridView_Menu.Columns["BackColorG"].Visible = false;
            gridView_Menu.Columns["BackColorG"].OptionsColumn.AllowShowHide = false;
            gridView_Menu.Columns["BackColorG"].OptionsFilter.AllowFilter = false;

            gridView_Menu.Columns["BackColorB"].Visible = false;
            gridView_Menu.Columns["BackColorB"].OptionsColumn.AllowShowHide = false;
            gridView_Menu.Columns["BackColorB"].OptionsFilter.AllowFilter = false;

            // Visible columns get Persian captions. Any other DTO property keeps its generated
            // caption.
            gridView_Menu.Columns["CategoryName"].Caption = "نام دسته بندی";
            gridView_Menu.Columns["TabName"].Caption = "نام سربرگ";
            gridView_Menu.Columns["Status"].Caption = "وضعیت";
            gridView_Menu.Columns["TabOrder"].Caption = "شماره سربرگ";
            gridView_Menu.Columns["Shenaseh"].Caption = "شناسه";
            gridView_Menu.Columns["Picture"].Caption = "تصویر";

            int GridIndicatorWidth;
            // The indicator starts from the stored width on every refresh. CustomDrawRowIndicator
            // may widen it afterwards for long row numbers.
            GridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView_Menu.IndicatorWidth = GridIndicatorWidth;
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGridMenu, so it touches only the DA object
        /// and no controls.
        /// </summary>
        private List<Rest_ProductMenuDTO> GetMenu()
        {
            return m_Rest_ProductMenuDA.FindDTOALL();
        }

        /// <summary>
        /// Dispatches the five header buttons by caption text, so each case string must match its
        /// button's caption in InitializeComponent exactly. A caption that matches no case does
        /// nothing.
        /// </summary>
        private void groupControl_Menu_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string ButtonCaption = e.Button.Properties.Caption;
            switch (ButtonCaption)
            {
                case ("جدید"):
                    // Places the popup at the right edge of the group box and 50 pixels below its
                    // top, converted to screen coordinates. The popup offers single or group
                    // creation.
                    Point point1 = new Point(this.groupControl_Menu.Location.X + this.groupControl_Menu.Width, this.groupControl_Menu.Location.Y + 50);
                    this.popupMenu1.ShowPopup(this.groupControl_Menu.PointToScreen(point1));
                    break;

                case ("اصلاح"):
                    #region
                    // Editing needs a focused data row. The two special handles and non-data rows
                    // such as group rows end the handler without a message.
                    int rowhandle = gridView_Menu.FocusedRowHandle;
                    if (rowhandle == Int32.MinValue || rowhandle == -2147483646 || !gridView_Menu.IsDataRow(rowhandle))
                    {
                        return;
                    }
                    // The id is parsed from the cell's display text, so the hidden key column must
                    // show the plain integer.
                    int id = Convert.ToInt32(gridView_Menu.GetRowCellDisplayText(gridView_Menu.FocusedRowHandle, gridView_Menu.Columns["Rest_ProductMenuId"]));
                    // Reads the row again from the database. A row deleted elsewhere since the
                    // last refresh is then reported and the grid reloaded, instead of opening the
                    // editor.
                    var item = m_Rest_ProductMenuDA.GetByIdByDapper(id);
                    if (item == null)
                    {
                        XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGridMenu();
                        return;
                    }
                    Rest_BargehForm  frm1 = new Rest_BargehForm (item);
                    if (frm1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        int answer = 0;
                        // Update reports through answer. A value of 0 shows no message, -1 shows
                        // the deleted-row message, and any other value shows a message asking the
                        // user to reopen the form because the row changed meanwhile. The grid is
                        // reloaded in every case.
                        m_Rest_ProductMenuDA.Update(frm1.myRest_ProductMenuDATA, out answer);
                        if (answer == -1)
                        {
                            XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else if (answer != 0)
                        {
                            XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح منو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        RefreshGridMenu();
                    }
                    #endregion
                    break;

                case ("حذف"):
                    #region
                    // The confirmation comes before the selection check, so with nothing selected
                    // the user confirms and then sees the no-selection message.
                    if (XtraMessageBox.Show(this, "آیا از حذف سطرهای انتخاب شده ، مطمئن هستید ؟ \nنکته : با حذف سربرگ ، همه دکمه های مربوط به سربرگ حذف خواهند شد", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        int[] selectedRows = gridView_Menu.GetSelectedRows();
                        if (selectedRows.Length == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                            return;
                        }
                        int delete = 0;
                        // Rows are deleted one at a time. Negative handles such as group rows are
                        // skipped, and delete counts only the calls that returned true.
                        for (int i = 0; i < selectedRows.Length; i++)
                        {
                            int rowHandle = selectedRows[i];
                            if (rowHandle >= 0)
                            {
                                int Id = Convert.ToInt32(gridView_Menu.GetRowCellValue(rowHandle, "Rest_ProductMenuId"));
                                // If any selected row has already vanished, the loop stops at
                                // once, refreshes and returns. Rows deleted earlier in this pass
                                // stay deleted, later ones are untouched, and no count message is
                                // shown.
                                if (m_Rest_ProductMenuDA.GetByIdByDapper(Id) == null)
                                {
                                    XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    RefreshGridMenu();
                                    return;
                                }
                                if (m_Rest_ProductMenuDA.Delete(Id))
                                {
                                    delete = delete + 1;
                                }
                            }
                        }
                        // Reloads before reporting so the grid no longer lists the removed rows.
                        // For example, three selected rows with two successful deletes report 2.
                        RefreshGridMenu();
                        if (delete > 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nبه تعداد " + delete + " ردیف حذف شد");
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nسطری حذف نشد");
                        }
                    }
                    #endregion
                    break;

                case ("پیش نمایش"):
                    // Opens the grid's ribbon print preview of the current rows.
                    gridView_Menu.ShowRibbonPrintPreview();
                    break;

                case ("طراحی منو"):
                    // Reuses the rowhandle variable declared in the edit case. C# case sections
                    // share the switch's scope, and the variable is assigned here before it is
                    // read.
                    rowhandle = gridView_Menu.FocusedRowHandle;
                    if (rowhandle != Int32.MinValue && rowhandle != -2147483646 && gridView_Menu.IsDataRow(rowhandle))
                    {
                        int Id = Convert.ToInt32(gridView_Menu.GetRowCellDisplayText(gridView_Menu.FocusedRowHandle, gridView_Menu.Columns["Rest_ProductMenuId"]));
                        if (m_Rest_ProductMenuDA.GetByIdByDapper(Id) == null)
                        {
                            XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshGridMenu();
                            return;
                        }
                        // The design form gets the current spin values and the button-font
                        // settings from InvoiceMenuProduct_Data, which the change handlers have
                        // already saved. The form is disposed once its modal dialog closes.
                        var frm = new RestMenuBargehItemForm(Id,Convert.ToInt32(spinEdit_FewProductInRestTab.Value) , Convert.ToInt32(spinEdit_TedadSoton.Value), Convert.ToInt32(spinEdit_ButtonWitdh.Value), Convert.ToInt32(spinEdit_ButtonHeight.Value), 
                            InvoiceMenuProduct_Data.FontSizeInRestMenu, InvoiceMenuProduct_Data.FontNameInRestMenu, InvoiceMenuProduct_Data.FontColorInRestMenu, InvoiceMenuProduct_Data.FontStyleInRestMenu);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    break;
            }
        }
        /// <summary>
        /// Saves the per-computer flag on every toggle, including the one Load can cause.
        /// </summary>
        private void checkEdit_UseMenuInRestInvoice_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceMenuProduct_Data.UseMenuInRestInvoice = checkEdit_UseMenuInRestInvoice.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice", InvoiceMenuProduct_Data.UseMenuInRestInvoice);
        }
        private void checkedComboBoxEdit_Category_Popup(object sender, EventArgs e)
        {
            // Removing the OK handler before adding it keeps a single subscription, even if later
            // openings return the same popup form. Without the removal, one OK click could run the
            // save several times.
            DevExpress.XtraEditors.Popup.CheckedPopupContainerForm form = (sender as DevExpress.XtraEditors.CheckedComboBoxEdit).GetPopupEditForm();
            form.OkButton.Click -= checkedComboBoxEdit_CategoryOkButton_Click;
            form.OkButton.Click += checkedComboBoxEdit_CategoryOkButton_Click;
        }
        private void checkedComboBoxEdit_CategoryOkButton_Click(object sender, EventArgs e)
        {
            // Resyncs the whole list on OK: every checked item is inserted and every unchecked one
            // is deleted, whether or not its state changed. Item values are unboxed with (int), so
            // each must be a boxed Int32 or an InvalidCastException is thrown.
            int[] HoorNashodeIds;
            HoorNashodeIds = checkedComboBoxEdit_Category.Properties.Items
                       .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                       .Where(item => item.CheckState == CheckState.Checked)
                       .Select(item => (int)item.Value)
                       .ToArray<int>();

            for (int i = 0; i < HoorNashodeIds.Length; i++)
            {
                m_PcCategoryDA.Insert(HoorNashodeIds[i]);
            }

            // Items with CheckState.Indeterminate match neither query and are left untouched.
            HoorNashodeIds = checkedComboBoxEdit_Category.Properties.Items
             .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
             .Where(item => item.CheckState == CheckState.Unchecked)
             .Select(item => (int)item.Value)
             .ToArray<int>();
            for (int i = 0; i < HoorNashodeIds.Length; i++)
            {
                m_PcCategoryDA.Delete(HoorNashodeIds[i]);
            }
        }
        private void checkedComboBoxEdit_Shenaseh_Popup(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Popup.CheckedPopupContainerForm form = (sender as DevExpress.XtraEditors.CheckedComboBoxEdit).GetPopupEditForm();
            form.OkButton.Click -= checkedComboBoxEdit_ShenasehOkButton_Click;
            form.OkButton.Click += checkedComboBoxEdit_ShenasehOkButton_Click;
        }
        /// <summary>
        /// The same full resync as the category OK handler, applied to this computer's Shenaseh
        /// rows through m_PcShenasehDA, with the same int unboxing rule.
        /// </summary>
        private void checkedComboBoxEdit_ShenasehOkButton_Click(object sender, EventArgs e)
        {
            int[] HoorNashodeIds;
            HoorNashodeIds = checkedComboBoxEdit_Shenaseh.Properties.Items
                       .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                       .Where(item => item.CheckState == CheckState.Checked)
                       .Select(item => (int)item.Value)
                       .ToArray<int>();

            for (int i = 0; i < HoorNashodeIds.Length; i++)
            {
                m_PcShenasehDA.Insert(HoorNashodeIds[i]);
            }

            HoorNashodeIds = checkedComboBoxEdit_Shenaseh.Properties.Items
             .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
             .Where(item => item.CheckState == CheckState.Unchecked)
             .Select(item => (int)item.Value)
             .ToArray<int>();
            for (int i = 0; i < HoorNashodeIds.Length; i++)
            {
                m_PcShenasehDA.Delete(HoorNashodeIds[i]);
            }
        }
        private void spinEdit_FewProductInRestTab_EditValueChanged(object sender, EventArgs e)
        {
            // Global setting, bounded by the editor's 1 to 99 range. Each change is written at
            // once, including the one Load may cause.
            InvoiceMenuProduct_Data.FewProductInRestTab = Convert.ToInt32(spinEdit_FewProductInRestTab.Value);
            m_SoftwareSettingDA.UpdateId("FewProductInRestTab", InvoiceMenuProduct_Data.FewProductInRestTab);
        }
        private void spinEdit_TedadSoton_EditValueChanged(object sender, EventArgs e)
        {
            // The column count per tab, also 1 to 99, saved globally on every change.
            InvoiceMenuProduct_Data.FewColInRestMenu = Convert.ToInt32(spinEdit_TedadSoton.Value);
            m_SoftwareSettingDA.UpdateId("FewColInRestMenu", InvoiceMenuProduct_Data.FewColInRestMenu);
        }
        private void spinEdit_ButtonWitdh_EditValueChanged(object sender, EventArgs e)
        {
            // The button width, limited by its editor to 20 to 999, saved globally on every
            // change.
            InvoiceMenuProduct_Data.ButtonWitdhInRestMenu = Convert.ToInt32(spinEdit_ButtonWitdh.Value);
            m_SoftwareSettingDA.UpdateId("ButtonWitdhInRestMenu", InvoiceMenuProduct_Data.ButtonWitdhInRestMenu);
        }
        private void spinEdit_ButtonHeight_EditValueChanged(object sender, EventArgs e)
        {
            // The button height, limited by its editor to 20 to 99, saved globally on every
            // change.
            InvoiceMenuProduct_Data.HeightButtonInRestMenu = Convert.ToInt32(spinEdit_ButtonHeight.Value);
            m_SoftwareSettingDA.UpdateId("HeightButtonInRestMenu", InvoiceMenuProduct_Data.HeightButtonInRestMenu);
        }
        /// <summary>
        /// Rebuilds a FontStyle from the stored style text and opens the dialog on it. On OK it
        /// stores the name, style text and size. The dialog's colour choice is hidden here.
        /// </summary>
        private void simpleButton_CategoryFont_Click(object sender, EventArgs e)
        {
            FontStyle FontStyleToSet = FontStyle.Regular;
            // Parses by substring. "bold" sets Bold, then "regular" resets to Regular, and italic,
            // strikeout and underline are added with OR. For example, "Bold, Italic" gives Bold |
            // Italic. FontStyle.ToString, used when saving, never combines Regular with other
            // flags, so the reset cannot drop flags from text this method wrote.
            if (InvoiceMenuProduct_Data.FontStyleCategory.ToLower().IndexOf("bold") >= 0)
            {
                FontStyleToSet = FontStyle.Bold;
            }
            if (InvoiceMenuProduct_Data.FontStyleCategory.ToLower().IndexOf("regular") >= 0)
            {
                FontStyleToSet = FontStyle.Regular;
            }
            if (InvoiceMenuProduct_Data.FontStyleCategory.ToLower().IndexOf("italic") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Italic;
            }
            if (InvoiceMenuProduct_Data.FontStyleCategory.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Strikeout;
            }
            if (InvoiceMenuProduct_Data.FontStyleCategory.ToLower().IndexOf("underline") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Underline;
            }
            // Tahoma 10 Regular is used when no name or a non-positive size is stored. Otherwise
            // the stored name, whole-point size and parsed style are used.
            Font fontCategory = new Font("Tahoma", 10.0f, FontStyle.Regular);
            if (InvoiceMenuProduct_Data.FontNameCategory.Trim() != "" && InvoiceMenuProduct_Data.FontSizeCategory > 0)
            {
                fontCategory = new Font(InvoiceMenuProduct_Data.FontNameCategory, InvoiceMenuProduct_Data.FontSizeCategory, FontStyleToSet);
            }
            fontDialog1.Font = fontCategory;

            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                InvoiceMenuProduct_Data.FontNameCategory = fontDialog1.Font.Name;
                InvoiceMenuProduct_Data.FontStyleCategory = fontDialog1.Font.Style.ToString();
                // The size is truncated to an int; for example, 10.5 points is stored as 10, and
                // the dialog reopens at 10.
                InvoiceMenuProduct_Data.FontSizeCategory = (int)fontDialog1.Font.Size;
                textEdit_CategoryFont.Text = InvoiceMenuProduct_Data.FontNameCategory + " ;" + InvoiceMenuProduct_Data.FontSizeCategory.ToString() + " ;" + InvoiceMenuProduct_Data.FontStyleCategory;
                // Writes three separate settings, name and style as strings and size as a number,
                // matching the keys Load reads.
                m_SoftwareSettingDA.UpdateString("FontNameCategory", InvoiceMenuProduct_Data.FontNameCategory);
                m_SoftwareSettingDA.UpdateString("FontStyleCategory", InvoiceMenuProduct_Data.FontStyleCategory);
                m_SoftwareSettingDA.UpdateId("FontSizeCategory", InvoiceMenuProduct_Data.FontSizeCategory);
            }


        }
        /// <summary>
        /// The same parse-and-pick flow as the category font, but the colour is shown and saved
        /// too.
        /// </summary>
        private void simpleButton_ButtonFont_Click(object sender, EventArgs e)
        {
            FontStyle FontStyleToSet = FontStyle.Regular;
            if (InvoiceMenuProduct_Data.FontStyleInRestMenu.ToLower().IndexOf("bold") >= 0)
            {
                FontStyleToSet = FontStyle.Bold;
            }
            if (InvoiceMenuProduct_Data.FontStyleInRestMenu.ToLower().IndexOf("regular") >= 0)
            {
                FontStyleToSet = FontStyle.Regular;
            }
            if (InvoiceMenuProduct_Data.FontStyleInRestMenu.ToLower().IndexOf("italic") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Italic;
            }
            if (InvoiceMenuProduct_Data.FontStyleInRestMenu.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Strikeout;
            }
            if (InvoiceMenuProduct_Data.FontStyleInRestMenu.ToLower().IndexOf("underline") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Underline;
            }
            Font fontMenu = new Font("Tahoma", 10.0f, FontStyle.Regular);
            if (InvoiceMenuProduct_Data.FontNameInRestMenu.Trim() != "" && InvoiceMenuProduct_Data.FontSizeInRestMenu > 0)
            {
                fontMenu = new Font(InvoiceMenuProduct_Data.FontNameInRestMenu, InvoiceMenuProduct_Data.FontSizeInRestMenu, FontStyleToSet);
            }
            fontDialog1.Font = fontMenu;

            // The stored colour is an ARGB integer. It is shown in the dialog and, on OK, saved
            // back with ToArgb, so the round trip keeps alpha as well as RGB.
            fontDialog1.Color = Color.FromArgb(InvoiceMenuProduct_Data.FontColorInRestMenu);
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                InvoiceMenuProduct_Data.FontNameInRestMenu = fontDialog1.Font.Name;
                InvoiceMenuProduct_Data.FontStyleInRestMenu = fontDialog1.Font.Style.ToString();
                InvoiceMenuProduct_Data.FontSizeInRestMenu = (int)fontDialog1.Font.Size;
                InvoiceMenuProduct_Data.FontColorInRestMenu = fontDialog1.Color.ToArgb();
                textEdit_ButtonFont.Text = InvoiceMenuProduct_Data.FontNameInRestMenu + " ;" + InvoiceMenuProduct_Data.FontSizeInRestMenu.ToString() + " ;" + InvoiceMenuProduct_Data.FontStyleInRestMenu;
                // Draws the text box in the chosen colour as a preview. Load does not apply this
                // colour, so the preview only appears after a choice made in this session.
                textEdit_ButtonFont.ForeColor = Color.FromArgb(InvoiceMenuProduct_Data.FontColorInRestMenu);
                m_SoftwareSettingDA.UpdateString("FontNameInRestMenu", InvoiceMenuProduct_Data.FontNameInRestMenu);
                m_SoftwareSettingDA.UpdateString("FontStyleInRestMenu", InvoiceMenuProduct_Data.FontStyleInRestMenu);
                m_SoftwareSettingDA.UpdateId("FontSizeInRestMenu", InvoiceMenuProduct_Data.FontSizeInRestMenu);
                m_SoftwareSettingDA.UpdateId("FontColorInRestMenu", InvoiceMenuProduct_Data.FontColorInRestMenu);
            }
            
        }
        /// <summary>
        /// The same flow as the category font, for the tab font. Colour is hidden and not saved.
        /// </summary>
        private void simpleButton_SarbargFont_Click(object sender, EventArgs e)
        {

            FontStyle FontStyleToSet = FontStyle.Regular;
            if (InvoiceMenuProduct_Data.FontStyleSarbarg.ToLower().IndexOf("bold") >= 0)
            {
                FontStyleToSet = FontStyle.Bold;
            }
            if (InvoiceMenuProduct_Data.FontStyleSarbarg.ToLower().IndexOf("regular") >= 0)
            {
                FontStyleToSet = FontStyle.Regular;
            }
            if (InvoiceMenuProduct_Data.FontStyleSarbarg.ToLower().IndexOf("italic") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Italic;
            }
            if (InvoiceMenuProduct_Data.FontStyleSarbarg.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Strikeout;
            }
            if (InvoiceMenuProduct_Data.FontStyleSarbarg.ToLower().IndexOf("underline") >= 0)
            {
                FontStyleToSet = FontStyleToSet | FontStyle.Underline;
            }
            Font fontSarbarg = new Font("Tahoma", 10.0f, FontStyle.Regular);
            if (InvoiceMenuProduct_Data.FontNameSarbarg.Trim() != "" && InvoiceMenuProduct_Data.FontSizeSarbarg > 0)
            {
                fontSarbarg = new Font(InvoiceMenuProduct_Data.FontNameSarbarg, InvoiceMenuProduct_Data.FontSizeSarbarg, FontStyleToSet);
            }
            fontDialog1.Font = fontSarbarg;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                InvoiceMenuProduct_Data.FontNameSarbarg = fontDialog1.Font.Name;
                InvoiceMenuProduct_Data.FontStyleSarbarg = fontDialog1.Font.Style.ToString();
                InvoiceMenuProduct_Data.FontSizeSarbarg = (int)fontDialog1.Font.Size;
                textEdit_SarbargFont.Text = InvoiceMenuProduct_Data.FontNameSarbarg + " ;" + InvoiceMenuProduct_Data.FontSizeSarbarg.ToString() + " ;" + InvoiceMenuProduct_Data.FontStyleSarbarg;
                m_SoftwareSettingDA.UpdateString("FontNameSarbarg", InvoiceMenuProduct_Data.FontNameSarbarg);
                m_SoftwareSettingDA.UpdateString("FontStyleSarbarg", InvoiceMenuProduct_Data.FontStyleSarbarg);
                m_SoftwareSettingDA.UpdateId("FontSizeSarbarg", InvoiceMenuProduct_Data.FontSizeSarbarg);

            }
        }
        private void checkEdit_SarbargWithoutCaption_CheckedChanged(object sender, EventArgs e)
        {
            // Per-computer setting, saved on every toggle under the normalized host name.
            InvoiceMenuProduct_Data.SarbargWithoutCaption = checkEdit_SarbargWithoutCaption.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption", InvoiceMenuProduct_Data.SarbargWithoutCaption);
        }
        private void spinEdit_SarbargPictureWidth_EditValueChanged(object sender, EventArgs e)
        {
            // Reads EditValue rather than Value and converts the boxed number to int. The editor
            // keeps the value between 20 and 100.
            InvoiceMenuProduct_Data.SarbargPictureWidth = Convert.ToInt32(spinEdit_SarbargPictureWidth.EditValue);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", InvoiceMenuProduct_Data.SarbargPictureWidth);
        }
        private void spinEdit_SarbargPictureHeight_EditValueChanged(object sender, EventArgs e)
        {
            // The same as the width handler, for the picture height.
            InvoiceMenuProduct_Data.SarbargPictureHeight = Convert.ToInt32(spinEdit_SarbargPictureHeight.EditValue);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", InvoiceMenuProduct_Data.SarbargPictureHeight);
        }
        private void barButtonItem_NewBySingle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Creates one tab. An empty Rest_BargehForm collects the fields, and only an OK result
            // inserts its data and reloads the grid.
            Rest_BargehForm  frm = new Rest_BargehForm ();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_Rest_ProductMenuDA.Insert(frm.myRest_ProductMenuDATA);
                RefreshGridMenu();
            }
        }
        private void barButtonItem_NewByGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Three dialogs in a row choose an active category, a main group and then its
            // sub-groups. Cancelling any one of them ends the handler with nothing inserted.
            System.Data.DataSet ds = m_PPC_ProductMenuCategoryDA.FindMenuCategory(" Where ( IsActive = 1 ) ");
            GetLookUpValueForm frm = new GetLookUpValueForm("انتخاب دسته بندی :", ds, "Category", "CategoryName", "PPC_ProductMenuCategoryId");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int PPC_ProductMenuCategoryId = frm.myValue;
                System.Data.DataSet ds2 = m_ProductMainGroupDA.FindAllMain();
                GetLookUpValueForm frm2 = new GetLookUpValueForm("انتخاب گروه اصلی :", ds2, "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                if (frm2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int ProductMainGroupId = frm2.myValue;
                    // Reads the chosen main group again by id and passes it to the sub-group list
                    // dialog.
                    ProductSubGroupList SubGroupList = new ProductSubGroupList(m_ProductMainGroupDA.GetByIdByDapper(ProductMainGroupId), true);
                    if (SubGroupList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (SubGroupList.TheProductSubGroupList != null)
                        {
                            // Each chosen sub-group becomes one active tab named after it,
                            // numbered from 1 in list order, with Shenaseh 0, a white background
                            // of 255 in each of R, G and B, no picture, and the chosen category.
                            // For example, three sub-groups give TabOrder 1, 2, 3 even if the
                            // category already has tabs.
                            for (int i = 0; i < SubGroupList.TheProductSubGroupList.Count; i++)
                            {
                                Rest_ProductMenuDATA Temp = new Rest_ProductMenuDATA();
                                Temp.TabName = SubGroupList.TheProductSubGroupList[i].ProductSubGroupName;
                                Temp.TabOrder = i + 1;
                                Temp.IsActive = true;
                                Temp.Shenaseh = 0;
                                System.Drawing.Color TheColor = Color.FromArgb(255, 255, 255);
                                Temp.BackColorR = TheColor.R;
                                Temp.BackColorG = TheColor.G;
                                Temp.BackColorB = TheColor.B;
                                Temp.Picture = null;
                                Temp.PPC_ProductMenuCategoryId = PPC_ProductMenuCategoryId;
                                m_Rest_ProductMenuDA.Insert(Temp);
                            }
                            // Reloads once, after all inserts are done.
                            RefreshGridMenu();
                        }
                        else
                        {
                            // Only a null list reaches this message. An empty non-null list
                            // inserts nothing and still reloads the grid.
                            XtraMessageBox.Show(this, "لیست گروه فرعی فراخوانی شده ، خالی است");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Numbers data rows from 1 in the row indicator and widens the indicator when a number no
        /// longer fits.
        /// </summary>
        private void gridView_Menu_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                // Row handles start at 0, so handle 9 shows "10". Negative handles such as group
                // rows keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

                // The width grows when a row number needs more room than the current indicator,
                // starting from the width set in RefreshGridMenu.
                MethodInvoker resize = () =>
                {
                    // Compares the measured text width plus 20 pixels of padding with the current
                    // width, which only ever grows. For example, text 23.2 pixels wide rounds up
                    // to 24 and needs 44.
                    var width = System.Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width);
                    if ((int)width + 20 > view.IndicatorWidth)
                    {
                        view.IndicatorWidth = (int)width + 20;
                    }
                };
                if (gridControl_Menu.InvokeRequired)
                {
                    gridControl_Menu.Invoke(resize);
                }
                else
                {
                    resize();
                }
            }
        }
    }

}
#pragma warning restore 1591
