/*
 * Edits the settings for the comment button menu of the restaurant invoice and manages the list of
 * comment menus shown in the grid. On load it reads global settings by name through
 * SoftwareSettingDA and per-machine settings keyed by the normalized host name through
 * MyPcDefaultDA, writes defaults when the button font name is empty, and then copies the values
 * into the editors. After that, each editor change handler updates the shared
 * RestInvoiceCommentMenu_UserControl_Data object and writes the same value straight back to
 * storage, so there is no separate save step. The group box header buttons open dialogs to add,
 * edit, delete, preview or lay out menus, and changes reload the grid through RefreshGridMenu,
 * which runs its query on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using System.Net;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class RestInvoiceComment_UserControl : Welvevik.WinUI.Forms.UsControl.myBaseUserControl
    {
        /// <summary>
        /// Reads and writes the comment menu rows listed in the grid. It is used from the UI thread
        /// in the button handlers and from a worker thread in GetMenu.
        /// </summary>
        RestInvoiceCommentMenuDA m_RestInvoiceCommentMenuDA;
        /// <summary>
        /// Settings shared by name across machines: the counts, the button size, and both the
        /// button and header fonts.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Settings stored per machine and keyed by the trimmed, lowercased host name: the
        /// identifier choice and the flag for appending row comments.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Current values of every setting on this control. The handlers keep it in step with the
        /// editors and storage, and its header font fields are what the menu layout dialog
        /// receives.
        /// </summary>
        public RestInvoiceCommentMenu_UserControlDATA RestInvoiceCommentMenu_UserControl_Data;
        /// <summary>
        /// Creates the data access objects and the settings holder right after InitializeComponent.
        /// The Load handler and every change handler assume none of them is null.
        /// </summary>
        public RestInvoiceComment_UserControl()
        {
            InitializeComponent();
            m_RestInvoiceCommentMenuDA = new RestInvoiceCommentMenuDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            RestInvoiceCommentMenu_UserControl_Data = new RestInvoiceCommentMenu_UserControlDATA();
        }
        /// <summary>
        /// Reads every setting, fills in defaults where the store is empty, and only then pushes
        /// the values into the editors. The order matters because the editor assignments at the end
        /// trigger handlers that save.
        /// </summary>
        private void RestInvoiceComment_UserControl_Load(object sender, EventArgs e)
        {
            // RefreshGridMenu hides this panel once its worker call has returned.
            gridView_Menu.ShowLoadingPanel();
            // This call is not awaited. The menu query runs on a worker thread while the settings
            // below are read on the UI thread.
            RefreshGridMenu();
            RestInvoiceCommentMenu_UserControl_Data.UseCommentMenuInRestInvoice = m_SoftwareSettingDA.GetBoolByName("UseCommentMenuInRestInvoice");
            RestInvoiceCommentMenu_UserControl_Data.FewCommentInRestTab = m_SoftwareSettingDA.GetIdByName("FewCommentInRestTab");
            RestInvoiceCommentMenu_UserControl_Data.FewCommentColInRestMenu = m_SoftwareSettingDA.GetIdByName("FewCommentColInRestMenu");
            RestInvoiceCommentMenu_UserControl_Data.ButtonCommentWitdhInRestMenu = m_SoftwareSettingDA.GetIdByName("ButtonCommentWitdhInRestMenu");
            RestInvoiceCommentMenu_UserControl_Data.HeightCommentButtonInRestMenu = m_SoftwareSettingDA.GetIdByName("HeightCommentButtonInRestMenu");
            RestInvoiceCommentMenu_UserControl_Data.CommentFontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("CommentFontNameInRestMenu");
            RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("CommentFontStyleInRestMenu");
            RestInvoiceCommentMenu_UserControl_Data.CommentFontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("CommentFontSizeInRestMenu");
            RestInvoiceCommentMenu_UserControl_Data.CommentFontColorInRestMenu = m_SoftwareSettingDA.GetIdByName("CommentFontColorInRestMenu");
            // The host name is trimmed and lowercased so that one machine always maps to one key;
            // for example "PC-01 " and "pc-01" both become "pc-01".
            RestInvoiceCommentMenu_UserControl_Data.Shenaseh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "PCMenuCommentShenaseh");
            RestInvoiceCommentMenu_UserControl_Data.NewRowComment = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NewRowComment");
            RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("CommentSarbargFontNameInRestMenu");
            RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("CommentSarbargFontStyleInRestMenu");
            RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("CommentSarbargFontSizeInRestMenu");
            // An empty button font name is taken to mean the menu settings were never set up.
            // Every global setting is then written with its default and mirrored into the data
            // object, e.g. 20 comments per header, 5 columns, 100 by 50 buttons, and Tahoma 12
            // Regular in black.
            if (RestInvoiceCommentMenu_UserControl_Data.CommentFontNameInRestMenu == "")
            {
                m_SoftwareSettingDA.UpdateBool("UseCommentMenuInRestInvoice", true);
                m_SoftwareSettingDA.UpdateId("FewCommentInRestTab", 20);
                m_SoftwareSettingDA.UpdateId("FewCommentColInRestMenu", 5);
                m_SoftwareSettingDA.UpdateId("ButtonCommentWitdhInRestMenu", 100);
                m_SoftwareSettingDA.UpdateId("HeightCommentButtonInRestMenu", 50);
                m_SoftwareSettingDA.UpdateString("CommentFontNameInRestMenu", "Tahoma");
                m_SoftwareSettingDA.UpdateString("CommentFontStyleInRestMenu", "Regular");
                m_SoftwareSettingDA.UpdateId("CommentFontSizeInRestMenu", 12);
                // Colors are stored as ARGB integers. Black gives -16777216, and Color.FromArgb
                // turns it back into Black when the editor is filled.
                m_SoftwareSettingDA.UpdateId("CommentFontColorInRestMenu", Color.Black.ToArgb());
                m_SoftwareSettingDA.UpdateString("CommentSarbargFontNameInRestMenu", "Tahoma");
                m_SoftwareSettingDA.UpdateString("CommentSarbargFontStyleInRestMenu", "Regular");
                m_SoftwareSettingDA.UpdateId("CommentSarbargFontSizeInRestMenu", 12);
                RestInvoiceCommentMenu_UserControl_Data.UseCommentMenuInRestInvoice = true;
                RestInvoiceCommentMenu_UserControl_Data.FewCommentInRestTab = 20;
                RestInvoiceCommentMenu_UserControl_Data.FewCommentColInRestMenu = 5;
                RestInvoiceCommentMenu_UserControl_Data.ButtonCommentWitdhInRestMenu = 100;
                RestInvoiceCommentMenu_UserControl_Data.HeightCommentButtonInRestMenu = 50;
                RestInvoiceCommentMenu_UserControl_Data.CommentFontNameInRestMenu = "Tahoma";
                RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu = "Regular";
                RestInvoiceCommentMenu_UserControl_Data.CommentFontSizeInRestMenu = 12;
                RestInvoiceCommentMenu_UserControl_Data.CommentFontColorInRestMenu = Color.Black.ToArgb();
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu = "Tahoma";
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu = "Regular";
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu = 12;

            }
            // Covers a store where the button font exists but the header font was never set. Only
            // the three header font keys get defaults, and the other settings keep their stored
            // values.
            if (RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu == "")
            {
                m_SoftwareSettingDA.UpdateString("CommentSarbargFontNameInRestMenu", "Tahoma");
                m_SoftwareSettingDA.UpdateString("CommentSarbargFontStyleInRestMenu", "Regular");
                m_SoftwareSettingDA.UpdateId("CommentSarbargFontSizeInRestMenu", 12);
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu = "Tahoma";
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu = "Regular";
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu = 12;
            }
            RestInvoiceCommentMenu_UserControl_Data.Entered = true;
            // Any assignment here that changes an editor's value raises that editor's change
            // handler, which writes the value back to storage. The values written are the ones
            // just read or defaulted, so the stored settings stay the same.
            checkEdit_UseCommentMenuInRestInvoice.Checked = RestInvoiceCommentMenu_UserControl_Data.UseCommentMenuInRestInvoice;
            spinEdit_FewCommenttInRestTab.Value = RestInvoiceCommentMenu_UserControl_Data.FewCommentInRestTab;
            spinEdit_TedadSoton.Value = RestInvoiceCommentMenu_UserControl_Data.FewCommentColInRestMenu;
            spinEdit_ButtonWitdh.Value = RestInvoiceCommentMenu_UserControl_Data.ButtonCommentWitdhInRestMenu;
            spinEdit_ButtonHeight.Value = RestInvoiceCommentMenu_UserControl_Data.HeightCommentButtonInRestMenu;
            // Shows the name, size and style joined by " ;", e.g. "Tahoma ;12 ;Regular". The text
            // box is read-only, so only the font button changes it.
            textEdit_ButtonFont.Text = RestInvoiceCommentMenu_UserControl_Data.CommentFontNameInRestMenu + " ;" +
                                                                             RestInvoiceCommentMenu_UserControl_Data.CommentFontSizeInRestMenu.ToString() + " ;" +
                                                                             RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu;
            // The text color previews the stored button font color. The header font has no stored
            // color, so its text box below keeps its default color.
            textEdit_ButtonFont.ForeColor = Color.FromArgb(RestInvoiceCommentMenu_UserControl_Data.CommentFontColorInRestMenu);
            spinEdit_Shenaseh.Value = RestInvoiceCommentMenu_UserControl_Data.Shenaseh;
            checkEdit_NewRowComment.Checked = RestInvoiceCommentMenu_UserControl_Data.NewRowComment;
            textEdit_SarbargFont.Text = RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu + " ;" +
                                                                             RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu.ToString() + " ;" +
                                                                             RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu;
        }

        /// <summary>
        /// Global setting. The new checkbox state goes into the data object and is saved at once.
        /// </summary>
        private void checkEdit_UseCommentMenuInRestInvoice_CheckedChanged(object sender, EventArgs e)
        {
            RestInvoiceCommentMenu_UserControl_Data.UseCommentMenuInRestInvoice = checkEdit_UseCommentMenuInRestInvoice.Checked;
            m_SoftwareSettingDA.UpdateBool("UseCommentMenuInRestInvoice", RestInvoiceCommentMenu_UserControl_Data.UseCommentMenuInRestInvoice);
        }

        /// <summary>
        /// Per-machine setting saved under this computer's normalized host name, so other machines
        /// keep their own value.
        /// </summary>
        private void checkEdit_NewRowComment_CheckedChanged(object sender, EventArgs e)
        {
            RestInvoiceCommentMenu_UserControl_Data.NewRowComment = checkEdit_NewRowComment.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "NewRowComment", RestInvoiceCommentMenu_UserControl_Data.NewRowComment);
        }
        /// <summary>
        /// The spin value is a decimal; the designer limits this editor to 1..99. It is converted
        /// to int and saved for this machine only.
        /// </summary>
        private void spinEdit_Shenaseh_EditValueChanged(object sender, EventArgs e)
        {
            RestInvoiceCommentMenu_UserControl_Data.Shenaseh = Convert.ToInt32(spinEdit_Shenaseh.Value);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "PCMenuCommentShenaseh", RestInvoiceCommentMenu_UserControl_Data.Shenaseh);
        }
        /// <summary>
        /// Number of comments per header. The designer range is 1..99, and the value is saved as a
        /// global setting.
        /// </summary>
        private void spinEdit_FewCommenttInRestTab_EditValueChanged(object sender, EventArgs e)
        {
            RestInvoiceCommentMenu_UserControl_Data.FewCommentInRestTab=Convert.ToInt32(spinEdit_FewCommenttInRestTab.Value);
            m_SoftwareSettingDA.UpdateId("FewCommentInRestTab", RestInvoiceCommentMenu_UserControl_Data.FewCommentInRestTab);
        }
        /// <summary>
        /// Number of button columns per header. The designer range is 1..99, and the value is saved
        /// as a global setting.
        /// </summary>
        private void spinEdit_TedadSoton_EditValueChanged(object sender, EventArgs e)
        {
            RestInvoiceCommentMenu_UserControl_Data.FewCommentColInRestMenu = Convert.ToInt32(spinEdit_TedadSoton.Value);
            m_SoftwareSettingDA.UpdateId("FewCommentColInRestMenu", RestInvoiceCommentMenu_UserControl_Data.FewCommentColInRestMenu);
        }
        /// <summary>
        /// Button width. The designer range is 20..999, and the value is saved as a global setting.
        /// </summary>
        private void spinEdit_ButtonWitdh_EditValueChanged(object sender, EventArgs e)
        {
            RestInvoiceCommentMenu_UserControl_Data.ButtonCommentWitdhInRestMenu = Convert.ToInt32(spinEdit_ButtonWitdh.Value);
            m_SoftwareSettingDA.UpdateId("ButtonCommentWitdhInRestMenu", RestInvoiceCommentMenu_UserControl_Data.ButtonCommentWitdhInRestMenu);
        }
        /// <summary>
        /// Button height. The designer range is 20..99, and the value is saved as a global setting.
        /// </summary>
        private void spinEdit_ButtonHeight_EditValueChanged(object sender, EventArgs e)
        {
            RestInvoiceCommentMenu_UserControl_Data.HeightCommentButtonInRestMenu = Convert.ToInt32(spinEdit_ButtonHeight.Value);
            m_SoftwareSettingDA.UpdateId("HeightCommentButtonInRestMenu", RestInvoiceCommentMenu_UserControl_Data.HeightCommentButtonInRestMenu);
        }
        /// <summary>
        /// Rebuilds a Font from the stored name, size and style text and lets the user pick a font
        /// and a color. On OK it saves all four values globally and refreshes the preview text; on
        /// Cancel nothing changes.
        /// </summary>
        private void simpleButton_ButtonFont_Click(object sender, EventArgs e)
        {
            // The style text comes from FontStyle.ToString, for example "Bold, Italic", and is
            // lowercased and scanned for each flag name. For that example, "bold" sets Bold and
            // "italic" adds Italic, giving Bold | Italic.
            FontStyle fs = FontStyle.Regular;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu.ToLower().IndexOf("italic") >= 0)
                fs |= FontStyle.Italic;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu.ToLower().IndexOf("strikeout") >= 0)
                fs |= FontStyle.Strikeout;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu.ToLower().IndexOf("underline") >= 0)
                fs |= FontStyle.Underline;
            // The stored size is an int, so the dialog always opens at a whole point size.
            Font fo = new Font(RestInvoiceCommentMenu_UserControl_Data.CommentFontNameInRestMenu, RestInvoiceCommentMenu_UserControl_Data.CommentFontSizeInRestMenu, fs);
            fontDialog1.Font = fo;
            fontDialog1.Color = Color.FromArgb(RestInvoiceCommentMenu_UserControl_Data.CommentFontColorInRestMenu);
            // The same dialog instance is reused by the header font button, which turns the color
            // choice off again, so it is switched on here on every click.
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                RestInvoiceCommentMenu_UserControl_Data.CommentFontNameInRestMenu = fontDialog1.Font.Name;
                RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu = fontDialog1.Font.Style.ToString();
                // The cast truncates fractional sizes: 10.5 points is stored as 10.
                RestInvoiceCommentMenu_UserControl_Data.CommentFontSizeInRestMenu = (int)fontDialog1.Font.Size;
                RestInvoiceCommentMenu_UserControl_Data.CommentFontColorInRestMenu = fontDialog1.Color.ToArgb();
                textEdit_ButtonFont.Text = RestInvoiceCommentMenu_UserControl_Data.CommentFontNameInRestMenu + " ;" +
                                                                             RestInvoiceCommentMenu_UserControl_Data.CommentFontSizeInRestMenu.ToString() + " ;" +
                                                                             RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu;
                textEdit_ButtonFont.ForeColor = Color.FromArgb(RestInvoiceCommentMenu_UserControl_Data.CommentFontColorInRestMenu);
                m_SoftwareSettingDA.UpdateString("CommentFontNameInRestMenu", RestInvoiceCommentMenu_UserControl_Data.CommentFontNameInRestMenu);
                m_SoftwareSettingDA.UpdateString("CommentFontStyleInRestMenu", RestInvoiceCommentMenu_UserControl_Data.CommentFontStyleInRestMenu);
                m_SoftwareSettingDA.UpdateId("CommentFontSizeInRestMenu", RestInvoiceCommentMenu_UserControl_Data.CommentFontSizeInRestMenu);
                m_SoftwareSettingDA.UpdateId("CommentFontColorInRestMenu", RestInvoiceCommentMenu_UserControl_Data.CommentFontColorInRestMenu);
            }
            // After OK the dialog may return a different Font object. It is detached from the
            // dialog first and disposed if it is not the one created above; then the created font
            // is disposed, so neither outlives the click.
            Font chosen = fontDialog1.Font;
            fontDialog1.Font = null;
            if (!ReferenceEquals(chosen, fo)) chosen.Dispose();
            fo.Dispose();
        }
        /// <summary>
        /// Works like the button font handler but for header fonts, with no color. The chosen
        /// values are the ones later passed to the menu layout dialog.
        /// </summary>
        private void simpleButton_SarbargFont_Click(object sender, EventArgs e)
        {
            FontStyle fs = FontStyle.Regular;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu.ToLower().IndexOf("italic") >= 0)
                fs |= FontStyle.Italic;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu.ToLower().IndexOf("strikeout") >= 0)
                fs |= FontStyle.Strikeout;
            if (RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu.ToLower().IndexOf("underline") >= 0)
                fs |= FontStyle.Underline;
            Font fo = new Font(RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu, RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu, fs);
            fontDialog1.Font = fo;
            // Turned off because header fonts store no color; the color set for the button font is
            // left in the dialog but never read here.
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu = fontDialog1.Font.Name;
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu = fontDialog1.Font.Style.ToString();
                RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu = (int)fontDialog1.Font.Size;
                textEdit_SarbargFont.Text = RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu + " ;" +
                                                                             RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu.ToString() + " ;" +
                                                                             RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu;
                m_SoftwareSettingDA.UpdateString("CommentSarbargFontNameInRestMenu", RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu);
                m_SoftwareSettingDA.UpdateString("CommentSarbargFontStyleInRestMenu", RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu);
                m_SoftwareSettingDA.UpdateId("CommentSarbargFontSizeInRestMenu", RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu);
            }
            Font chosen = fontDialog1.Font;
            fontDialog1.Font = null;
            if (!ReferenceEquals(chosen, fo)) chosen.Dispose();
            fo.Dispose();
        }

        /// <summary>
        /// Dispatches on the caption of the clicked header button. The case strings must match the
        /// captions given to the buttons in the designer exactly, or the click falls through to
        /// default and does nothing.
        /// </summary>
        private void groupControl_Menu_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int row_handle;
            switch (e.Button.Properties.Caption)
            {
                case "جدید":
                    {
                        // Add case: the dialog builds the new row in myRestInvoiceCommentMenuDATA.
                        // The row is inserted and the grid reloaded only when the dialog returns
                        // OK.
                        RestComment_BargehForm F = new RestComment_BargehForm();
                        if (F.ShowDialog() == DialogResult.OK)
                        {
                            m_RestInvoiceCommentMenuDA.Insert(F.myRestInvoiceCommentMenuDATA);
                            RefreshGridMenu();
                        }
                        break;
                    }
                case "اصلاح":
                    {
                        // Acts only on a real data row. A missing focus, the auto-filter row and
                        // group rows are all skipped without a message.
                        row_handle = gridView_Menu.FocusedRowHandle;
                        if (row_handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && row_handle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView_Menu.IsDataRow(row_handle))
                        {
                            // The id is read from the hidden id column's display text. That column
                            // must stay in the grid and display as a plain integer, or
                            // Convert.ToInt32 throws.
                            int RestInvoiceCommentMenuId = Convert.ToInt32(gridView_Menu.GetRowCellDisplayText(gridView_Menu.FocusedRowHandle, gridView_Menu.Columns["RestInvoiceCommentMenuId"]));
                            // Reading the row again catches a menu deleted elsewhere since the
                            // grid was loaded. In that case the user is told and the grid is
                            // reloaded.
                            RestInvoiceCommentMenuDATA m = m_RestInvoiceCommentMenuDA.GetById(RestInvoiceCommentMenuId);
                            if (m == null)
                            {
                                XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshGridMenu();
                                return;
                            }
                            RestComment_BargehForm F = new RestComment_BargehForm(m);
                            if (F.ShowDialog() == DialogResult.OK)
                            {
                                int Result = 0;
                                // Result reports the outcome: -1 means the row is gone, any other
                                // non-zero value means it was changed elsewhere, and 0 means it
                                // was saved. After OK the grid is reloaded in every case.
                                m_RestInvoiceCommentMenuDA.Update(F.myRestInvoiceCommentMenuDATA, out Result);
                                if (Result == -1)
                                {
                                    XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                }
                                else
                                    if (Result != 0)
                                    {
                                        XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح منو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                RefreshGridMenu();
                            }
                        }
                        break;
                    }
                case "حذف":
                    {
                        row_handle = gridView_Menu.FocusedRowHandle;
                        if (row_handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && row_handle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView_Menu.IsDataRow(row_handle))
                        {
                            // Delete uses the same row checks and existence check as edit, then
                            // asks for confirmation. The grid is reloaded only when Delete returns
                            // true.
                            int MenuId = Convert.ToInt32(gridView_Menu.GetRowCellDisplayText(gridView_Menu.FocusedRowHandle, gridView_Menu.Columns["RestInvoiceCommentMenuId"]));
                            if (m_RestInvoiceCommentMenuDA.GetById(MenuId) == null)
                            {
                                XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshGridMenu();
                                return;
                            }
                            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                if (m_RestInvoiceCommentMenuDA.Delete(MenuId))
                                    RefreshGridMenu();
                            }
                        }
                        break;
                    }
                case "پیش نمایش":
                    {
                        // Opens the ribbon print preview of the grid view.
                        gridView_Menu.ShowRibbonPrintPreview();
                        break;
                    }
                case "طراحی منو":
                    {
                        row_handle = gridView_Menu.FocusedRowHandle;
                        if (row_handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && row_handle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView_Menu.IsDataRow(row_handle))
                        {
                            int MenuId = Convert.ToInt32(gridView_Menu.GetRowCellDisplayText(gridView_Menu.FocusedRowHandle, gridView_Menu.Columns["RestInvoiceCommentMenuId"]));
                            if (m_RestInvoiceCommentMenuDA.GetById(MenuId) == null)
                            {
                                XtraMessageBox.Show(this, "منوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshGridMenu();
                                return;
                            }
                            // The layout dialog gets the counts and button size from the spin
                            // editors, which the change handlers keep equal to the data object.
                            // The header font comes from the data object. The dialog is modal, and
                            // the grid is not reloaded afterwards.
                            RestCommentMenuBargehItemForm F = new RestCommentMenuBargehItemForm(MenuId,Convert.ToInt32(spinEdit_FewCommenttInRestTab.Value),Convert.ToInt32(spinEdit_TedadSoton.Value),
                                           Convert.ToInt32(spinEdit_ButtonWitdh.Value), Convert.ToInt32(spinEdit_ButtonHeight.Value), RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontSizeInRestMenu,
                                           RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontNameInRestMenu, RestInvoiceCommentMenu_UserControl_Data.CommentSarbargFontStyleInRestMenu);
                            F.ShowDialog();
                            break;
                        }
                        break;
                    }
                default:
                    break;
            }

        }
        /// <summary>
        /// Declared async void so Load and the button handlers can call it without waiting. The
        /// query runs on a worker thread, and the grid updates after the await run back on the UI
        /// thread.
        /// </summary>
        private async void RefreshGridMenu()
        {
            gridView_Menu.ViewCaption = "منوی توضیحات در فاکتور";
            IList<RestInvoiceCommentMenuDTO> RestInvoiceCommentMenuDTO_List = await Task.Run(() => GetMenu());
            // Hides the panel shown in Load. On later refreshes no panel has been shown.
            gridView_Menu.HideLoadingPanel();
            gridControl_Menu.DataSource = RestInvoiceCommentMenuDTO_List.ToArray();
            gridControl_Menu.ForceInitialize();
            // PopulateColumns rebuilds the columns from the DTO properties on every call, so
            // hiding the id column and setting the captions must be repeated each time. If a DTO
            // property is renamed, these column lookups return null.
            gridView_Menu.PopulateColumns(gridControl_Menu.DataSource);
            // The id column is hidden and kept out of the show/hide menu and filtering, but the
            // edit, delete and design cases still read it.
            gridView_Menu.Columns["RestInvoiceCommentMenuId"].Visible = false;
            gridView_Menu.Columns["RestInvoiceCommentMenuId"].OptionsColumn.AllowShowHide = false;
            gridView_Menu.Columns["RestInvoiceCommentMenuId"].OptionsFilter.AllowFilter = false;
            gridView_Menu.Columns["TabName"].Caption = "نام سربرگ";
            gridView_Menu.Columns["Status"].Caption = "وضعیت";
            gridView_Menu.Columns["TabOrder"].Caption = "شماره سربرگ";
            gridView_Menu.Columns["Shenaseh"].Caption = "شناسه";
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGridMenu. It touches only the data access
        /// object and no controls.
        /// </summary>
        private  IList<RestInvoiceCommentMenuDTO> GetMenu()
        {
            var RestInvoiceCommentMenu =   m_RestInvoiceCommentMenuDA.FindDTO("");
            return RestInvoiceCommentMenu;
        }


    }
}
